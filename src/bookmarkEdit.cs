/*
 * Loads one bookmark's search conditions into the dialog, lets the user pick a period, type
 * numeric ranges and edit the tag expression through searcheq, then reads everything back as a new
 * bookmarkInfo. The constructor fills every control from the bookmarkInfo it is given, and
 * fromDisplay reads the controls back. OkBtn_Click keeps the dialog from closing with OK while any
 * range box holds text that is not a number. The period travels as one of the five string keys of
 * periodRadio, and the tag expression lives in tageqList until fromDisplay hands it out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Hibitore
{
    /// <summary>
    /// お気に入り1件分の検索条件(期間、pips・枚数・収益の範囲、タグ式)を編集する画面
    /// </summary>
    public partial class bookmarkEdit : Form
    {
        /// <summary>
        /// 期間の種類(bookmark の定数と同じ値)とラジオボタンの対応
        /// </summary>
        private Dictionary<string, RadioButton> periodRadio;
        /// <summary>
        /// 編集中のタグ式。searcheq で決定したものに置き換える。
        /// </summary>
        private List<string> tageqList;

        public bookmarkEdit(bookmarkInfo current)
        {
            InitializeComponent();
            // The keys must match the datePeriod strings stored in bookmarkInfo; both the
            // constructor lookup and fromDisplay go through this table, so a period without an
            // entry here can be neither shown nor returned.
            periodRadio = new Dictionary<string, RadioButton>
            {
                { "fixed", fixedRadio },
                { "lastWeek", lastWeekRadio },
                { "thisWeek", thisWeekRadio },
                { "lastMonth", lastMonthRadio },
                { "thisMonth", thisMonthRadio }
            };
            // A datePeriod outside the five keys throws KeyNotFoundException here, so the dialog
            // cannot be built for such a bookmark.
            periodRadio[current.datePeriod].Checked = true;
            dateFromPicker.Value = current.dateFrom;
            dateToPicker.Value = current.dateTo;
            // 範囲指定なし(NO_VALUE)は空欄で表示する
            pipsFromTxt.Text = StrDoubleFunc.pipsStrToStr(StrDoubleFunc.pipsToStr(current.pipsFrom), true, false);
            pipsToTxt.Text = StrDoubleFunc.pipsStrToStr(StrDoubleFunc.pipsToStr(current.pipsTo), true, false);
            lotFromTxt.Text = StrDoubleFunc.lotStrToStr(StrDoubleFunc.lotToStr(current.lotFrom), true, false);
            lotToTxt.Text = StrDoubleFunc.lotStrToStr(StrDoubleFunc.lotToStr(current.lotTo), true, false);
            profitFromTxt.Text = StrDoubleFunc.profitStrToStr(StrDoubleFunc.profitToStr(current.profitFrom), true, false);
            profitToTxt.Text = StrDoubleFunc.profitStrToStr(StrDoubleFunc.profitToStr(current.profitTo), true, false);
            // 呼び出し元のリストを書き換えないよう写しを持つ
            tageqList = new List<string>(current.tageqList);
            // ここでは表示だけなのでカーソルは出さない
            formuladisplay.cursor.Visible = false;
            formuladisplay.formulastr(tageqList);
        }

        /// <summary>
        /// 画面の値を返す。空欄の範囲は NO_VALUE になる。
        /// </summary>
        public bookmarkInfo fromDisplay()
        {
            // Only the date part of each picker is kept, so any time of day is dropped. First
            // throws InvalidOperationException if no period radio button is checked.
            return new bookmarkInfo
            {
                datePeriod = periodRadio.First(s => s.Value.Checked).Key,
                dateFrom = dateFromPicker.Value.Date,
                dateTo = dateToPicker.Value.Date,
                pipsFrom = StrDoubleFunc.StrToPips(pipsFromTxt.Text, true),
                pipsTo = StrDoubleFunc.StrToPips(pipsToTxt.Text, true),
                lotFrom = StrDoubleFunc.StrToLot(lotFromTxt.Text, true),
                lotTo = StrDoubleFunc.StrToLot(lotToTxt.Text, true),
                profitFrom = StrDoubleFunc.StrToProfit(profitFromTxt.Text, true),
                profitTo = StrDoubleFunc.StrToProfit(profitToTxt.Text, true),
                tageqList = tageqList
            };
        }

        private void FixedRadio_CheckedChanged(object sender, EventArgs e)
        {
            // 日付は期間指定のときだけ選べる
            dateFromPicker.Enabled = fixedRadio.Checked;
            // The pickers keep their values while disabled, so fromDisplay still returns dateFrom
            // and dateTo for the relative periods.
            dateToPicker.Enabled = fixedRadio.Checked;
        }

        private void TagEditBtn_Click(object sender, EventArgs e)
        {
            // searcheq starts from the current expression; if it is not closed with OK, tageqList
            // and the display stay as they were.
            using (var seq = new searcheq(tageqList))
            {
                if (seq.ShowDialog() == DialogResult.OK)
                {
                    // The list from searcheq replaces the field without a copy, and fromDisplay
                    // returns that same list object.
                    tageqList = seq.equationstrlist;
                    formuladisplay.formulastr(tageqList);
                }
            }
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // These are exactly the six boxes fromDisplay parses; for example "abc" in lotToTxt
            // fails TryParse and shows the warning, while an empty box passes.
            var numTxts = new[] { pipsFromTxt, pipsToTxt, lotFromTxt, lotToTxt, profitFromTxt, profitToTxt };
            // 空欄(範囲指定なし)か数値のみ受け付ける。StrToPips などは数値でない文字を0にしてしまうため、先に調べる。
            if (numTxts.Any(s => s.Text != string.Empty && !double.TryParse(s.Text, out _)))
            {
                MessageBox.Show("pips、枚数、収益は半角数字である必要があります。入力を再度やり直してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // ボタンの DialogResult(OK)で閉じないように戻す
                DialogResult = DialogResult.None;
            }
        }
    }
}
