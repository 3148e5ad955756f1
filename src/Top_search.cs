/*
 * Runs the main trade search window. The constructor prepares the data folder and files, then may
 * replay bookmark 1. A search reads the date pickers, the numeric range boxes and the tag
 * expression list, asks tradelist for matches, and keeps them in results in the same order as the
 * grid rows. Bookmarks fill those same inputs and then run the search. A row opens one detail
 * window, which receives a copy of results and this form and calls back through the public methods
 * to replace, delete or highlight rows by trade id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hibitore.Properties;
using Hibitore.Resources;
using Message = Hibitore.Resources.Message;

namespace Hibitore
{
    /// <summary>
    /// 検索画面(メイン画面)
    /// </summary>
    public partial class Top_search : Form
    {
        /// <summary>
        /// 画像を外部アプリケーションで開くためのクラス(詳細画面と共用)
        /// </summary>
        public imgControl imgControl = new imgControl();

        /// <summary>
        /// 検索結果(一覧の行と同じ順番)
        /// </summary>
        private List<tradeinformation> results = new List<tradeinformation>();

        /// <summary>
        /// 検索条件のタグ式
        /// </summary>
        private List<string> tageqList = new List<string>();

        /// <summary>
        /// 開いているトレード詳細画面(閉じたらnull)
        /// </summary>
        private allTrade_Base allTrade;

        public Top_search()
        {
            InitializeComponent();
            // 条件表示だけなので、タグ式のカーソルは出さない
            formuladisplay1.cursor.Visible = false;
            // 日付の初期値は1か月前から今日まで
            date_to.Value = DateTime.Today;
            // The pickers default to a one-month span ending today, and a startup bookmark can
            // overwrite them.
            date_from.Value = DateTime.Today.AddMonths(-1);
            // Any failure here, including from the bookmark search, only shows the system error;
            // the form is still built and can be used.
            try
            {
                //ファイルを読む前にデータフォルダと各データファイルを用意する
                Directory.CreateDirectory(Settings.Default.datapath);
                // The folder must exist before the tag and trade files are prepared in it.
                new taglistDB().newxdoc();
                var tl = new tradelist();
                tl.newxdoc();
                tl.tradeListDivide();

                //起動時にお気に入り1の検索を行う
                if (Settings.Default.startBookmarkSearch)
                {
                    using (var bm = new bookmark())
                    {
                        // Only bookmark 1 is used at startup, and only when the setting asks for
                        // it.
                        applyBookmark(bm.fromDisplay(1));
                    }
                }
            }
            catch
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region 検索
        /// <summary>
        /// 入力欄の値を取り出す。空白とハイフンは条件なし(NO_VALUE)、数値でなければfalse。
        /// </summary>
        private bool boundValue(TextBox box, Func<string, bool, double> conv, out double value)
        {
            double d;
            // The out value is filled before validation, so it is set even when false is returned.
            value = conv(box.Text, true);
            // Only the raw text is checked, with double.TryParse in the current culture. For
            // example, "12.5" passes, while "abc" shows the warning, focuses that box and returns
            // false.
            if (box.Text == string.Empty || box.Text == StrDoubleFunc.hyphen || double.TryParse(box.Text, out d))
            {
                return true;
            }
            MessageBox.Show("pips、枚数、収益には数値を入力してください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            box.Focus();
            return false;
        }

        private void search_btn_Click(object sender, EventArgs e)
        {
            double pf, pt, lf, lt, rf, rt;
            // Because of short-circuiting, the first invalid box stops the chain, so only one
            // warning appears and focus stays on that box.
            if (!boundValue(pips_from, StrDoubleFunc.StrToPips, out pf) || !boundValue(pips_to, StrDoubleFunc.StrToPips, out pt)
                || !boundValue(lot_from, StrDoubleFunc.StrToLot, out lf) || !boundValue(lot_to, StrDoubleFunc.StrToLot, out lt)
                || !boundValue(profit_from, StrDoubleFunc.StrToProfit, out rf) || !boundValue(profit_to, StrDoubleFunc.StrToProfit, out rt))
            {
                return;
            }
            try
            {
                // searchtradeは日付部分だけを比べるので、時刻を落として渡す
                var tl = new tradelist();
                // The overload with tag expressions is used only when the list is non-empty. If
                // searchtrade throws, results is not reassigned, so it stays in step with the
                // grid.
                results = tageqList.Count > 0
                    ? tl.searchtrade(date_from.Value.Date, date_to.Value.Date, tageqList, pf, pt, lf, lt, rf, rt)
                    : tl.searchtrade(date_from.Value.Date, date_to.Value.Date, pf, pt, lf, lt, rf, rt);
            }
            catch (System.Xml.XmlException)
            {
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            catch (IOException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            catch (Exception)
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The grid is rebuilt only after a successful search, one row per result in the same
            // order, so row index and results index match.
            result_grid.Rows.Clear();
            foreach (var t in results)
            {
                result_grid.Rows.Add(rowValues(t));
            }
            showCount();
        }

        private object[] rowValues(tradeinformation t)
        {
            // The values follow the designer's column order: date, pips, lot, profit, tags joined
            // by spaces, then comment.
            return new object[] { StrDoubleFunc.DateToStr(t.tdate), StrDoubleFunc.pipsToStr(t.pips), StrDoubleFunc.lotToStr(t.lot),
                StrDoubleFunc.profitToStr(t.profit), string.Join(" ", t.taglist), t.comment };
        }

        private void showCount()
        {
            count_lbl.Text = "検索結果：" + results.Count + "件";
        }

        private void tagedit_btn_Click(object sender, EventArgs e)
        {
            // The dialog gets the current expressions, and on Cancel tageqList is left as it was.
            using (var eq = new searcheq(tageqList))
            {
                // searcheqはファイルの読込に失敗すると自分で閉じる
                if (!eq.IsDisposed && eq.ShowDialog() == DialogResult.OK)
                {
                    // A new list is built from the dialog's strings, so the form no longer holds
                    // the dialog's own list object.
                    tageqList = new List<string>(eq.equationstrlist);
                    formuladisplay1.formulastr(tageqList);
                }
            }
        }
        #endregion

        #region お気に入り検索
        private void bookmark_btn_Click(object sender, EventArgs e)
        {
            try
            {
                using (var bm = new bookmark())
                {
                    // A search runs only on OK with a selection above zero.
                    if (bm.ShowDialog() == DialogResult.OK && bm.radioId() > 0)
                    {
                        applyBookmark(bm.fromDisplay(bm.radioId()));
                    }
                }
            }
            catch
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// お気に入りの条件を検索条件に入れて検索する。
        /// 削除されたタグを含むタグ式は、bookmarkと同じく空のタグ式として扱われる。
        /// </summary>
        private void applyBookmark(bookmarkInfo b)
        {
            // 期間の決め方: 週は月曜日始まり。
            // 先週 = 先週の月曜日～日曜日、今週 = 今週の月曜日～今日、
            // 先月 = 先月1日～末日、今月 = 今月1日～今日。
            DateTime today = DateTime.Today;
            // DayOfWeek counts Sunday as 0, so (day + 6) % 7 is the number of days since Monday.
            // For example, Wednesday (3) goes back 2 days and Sunday (0) goes back 6.
            DateTime monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            DateTime firstDay = new DateTime(today.Year, today.Month, 1);
            DateTime from = b.dateFrom, to = b.dateTo;
            // The day before this Monday is last week's Sunday, and the day before the 1st is the
            // last day of the previous month. Any other datePeriod keeps the stored dateFrom and
            // dateTo.
            if (b.datePeriod == "lastWeek") { from = monday.AddDays(-7); to = monday.AddDays(-1); }
            else if (b.datePeriod == "thisWeek") { from = monday; to = today; }
            else if (b.datePeriod == "lastMonth") { from = firstDay.AddMonths(-1); to = firstDay.AddDays(-1); }
            else if (b.datePeriod == "thisMonth") { from = firstDay; to = today; }
            date_from.Value = from;
            date_to.Value = to;

            // Each stored bound is turned into text with the ToStr formatter and then passed
            // through the StrToStr conversion before filling its box, the same text that
            // boundValue reads back.
            pips_from.Text = StrDoubleFunc.pipsStrToStr(StrDoubleFunc.pipsToStr(b.pipsFrom), true, false);
            pips_to.Text = StrDoubleFunc.pipsStrToStr(StrDoubleFunc.pipsToStr(b.pipsTo), true, false);
            lot_from.Text = StrDoubleFunc.lotStrToStr(StrDoubleFunc.lotToStr(b.lotFrom), true, false);
            lot_to.Text = StrDoubleFunc.lotStrToStr(StrDoubleFunc.lotToStr(b.lotTo), true, false);
            profit_from.Text = StrDoubleFunc.profitStrToStr(StrDoubleFunc.profitToStr(b.profitFrom), true, false);
            profit_to.Text = StrDoubleFunc.profitStrToStr(StrDoubleFunc.profitToStr(b.profitTo), true, false);
            // The bookmark's tag list is copied into a new list, so later edits do not touch the
            // bookmark object's list.
            tageqList = new List<string>(b.tageqList);
            formuladisplay1.formulastr(tageqList);
            // 起動時は画面がまだ表示されていないので、PerformClickではなく直接呼ぶ
            search_btn_Click(this, EventArgs.Empty);
        }
        #endregion

        #region 検索結果
        /// <summary>
        /// 検索結果を開く。詳細画面が開いていればそのトレードへ移る。
        /// </summary>
        private void openResult(int row)
        {
            // This rejects header clicks, which give index -1, and any index past the stored
            // results.
            if (row < 0 || row >= results.Count)
            {
                return;
            }
            if (allTrade != null)
            {
                // Only one detail window exists, and it is moved to the trade by id instead of a
                // second one being opened.
                allTrade.selectBtnClick(results[row].id);
                return;
            }
            // The detail window gets a new list of the current results, so later row removals here
            // do not change its list.
            allTrade = new allTrade_Base(new List<tradeinformation>(results), row, this);
            // Resetting the field on close lets the next open create a fresh window.
            allTrade.FormClosed += (s, e) => allTrade = null;
            allTrade.Show();
        }

        private void result_grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            openResult(e.RowIndex);
        }

        private void result_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click only navigates while the detail window is open; opening it takes a
            // double click or Enter.
            if (allTrade != null)
            {
                openResult(e.RowIndex);
            }
        }

        private void result_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && result_grid.CurrentRow != null)
            {
                // 次の行へ移らないようにする
                e.Handled = true;
                openResult(result_grid.CurrentRow.Index);
            }
        }

        private int rowIndex(int id)
        {
            // This returns -1 when the id is not in the current results. If ids repeat, the first
            // match is used.
            return results.FindIndex(t => t.id == id);
        }

        /// <summary>
        /// 編集されたトレードの行を差し替える
        /// </summary>
        public void TradeInfoChange(int id, tradeinformation info)
        {
            int i = rowIndex(id);
            // A trade outside the current results is ignored, and an edited trade is not checked
            // again against the search conditions.
            if (i >= 0)
            {
                results[i] = info;
                result_grid.Rows[i].SetValues(rowValues(info));
            }
        }

        /// <summary>
        /// 削除されたトレードの行を消す
        /// </summary>
        public void TradeDelete(int id)
        {
            int i = rowIndex(id);
            if (i >= 0)
            {
                // The list and the grid row are removed at the same index so the two stay aligned,
                // then the count label is refreshed.
                results.RemoveAt(i);
                result_grid.Rows.RemoveAt(i);
                showCount();
            }
        }

        /// <summary>
        /// 詳細画面で表示中のトレードの行を強調する
        /// </summary>
        public void changeColorSelected(int id)
        {
            // All rows are cleared first, so at most one row is highlighted.
            changeColorOriginal();
            int i = rowIndex(id);
            if (i >= 0)
            {
                result_grid.Rows[i].DefaultCellStyle.BackColor = Color.LightSkyBlue;
            }
        }

        /// <summary>
        /// 行の色を元に戻す
        /// </summary>
        public void changeColorOriginal()
        {
            foreach (DataGridViewRow r in result_grid.Rows)
            {
                // Color.Empty drops the row override, so the grid's default background shows
                // again.
                r.DefaultCellStyle.BackColor = Color.Empty;
            }
        }
        #endregion

        #region 他画面へ
        private void newtrade_btn_Click(object sender, EventArgs e)
        {
            openEdit(false);
        }

        private void newdivide_btn_Click(object sender, EventArgs e)
        {
            openEdit(true);
        }

        /// <summary>
        /// 新規トレード画面を開く(編集画面は一つだけ)
        /// </summary>
        private void openEdit(bool divide)
        {
            // When neweditopen returns true, no new editor is created.
            if (View_edit.neweditopen())
            {
                return;
            }
            try
            {
                // The new trade's id is taken from tradelist before the editor is created, and the
                // divide flag picks which editor type gets it.
                int id = new tradelist().nextid();
                (divide ? new View_edit_divide(id, this) : new View_edit(id, this)).Show();
            }
            catch
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tagsetting_btn_Click(object sender, EventArgs e)
        {
            using (var ts = new tagsetting())
            {
                ts.ShowDialog();
            }
        }

        /// <summary>
        /// ライセンスキーの入力。どちらかのチェックを通ったキーだけ保存する。
        /// </summary>
        private void licence_btn_Click(object sender, EventArgs e)
        {
            using (var inp = new inputdialog("ライセンスキーを入力してください。"))
            {
                if (inp.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // A key is saved if either check accepts it. Settings.Save keeps it for later
                // runs, and a rejected key leaves the stored one unchanged.
                if (licence.checkNormalLicence(inp.drex) || licence.checklicence(inp.drex))
                {
                    Settings.Default.licence = inp.drex;
                    Settings.Default.Save();
                    MessageBox.Show("ライセンスキーを登録しました。", caption.msg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("ライセンスキーが正しくありません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
    }
}
