/*
 * Keeps tag lists in an XML file under the settings data path. Its root "taglist" holds groups
 * whose element name is the list title, whose "id" attribute picks the group, and whose "tag"
 * children hold the entries. newxdoc writes nine empty groups with ids 0 to 8 when the file is
 * missing. The other methods reload the file on every call, so newxdoc must have run first. newXML
 * swaps a whole group for a rebuilt one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;

namespace Hibitore
{
    class taglistDB
    {
        public string fpath
        {
            get
            {
                // The path is rebuilt on every access, so a change to the setting takes effect on
                // the next call.
                return Properties.Settings.Default.datapath + "/taglists.xml";
            }
        }
        // taglist xmlファイルが存在しなければ初回版を書き込む

        public void newxdoc()
        {
            // An existing file is left as it is, so calling this again keeps saved lists.
            if (!System.IO.File.Exists(fpath))
            {
                
                var doc = new XDocument(
                    new XDeclaration("1.0", "utf-8", "true"),
                    new XComment("LINQ to XML Sample http://sample.example"),
                    new XElement("taglist",
                        new XElement("group0", new XAttribute("id", "0")),
                        new XElement("group1", new XAttribute("id", "1")),
                        new XElement("group2", new XAttribute("id", "2")),
                        new XElement("group3", new XAttribute("id", "3")),
                        new XElement("group4", new XAttribute("id", "4")),
                        new XElement("group5", new XAttribute("id", "5")),
                        new XElement("group6", new XAttribute("id", "6")),
                        new XElement("group7", new XAttribute("id", "7")),
                        new XElement("group8", new XAttribute("id", "8"))
                    ));

                doc.Save(fpath);
            }
        }

        public string getlisttitle(int id)
        {
            XDocument doc = XDocument.Load(fpath);
            var groups = doc.Element("taglist").Elements().Where(s => s.Attribute("id").Value == id.ToString());
            // If no group has this id, FirstOrDefault gives null and reading Name throws.
            return XmlConvert.DecodeName(groups.FirstOrDefault().Name.ToString());
        }
        public List<string> getlist(int id)
        {
            XDocument doc = XDocument.Load(fpath);
            var contents = new List<string>();
            var elements = doc.Element("taglist").Elements().Where(s => s.Attribute("id").Value == id.ToString());
            // Elements() on the filtered sequence flattens the children of every matching group
            // into one sequence of tags.
            elements = elements.Elements();
            foreach(var tag in elements)
            {
                contents.Add(tag.Value);
            }
            doc.Save(fpath);
            return contents;
        }

        public void newXML(int id, string categoryname, List<string> elementlist)
        {
            XDocument doc = XDocument.Load(fpath);
            // categoryname becomes an XML element name. Characters not allowed there, such as a
            // space or a leading digit, are escaped, and getlisttitle decodes them again.
            var category = new XElement(XmlConvert.EncodeLocalName(categoryname) ,new XAttribute("id", id.ToString()));
            // Tag ids restart at 0 for each rebuilt group and follow the order of elementlist.
            int index = 0;
            foreach(string e in elementlist)
            {
                var element = new XElement("tag",
                    new XAttribute("id", index++),
                    e);
                category.Add(element);
            }

            // If no group has this id, nothing is replaced and the new category is discarded, so
            // the file is saved without it.
            var allelements = doc.Elements("taglist").Elements().Where(s => s.Attribute("id").Value == id.ToString());
            foreach (var a in allelements)
            {
                a.ReplaceWith(category);
            }
            doc.Save(fpath);

        }

    }
}
