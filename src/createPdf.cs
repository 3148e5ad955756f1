/*
 * Builds an A4 PDF with PdfSharpCore, either as a label-and-value sheet for one trade with its
 * split rows and saved images, or as a landscape table of search results, then saves it in the
 * data folder and opens it with the viewer command. Both print methods follow the same flow:
 * newDocument starts a document and draws the title, row, item and the image loop draw downward
 * while y advances, need starts a new page when the next block would pass bottom, and save writes
 * the file and returns its path. doc, gfx, font, y, right and bottom hold the drawing state of the
 * current page, so one instance draws one document at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharpCore;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace Hibitore
{
    /// <summary>
    /// トレード情報をPDFに書き出し、PDFビューアで開く
    /// </summary>
    class createPdf
    {
        private const string viewer = "xdg-open"; //PDFを開くコマンド
        private const double margin = 40;       //余白(pt)
        private const double lineHeight = 16;   //1行の高さ(pt)
        private const double imageHeight = 300; //画像1枚の最大の高さ(pt)

        /// <summary>
        /// Each array holds the left x of every column for one kind of row; row indexes it by cell
        /// position, so a row may pass no more cells than its array has entries (two, four and
        /// six).
        /// </summary>
        private readonly double[] itemX = { margin, margin + 100 };                          //項目名と値
        private readonly double[] divideX = { margin + 20, margin + 140, margin + 220, margin + 300 }; //分割トレードの表
        private readonly double[] listX = { margin, margin + 95, margin + 160, margin + 215, margin + 290, margin + 470 }; //一覧の表

        private PdfDocument doc;
        private PageOrientation orientation;
        private XGraphics gfx;
        private XFont font;
        /// <summary>
        /// newPage resets y, right and bottom from the actual page size, so right and bottom differ
        /// between portrait and landscape.
        /// </summary>
        private double y;       //次に書く行の上端
        private double right;   //書ける右端
        private double bottom;  //書ける下端

        /// <summary>
        /// 1件のトレードを印刷する
        /// </summary>
        public string print(tradeinformation trade)
        {
            newDocument("トレード記録", PageOrientation.Portrait);
            item("日付", StrDoubleFunc.DateToStr(trade.tdate));
            item("損益(pips)", StrDoubleFunc.pipsToStr(trade.pips));
            item("取引数量(Lot)", StrDoubleFunc.lotToStr(trade.lot));
            item("損益(円)", StrDoubleFunc.profitToStr(trade.profit));
            item("タグ", string.Join("、", trade.taglist ?? new List<string>()));

            //分割トレードは約定ごとの行を書く(日付が最小値の行と、pips・Lot・損益がすべて未入力の行は空き)
            if (trade.divideFlg && trade.divTradeList != null)
            {
                // Empty split rows store NO_VALUE in all three numbers; parsing the same resource
                // string gives the exact double needed for the == comparisons.
                double none = double.Parse(Resources.LogicalMark.NO_VALUE);
                item("分割トレード", "");
                row(divideX, "日付", "損益(pips)", "取引数量(Lot)", "損益(円)");
                foreach (var d in trade.divTradeList.Where(d => d.tdate_divide != DateTime.MinValue
                    && !(d.pips_divide == none && d.lot_divide == none && d.profit_divide == none)))
                {
                    row(divideX, StrDoubleFunc.DateToStr(d.tdate_divide), StrDoubleFunc.pipsToStr(d.pips_divide),
                        StrDoubleFunc.lotToStr(d.lot_divide), StrDoubleFunc.profitToStr(d.profit_divide));
                }
            }
            item("コメント", trade.comment);

            //保存済みの画像({id}_{n}.jpg)を番号順に載せる
            var images = Directory.GetFiles(Properties.Settings.Default.datapath, trade.id + "_*.jpg");
            // Ordering by length first puts fewer digits first, so for id 5 the file 5_2.jpg comes
            // before 5_10.jpg, which plain string order would reverse; all paths share the folder
            // and the id prefix, so the length differs only by the number.
            foreach (var f in images.OrderBy(f => f.Length).ThenBy(f => f))
            {
                using (var img = XImage.FromFile(f))
                {
                    // The image is limited first to the printable width, keeping its aspect ratio,
                    // then to imageHeight. On portrait A4 (595 pt wide) the width limit is 595 −
                    // 40 − 40 = 515; a 1000 × 800 pt image becomes 515 × 412, and since 412 > 300
                    // it is scaled again to 375 × 300.
                    double w = Math.Min(right - margin, img.PointWidth);
                    double h = img.PointHeight * w / img.PointWidth;
                    if (h > imageHeight)
                    {
                        w = w * imageHeight / h;
                        h = imageHeight;
                    }
                    // Half a line of space is added before need, so the gap counts when deciding
                    // whether the image fits on this page.
                    y += lineHeight / 2;
                    need(h);
                    gfx.DrawImage(img, margin, y, w, h);
                    y += h;
                }
            }
            return save("trade" + trade.id, null);
        }

        /// <summary>
        /// 検索結果の先頭count件を一覧表で印刷する
        /// </summary>
        public string print(List<tradeinformation> trades, Top_search owner, int count)
        {
            newDocument("トレード一覧", PageOrientation.Landscape);
            row(listX, "日付", "損益(pips)", "Lot", "損益(円)", "タグ", "コメント");
            // Take stops at the end of the list, so a count larger than the list prints every
            // trade.
            foreach (var t in trades.Take(count))
            {
                // The tag column is cut to its width less a 5 pt gap (180 − 5 = 175 pt), and the
                // comment runs to the right margin: on landscape A4 (842 pt wide) that is 842 − 40
                // − 510 = 292 pt.
                row(listX, StrDoubleFunc.DateToStr(t.tdate), StrDoubleFunc.pipsToStr(t.pips), StrDoubleFunc.lotToStr(t.lot),
                    StrDoubleFunc.profitToStr(t.profit), shorten(string.Join("、", t.taglist ?? new List<string>()), listX[5] - listX[4] - 5),
                    shorten(t.comment, right - listX[5]));
            }
            return save("tradelist", owner);
        }

        //A4の文書を作り、表題を書く
        private void newDocument(string title, PageOrientation o)
        {
            doc = new PdfDocument();
            doc.Info.Title = title;
            orientation = o;
            // The title is drawn at 16 pt and the font is then switched to 10 pt, so every later
            // row uses the body size; the title takes two line heights, leaving a blank line below
            // it.
            font = ipaFont(16);
            newPage();
            gfx.DrawString(title, font, XBrushes.Black, margin, y, XStringFormats.TopLeft);
            y += lineHeight * 2;
            font = ipaFont(10);
        }

        //日本語を埋め込めるフォント
        private static XFont ipaFont(double size)
        {
            return new XFont("IPAGothic", size, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode));
        }

        private void newPage()
        {
            var page = doc.AddPage();
            page.Size = PageSize.A4;
            page.Orientation = orientation;
            // The graphics object draws only on this page, so every draw after a page break goes
            // to the new page.
            gfx = XGraphics.FromPdfPage(page);
            y = margin;
            right = page.Width - margin;
            bottom = page.Height - margin;
        }

        //高さhが入らなければ改ページする
        private void need(double h)
        {
            // Blocks are never split: a row or image that does not fit moves whole to the next
            // page.
            if (y + h > bottom)
            {
                newPage();
            }
        }

        //1行を書く(cellsをxsの位置に並べる)
        private void row(double[] xs, params string[] cells)
        {
            // Only one lineHeight is reserved because all cells sit on a single line; cells are
            // not wrapped here.
            need(lineHeight);
            for (int i = 0; i < cells.Length; i++)
            {
                gfx.DrawString(cells[i], font, XBrushes.Black, xs[i], y, XStringFormats.TopLeft);
            }
            y += lineHeight;
        }

        //項目名と値を書く(値は折り返す)
        private void item(string label, string value)
        {
            var lines = wrap(value, right - itemX[1]);
            for (int i = 0; i < lines.Count; i++)
            {
                // The label goes only on the first wrapped line; later lines leave the label
                // column blank.
                row(itemX, i == 0 ? label : "", lines[i]);
            }
        }

        //幅wに収まるよう1文字ずつ折り返す(日本語は空白で区切れないため)
        private List<string> wrap(string s, double w)
        {
            var lines = new List<string>();
            // Carriage returns are removed so CRLF and LF text split the same way; every
            // paragraph, even an empty one, yields at least one line, so a null or empty value
            // still produces one row.
            foreach (var para in (s ?? "").Replace("\r", "").Split('\n'))
            {
                string l = "";
                foreach (char c in para)
                {
                    // The first character of a line is always kept even if it alone is wider than
                    // w; otherwise such a character would emit an empty line before itself.
                    if (l != "" && gfx.MeasureString(l + c, font).Width > w)
                    {
                        lines.Add(l);
                        l = "";
                    }
                    l += c;
                }
                lines.Add(l);
            }
            return lines;
        }

        //幅wに収まらない分を省略する(改行は空白にする)
        private string shorten(string s, double w)
        {
            // The ellipsis width is subtracted before wrapping, so the first line plus "…" still
            // fits in w; wrap always returns at least one line, so lines[0] exists even for null.
            var lines = wrap((s ?? "").Replace("\r", "").Replace("\n", " "), w - gfx.MeasureString("…", font).Width);
            return lines.Count > 1 ? lines[0] + "…" : lines[0];
        }

        //データフォルダに保存してビューアで開く。開けなければ保存先を知らせる
        private string save(string name, IWin32Window owner)
        {
            // The timestamp down to the second keeps earlier prints of the same kind from being
            // overwritten.
            string path = Path.Combine(Properties.Settings.Default.datapath, name + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
            doc.Save(path);
            try
            {
                // The path is quoted so a folder name containing spaces stays one argument.
                Process.Start(viewer, "\"" + path + "\"");
            }
            catch (Exception)
            {
                // The PDF is already saved before the viewer starts, so on failure only this
                // message is shown and the path is still returned.
                MessageBox.Show(owner, "PDFビューアを起動できませんでした。PDFは次の場所に保存しました。\n" + path, Resources.caption.msg);
            }
            return path;
        }
    }
}
