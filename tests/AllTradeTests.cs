/*
 * Drives the browse-all-trades window end to end on the UI thread. Each test creates a fresh data
 * folder, seeds trades through tradelist, opens allTrade_Base and presses its buttons, while an
 * Answerer replies to message boxes and records their text. Results are checked three ways: the
 * visible controls, the in-memory tradeinformation list shared with the window, and
 * tradelists_divide.xml read back from disk. Together they cover moving between normal and divided
 * trades, edits with invalid and blank numbers, the save prompt on close, deletion down to an
 * empty list, and the trial limit on saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Hibitore.Resources;
using Xunit;

namespace Hibitore.Tests
{
    /// <summary>
    /// すべてのトレード画面(allTrade_Base)の中の allTradeControl / allTradeControl_divide
    /// </summary>
    [Collection("ui")]
    public class AllTradeTests
    {
        /// <summary>
        /// NO is the NO_VALUE marker as a number, used both to fill empty split rows and as the
        /// open bound for every range passed to searchtrade.
        /// </summary>
        static readonly double NO = double.Parse(LogicalMark.NO_VALUE);

        /// <summary>
        /// 通常(id 1)、分割(id 2, 2行)、通常(id 3)の3件を登録し、検索結果として返す
        /// </summary>
        static List<tradeinformation> Seed(int extra = 0)
        {
            // Ids come out as 1, 2, 3 in insertion order, which the tests rely on. The divided
            // trade (id 2) has four rows: rows 0 and 1 hold 5 pips, 0.5 Lot and 500 yen, and rows
            // 2 and 3 are NO.
            var tl = new tradelist();
            tl.addtradelist(new DateTime(2024, 1, 5), 10, 1, 1000, "通常1", new List<string> { "A" });
            var rows = Enumerable.Range(0, 4).Select(i => new divideTradeInformation
            { id = i, tdate_divide = new DateTime(2024, 1, 6), pips_divide = i < 2 ? 5 : NO, lot_divide = i < 2 ? 0.5 : NO, profit_divide = i < 2 ? 500 : NO }).ToList();
            tl.addtradelist(new DateTime(2024, 1, 6), 10, 1, 1000, "分割", new List<string>(), rows);
            // The loop runs extra + 1 times, so Seed() gives three trades and Seed(k) gives k + 3.
            for (int i = 0; i <= extra; i++)
                tl.addtradelist(new DateTime(2024, 1, 7), -3, 2, -600, "通常2", new List<string>());
            // A search from DateTime.MinValue to MaxValue with every bound NO returns all seeded
            // trades, in date order as the browsing test shows.
            return tl.searchtrade(DateTime.MinValue, DateTime.MaxValue, NO, NO, NO, NO, NO, NO);
        }

        /// <summary>
        /// Searches all descendants and takes the first match; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

        /// <summary>
        /// Reloads the file on every call so each assertion sees what was written to disk; it
        /// returns null once the trade has been deleted.
        /// </summary>
        static XElement Trade(string dir, int id) => XDocument.Load(Path.Combine(dir, "tradelists_divide.xml"))
            .Root.Elements("trade").FirstOrDefault(t => t.Element("id").Value == id.ToString());

        static void Click(Control c, string name) { Find<Button>(c, name).PerformClick(); TestData.Pump(100); }

        /// <summary>
        /// Each body runs on the UI thread with an Answerer that answers OK until the test changes
        /// Answer; it is disposed when the body ends.
        /// </summary>
        static void Ui(Action<TestData.Answerer> body) => TestData.RunUi(() =>
        {
            using (var a = new TestData.Answerer(DialogResult.OK)) body(a);
        });

        [Fact]
        public void BrowsesNormalAndDividedTradesWithWarningsAtBothEnds()
        {
            TestData.NewDataFolder();
            Ui(a =>
            {
                var f = new allTrade_Base(Seed(), 0, new Top_search());
                f.Show(); TestData.Pump();
                var n = f.allTradeControl1;
                var d = f.allTradeControl_divide1;
                Assert.True(n.Visible && !d.Visible);
                Assert.Equal("2024年01月05日", Find<Label>(n, "date_txt").Text);
                // The counter shows the 1-based position over the total.
                Assert.Equal("1 / 3", Find<Label>(n, "currentNum").Text);

                n.prev_btn.PerformClick(); TestData.Pump();
                Assert.Contains("最初のトレードです。前に戻れません。", a.Messages);

                n.next_btn.PerformClick(); TestData.Pump();
                // Moving onto the divided trade swaps which control is visible, and rows stored as
                // NO are shown as "-".
                Assert.True(d.Visible && !n.Visible);
                Assert.Equal(1, f.index);
                Assert.Equal(new[] { "5", "5", "-", "-" }, Find<DivideTrade_text>(d, "divideTrade_text1").pipsList);
                Assert.Equal("2 / 3", Find<Label>(d, "currentNum").Text);

                d.next_btn.PerformClick(); TestData.Pump();
                Assert.True(n.Visible);
                Assert.Equal("-3", Find<Label>(n, "pips_txt").Text);
                Assert.Equal("通常2", Find<Label>(n, "comment_txt").Text);
                // At the last trade the warning appears and the index stays at 2.
                n.next_btn.PerformClick(); TestData.Pump();
                Assert.Contains("最後のトレードです。次に進めません。", a.Messages);
                Assert.Equal(2, f.index);
                f.Close();
            });
        }

        [Fact]
        public void EditsUpdatesAndDeletesUntilTheWindowCloses()
        {
            var dir = TestData.NewDataFolder();
            // 画像パネルを消すと番号が飛ぶことがある(1_0 がなく 1_1 だけ)
            using (var bmp = new Bitmap(16, 16)) bmp.Save(Path.Combine(dir, "1_1.jpg"), ImageFormat.Jpeg);
            Ui(a =>
            {
                var list = Seed();
                // メイン画面の検索結果にも同じトレードを載せておく
                var top = new Top_search();
                top.Show();
                Find<DateTimePicker>(top, "date_from").Value = new DateTime(2024, 1, 1);
                Click(top, "search_btn");
                var f = new allTrade_Base(list, 0, top);
                f.Show(); TestData.Pump();
                var n = f.allTradeControl1;
                // Exactly one picture box is shown for the lone 1_1.jpg.
                Assert.Single(n.Controls.OfType<PictureBox>());

                // Editing copies the trade's images into the tmp subfolder; a successful update
                // moves them back and leaves tmp empty, as checked below.
                Click(n, "edit_btn");
                Assert.Single(n.imgpanels);
                Assert.True(File.Exists(Path.Combine(dir, "tmp", "1_1.jpg")));
                // A rejected update leaves the saved pips at 10.
                Find<TextBox>(n, "pips_input").Text = "abc";
                Click(n, "update_btn");
                Assert.Contains("pips、枚数、収益は半角数字である必要があります。入力を再度やり直してください。", a.Messages);
                Assert.Equal("10", Trade(dir, 1).Element("pips").Value);

                Find<TextBox>(n, "pips_input").Text = "12.5";
                // The CRLF typed in the box is stored as a single LF in the XML.
                Find<TextBox>(n, "comment_input").Text = "変更\r\n2行";
                Click(n, "update_btn");
                Assert.Equal("12.5", Trade(dir, 1).Element("pips").Value);
                Assert.Equal("変更\n2行", Trade(dir, 1).Element("comment").Value);
                Assert.Equal(12.5, list[0].pips);
                Assert.Equal("トレード詳細", Find<Label>(n, "title").Text);
                Assert.True(File.Exists(Path.Combine(dir, "1_1.jpg")));
                Assert.Empty(Directory.GetFiles(Path.Combine(dir, "tmp")));

                // 更新のあとクリアして保存せずに閉じても、トレードのタグはメモリ上にも残る
                Click(n, "edit_btn");
                Click(n, "clear_btn");
                // Answering No at the close prompt discards the cleared tags; the private results
                // list of Top_search is read by reflection to show that the main window's copy
                // kept them too.
                a.Answer = DialogResult.No;
                f.Close(); TestData.Pump();
                a.Answer = DialogResult.OK;
                var results = (List<tradeinformation>)typeof(Top_search).GetField("results", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top);
                Assert.Equal(new[] { "A" }, results.Single(t => t.id == 1).taglist);
                Assert.Equal(new[] { "A" }, list[0].taglist);
                f = new allTrade_Base(list, 0, top);
                f.Show(); TestData.Pump();
                n = f.allTradeControl1;

                // Deleting removes the trade from the XML and the shared list, deletes its image,
                // and then shows the next trade, which is the divided one.
                Click(n, "delete_btn");
                Assert.Null(Trade(dir, 1));
                Assert.False(File.Exists(Path.Combine(dir, "1_1.jpg")));
                Assert.Equal(new[] { 2, 3 }, list.Select(t => t.id));
                Assert.True(f.allTradeControl_divide1.Visible);

                Click(f.allTradeControl_divide1, "delete_btn");
                Assert.Equal(3, list.Single().id);
                // Deleting the last remaining trade disposes the window and leaves the XML root
                // with no elements.
                Click(n, "delete_btn");
                Assert.Empty(list);
                Assert.True(f.IsDisposed);
                Assert.Empty(XDocument.Load(Path.Combine(dir, "tradelists_divide.xml")).Root.Elements());
                top.Dispose();
            });
        }

        [Fact]
        public void SavingFromTheClosePromptKeepsADividedTradeWithItsRows()
        {
            var dir = TestData.NewDataFolder();
            Ui(a =>
            {
                var list = Seed();
                var f = new allTrade_Base(list, 1, new Top_search());
                f.Show(); TestData.Pump();
                var d = f.allTradeControl_divide1;
                Click(d, "edit_btn");
                // pips_input3 and lot_input3 edit the third row, which is stored as
                // divTradeList[2].
                Find<TextBox>(d, "pips_input3").Text = "7";
                Find<TextBox>(d, "lot_input3").Text = "0.2";
                // Yes saves while closing; the total pips become 5 + 5 + 7 = 17, and the untouched
                // fourth row stays NO.
                a.Answer = DialogResult.Yes;
                f.Close(); TestData.Pump();

                Assert.True(f.IsDisposed);
                var t = Trade(dir, 2);
                Assert.Equal("true", t.Element("divideFlg").Value);
                Assert.Equal("17", t.Element("pips").Value);
                Assert.Equal(new[] { "5", "5", "7", NO.ToString() }, t.Element("divTradeList").Elements().Select(x => x.Element("pips").Value));
                Assert.True(list[1].divideFlg);
                Assert.Equal(7, list[1].divTradeList[2].pips_divide);
            });
        }

        [Fact]
        public void AClickOnAnotherResultDoesNotMoveTheViewWhileEditing()
        {
            var dir = TestData.NewDataFolder();
            Ui(a =>
            {
                var f = new allTrade_Base(Seed(), 1, new Top_search());
                f.Show(); TestData.Pump();
                var d = f.allTradeControl_divide1;
                Click(d, "edit_btn");
                Find<TextBox>(d, "pips_input1").Text = "8";
                // selectBtnClick takes a 1-based position; here it asks for trade 1 while trade 2
                // is being edited and is ignored, so the index stays 1.
                f.selectBtnClick(1); TestData.Pump();
                Assert.Equal(1, f.index);
                Assert.True(d.Visible);
                a.Answer = DialogResult.Yes;
                f.Close(); TestData.Pump();
                // Row 1 went from 5 to 8, so the total is 8 + 5 = 13, and trade 1 was not touched.
                Assert.Equal("13", Trade(dir, 2).Element("pips").Value);
                Assert.Equal("通常1", Trade(dir, 1).Element("comment").Value);

                // 通常トレードは新規作成画面と同じく空白のまま更新でき、更新後は移動できる
                f = new allTrade_Base(Seed(), 0, new Top_search());
                f.Show(); TestData.Pump();
                var n = f.allTradeControl1;
                Click(n, "edit_btn");
                // All three numbers are cleared; the update still succeeds and stores lot as NO.
                foreach (var name in new[] { "pips_input", "lot_input", "profit_input" }) Find<TextBox>(n, name).Text = "";
                f.selectBtnClick(3); TestData.Pump();
                Assert.Equal(0, f.index);
                Click(n, "update_btn");
                Assert.Equal(NO.ToString(), Trade(dir, 1).Element("lot").Value);
                Assert.Equal("-3", Trade(dir, 3).Element("pips").Value);
                // After the update, the same request now moves to position 3, which is index 2.
                f.selectBtnClick(3); TestData.Pump();
                Assert.Equal(2, f.index);
                f.Close();
            });
        }

        [Fact]
        public void TrialLimitRefusesUpdateAndTheClosePromptKeepsTheWindowOpen()
        {
            var dir = TestData.NewDataFolder();
            Ui(a =>
            {
                // Seed(trademaxTrial − 3) makes 1 + 1 + (trademaxTrial − 2) trades, exactly
                // trademaxTrial, so the update is refused with the limit message.
                var f = new allTrade_Base(Seed(View_edit.trademaxTrial - 3), 0, new Top_search());
                f.Show(); TestData.Pump();
                var n = f.allTradeControl1;
                Click(n, "edit_btn");
                Find<TextBox>(n, "pips_input").Text = "20";
                Click(n, "update_btn");
                Assert.Contains("保存可能なトレード数の上限を超えています。ライセンスを購入ください。", a.Messages);
                Assert.Equal("10", Trade(dir, 1).Element("pips").Value);

                // Yes at the close prompt tries to save, is refused again and keeps the window
                // open; No then closes it without writing.
                a.Answer = DialogResult.Yes;
                f.Close(); TestData.Pump();
                Assert.False(f.IsDisposed);
                Assert.Contains("トレード情報を保存しますか。", a.Messages);

                a.Answer = DialogResult.No;
                f.Close(); TestData.Pump();
                Assert.True(f.IsDisposed);
                Assert.Equal("10", Trade(dir, 1).Element("pips").Value);
            });
        }
    }
}
