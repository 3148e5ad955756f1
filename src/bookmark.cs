/*
 * Shows the four saved search presets and lets the user edit them, keeping them in an XML file
 * under the data path and also storing a startup-search setting. The constructor builds per-slot
 * lists of controls, creates the preset file with defaults if it is missing, then reads each
 * preset and renders it into labels. The labels are the working state: fromDisplay parses their
 * text back into a bookmarkInfo, so the text built by conditionDisplay and the parsing in
 * fromDisplay must stay in step. Each edit button opens bookmarkEdit, then redraws and saves that
 * one preset at once; the OK button only stores the check box setting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Hibitore.Resources;
using Message = Hibitore.Resources.Message;
using Hibitore.Properties;

namespace Hibitore
{
    public partial class bookmark : Form
    {
        /// <summary>
        /// Parallel lists indexed 0 to 3 for preset ids 1 to 4; every per-preset lookup uses id - 1
        /// against them, so all six lists must keep the same order.
        /// </summary>
        private List<RadioButton> rButtonList;
        private List<Label> dateList;
        private List<Label> tConditionList;
        private List<Label> pipsList;
        private List<Label> lotList;
        private List<Label> profitList;

        /// <summary>
        /// Tag expression tokens per preset, same 0 to 3 indexing. saveXML writes tags from here
        /// rather than from the bookmarkInfo it is given, so this list decides what is stored.
        /// </summary>
        private List<List<string>> tagListList;

        /// <summary>
        /// Labels shown on screen for the relative date periods; fromDisplay compares label text
        /// against them, so each must map one-to-one to the stored keyword below.
        /// </summary>
        private const string periodLastWeek = "先週";
        private const string periodThisWeek = "今週";
        private const string periodLastMonth = "先月";
        private const string periodThisMonth = "今月";

        /// <summary>
        /// Keywords stored in the XML datePeriod element; any other stored value, including
        /// periodFixed, is shown as an explicit from-to date range.
        /// </summary>
        private const string engLastWeek = "lastWeek";
        private const string engThisWeek = "thisWeek";
        private const string engLastMonth = "lastMonth";
        private const string engThisMonth = "thisMonth";
        private const string periodFixed = "fixed";

        /// <summary>
        /// お気に入り検索条件ファイルのパスを取得。
        /// </summary>
        public string fpath
        {
            get
            {
                return Settings.Default.datapath + "/bookmarklists.xml";
            }
        }

        /// <summary>
        /// Path of the tag registry file that allTagsInDB reads each time a preset is displayed.
        /// </summary>
        public string fpath_tag
        {
            get
            {
                return Settings.Default.datapath + "/taglists.xml";
            }
        }

        public bookmark()
        {
            InitializeComponent();

            // One empty tag list per preset, so fromDisplay and saveXML can index any slot before
            // or without a successful load.
            tagListList = new List<List<string>>()
            {
                new List<string>(),
                new List<string>(),
                new List<string>(),
                new List<string>()
            };

            // The check box is set before the presets load, so a failed load cannot make the
            // save button store false over the saved setting.
            if (Settings.Default.startBookmarkSearch)
            {
                this.startBookmarkSearchCheck.Checked = true;
            }
            else
            {
                this.startBookmarkSearchCheck.Checked = false;
            }

            // makelist must run before fromXML, because conditionDisplay indexes the control lists
            // it builds; any exception from creating or reading either XML file lands in the catch
            // below.
            try
            {
                this.makelist();

                newxdoc();
                fromXML();
            }
            catch
            {
                // On failure, presets already drawn keep their values and the rest keep the
                // designer's dash text.
                System.Windows.Forms.MessageBox.Show(Message.systemerror);
            }
        }

        /// <summary>
        /// Groups the designer's numbered controls by column so code can address preset n as list[n
        /// - 1].
        /// </summary>
        private void makelist()
        {
            this.rButtonList = new List<System.Windows.Forms.RadioButton> { radioButton1, radioButton2, radioButton3, radioButton4 };
            this.dateList = new List<System.Windows.Forms.Label> { this.date1, this.date2, this.date3, this.date4 };
            this.tConditionList = new List<System.Windows.Forms.Label> { this.tagCondition1, this.tagCondition2, this.tagCondition3, this.tagCondition4 };
            this.pipsList = new List<System.Windows.Forms.Label> { this.pips1, this.pips2, this.pips3, this.pips4 };
            this.lotList = new List<System.Windows.Forms.Label> { this.lot1, this.lot2, this.lot3, this.lot4 };
            this.profitList = new List<System.Windows.Forms.Label> { this.profit1, this.profit2, this.profit3, this.profit4 };
        }

        /// <summary>
        /// お気に入り検索条件のXMLファイルを作る
        /// </summary>
        public void newxdoc()
        {
            //XMLが存在しない時のみ実行する
            if (!System.IO.File.Exists(this.fpath))
            {
                // Each preset is stored as an element with an id attribute 1 to 4; readers look
                // presets up by that attribute, not by element name. Defaults are a fixed range of
                // the current time and the no-value marker for every numeric bound, with no tags.
                var xdoc = new XDocument(
                          new XDeclaration("1.0", "utf-8", "true"),
                          new XComment("LINQ to XML Sample http://linqsample.example"),
                          new XElement("bookmarklist",
                              new XElement("bookmark1",
                                  new XAttribute("id", "1"),
                                  new XElement("datePeriod", periodFixed),
                                  new XElement("dateFrom", DateTime.Now),
                                  new XElement("dateTo", DateTime.Now),
                                  new XElement("pipsFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("pipsTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("tageqList")
                                  ),
                              new XElement("bookmark2",
                                  new XAttribute("id", "2"),
                                  new XElement("datePeriod", periodFixed),
                                  new XElement("dateFrom", DateTime.Now),
                                  new XElement("dateTo", DateTime.Now),
                                  new XElement("pipsFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("pipsTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("tageqList")
                                  ),
                              new XElement("bookmark3",
                                  new XAttribute("id", "3"),
                                  new XElement("datePeriod", periodFixed),
                                  new XElement("dateFrom", DateTime.Now),
                                  new XElement("dateTo", DateTime.Now),
                                  new XElement("pipsFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("pipsTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("tageqList")
                                  ),
                              new XElement("bookmark4",
                                  new XAttribute("id", "4"),
                                  new XElement("datePeriod", periodFixed),
                                  new XElement("dateFrom", DateTime.Now),
                                  new XElement("dateTo", DateTime.Now),
                                  new XElement("pipsFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("pipsTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("lotTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitFrom", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("profitTo", LogicalMark.NO_VALUE ?? ""),
                                  new XElement("tageqList")
                                  )
                              )
                          );
                // Runs only when the file does not exist, so an existing file is never overwritten
                // here, even if it lacks some presets.
                xdoc.Save(this.fpath);
            }
        }

        /// <summary>
        /// お気に入りXMLから表示
        /// </summary>
        /// <param name="id">お気に入りid</param>
        /// <param name="bInfo">お気に入り条件</param>
        private void conditionDisplay(int id, bookmarkInfo bInfo)
        {
            // Preset ids are 1-based; the control lists are 0-based.
            int idKey = id - 1;
            // A bound equal to the no-value marker means no limit and is shown as a single space,
            // which is what lets fromDisplay recognise it later.
            double noValue = double.Parse(LogicalMark.NO_VALUE);
            string pipsFrom = bInfo.pipsFrom == noValue ? " " : bInfo.pipsFrom.ToString();
            string pipsTo = bInfo.pipsTo == noValue ? " " : bInfo.pipsTo.ToString();
            string lotFrom = bInfo.lotFrom == noValue ? " " : bInfo.lotFrom.ToString();
            string lotTo = bInfo.lotTo == noValue ? " " : bInfo.lotTo.ToString();
            string profitFrom = bInfo.profitFrom == noValue ? " " : bInfo.profitFrom.ToString();
            string profitTo = bInfo.profitTo == noValue ? " " : bInfo.profitTo.ToString();

            string dateText;
            // Maps the stored keyword to its on-screen label; unknown keywords fall through to the
            // fixed range.
            if (bInfo.datePeriod == engLastWeek)
            {
                dateText = periodLastWeek;
            }
            else if (bInfo.datePeriod == engThisWeek)
            {
                dateText = periodThisWeek;
            }
            else if (bInfo.datePeriod == engLastMonth)
            {
                dateText = periodLastMonth;
            }
            else if (bInfo.datePeriod == engThisMonth)
            {
                dateText = periodThisMonth;
            }
            else
            {
                // Fixed ranges are written as two formatted dates joined by '～'; fromDisplay
                // splits on that character and parses each half back with DateTime.Parse.
                dateText = bInfo.dateFrom.ToString("yyyy年MM月dd日") + "～" + bInfo.dateTo.ToString("yyyy年MM月dd日");
            }

            // Example: from 10 with no upper bound gives "10 ～  "; splitting on '～' yields "10 "
            // and "  " (two spaces), the second matching the empty marker that fromDisplay tests
            // for.
            string pipsText = pipsFrom + " ～ " + pipsTo;
            string lotText = lotFrom + " ～ " + lotTo;
            string profitText = profitFrom + " ～ " + profitTo;

            this.dateList[idKey].Text = dateText;
            this.pipsList[idKey].Text = pipsText;
            this.lotList[idKey].Text = lotText;
            this.profitList[idKey].Text = profitText;
            // Keeps the same list instance as bInfo, so fromDisplay later returns this list
            // object.
            this.tagListList[idKey] = bInfo.tageqList;

            string tagConditionText;
            if (bInfo.tageqList.Count > 0)
            {
                tagConditionText = "";
                foreach (string tag in bInfo.tageqList)
                {
                    // Each token is prefixed with a space, so the shown text starts with a space;
                    // operator tokens are turned into readable words by tagStr.
                    tagConditionText = tagConditionText + " " + this.tagStr(tag);
                }
            }
            else
            {
                tagConditionText = "-";
            }

            //タグ式で指定しているタグが全て登録されているかどうかチェックする
            if (!this.allTagsInDB(bInfo.tageqList))
            {
                // When a referenced tag is no longer registered, the preset's tags are cleared
                // here, so a later fromDisplay or saveXML for this slot carries an empty tag list.
                tagConditionText = "無効な条件式。削除されたタグが含まれています。編集ボタンから修正してください。";
                this.tagListList[idKey] = new List<string>();
            }

            this.tConditionList[idKey].Text = tagConditionText;
        }

        private string tagStr(string str)
        {
            // Turns the internal operator tokens into display text; any other token is a tag name
            // and is returned unchanged.
            if (str == LogicalMark.AND) {
                return "AND";
            } else if (str == LogicalMark.OR) {
                return "OR";
            } else if (str == LogicalMark.NOT) {
                return "NOT";
            } else if (str == LogicalMark.LEFTPSIS) {
                return "(";
            } else if (str == LogicalMark.RIGHTPSIS) {
                return ")";
            } else  {
                return str;
            }
        }

        /// <summary>
        /// お気に入りに使われているタグがタグ登録に存在しているかどうかをチェックする
        /// </summary>
        /// <param name="tlist">参照するお気に入りリストのタグ式</param>
        private bool allTagsInDB(List<string> tlist)
        {
            // Reloads the tag file on every call; an empty token list returns true, but the file
            // must still load or the call throws.
            var xdoc = XDocument.Load(this.fpath_tag);
            foreach (string tag in tlist)
            {
                bool found = false;
                // Operator tokens are never looked up, so an expression made only of operators
                // passes.
                if (tag == LogicalMark.AND || tag == LogicalMark.OR || tag == LogicalMark.NOT || tag == LogicalMark.LEFTPSIS || tag == LogicalMark.RIGHTPSIS)
                {
                    continue;
                }
                // Only tag groups whose id attribute is 0 through 8 are searched, so a tag stored
                // under any other id counts as missing.
                for (int i = 0; i <= 8; i++)
                {
                    var taglist = xdoc.Elements("taglist").Elements()
                                  .Where(s => s.Attribute("id").Value == i.ToString ());
                    taglist = taglist.Elements();
                    foreach (var item in taglist)
                    {
                        if (tag == item.Value)
                        {
                            found = true;
                        }
                    }
                }
                // Returns false at the first unregistered tag; true only when every non-operator
                // token was found.
                if (!found)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// お気に入りXMLからファイルを開いて表示
        /// </summary>
        private void fromXML()
        {
            // Reads the presets in id order 1 to 4 and draws each one; a failure on one id stops
            // the loop and leaves later slots as they were.
            var xdoc = XDocument.Load(this.fpath);

            var bmlist = xdoc.Element("bookmarklist")
                .Elements();

            for (int id = 1; id <= 4; id++)
            {
                var matches = from seq in bmlist
                              where seq.Attribute("id").Value == id.ToString()
                              select seq;


                // If no element has this id, bookmark is null and the following property reads
                // throw.
                XElement bookmark = matches.FirstOrDefault();

                // Numbers are parsed with the invariant culture, matching how XElement writes
                // doubles in saveXML, so the file reads the same under any regional setting.
                var bInfo = new bookmarkInfo
                {
                    datePeriod = bookmark.Element("datePeriod").Value,
                    dateFrom = DateTime.Parse(bookmark.Element("dateFrom").Value),
                    dateTo = DateTime.Parse(bookmark.Element("dateTo").Value),
                    pipsFrom = double.Parse(bookmark.Element("pipsFrom").Value, CultureInfo.InvariantCulture),
                    pipsTo = double.Parse(bookmark.Element("pipsTo").Value, CultureInfo.InvariantCulture),
                    lotFrom = double.Parse(bookmark.Element("lotFrom").Value, CultureInfo.InvariantCulture),
                    lotTo = double.Parse(bookmark.Element("lotTo").Value, CultureInfo.InvariantCulture),
                    profitFrom = double.Parse(bookmark.Element("profitFrom").Value, CultureInfo.InvariantCulture),
                    profitTo = double.Parse(bookmark.Element("profitTo").Value, CultureInfo.InvariantCulture),
                    tageqList = bookmark.Element("tageqList").Elements().Select(s => s.Value).ToList()
                };

                this.conditionDisplay(id, bInfo);

            }

        }

        /// <summary>
        /// お気に入りをXMLに保存
        /// </summary>
        /// <param name="id">指定id</param>
        private void saveXML(int id, bookmarkInfo bInfo)
        {
            // Replaces one preset in place and rewrites the whole file; the other presets are
            // saved back unchanged.
            var xdoc = XDocument.Load(this.fpath);
            var xbookmarklist = xdoc.Element("bookmarklist")
                .Elements()
                .Where(s => s.Attribute("id").Value == id.ToString ());
            var xtaglist = new XElement("tageqList");
            // Tags come from tagListList, so conditionDisplay must have run for this id first, as
            // editBookmarkAct does.
            foreach (string tag in this.tagListList[id - 1])
            {
                xtaglist.Add(new XElement("tag", tag));
            }
            // The element name is rebuilt from the id, so a preset found under another element
            // name is renamed on save.
            var bookmark = new XElement("bookmark" + id,
                                  new XAttribute("id", id),
                                  new XElement("datePeriod", bInfo.datePeriod),
                                  new XElement("dateFrom", bInfo.dateFrom),
                                  new XElement("dateTo", bInfo.dateTo),
                                  new XElement("pipsFrom", bInfo.pipsFrom),
                                  new XElement("pipsTo", bInfo.pipsTo),
                                  new XElement("lotFrom", bInfo.lotFrom),
                                  new XElement("lotTo", bInfo.lotTo),
                                  new XElement("profitFrom", bInfo.profitFrom),
                                  new XElement("profitTo", bInfo.profitTo),
                                  xtaglist
                                  );
            // Throws when no element carries this id, leaving the file unchanged.
            xbookmarklist.FirstOrDefault().ReplaceWith(bookmark);
            xdoc.Save(this.fpath);

        }

        /// <summary>
        /// 表示から値を返す
        /// </summary>
        /// <param name="id">お気に入りid</param>
        /// <returns>bookmarkInfo</returns>
        public bookmarkInfo fromDisplay(int id)
        {
            // Rebuilds a bookmarkInfo purely from the label text conditionDisplay produced, so it
            // fails if a label does not contain '～', such as the initial dash text.
            int idKey = id - 1;
            double noValue = double.Parse(LogicalMark.NO_VALUE);

            // Both dates default to today, which is what relative periods carry since only the
            // fixed range sets them.
            var bInfo = new bookmarkInfo();
            bInfo.dateFrom = DateTime.Today;
            bInfo.dateTo = DateTime.Today;

            string dateDisp = this.dateList[idKey].Text;
            if( dateDisp == periodLastWeek)
            {
                bInfo.datePeriod = engLastWeek;
            }
            else if(dateDisp == periodThisWeek)
            {
                bInfo.datePeriod = engThisWeek;
            }
            else if (dateDisp == periodLastMonth)
            {
                bInfo.datePeriod = engLastMonth;
            }
            else if (dateDisp == periodThisMonth)
            {
                bInfo.datePeriod = engThisMonth;
            }
            else
            {
                // The fixed-range text is split into the two date halves written by
                // conditionDisplay.
                string[] dSplit = dateDisp.Split(new char[] { '～' });
                bInfo.datePeriod = periodFixed;
                bInfo.dateFrom = DateTime.Parse(dSplit[0]);
                bInfo.dateTo = DateTime.Parse(dSplit[1]);
            }

            // Each numeric label splits into two parts; a part equal to two spaces is an empty
            // bound, otherwise the trimmed text is parsed as a number.
            string[] pSplit = this.pipsList[idKey].Text.Split(new char[] { '～' });
            // Example: "5 ～ 20" splits into "5 " and " 20"; TrimEnd and TrimStart leave 5 and 20.
            bInfo.pipsFrom = (pSplit[0] == "  ") ? noValue : double.Parse(pSplit[0].TrimEnd());
            bInfo.pipsTo = (pSplit[1] == "  ") ? noValue : double.Parse(pSplit[1].TrimStart());

            string[] lSplit = this.lotList[idKey].Text.Split(new char[] { '～' });
            bInfo.lotFrom = (lSplit[0] == "  ") ? noValue : double.Parse(lSplit[0].TrimEnd());
            bInfo.lotTo = (lSplit[1] == "  ") ? noValue: double.Parse(lSplit[1].TrimStart());

            string[] prfSplit = this.profitList[idKey].Text.Split(new char[] { '～' });
            bInfo.profitFrom = (prfSplit[0] == "  ") ? noValue : double.Parse(prfSplit[0].TrimEnd());
            bInfo.profitTo = (prfSplit[1] == "  ") ? noValue : double.Parse(prfSplit[1].TrimStart());

            // Returns the stored list itself, not a copy.
            bInfo.tageqList = this.tagListList[idKey];

            return bInfo;

        }

        /// <summary>
        /// どのラジオボタンが選択されているかを返す
        /// </summary>
        /// <returns></returns>
        public int radioId()
        {
            // Returns 1 to 4 for the checked preset, or 0 when none is checked.
            int result = 0;
            // Every button is checked; if more than one were checked, the highest id would win.
            for (int i = 0; i <= 3; i++)
            {
                if (this.rButtonList[i].Checked)
                {
                    result = i + 1;
                }
            }
            return result;
        }

        /// <summary>
        /// ボタン押下操作　お気に入り-条件式の編集ボタン
        /// </summary>
        private void editBookmarkAct(int id)
        {
            try
            {
                // The dialog starts from the values currently shown for this preset.
                var editForm = new bookmarkEdit(this.fromDisplay(id));
                if (editForm.ShowDialog() == DialogResult.OK)
                {
                    // Redraw comes before save because saveXML takes the tags from tagListList,
                    // which conditionDisplay sets and may clear.
                    bookmarkInfo edited = editForm.fromDisplay();
                    this.conditionDisplay(id, edited);
                    // The preset is written as soon as the dialog returns OK, so edits persist
                    // even if this form is then cancelled.
                    this.saveXML(id, edited);
                }

            }
            catch
            {
                // If saving fails after the redraw, the screen shows the edited values while the
                // file keeps the old ones.
                MessageBox.Show(Message.systemerror);
            }

        }

        /// <summary>
        /// Each edit button passes its fixed preset id.
        /// </summary>
        private void edit1_Click(object sender, EventArgs e)
        {
            this.editBookmarkAct(1);
        }

        private void edit2_Click(object sender, EventArgs e)
        {
            this.editBookmarkAct(2);
        }

        private void edit3_Click(object sender, EventArgs e)
        {
            this.editBookmarkAct(3);
        }

        private void edit4_Click(object sender, EventArgs e)
        {
            this.editBookmarkAct(4);
        }

        /// <summary>
        /// This button's DialogResult is OK, so the form closes after this handler; the cancel
        /// button never stores the check box state.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.startBookmarkSearchCheck.Checked)
            {
                Settings.Default.startBookmarkSearch = true;
            }
            else
            {
                Settings.Default.startBookmarkSearch = false;
            }
            // Persists the setting at once so it holds across restarts.
            Settings.Default.Save();
        }

    }

}
