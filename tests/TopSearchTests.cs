using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Hibitore.Properties;
using Hibitore.Resources;
using Message = Hibitore.Resources.Message;
using Xunit;

namespace Hibitore.Tests
{
    [Collection("ui")]
    public class TopSearchTests
    {
        static readonly string AND = LogicalMark.AND, OR = LogicalMark.OR, NOT = LogicalMark.NOT,
            L = LogicalMark.LEFTPSIS, R = LogicalMark.RIGHTPSIS;

        static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static T Find<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true)[0];
        }

        static void Add(DateTime date, double pips, string comment, params string[] tags)
        {
            new tradelist().addtradelist(date, pips, 1, pips * 100, comment, tags.ToList());
        }

        /// <summary>
        /// 画面の入力欄を埋めて検索ボタンを押し、一覧のコメント列を返す
        /// </summary>
        static string[] Search(Top_search f, params (string box, string text)[] boxes)
        {
            foreach (var b in new[] { "pips_from", "pips_to", "lot_from", "lot_to", "profit_from", "profit_to" })
                Find<TextBox>(f, b).Text = boxes.Where(x => x.box == b).Select(x => x.text).FirstOrDefault() ?? "";
            Find<Button>(f, "search_btn").PerformClick();
            return Comments(f);
        }

        /// <summary>
        /// ボタンが押せるように表示しておく
        /// </summary>
        static Top_search Open()
        {
            var f = new Top_search();
            f.Show();
            return f;
        }

        static string[] Comments(Top_search f)
        {
            return Find<DataGridView>(f, "result_grid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[5].Value).ToArray();
        }

        static string[] TagSearch(Top_search f, params string[] tags)
        {
            var list = Get<List<string>>(f, "tageqList");
            list.Clear();
            list.AddRange(tags);
            return Search(f);
        }

        [Fact]
        public void FirstStartCreatesFilesAndConvertsOldList()
        {
            TestData.NewDataFolder();
            var root = Path.Combine(Path.GetTempPath(), "hibitore-first-" + Guid.NewGuid().ToString("N"));
            var fresh = Path.Combine(root, "data");
            var old = Path.Combine(root, "old");
            Directory.CreateDirectory(old);
            new XDocument(new XElement("tradelist", new XElement("trade", new XElement("id", 1), new XElement("date", new DateTime(2020, 1, 2)),
                new XElement("comment", "古い"), new XElement("pips", 5), new XElement("lot", 1), new XElement("profit", 500),
                new XElement("taglist", new XElement("tag", "A"))))).Save(Path.Combine(old, "tradelists.xml"));
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                {
                    foreach (var dir in new[] { fresh, old })
                    {
                        Settings.Default["datapath"] = dir;
                        new Top_search().Dispose();
                    }
                    Assert.Empty(a.Messages);
                }
            });
            Assert.Equal(9, XDocument.Load(Path.Combine(fresh, "taglists.xml")).Root.Elements().Count());
            Assert.Empty(XDocument.Load(Path.Combine(fresh, "tradelists_divide.xml")).Root.Elements());
            var trade = XDocument.Load(Path.Combine(old, "tradelists_divide.xml")).Root.Element("trade");
            Assert.Equal("古い", trade.Element("comment").Value);
            Assert.Equal("false", trade.Element("divideFlg").Value);
            Assert.Equal(4, trade.Element("divTradeList").Elements().Count());
        }

        [Fact]
        public void PresetRunsAtStartAndFromBookmarkDialog()
        {
            TestData.NewDataFolder();
            var today = DateTime.Today;
            var firstDay = new DateTime(today.Year, today.Month, 1);
            var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            Add(firstDay.AddMonths(-1).AddDays(3), 10, "先月");
            Add(firstDay.AddMonths(-1).AddDays(4), 1, "先月小");
            Add(firstDay, 10, "今月");
            Add(monday.AddDays(-8), 10, "先々週", "A");
            Add(monday.AddDays(-7), 10, "先週月", "A");
            Add(monday.AddDays(-1), 10, "先週日", "A");
            Add(monday.AddDays(-3), 10, "先週B", "B");
            Add(monday, 10, "今週", "A");
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                {
                    new bookmark().Dispose();
                    var path = Path.Combine(Settings.Default.datapath, "bookmarklists.xml");
                    var xdoc = XDocument.Load(path);
                    var b1 = xdoc.Root.Element("bookmark1");
                    b1.Element("datePeriod").Value = "lastMonth";
                    b1.Element("pipsFrom").Value = "5";
                    var b2 = xdoc.Root.Element("bookmark2");
                    b2.Element("datePeriod").Value = "lastWeek";
                    b2.Element("tageqList").Add(new XElement("tag", "A"));
                    xdoc.Save(path);
                    new taglistDB().newXML(0, "group0", new List<string> { "A", "B" });

                    Settings.Default["startBookmarkSearch"] = true;
                    try
                    {
                        using (var f = Open())
                        {
                            Assert.Equal(new[] { "先月" }, Comments(f).Where(c => c.StartsWith("先月")));
                            Assert.DoesNotContain("今月", Comments(f));
                            Assert.Equal("5", Find<TextBox>(f, "pips_from").Text);

                            a.Dialogs = d =>
                            {
                                Find<RadioButton>(d, "radioButton2").Checked = true;
                                d.DialogResult = DialogResult.OK;
                                return true;
                            };
                            Find<Button>(f, "bookmark_btn").PerformClick();
                            Assert.Equal(new[] { "先週月", "先週日" }, Comments(f));
                            Assert.Equal(monday.AddDays(-7), Find<DateTimePicker>(f, "date_from").Value.Date);
                            Assert.Equal(monday.AddDays(-1), Find<DateTimePicker>(f, "date_to").Value.Date);
                            Assert.Equal("", Find<TextBox>(f, "pips_from").Text);
                        }
                    }
                    finally
                    {
                        Settings.Default["startBookmarkSearch"] = false;
                    }
                    Assert.Empty(a.Messages);
                }
            });
        }

        [Fact]
        public void SearchWithAndWithoutTagExpression()
        {
            TestData.NewDataFolder();
            Add(DateTime.Today.AddDays(-1), 10, "AB", "A", "B");
            Add(DateTime.Today.AddDays(-2), 20, "A", "A");
            Add(DateTime.Today.AddDays(-3), 30, "C", "C");
            Add(DateTime.Today.AddMonths(-2), 30, "古い", "C");
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var f = Open())
                {
                    Assert.Equal(new[] { "A", "C" }, Search(f, ("pips_from", "15")));
                    var row = Find<DataGridView>(f, "result_grid").Rows[0];
                    Assert.Equal(new object[] { StrDoubleFunc.DateToStr(DateTime.Today.AddDays(-2)), "20", "1", "2000", "A", "A" },
                        row.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    Assert.Equal("検索結果：2件", Find<Label>(f, "count_lbl").Text);

                    a.Dialogs = d =>
                    {
                        var q = (searcheq)d;
                        q.equationstrlist.Clear();
                        q.equationstrlist.Add("A");
                        Find<Button>(q, "conditionOK").PerformClick();
                        return true;
                    };
                    Find<Button>(f, "tagedit_btn").PerformClick();
                    Assert.Equal(" A", Find<formuladisplay>(f, "formuladisplay1").lblstr);
                    Assert.Equal(new[] { "AB", "A" }, Search(f));
                    Assert.Empty(a.Messages);

                    Assert.Equal(new[] { "AB", "A" }, Search(f, ("lot_to", "abc")));
                    Assert.Equal(new[] { "pips、枚数、収益には数値を入力してください。" }, a.Messages);
                }
            });
        }

        [Fact]
        public void BoundsAreInclusiveAndEmptyMeansNoBound()
        {
            TestData.NewDataFolder();
            foreach (var p in new[] { -10, 0, 10, 20 })
                new tradelist().addtradelist(DateTime.Today, p, p + 20, p * 100, p.ToString(), new List<string>());
            TestData.RunUi(() =>
            {
                using (new TestData.Answerer(DialogResult.OK))
                using (var f = Open())
                {
                    Assert.Equal(new[] { "-10", "0", "10", "20" }, Search(f));
                    Assert.Equal(new[] { "0", "10" }, Search(f, ("pips_from", "0"), ("pips_to", "10")));
                    Assert.Equal(new[] { "10", "20" }, Search(f, ("pips_from", "10")));
                    Assert.Equal(new[] { "-10", "0" }, Search(f, ("pips_to", "-"), ("lot_to", "20")));
                    Assert.Equal(new[] { "0", "10", "20" }, Search(f, ("profit_from", "0"), ("profit_to", "")));
                }
            });
        }

        [Fact]
        public void TagExpressionNotAndBrackets()
        {
            TestData.NewDataFolder();
            foreach (var tags in new[] { "AB", "A", "B", "C", "AC" })
                Add(DateTime.Today, 1, tags, tags.Select(c => c.ToString()).ToArray());
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var f = Open())
                {
                    Assert.Equal(new[] { "B", "C" }, TagSearch(f, NOT, "A"));
                    Assert.Equal(new[] { "A", "AC" }, TagSearch(f, "A", NOT, "B"));
                    Assert.Equal(new[] { "AC" }, TagSearch(f, L, "A", OR, "B", R, AND, "C"));
                    // OR の後の NOT はそのまま否定になる
                    Assert.Equal(new[] { "B", "C", "AC" }, TagSearch(f, "C", OR, NOT, "A"));
                    Assert.Equal(new[] { "AB", "A", "AC" }, TagSearch(f, "A", OR, L, "B", AND, "C", R));
                    Assert.Empty(a.Messages);
                    Assert.Equal(new[] { "AB", "A", "AC" }, TagSearch(f, "A", AND));
                    Assert.Equal(new[] { Message.systemerror }, a.Messages);
                }
            });
        }

        [Fact]
        public void ResultOpensDetailAndFollowsIt()
        {
            TestData.NewDataFolder();
            Add(DateTime.Today, 1, "一");
            Add(DateTime.Today, 2, "二");
            Add(DateTime.Today, 3, "三");
            View_edit.newedit = false;
            TestData.RunUi(() =>
            {
                using (new TestData.Answerer(DialogResult.OK))
                using (var f = Open())
                {
                    Search(f);
                    var grid = Find<DataGridView>(f, "result_grid");
                    var raise = typeof(DataGridView).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic);
                    Action<string, int> cell = (m, r) => raise.First(x => x.Name == m && x.GetParameters()[0].ParameterType == typeof(DataGridViewCellEventArgs))
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, r) });
                    cell("OnCellClick", 1);
                    Assert.Null(Get<allTrade_Base>(f, "allTrade"));
                    cell("OnCellDoubleClick", 0);
                    var detail = Get<allTrade_Base>(f, "allTrade");
                    Assert.Equal(0, detail.index);
                    cell("OnCellClick", 2);
                    Assert.Equal(2, detail.index);

                    f.changeColorSelected(2);
                    Assert.Equal(new[] { Color.Empty, Color.LightSkyBlue, Color.Empty },
                        grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
                    var info = new tradelist().searchtradefromid(2);
                    info.comment = "変更";
                    f.TradeInfoChange(2, info);
                    f.TradeDelete(1);
                    Assert.Equal(new[] { "変更", "三" }, Comments(f));

                    detail.Close();
                    TestData.Pump();
                    Assert.Null(Get<allTrade_Base>(f, "allTrade"));
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Color.Empty, r.DefaultCellStyle.BackColor));
                }
            });
        }

        [Fact]
        public void NewTradeOpensEditUnlessOneIsOpen()
        {
            TestData.NewDataFolder();
            Add(DateTime.Today, 1, "一");
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var f = Open())
                {
                    View_edit.newedit = false;
                    var before = Application.OpenForms.OfType<View_edit>().ToList();
                    Find<Button>(f, "newtrade_btn").PerformClick();
                    var edit = Application.OpenForms.OfType<View_edit>().Except(before).Single();
                    Assert.Equal(2, edit.id);
                    edit.Close();
                    View_edit.newedit = true;
                    try
                    {
                        Find<Button>(f, "newdivide_btn").PerformClick();
                    }
                    finally
                    {
                        View_edit.newedit = false;
                    }
                    Assert.Equal(before, Application.OpenForms.OfType<View_edit>());
                    Assert.Equal(new[] { "すでにトレードの新規作成および編集画面が開いている場合、この操作はできません。" }, a.Messages);
                }
            });
        }

        [Fact]
        public void LicenceKeyIsStoredOnlyWhenAccepted()
        {
            TestData.NewDataFolder();
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var f = Open())
                {
                    a.Dialogs = d =>
                    {
                        Find<TextBox>(d, "inputtext").Text = "garbage-key";
                        Find<Button>(d, "OKbutton").PerformClick();
                        return true;
                    };
                    Find<Button>(f, "licence_btn").PerformClick();
                    Assert.Equal(new[] { "ライセンスキーが正しくありません。" }, a.Messages);
                    Assert.Equal("", Settings.Default.licence);
                }
            });
        }
    }
}
