/*
 * Drives the search-expression dialog searcheq and the preset screens bookmark and bookmarkEdit
 * through their private controls, reached by reflection. Tags seeds a fresh data folder with two
 * tag groups, which searcheq shows as panels of tag buttons. EditPreset opens a preset's
 * bookmarkEdit from bookmark and lets a test fill it. It can also build a tag expression in a
 * nested searcheq, and then confirms both. Later checks read bookmarklists.xml and a new bookmark
 * instance to show the values persist. Invalid expressions and non-numeric bounds must be refused
 * with a message while the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Hibitore.Resources;
using Xunit;

namespace Hibitore.Tests
{
    [Collection("ui")]
    public class SearchBookmarkTests
    {
        /// <summary>
        /// Walks up the base types because Type.GetField with NonPublic does not return private
        /// fields declared in a base class; an unknown name throws MissingFieldException, so a
        /// renamed control fails the test.
        /// </summary>
        static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static void Click(object o, string name) => Get<Button>(o, name).PerformClick();

        /// <summary>
        /// グループ0 に USDJPY, EURUSD、グループ1 に 順張り を登録する
        /// </summary>
        static string Tags()
        {
            var dir = TestData.NewDataFolder();
            new taglistDB().newXML(0, "通貨", new List<string> { "USDJPY", "EURUSD" });
            new taglistDB().newXML(1, "手法", new List<string> { "順張り" });
            return dir;
        }

        /// <summary>
        /// searcheq のタグボタン(search_panel)を押す
        /// </summary>
        static void Tag(searcheq f, string tag)
        {
            // Each search_panel maps its buttons to tag text in tablistdic; Single fails if the
            // tag is absent or shown in more than one panel.
            var b = f.Controls.OfType<search_panel>().SelectMany(p => p.tablistdic).Single(kv => kv.Value == tag).Key;
            b.PerformClick();
        }

        [Fact]
        public void ExpressionFromTagButtonsAndOperators()
        {
            Tags();
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var f = new searcheq(new List<string>()))
                {
                    f.Show();
                    // Group titles are Label controls inside each search_panel, so a name given to
                    // newXML must appear among them.
                    var titles = f.Controls.OfType<search_panel>().SelectMany(p => p.Controls.OfType<Label>()).Select(l => l.Text).ToList();
                    Assert.Contains("通貨", titles);
                    // Builds ( USDJPY OR EURUSD ) NOT, an expression ending in an operator.
                    Click(f, "leftparenthesis"); Tag(f, "USDJPY"); Click(f, "Orbutton"); Tag(f, "EURUSD");
                    Click(f, "rightparenthesis"); Click(f, "Notbutton");
                    // 「NOT」で終わる式は searcheq の検査で断られ、画面は閉じない
                    Click(f, "conditionOK");
                    Assert.Contains("検索式が不適です。検索式を再度見直してください。", a.Messages);
                    Assert.Equal(DialogResult.None, f.DialogResult);
                    Tag(f, "順張り");
                    Click(f, "conditionOK");
                    // Still one message: the accepted expression adds none, and equationstrlist
                    // holds the LogicalMark operators and tag texts in click order.
                    Assert.Single(a.Messages);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    Assert.Equal(new List<string> { LogicalMark.LEFTPSIS, "USDJPY", LogicalMark.OR, "EURUSD", LogicalMark.RIGHTPSIS, LogicalMark.NOT, "順張り" }, f.equationstrlist);
                    // OR の後の NOT も正しい式として通る
                    Click(f, "clearbutton"); Tag(f, "USDJPY"); Click(f, "Orbutton"); Click(f, "Notbutton"); Tag(f, "EURUSD");
                    // DialogResult is still OK from the previous accept, so it is reset; otherwise
                    // the next assertion could pass without this click being accepted.
                    f.DialogResult = DialogResult.None;
                    Click(f, "conditionOK");
                    Assert.Single(a.Messages);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
            });
        }

        /// <summary>
        /// bookmark の編集ボタンで bookmarkEdit を開き、edit で値を入れて OK する。
        /// edit が条件式編集を押すと開く searcheq では eq でボタンを押してから決定する。
        /// </summary>
        static List<string> EditPreset(bookmark bm, int id, Action<bookmarkEdit> edit, Action<searcheq> eq = null)
        {
            // The callback runs for each dialog shown while the edit button is handled; the
            // searcheq branch calls eq, so eq may be null only when edit never opens the
            // expression dialog.
            using (var a = new TestData.Answerer(DialogResult.OK))
            {
                var done = new HashSet<Form>();
                a.Dialogs = f =>
                {
                    // 入れ子のモーダルループでも同じ画面を二度操作しない
                    if (!done.Add(f)) return true;
                    if (f is searcheq s)
                    {
                        eq(s);
                        Click(s, "conditionOK");
                    }
                    else if (f is bookmarkEdit be)
                    {
                        // タイマーの外で操作する(中で searcheq を開くと、その間タイマーが止まるため)
                        be.BeginInvoke((Action)(() => { edit(be); Click(be, "okBtn"); }));
                    }
                    return true;
                };
                Click(bm, "edit" + id);
                // Pumps messages so the posted BeginInvoke work, and any dialogs it opens, finish
                // before the messages are returned.
                TestData.Pump(100);
                return a.Messages;
            }
        }

        /// <summary>
        /// Single requires exactly one saved preset whose id attribute matches.
        /// </summary>
        static XElement Saved(string dir, int id) =>
            XDocument.Load(Path.Combine(dir, "bookmarklists.xml")).Root.Elements().Single(e => e.Attribute("id").Value == id.ToString());

        [Fact]
        public void PresetEditedSavedAndReloaded()
        {
            var dir = Tags();
            TestData.RunUi(() =>
            {
                using (var bm = new bookmark())
                {
                    bm.Show();
                    // Fixed dates, a lower pips bound, an upper lot bound and a lower profit bound
                    // are filled; the other three bounds stay empty.
                    var msgs = EditPreset(bm, 1, be =>
                    {
                        Get<DateTimePicker>(be, "dateFromPicker").Value = new DateTime(2024, 1, 5);
                        Get<DateTimePicker>(be, "dateToPicker").Value = new DateTime(2024, 2, 10);
                        Get<TextBox>(be, "pipsFromTxt").Text = "10";
                        Get<TextBox>(be, "lotToTxt").Text = "0.5";
                        Get<TextBox>(be, "profitFromTxt").Text = "-300";
                        Click(be, "tagEditBtn");
                    }, s => { Tag(s, "USDJPY"); Click(s, "Notbutton"); Tag(s, "順張り"); });
                    Assert.Empty(msgs);
                    Assert.Equal("2024年01月05日～2024年02月10日", Get<Label>(bm, "date1").Text);
                    // The label shows each term of the expression preceded by a space.
                    Assert.Equal(" USDJPY NOT 順張り", Get<Label>(bm, "tagCondition1").Text);
                }
                // The first form is disposed by now; the blank upper pips bound is saved as the
                // NO_VALUE text.
                Assert.Equal(LogicalMark.NO_VALUE, Saved(dir, 1).Element("pipsTo").Value);
                using (var bm = new bookmark())
                {
                    // A new bookmark instance must give back the values the first one saved.
                    var info = bm.fromDisplay(1);
                    Assert.Equal("fixed", info.datePeriod);
                    Assert.Equal(new DateTime(2024, 2, 10), info.dateTo);
                    Assert.Equal(10, info.pipsFrom);
                    Assert.Equal(0.5, info.lotTo);
                    Assert.Equal(-300, info.profitFrom);
                    // 空欄のままの範囲は指定なしのまま読み戻る
                    var none = double.Parse(LogicalMark.NO_VALUE);
                    Assert.Equal(new[] { none, none, none }, new[] { info.pipsTo, info.lotFrom, info.profitTo });
                    Assert.Equal(new List<string> { "USDJPY", LogicalMark.NOT, "順張り" }, info.tageqList);
                    // 読み戻した値を開き直すと、指定なしは空欄で、タグ式はそのまま返る
                    var be = new bookmarkEdit(info);
                    // NO_VALUE turns into an empty text box, while 0.5 is shown as 0.5 again.
                    Assert.Equal("", Get<TextBox>(be, "pipsToTxt").Text);
                    Assert.Equal("0.5", Get<TextBox>(be, "lotToTxt").Text);
                    Assert.Equal(info.tageqList, be.fromDisplay().tageqList);
                }
            });
        }

        [Fact]
        public void NonNumberRefusedEmptyIsNoBound()
        {
            Tags();
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var be = new bookmarkEdit(new bookmarkInfo { datePeriod = "fixed", dateFrom = DateTime.Today, dateTo = DateTime.Today, lotFrom = 2 }))
                {
                    be.Show();
                    Get<TextBox>(be, "pipsFromTxt").Text = "abc";
                    Click(be, "okBtn");
                    Assert.Equal(new List<string> { "pips、枚数、収益は半角数字である必要があります。入力を再度やり直してください。" }, a.Messages);
                    // The refused input leaves DialogResult at None, keeping the dialog open for
                    // correction.
                    Assert.Equal(DialogResult.None, be.DialogResult);
                    Get<TextBox>(be, "pipsFromTxt").Text = "";
                    Get<TextBox>(be, "lotFromTxt").Text = "";
                    Click(be, "okBtn");
                    Assert.Single(a.Messages);
                    Assert.Equal(DialogResult.OK, be.DialogResult);
                    var info = be.fromDisplay();
                    Assert.Equal(double.Parse(LogicalMark.NO_VALUE), info.pipsFrom);
                    Assert.Equal(double.Parse(LogicalMark.NO_VALUE), info.lotFrom);
                    // The info was built without a tag expression, yet fromDisplay still returns a
                    // list.
                    Assert.NotNull(info.tageqList);
                }
            });
        }

        [Fact]
        public void RelativePeriods()
        {
            var dir = Tags();
            TestData.RunUi(() =>
            {
                using (var bm = new bookmark())
                {
                    bm.Show();
                    // No eq is passed: only the period radio button changes and searcheq never
                    // opens.
                    EditPreset(bm, 2, be => Get<RadioButton>(be, "lastMonthRadio").Checked = true);
                    Assert.Equal("先月", Get<Label>(bm, "date2").Text);
                }
                Assert.Equal("lastMonth", Saved(dir, 2).Element("datePeriod").Value);
                using (var bm = new bookmark())
                {
                    // bookmark は相対期間を名前だけで持ち、日付は今日にする(実際の日付は検索する側で決める)
                    var info = bm.fromDisplay(2);
                    Assert.Equal("lastMonth", info.datePeriod);
                    Assert.Equal(DateTime.Today, info.dateFrom);
                    var be = new bookmarkEdit(info);
                    // For a relative period the start-date picker is disabled, and reopening keeps
                    // the period name.
                    Assert.False(Get<DateTimePicker>(be, "dateFromPicker").Enabled);
                    Assert.Equal("lastMonth", be.fromDisplay().datePeriod);
                }
                // Every other period name must come back unchanged through bookmarkEdit.
                foreach (var p in new[] { "lastWeek", "thisWeek", "thisMonth", "fixed" })
                {
                    var info = new bookmarkInfo { datePeriod = p, dateFrom = DateTime.Today, dateTo = DateTime.Today };
                    Assert.Equal(p, new bookmarkEdit(info).fromDisplay().datePeriod);
                }
            });
        }
    }
}
