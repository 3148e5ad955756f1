/*
 * Keeps a trade journal as an XML document in the configured data folder, with one trade element
 * per trade under a tradelist root. Each trade carries an id, a date, figures, a divideFlg, a
 * taglist and a four-entry divTradeList. An older single-file list is converted by tradeListDivide
 * into the divide file, and only while that file is absent. The add, update, delete, search and
 * keyword methods then load the divide file, and those that change it save it back whole. New ids
 * come from nextid, which reads the last stored trade. Searches chain lazy Where filters (a date
 * window, an optional tag formula computed through DataTable, three numeric range checks) and then
 * turn the matches into tradeinformation objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;
using System.Data;
using System.IO.Compression;

namespace Hibitore
{
    /// <summary>
    /// Holds no state of its own: every method reloads the XML file from disk, so changes made by
    /// one call are seen by the next only through the saved file.
    /// </summary>
    public class tradelist
    {
        /// <summary>
        /// Read from the settings on each access, so a changed datapath takes effect on the next
        /// call without rebuilding this object.
        /// </summary>
        public string path
        {
            get
            {
                return global::Hibitore.Properties.Settings.Default.datapath;
            }
        }
        /// <summary>
        /// Older list without divide data; only newxdoc and tradeListDivide look at this file.
        /// </summary>
        public string fpath
        {
            get 
            {
                return this.path + "/tradelists.xml"; 
            }            
        }
        /// <summary>
        /// Working file that every reading and writing method loads and saves.
        /// </summary>
        public string fpath_divide
        {
            get
            {
                return this.path + "/tradelists_divide.xml";
            }
        }
        /// <summary>
        /// The divide file is created only when the old file is also missing; otherwise an empty
        /// divide file would make tradeListDivide skip the conversion, because it only runs while
        /// the divide file is absent.
        /// </summary>
        public void newxdoc()
        {
            //ファイルが存在しなければ新規に作成
            if (!File.Exists(fpath_divide)
                && !File.Exists(fpath)
                )
            {
                // The root must be named tradelist, since every other method reaches the trades
                // through xdoc.Element("tradelist") and would throw NullReferenceException
                // otherwise.
                var xdoc = new XDocument(new XDeclaration("1.0", "utf-8", "true"),
                   new XComment("LINQ to XML Sample http://xmlsample.example"),
                   new XElement("tradelist"));
                xdoc.Save(fpath_divide);          
            }
        }
        /// <summary>
        /// Builds a new element on every access, so each trade gets its own copy rather than
        /// sharing one attached node.
        /// </summary>
        private XElement divTradeList_ele_empty
        {
            get
            {
                List<XElement> tmplist = new List<XElement>();

                // Runs for i = 0, 1, 2, 3, giving four placeholder entries with DateTime.MinValue
                // and zero figures, the same count makeDivTradeList_ele writes for real split
                // data.
                for (var i = 0; i <= 3; i++)
                {
                    XElement tmp = new XElement("divTrade",
                    new XElement("id", i
                                ),
                    new XElement("date" , DateTime.MinValue
                                ),
                    new XElement("pips" , 0
                                ),
                    new XElement("lot" , 0
                                ),
                    new XElement("profit" , 0
                            )
                        );
                    tmplist.Add(tmp);
                }

                // The four entries are added in index order, so their id children read 0 to 3.
                XElement xmlele = new XElement("divTradeList",
                    tmplist[0],
                    tmplist[1],
                    tmplist[2],
                    tmplist[3]
                    );

                return xmlele;
            }
        }

        /// <summary>
        /// Derives the id from the last trade element rather than the largest id. With ids 1, 2, 3
        /// stored, it returns 4; after deltrade(3) it returns 3 again, reusing the deleted id.
        /// </summary>
        public int nextid()
        {

            XDocument xdoc = XDocument.Load(fpath_divide);
            // On a root with no trades, each null-conditional step yields null;
            // Convert.ToInt32(null) is 0, so the first trade gets id 1.
            var strmax = xdoc.Element("tradelist")?.Elements()?
                .LastOrDefault()?
                .Element("id")?
                .Value;
            // A last trade without an id child also ends as null here, giving 1.
            return Convert.ToInt32(strmax) + 1;
        }
        /// <summary>
        /// 分離トレードフラグをfalse（通常トレード）で初期化
        /// </summary>
        public void tradeListDivide()
        {
            // Runs only when the divide file is missing and the old file exists, so it converts
            // once. Afterwards the old file is left untouched and ignored.
            try
            { if (!File.Exists(fpath_divide)
                && File.Exists(fpath)
                )
                {
                    XDocument xdoc = XDocument.Load(this.fpath);
                    // A lazy query over the root's children, re-evaluated by each Count and
                    // ElementAt call in the loop.
                    var query = xdoc.Element("tradelist").Elements();

                    // ReplaceWith puts the new element where the old one stood, so the count stays
                    // the same and ElementAt(i) still reaches each original trade once, in order.
                    for (var i = 0; i < query.Count(); i++)
                    {
                        var tmpele = query.ElementAt(i);
                        // The taglist still belongs to the old trade; LINQ to XML copies an
                        // element that already has a parent when it is added elsewhere, so the new
                        // trade gets its own copy.
                        var tagele = tmpele.Element("taglist");
                        // Every old trade must have id, date, comment, pips, lot and profit
                        // children; a missing one throws NullReferenceException before Save, so no
                        // divide file is written. Values are copied as text, and divideFlg false
                        // plus empty split entries are added.
                        XElement xmlele = new XElement("trade",
                    new XElement("id", tmpele.Element("id").Value
                                        ),
                    new XElement("date" , tmpele.Element("date").Value
                                        ),
                    new XElement("comment" , tmpele.Element("comment").Value
                                        ),
                    new XElement("pips" , tmpele.Element("pips").Value
                                        ),
                    new XElement("lot" , tmpele.Element("lot").Value
                                        ),
                    new XElement("profit" , tmpele.Element("profit").Value
                                        ),
                    new XElement("divideFlg" , false
                                        ),
                    tagele,
                    divTradeList_ele_empty 
                    );
                        tmpele.ReplaceWith(xmlele);

                    }

                    // Written only after all trades are converted, so a failure partway leaves no
                    // half-converted file.
                    xdoc.Save(fpath_divide);
                }
            }
            catch
            {
                // A failed conversion is reported to the caller; no divide file is written.
                throw;
            }
        }

        /// <summary>
        /// 画像用コメントリストを作成する
        /// </summary>
        public void tradeListImgcomment()
        {
            try
            {
                if (!File.Exists(fpath_divide)
                && File.Exists(fpath_divide)
                )
                {
                    XDocument xdoc = XDocument.Load(this.fpath_divide);
                    var query = xdoc.Element("tradelist").Elements();
                    XElement imcommentlist = new XElement("imcommentlist");


                    for (var i = 0; i < query.Count(); i++)
                    {
                        var tmpele = query.ElementAt(i);
                        var tagele = tmpele.Element("taglist");
                        XElement xmlele = new XElement("trade",
                    new XElement("id", tmpele.Element("id").Value
                                        ),
                    new XElement("date" , tmpele.Element("date").Value
                                        ),
                    new XElement("comment" , tmpele.Element("comment").Value
                                        ),
                    new XElement("pips" , tmpele.Element("pips").Value
                                        ),
                    new XElement("lot" , tmpele.Element("lot").Value
                                        ),
                    new XElement("profit" , tmpele.Element("profit").Value
                                        ),
                    new XElement("divideFlg" , false
                        ),
                    tagele,
                    imcommentlist,
                    divTradeList_ele_empty
                    );
                        tmpele.ReplaceWith(xmlele);

                    }

                    xdoc.Save(fpath_divide);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Adds an undivided trade, with divideFlg false and four placeholder split entries.
        /// </summary>
        public void addtradelist(DateTime tdate, double pips, double lot, double profit, string comment, List<string> taglist)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);

                //tagの作成
                XElement tagele = new XElement("taglist");
                // An empty list gives an empty taglist element; a null list throws
                // NullReferenceException here, before anything is written.
                foreach (string key in taglist)
                {
                    XElement ele = new XElement("tag", key);
                    tagele.Add(ele);
                }

                //トレードの作成
                var id = nextid();

                // Children are written in a different order from converted trades; every reader
                // looks them up by name, so the order does not matter. DateTime and double values
                // are written in XML form by LINQ to XML.
                XElement xmlele = new XElement("trade",
                    new XElement("id", id.ToString()
                                ),
                    new XElement("date", tdate
                                ),
                    new XElement("pips", pips
                                ),
                    new XElement("lot", lot
                                ),
                    new XElement("profit", profit
                                ),
                    new XElement("divideFlg", false
                                ),
                    new XElement("comment", comment
                                ),
                    tagele,
                    divTradeList_ele_empty
                    );

                    // Appending at the end keeps the new trade last, which is what nextid reads
                    // for the following id.
                    xdoc.Element("tradelist").Add(xmlele);
                    xdoc.Save(fpath_divide);
                
            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }


        }

        /// <summary>
        /// Needs at least four entries: fewer throws ArgumentOutOfRangeException, and entries past
        /// index 3 are ignored. Each entry's id is written as its index 0 to 3, not taken from the
        /// entry's own id.
        /// </summary>
        private XElement makeDivTradeList_ele(List<divideTradeInformation> divTradeList)
        {
            List<XElement> tmplist = new List<XElement>();

            for (var i = 0; i <= 3; i++)
            {
                XElement tmp = new XElement("divTrade",
                new XElement("id", i
                            ),
                new XElement("date", divTradeList[i].tdate_divide
                            ),
                new XElement("pips", divTradeList[i].pips_divide
                            ),
                new XElement("lot", divTradeList[i].lot_divide
                            ),
                new XElement("profit", divTradeList[i].profit_divide
                        )
                    );
                tmplist.Add(tmp);
            }

            XElement xmlele = new XElement("divTradeList",
                tmplist[0],
                tmplist[1],
                tmplist[2],
                tmplist[3]
                );

            return xmlele;
        }

        /// <summary>
        /// Same as the undivided overload except that divideFlg is true and the split entries come
        /// from divTradeList.
        /// </summary>
        public void addtradelist(DateTime tdate, double pips, double lot, double profit, string comment, List<string> taglist, List<divideTradeInformation> divTradeList)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);

                //tagの作成
                XElement tagele = new XElement("taglist");
                foreach (string key in taglist)
                {
                    XElement ele = new XElement("tag", key);
                    tagele.Add(ele);
                }


                //トレードの作成
                var id = nextid();

                XElement xmlele = new XElement("trade",
                    new XElement("id", id.ToString()
                                ),
                    new XElement("date", tdate
                                ),
                    new XElement("pips", pips
                                ),
                    new XElement("lot", lot
                                ),
                    new XElement("profit", profit
                                ),
                    new XElement("divideFlg", true
                                ),
                    new XElement("comment", comment
                                ),
                    tagele,
                    makeDivTradeList_ele(divTradeList)
                    );

                xdoc.Element("tradelist").Add(xmlele);
                xdoc.Save(fpath_divide);
            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }


        }


        /// <summary>
        /// Rewrites the trade with the given id as an undivided trade. Its split entries are reset
        /// to the empty placeholders even if it was divided before.
        /// </summary>
        public void updtrade(int id, DateTime tdate, double pips, double lot, double profit, string comment, List<string> taglist)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);

                //tagの作成
                XElement tagele = new XElement("taglist");
                foreach (string key in taglist)
                {
                    XElement ele = new XElement("tag", key);
                    tagele.Add(ele);
                }


                //トレードの作成
                var query = xdoc.Element("tradelist")
                    .Elements()
                    .Where(s => s.Element("id").Value == id.ToString());
                // A missing id is reported as NullReferenceException, with a message saying the id
                // does not exist and may have been deleted.
                if (query.Count() == 0)
                {
                    throw new NullReferenceException("idが存在しません。削除された可能性があります。");
                }

                // The id is written back unchanged, so the trade keeps its identity and nextid is
                // not consulted.
                XElement xmlele = new XElement("trade",
                                new XElement("id", id.ToString()
                                    ),
                                new XElement("date", tdate
                                    ),
                                new XElement("comment", comment
                                    ),
                                new XElement("pips", pips
                                    ),
                                new XElement("lot", lot
                                    ),
                                new XElement("profit", profit
                                    ),
                                new XElement("divideFlg", false
                                    ),
                                tagele,
                                 divTradeList_ele_empty
                                );
                // Only the first match is replaced; ReplaceWith keeps its position in the list, so
                // the last-element rule of nextid is unaffected.
                query.FirstOrDefault().ReplaceWith(xmlele);

                xdoc.Save(fpath_divide);

            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Same lookup and in-place replace as the other overload, but marks the trade divided and
        /// stores the four entries from divTradeList.
        /// </summary>
        public void updtrade(int id, DateTime tdate, double pips, double lot, double profit, string comment, List<string> taglist, List<divideTradeInformation> divTradeList)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);

                //tagの作成
                XElement tagele = new XElement("taglist");
                foreach (string key in taglist)
                {
                    XElement ele = new XElement("tag", key);
                    tagele.Add(ele);
                }
                //トレードの作成
                var query = xdoc.Element("tradelist")
                    .Elements()
                    .Where(s => s.Element("id").Value == id.ToString());
                // Checked before any element is built, so an unknown id leaves the file unchanged.
                if (query.Count() == 0)
                {
                    throw new NullReferenceException("idが存在しません。削除された可能性があります。");
                }
                // divTradeListの作成       
                XElement xmlele = new XElement("trade",
                    new XElement("id", id.ToString()
                                ),
                    new XElement("date", tdate
                                ),
                    new XElement("pips", pips
                                ),
                    new XElement("lot", lot
                                ),
                    new XElement("profit", profit
                                ),
                    new XElement("divideFlg", true
                                ),
                    new XElement("comment", comment
                                ),
                    tagele,
                    makeDivTradeList_ele(divTradeList)
                    );
                query.FirstOrDefault().ReplaceWith(xmlele);

                xdoc.Save(fpath_divide);


            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Removes every trade whose id text matches; when none matches, nothing is removed and the
        /// file is still saved unchanged.
        /// </summary>
        public void deltrade(int id)
        {
            try
            {

                XDocument xdoc = XDocument.Load(fpath_divide);
                var query = xdoc.Element("tradelist").Elements();
                // The string comparison works because ids are always written with id.ToString(); a
                // trade lacking an id child makes this lambda throw NullReferenceException.
                var targetelement = query.Where(s => s.Element("id").Value == id.ToString());
                targetelement.Remove();

                xdoc.Save(fpath_divide);
            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Turns a token list of tags, AND, OR, NOT and brackets into an expression string for
        /// DataTable.Compute. Each tag becomes a constant comparison that is true when the trade
        /// carries that tag.
        /// </summary>
        public bool conditioncheck(XElement trade, List<string> strlist )
        {
            try
            {

                string logicalformula;

                // Index of the current token, used by the NOT branch to look at the token before
                // it.
                int i = 0;
                logicalformula = string.Empty;


                //論理式構造
                /* 入力値の例
                   （魔術師AND 人に優しく）OR 特撮ORNOT東映
                   →（true AND true）OR true OR false
                   →  true true and or true or false or
                */
                foreach (string wkstr in strlist)
                {
                    // Tokens are compared exactly with the resource marks, so a tag whose text
                    // equals a mark is read as that operator, not as a tag.
                    if (wkstr == global::Hibitore.Resources.LogicalMark.AND)
                    {
                        //逆ポーランド記法に変換→文字列をtrue  false　に変換→prn値をCOMPUTEで計算し、true　falseの値で返す
                        logicalformula += "and";

                    }
                    else if (wkstr == global::Hibitore.Resources.LogicalMark.OR)
                    {
                        // Operators are joined without spaces, giving text such as "(1=1)or(1=2)";
                        // the brackets around each operand keep the words apart.
                        logicalformula += "or";
                    }
                    else if (wkstr == global::Hibitore.Resources.LogicalMark.NOT)
                    {
                        // A leading NOT, or one after AND, OR or an opening bracket, just negates;
                        // its space keeps it apart from a preceding "and" or "or". A NOT after a
                        // tag or a closing bracket is joined with "and not", so "A NOT B" means A
                        // and not B. For example, tags A and NOT B on a trade tagged only A give
                        // "(1=1)and not(1=2)", which is true.
                        if (i == 0 || new[] { global::Hibitore.Resources.LogicalMark.AND, global::Hibitore.Resources.LogicalMark.OR, global::Hibitore.Resources.LogicalMark.LEFTPSIS }.Contains(strlist[i - 1]))
                        {
                            logicalformula += " not";
                        }
                        else if (i > 0)
                        {
                            logicalformula += "and not";
                        }
                    }
                    else if (wkstr == global::Hibitore.Resources.LogicalMark.LEFTPSIS)
                    {
                        // Brackets pass straight through, so grouping in the token list becomes
                        // grouping in the expression; unbalanced brackets make Compute throw, and
                        // the error is rethrown.
                        logicalformula += "(";
                    }
                    else if (wkstr == global::Hibitore.Resources.LogicalMark.RIGHTPSIS)
                    {
                        logicalformula += ")";
                    }
                    else 
                    {
                        // Tag match is exact and case-sensitive against each tag child. With
                        // tokens A AND B on a trade tagged only A, the formula is "(1=1)and(1=2)",
                        // which computes to false.
                        if (trade.Element("taglist").Elements().Any(y => y.Value == wkstr))
                        {
                            logicalformula += "(1=1)";
                        }
                        else
                        {
                            logicalformula += "(1=2)";
                        }
                    }
                    i += 1;
                }

                // An empty DataTable serves only as an expression evaluator; no columns or rows
                // are involved because the formula holds only constants.
                DataTable table = new DataTable();

                // Compute returns a boxed bool for this kind of logical formula, which is unboxed
                // here.
                return (bool) table.Compute(logicalformula, "");
            
            }
            catch(Exception e)
            {
                throw e;
            }
        
        }
        /// <summary>
        /// The NO_VALUE resource text, parsed as a double, marks a bound as unset. Both bounds set
        /// gives an inclusive range, only one set gives a one-sided check, and neither set accepts
        /// every trade.
        /// </summary>
        private bool pipscheck(double? pipsfrom , double? pipsto,double tradepips)
        {
            //どちらも入力した時
            if (pipsfrom != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE) && pipsto != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
            {
                // A trade whose value equals the unset marker is rejected whenever any bound is
                // set. With from 10 and to 20, a trade at 20 passes and one at 20.5 fails.
                if (pipsfrom <= tradepips && tradepips <= pipsto  && tradepips != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                //どちらかが未入力の時
                if (pipsfrom != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                {
                    if (tradepips >= pipsfrom && tradepips != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else 
                {
                    // Only the upper bound can be set here; a null bound counts as set, and every
                    // comparison with null is false, so it rejects the trade.
                    if (pipsto != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                    {
                        if (pipsto >= tradepips && tradepips != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else 
                    {
                     // No bound given, so this filter keeps every trade, including one whose value
                     // equals the marker.
                     return true;   
                    }
                  
                }
            }

        }


        /// <summary>
        /// Applies the same set, unset and inclusive-range rules as pipscheck, to lot sizes.
        /// </summary>
        private bool lotcheck(double? lotfrom, double? lotto, double tradelots)
        {
            //どちらも入力した時
            if (lotfrom != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE) && lotto != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
            {
                if (lotfrom <= tradelots && tradelots <= lotto && tradelots != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                //どちらかが未入力の時
                if (lotfrom != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                {
                    if (tradelots >= lotfrom && tradelots != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (lotto != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                    {
                        if (lotto >= tradelots && tradelots != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }

                }
            }

        }


        /// <summary>
        /// Applies the same set, unset and inclusive-range rules as pipscheck, to profit values.
        /// </summary>
        private bool profitcheck(double? profitfrom, double? profitto, double tradeprofits)
        {
            //どちらも入力した時
            if (profitfrom != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE) && profitto != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
            {
                if (profitfrom <= tradeprofits && tradeprofits <= profitto && tradeprofits != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                //どちらかが未入力の時
                if (profitfrom != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                {
                    if (tradeprofits >= profitfrom && tradeprofits != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (profitto != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                    {
                        if (profitto >= tradeprofits && tradeprofits != double.Parse(global::Hibitore.Resources.LogicalMark.NO_VALUE))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return true;
                    }

                }
            }

        }

        /// <summary>
        /// Enumerating elelist here is what runs the deferred search filters. Each element must
        /// have every child, including divideFlg and divTradeList, or parsing throws.
        /// </summary>
        private List<tradeinformation> maketlist(IEnumerable<XElement> elelist)
        {
            List<tradeinformation> list = new List<tradeinformation>();
            foreach (XElement tmp  in elelist)
            {
                // Text is parsed with the current culture's DateTime.Parse and double.Parse;
                // bool.Parse accepts the "true" and "false" text written for divideFlg.
                var wk = new tradeinformation() 
                {
                   id = int.Parse(tmp.Element("id").Value),
                   tdate = DateTime.Parse(tmp.Element("date").Value),
                   comment = tmp.Element("comment").Value,
                   pips = double.Parse(tmp.Element("pips").Value),
                   lot =  double.Parse(tmp.Element("lot").Value),
                   profit = double.Parse(tmp.Element("profit").Value),
                   divideFlg = bool.Parse(tmp.Element("divideFlg").Value),
                   
                   taglist = tmp.Element("taglist").Elements().Select(s => s.Value).ToList(),
                   divTradeList = makeDivList(tmp.Element("divTradeList").Elements())
                };
                list.Add(wk);
            }

            return list;
        }
        /// <summary>
        /// IEnumerable<XElement>からList<divideTradeInformation>変換クラス
        /// </summary>
        /// <param name="divTradeList">divTradeListのIEnumerable<XElement>型リスト</param>
        /// <returns></returns>
        private List<divideTradeInformation> makeDivList(IEnumerable<XElement> divTradeList)
        {
            // Placeholder entries parse as DateTime.MinValue and zeros, so undivided trades also
            // yield four entries.
            List<divideTradeInformation> list = new List<divideTradeInformation>();
            foreach (XElement tmp in divTradeList)
            {
                var wk = new divideTradeInformation()
                {
                    id = int.Parse(tmp.Element("id").Value),
                    tdate_divide = DateTime.Parse(tmp.Element("date").Value),
                    pips_divide = double.Parse(tmp.Element("pips").Value),
                    lot_divide = double.Parse(tmp.Element("lot").Value),
                    profit_divide = double.Parse(tmp.Element("profit").Value),

                };
                list.Add(wk);
            }

            return list;
        }
        /// <summary>
        /// Filters trades by date, tag formula and numeric ranges; each Where runs only on trades
        /// that passed the earlier ones, so tags are checked only inside the date window.
        /// </summary>
        public List<tradeinformation> searchtrade(DateTime from, DateTime to, List<string> taglist, double pipsfrom, double pipsto, double lotfrom, double lotto, double profitfrom, double profitto)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);
                var xlist = xdoc.Element("tradelist").Elements();

                  // Each stored date is cut to midnight before comparing, but from and to are not.
                  // A from carrying 09:00 therefore excludes trades on that same day, while a to
                  // carrying 09:00 still includes them.
                  var result = 
                    xlist.Where(x => DateTime.Parse(x.Element("date").Value).Date >= from
                        && DateTime.Parse(x.Element("date").Value).Date <= to
                     )
                      .Where(y => conditioncheck(y, taglist)
                     )
                    .Where(y => pipscheck(pipsfrom, pipsto, double.Parse(y.Element("pips").Value))
                     )
                     .Where(y => lotcheck(lotfrom, lotto, double.Parse(y.Element("lot").Value))
                     )
                           .Where(y => profitcheck(profitfrom, profitto, double.Parse(y.Element("profit").Value)));

                // The query is lazy, so a parse or formula error in any filter surfaces here,
                // inside maketlist, and is rethrown.
                return maketlist(result);
            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Same as the tag overload without the tag formula, so tags play no part in the result.
        /// </summary>
        public List<tradeinformation> searchtrade (DateTime from, DateTime to, double pipsfrom, double pipsto, double lotfrom, double lotto, double profitfrom, double profitto)
        {
        
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);
                var xlist = xdoc.Element("tradelist").Elements();
                var result =
                  xlist.Where(x => DateTime.Parse(x.Element("date").Value).Date >= from
                      && DateTime.Parse(x.Element("date").Value).Date <= to
                   )
                  .Where(y => pipscheck(pipsfrom, pipsto, double.Parse(y.Element("pips").Value))
                   )
                   .Where(y => lotcheck(lotfrom, lotto, double.Parse(y.Element("lot").Value))
                   )
                         .Where(y => profitcheck(profitfrom, profitto, double.Parse(y.Element("profit").Value)));

                return maketlist(result);


            }
            catch (FileNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 検索条件に合致する分割トレードが存在するか確認
        /// </summary>
        /// <param name="from">from日付</param>
        /// <param name="to">to日付</param>
        /// <returns></returns>
        public bool searchtradeDivide(DateTime from, DateTime to, double pipsfrom, double pipsto, double lotfrom, double lotto, double profitfrom, double profitto)
        {
            // Answers whether any trade holds at least one split entry meeting the date and
            // numeric filters, without saying which.
            bool flag;
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);
                var trades = xdoc.Element("tradelist").Elements();

                // Placeholder entries of undivided trades are filtered the same way as real split
                // entries.
                foreach(var trade in trades)
                {
                    // A trade lacking a divTradeList element throws NullReferenceException here.
                    var divTrades = trade.Element("divTradeList").Elements();
                var result =
                  divTrades.Where(x => DateTime.Parse(x.Element("date").Value).Date >= from
                      && DateTime.Parse(x.Element("date").Value).Date <= to
                   )
                  .Where(y => pipscheck(pipsfrom, pipsto, double.Parse(y.Element("pips").Value))
                   )
                   .Where(y => lotcheck(lotfrom, lotto, double.Parse(y.Element("lot").Value))
                   )
                         .Where(y => profitcheck(profitfrom, profitto, double.Parse(y.Element("profit").Value)));

                // Returns on the first trade with a match, so the remaining trades are not
                // examined.
                if (result.Count()>0)
                {
                    flag = true;
                    return flag;
                }
                }
                // Reached when no trade matched, including when the file holds no trades.
                flag = false;
            }
            catch (FileNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            return flag;
        }



        /// <summary>
        /// Loads one trade by id. divideFlg and divTradeList are not assigned, so they keep
        /// whatever tradeinformation gives them by default.
        /// </summary>
        public tradeinformation searchtradefromid(int id)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);
                var query = xdoc.Element("tradelist").Elements();
                // FirstOrDefault gives null for an unknown id, and the next line then throws
                // NullReferenceException, which is rethrown to the caller.
                var targetele = query.Where(s => s.Element("id").Value == id.ToString()).FirstOrDefault();

                return new tradeinformation()
                {
                   id = int.Parse(targetele.Element("id").Value),
                   tdate = DateTime.Parse(targetele.Element("date").Value),
                   comment = targetele.Element("comment").Value,
                   pips = double.Parse(targetele.Element("pips").Value),
                   lot =  double.Parse(targetele.Element("lot").Value),
                   profit = double.Parse(targetele.Element("profit").Value),
                   taglist = targetele.Element("taglist").Elements().Select(s => s.Value).ToList()
                };
            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Removes every tag equal to key from every trade, duplicates within one trade included,
        /// and saves once at the end.
        /// </summary>
        public void delkeyword(string key)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);
                var query = xdoc.Element("tradelist").Elements();
                foreach (var element in query)
                {
                    // Where never yields null, so this check always passes; Remove on a sequence
                    // with no matches removes nothing.
                    var targetelement = element.Element("taglist").Elements().Where(s => s.Value == key);
                    if (targetelement != null)
                    {
                        targetelement.Remove();
                    }
                }
                xdoc.Save(fpath_divide);
            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Counts trade elements directly under the root; the file must exist with a tradelist root
        /// or this throws.
        /// </summary>
        public int tradetotal()
        {
            XDocument xdoc = XDocument.Load(fpath_divide);
            var query = xdoc.Element("tradelist").Elements();
            return query.Count();
        }
        /// <summary>
        /// Renames a tag across all trades, saving once at the end. Only the first match in each
        /// trade changes: tags X, X with X renamed to Y become Y, X. A trade that already has Y
        /// ends with Y twice.
        /// </summary>
        public void changekeyword(string changefrom, string changeto)
        {
            try
            {
                XDocument xdoc = XDocument.Load(fpath_divide);
                var query = xdoc.Element("tradelist").Elements();
                foreach (var element in query)
                {
                    var targetelement = element.Element("taglist").Elements().Where(s => s.Value == changefrom);
                    // The Count check skips trades without the tag, since FirstOrDefault would
                    // otherwise return null and setting Value on it would throw.
                    if (targetelement != null && targetelement.Count() != 0)
                    {
                        targetelement.FirstOrDefault().Value = changeto;
                    }

                }
                xdoc.Save(fpath_divide);
            }
            catch (DirectoryNotFoundException e)
            {
                throw e;
            }
            catch (NullReferenceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
