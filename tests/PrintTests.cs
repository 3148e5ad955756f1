/*
 * Prints single trades and a trade list through createPdf, then checks the output with the
 * pdftotext and pdfimages command-line tools. Print runs the print call on the UI thread with an
 * Answerer collecting message texts. It checks that the file landed in the configured data path
 * and that each message names it. Trade gives every trade the same four split rows, so each test
 * varies only the header fields and divideFlg. The page-selection dialog is tested on its own.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Hibitore.Tests
{
    [Collection("ui")]
    public class PrintTests
    {
        /// <summary>
        /// Parsed from the same text the app saves for a blank bound, so these trades look like
        /// ones stored without a value.
        /// </summary>
        static readonly double NoValue = double.Parse(Hibitore.Resources.LogicalMark.NO_VALUE);

        static tradeinformation Trade(int id, string date, double pips, double lot, double profit, string comment, params string[] tags)
        {
            // The split rows are the same for every trade: two with values dated 2 and 3 May, one
            // whose date is DateTime.MinValue, and one dated 4 May with every value blank;
            // DividedTrade expects only the first two printed.
            return new tradeinformation
            {
                id = id, tdate = DateTime.Parse(date), pips = pips, lot = lot, profit = profit, comment = comment,
                taglist = tags.ToList(),
                divTradeList = new List<divideTradeInformation>
                {
                    new divideTradeInformation { id = 0, tdate_divide = new DateTime(2024, 5, 2), pips_divide = 7.5, lot_divide = 0.5, profit_divide = 3750 },
                    new divideTradeInformation { id = 1, tdate_divide = new DateTime(2024, 5, 3), pips_divide = -2.5, lot_divide = 0.5, profit_divide = -1250 },
                    new divideTradeInformation { id = 2, tdate_divide = DateTime.MinValue },
                    new divideTradeInformation { id = 3, tdate_divide = new DateTime(2024, 5, 4), pips_divide = NoValue, lot_divide = NoValue, profit_divide = NoValue },   // 入力のない行
                },
            };
        }

        // 印刷して(ビューアが無ければ保存先の通知に答えて)、PDFのテキストを返す
        static string Print(Func<createPdf, string> print, out string path)
        {
            string p = null;
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                {
                    p = print(new createPdf());
                    Assert.True(File.Exists(p));
                    Assert.Equal(Path.GetDirectoryName(p), Properties.Settings.Default.datapath);
                    Assert.All(a.Messages, m => Assert.Contains(p, m));
                }
            });
            path = p;
            // -layout keeps each table row on one text line, which the regexes matching columns
            // separated by \s+ depend on; the trailing - sends the text to standard output.
            return Run("pdftotext", "-layout \"" + p + "\" -");
        }

        static string Run(string cmd, string args)
        {
            var psi = new ProcessStartInfo(cmd, args) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
            using (var pr = Process.Start(psi))
            {
                // Output is read to the end before WaitForExit, so a child that fills the pipe
                // cannot block while the test waits for it to exit.
                string s = pr.StandardOutput.ReadToEnd();
                pr.WaitForExit();
                return s;
            }
        }

        [Fact]
        public void NormalTradeWithImage()
        {
            var dir = TestData.NewDataFolder();
            using (var bmp = new Bitmap(80, 60))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Orange);
                // The file name begins with the trade id 5 used below; the last assertion expects
                // exactly one image in the PDF.
                bmp.Save(Path.Combine(dir, "5_1.jpg"), ImageFormat.Jpeg);
            }
            // Lot is blank and the comment has 120 extra characters, so both the hyphen for a
            // blank and line wrapping are exercised.
            var t = Trade(5, "2024/05/01", 12.5, NoValue, 6250, "ドル円の押し目買い。" + new string('長', 120), "順張り", "東京時間");
            string path;
            var text = Print(p => p.print(t), out path);

            Assert.Contains("トレード記録", text);
            Assert.Contains("2024年05月01日", text);
            Assert.Matches(@"損益\(pips\)\s+12\.5", text);
            Assert.Matches(@"取引数量\(Lot\)\s+-\s*\n", text);   // NO_VALUE はハイフン
            Assert.DoesNotContain("99999999", text);
            Assert.Matches(@"損益\(円\)\s+6250", text);
            Assert.Contains("順張り、東京時間", text);
            Assert.Contains("ドル円の押し目買い。", text);
            Assert.True(text.Split('\n').Count(l => l.Contains("長")) > 1);   // コメントは折り返す
            // divideFlg が立っていなければ分割の行は書かない
            Assert.DoesNotContain("分割トレード", text);
            Assert.DoesNotContain("3750", text);
            // 画像が1枚入っている
            Assert.Single(Regex.Matches(Run("pdfimages", "-list \"" + path + "\""), @"\bimage\b"));
        }

        [Fact]
        public void DividedTrade()
        {
            TestData.NewDataFolder();
            var t = Trade(6, "2024/05/01", 5, 1, 2500, "分割した");
            // With the flag set the split rows are printed as a table, and only the two carrying
            // values may appear in it.
            t.divideFlg = true;
            string path;
            var text = Print(p => p.print(t), out path);

            Assert.Contains("分割トレード", text);
            Assert.Matches(@"2024年05月02日\s+7\.5\s+0\.5\s+3750", text);
            Assert.Matches(@"2024年05月03日\s+-2\.5\s+0\.5\s+-1250", text);
            Assert.DoesNotContain("2024年05月04日", text);
            // 日付が最小値の行(空き)は書かない
            Assert.DoesNotMatch(@"-\s+0\s+0\s+0", text);
        }

        [Fact]
        public void TradeList()
        {
            TestData.NewDataFolder();
            var list = new List<tradeinformation>
            {
                Trade(1, "2024/04/01", 10, 1, 5000, "一行目\r\n二行目" + new string('長', 200), "順張り"),
                Trade(2, "2024/04/02", NoValue, 2, NoValue, "損切り", "逆張り"),
                Trade(3, "2024/04/03", 30, 3, 15000, "三件目"),
            };
            string path;
            // The last argument is 2, so only the first two of the three trades are printed.
            var text = Print(p => p.print(list, null, 2), out path);

            Assert.Contains("トレード一覧", text);
            var lines = text.Split('\n');
            var row1 = lines.Single(l => l.Contains("2024年04月01日"));
            // In a list row the CRLF becomes a space and the long comment is cut off with an
            // ellipsis, unlike the wrapped comment of a single trade.
            Assert.Matches(@"10\s+1\s+5000\s+順張り\s+一行目 二行目長+…", row1);
            Assert.Matches(@"2024年04月02日\s+-\s+2\s+-\s+逆張り\s+損切り", text);
            Assert.DoesNotContain("2024年04月03日", text);   // 先頭count件のみ
        }

        [Fact]
        public void PrintPageSelectWholeList()
        {
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var f = new PrintPageSelect())
                {
                    // The dialog starts in this-page mode; the callback finds the whole-list radio
                    // button and the OK button by name and clicks both.
                    a.Dialogs = d =>
                    {
                        ((RadioButton)d.Controls.Find("allPage_rb", true)[0]).PerformClick();
                        ((Button)d.Controls.Find("ok_btn", true)[0]).PerformClick();
                        return true;
                    };
                    Assert.True(f.isOnlyThisPage());
                    Assert.Equal(DialogResult.OK, f.ShowDialog());
                    Assert.False(f.isOnlyThisPage());
                }
            });
        }
    }
}
