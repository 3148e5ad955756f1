/*
 * Provides a trade editing form for a trade split into several rows, built on View_edit and using
 * two grids: divideTrade1 accepts input and divideTrade_text1 shows the saved rows read-only. The
 * constructor removes the handlers that the base class may have attached for its own button and
 * closing methods. InitializeComponent then wires this class's hiding methods in their place. Edit
 * and continue copy the shown rows into the editable grid (divideToControl), and add and update
 * copy them back (divideToText). Every save path runs summary_exe first, which validates the rows
 * and writes the totals into date_txt, pips_txt, lot_txt and profit_txt; the totals are then read
 * back and stored through tlist_class. The flags newedit, saveflg and divideTrade1.saveflg, and
 * the counter formcount, are shared with the base form and decide whether editing may start and
 * whether closing prompts to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hibitore
{
    /// <summary>
    /// 分割トレード画面用クラス
    /// </summary>
    public class View_edit_divide : View_edit
    {
        /// <summary>
        /// -文字列
        /// </summary>
        private string hyphen;

        /// <summary>
        /// 日付の初期値格納用
        /// </summary>
        private string[] dateList_ini;

        /// <summary>
        /// pipsの初期値格納用
        /// </summary>
        private string[] pipsList_ini;

        /// <summary>
        /// lotの初期値格納用
        /// </summary>
        private string[] lotList_ini;

        /// <summary>
        /// profitの初期値格納用
        /// </summary>
        private string[] profitList_ini;

        /// <summary>
        /// 分割トレードの既存トレード詳細情報を開く時のコンストラクタ
        /// </summary>
        /// <param name="iid">トレードID</param>
        /// <param name="topSearch">チャート表示フォーム</param>
        public View_edit_divide(int iid, Top_search topSearch) : base(iid,topSearch) 
        {
            // The hyphen is the marker for "no value". The summary, save and print paths compare
            // label text against it, so it must match what the StrDoubleFunc formatters return for
            // an empty total.
            hyphen = "-";
            // These snapshot arrays have four slots, matching the four hyphen rows the text grid
            // starts with. edit_btn_Click copies dateListStr.Length items into them, so a grid
            // holding more than four rows would make Array.Copy throw.
            dateList_ini = new string[4];
            pipsList_ini = new string[4];
            lotList_ini = new string[4];
            profitList_ini = new string[4];
            // Dispose only disposes components when it is non-null, and InitializeComponent in
            // this class never assigns it.
            components = null;

            //初期状態の各ボタンのイベントハンドラを削除       
            add_btn.Click -= new System.EventHandler(this.Add_btn_Click);
            // Removing a delegate that was never added is a no-op. Any base handler that was
            // attached is dropped here, so a click runs only this class's method wired in
            // InitializeComponent, not both.
            edit_btn.Click -= new System.EventHandler(this.Edit_btn_Click);
            update_btn.Click -= new System.EventHandler(this.Update_btn_Click);
            initialbtn.Click -= new System.EventHandler(this.Initialbtn_Click);
            clear_btn.Click -= new System.EventHandler(this.Clear_btn_Click);
            printBtn.Click -= new System.EventHandler(base.printBtn_Click);
            continueBtn.Click -= new System.EventHandler(base.continueBtn_Click);
            // The base closing handler is removed so that only View_edit_divide_FormClosing
            // decides whether the form may close and whether to save.
            this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.View_edit_FormClosing);

            // This must come after the removals above and before the lines below. It creates
            // divideTrade1, divideTrade_text1 and summary_btn, which the rest of the constructor
            // uses.
            InitializeComponent();

            //初期状態のコントロールを非表示
            divideTrade_text1.Visible = false;
            // The four total labels stay visible in every mode. The date starts as the hyphen, but
            // dividePartClear replaces it with today's date shortly after.
            date_txt.Visible = true;
            pips_txt.Visible = true;
            lot_txt.Visible = true;
            profit_txt.Visible = true;
            date_txt.Text = hyphen;
            this.autoinput.Visible = false;

            // The size is scaled by DpiScale and truncated by the int cast. For example, a scale
            // of 1.25 gives 1600 by 1062, because 850 × 1.25 = 1062.5.
            this.Size = new Size((int)(1280F * DpiScale), (int)(850F * DpiScale));
            // Resets the editable grid and the totals before any positions are computed from the
            // label contents.
            dividePartClear();
            // The read-only grid sits exactly where the editable grid is, so switching their
            // Visible flags swaps one for the other in place.
            divideTrade_text1.Location = divideTrade1.Location;
            tradeInfoTxtLocation();
            taglist_trade.heightchange(true);
            // Both grids align their columns to the same header centres, so rows line up with the
            // date, pips, lot and profit titles.
            divideTrade_text1.locAdjust(dateX_center, pipsX_center, lotX_center, profitX_center, divideTrade_text1.Location.X);
            divideTrade1.locAdjust(dateX_center, pipsX_center, lotX_center, profitX_center, divideTrade1.Location.X);

            // Cleared again after the layout steps. The flag is then reset so this starting state
            // alone does not make the closing handler ask to save.
            dividePartClear();
            divideTrade1.saveflg = false;

        }

        /// <summary>
        /// 集計ボタンをクリックしたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void summary_btn_Click(object sender, EventArgs e)
        {
            // The bool result is ignored. On failure summary_exe has already shown its warning; on
            // success the labels are updated.
            summary_exe();
        }

        /// <summary>
        /// 集計処理を実行
        /// </summary>
        /// <returns></returns>
        new private bool summary_exe()
        {
            // Returns true only when the labels were rewritten. add_btn_Click, update_btn_Click
            // and View_edit_divide_FormClosing all stop saving when it returns false.
            if (divideTrade1.isValidAll())
            {
                // Each total is formatted the way the labels display it. The hyphen test below
                // depends on the formatter returning the hyphen for an empty total.
                string pipsStr = StrDoubleFunc.pipsToStr(divideTrade1.pipsSummary);
                string lotStr = StrDoubleFunc.lotToStr(divideTrade1.lotSummary);
                string profitStr = StrDoubleFunc.profitToStr(divideTrade1.profitSummary);
                // For example, four rows with dates but no pips, lot or profit give three hyphens
                // and are rejected. A date alone never counts as content.
                if (pipsStr == hyphen && lotStr == hyphen && profitStr == hyphen)
                {
                    MessageBox.Show("pips、枚数、収益は全て空白にはできません。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                //エントリー、決済のlot、profitに正負両方の数字が入っていたらエラー
                else if (divideTrade1.isMinusVal())
                {
                    MessageBox.Show("枚数は正の数である必要があります。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    // This is the text that add_btn_Click, update_btn_Click and the closing
                    // handler later pass to DateTime.Parse, so the format here and the parse there
                    // must agree.
                    date_txt.Text = divideTrade1.DateSummary.ToString("yyyy年MM月dd日");
                    pips_txt.Text = pipsStr;
                    lot_txt.Text = lotStr;
                    profit_txt.Text = profitStr;
                    // The label texts have just changed width, so their positions are recomputed.
                    tradeInfoTxtLocation();
                    return true;
                }

            }
            else
            {
                // Reached whenever isValidAll rejects any value. No label is changed in that case.
                MessageBox.Show("pips、枚数、収益は半角数字である必要があります。入力を再度やり直してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
         }

        /// <summary>
        /// 追加ボタンをクリックしたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void add_btn_Click(object sender, EventArgs e)
        {
            // Each guard below returns before tlist_class is touched. The order is: image panels,
            // licence limits, then summary_exe.
            try
            {
                //画像が入っていない画像パネルが1つでもあれば処理終了
                if(imgpanels_nopicture.Count != 0)
                {
                    MessageBox.Show("画像パネルの一部に画像が取り込まれていません。" +
                        "対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The licence string feeds two limits. A count at or above trademaxNormalLicence
                // needs the unlimited licence. A count from trademaxTrial up to just below
                // trademaxNormalLicence needs either licence. For example, a count equal to
                // trademaxTrial with no licence passes the first check and fails the second.
                string classstr = Properties.Settings.Default.licence;

                //保存上限を超えていて、無制限ライセンスを持っていない場合、Viewの項目を保存しない
                if ((tlist_class.tradetotal() >= trademaxNormalLicence) && !licence.checklicence(classstr))
                {
                    MessageBox.Show("保存可能なトレード数の上限を超えています。無制限ライセンスを購入ください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //試用版の上限を超えていて、ライセンスを持っていない場合、Viewの項目を保存しない
                if ((tlist_class.tradetotal() >= trademaxTrial) && (tlist_class.tradetotal() < trademaxNormalLicence)　&& (!(licence.checkNormalLicence(classstr)) && !(licence.checklicence(classstr))))
                {
                    MessageBox.Show("保存可能なトレード数の上限を超えています。ライセンスを購入ください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Scrolls to the top so the layout changes below are placed from the origin.
                // tlist_class is replaced with a new instance before the trade is written.
                this.AutoScrollPosition = new Point(0, 0);
                tlist_class = new tradelist();
                //登録ボタンをクリックしたら、集計処理を実行
                if (!summary_exe())
                {
                    // The add stops here with the form still in edit mode, so the user can correct
                    // the rows.
                    return;
                }

     
                DateTime date;
                // After a successful summary, date_txt holds a formatted date. The hyphen branch
                // maps a missing date to DateTime.MinValue instead of letting Parse throw.
                if (date_txt.Text == hyphen)
                {
                    date = DateTime.MinValue;
                }
                else
                {
                    date = DateTime.Parse(date_txt.Text);
                }
                // The totals are read back from the labels just set by summary_exe, not from the
                // grid. They are always parsed with the same false argument.
                double pips = StrDoubleFunc.StrToPips(pips_txt.Text,false);
                double lot = StrDoubleFunc.StrToLot(lot_txt.Text,false);
                double profit = StrDoubleFunc.StrToProfit(profit_txt.Text,false);
                // Stores the totals together with one entry per row from divTInfoArray, so the
                // per-row values are kept as well as the summary.
                tlist_class.addtradelist(date, pips, lot, profit, comment_input.Text,taglist, divideTrade1.divTInfoArray());
                // Switches to the read-only view. Hiding summary_btn stops totals from being
                // recomputed after saving.
                divideTrade1.Visible = false;
                divideTrade_text1.Visible = true;
                //追加ボタン押下後は、集計ボタンを隠す
                summary_btn.Visible = false;
                controltowatch(true);
                continueBtn.Visible = true;
                // Places the continue button just right of the print button with a 5-pixel scaled
                // gap. For example, with printBtn at x 837, width 80 and a scale of 1.0, it lands
                // at x 922.
                continueBtn.Location = new Point(printBtn.Location.X + printBtn.Width + (int)(5F * DpiScale), printBtn.Location.Y);
                // The read-only grid is filled from the editable one and then realigned, because
                // the new texts change the column widths.
                divideToText();
                divideTrade_text1.locAdjust(dateX_center, pipsX_center, lotX_center, profitX_center, divideTrade_text1.Location.X);

                // The image steps must run in this order: write the files, remove the panels,
                // rebuild imglist, then display it.
                imgfilesave();
                imgpanelonlyalldelete();
                makeimglist();
                imglistdisplay();

                // Clearing newedit allows edit_btn_Click and continueBtn_Click to start a new
                // edit.
                newedit = false;
            }
            catch(FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch(DirectoryNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)    //想定外のエラー
            {
                // Unexpected failures close the form. newedit is cleared first so that the edit
                // button is not left blocked.
                MessageBox.Show(Resources.Message.systemerror);
                newedit = false;    //編集ボタンが押せてしまう事象対応
                Close();
            }
        }

        /// <summary>
        /// 更新ボタンを押した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void update_btn_Click(object sender, EventArgs e)
        {
            //画像が入っていない画像パネルが1つでもあれば処理終了
            if (imgpanels_nopicture.Count != 0)
            {
                // The image and licence guards here sit outside the try, so an exception raised by
                // them is not handled by the catches below.
                MessageBox.Show("画像パネルの一部に画像が取り込まれていません。" +
                    "対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string classstr = Properties.Settings.Default.licence;

            //保存上限を超えていて、無制限ライセンスを持っていない場合、Viewの項目を保存しない
            if ((tlist_class.tradetotal() >= trademaxNormalLicence) && !licence.checklicence(classstr))
            {
                MessageBox.Show("保存可能なトレード数の上限を超えています。無制限ライセンスを購入ください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //試用版の上限を超えていて、ライセンスを持っていない場合、Viewの項目を保存しない
            if ((tlist_class.tradetotal() >= trademaxTrial)　&& (tlist_class.tradetotal() < trademaxNormalLicence)　&& (!(licence.checkNormalLicence(classstr)) && !(licence.checklicence(classstr))))
            {
                MessageBox.Show("保存可能なトレード数の上限を超えています。ライセンスを購入ください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                this.AutoScrollPosition = new Point(0, 0);
                // As in add_btn_Click, tlist_class is replaced before the totals are recomputed
                // and written.
                tlist_class = new tradelist();
                //更新ボタンをクリックしたら、集計処理を実行
                if (!summary_exe())
                {
                    return;
                }

               
                DateTime date;
                if (date_txt.Text == hyphen)
                {
                    date = DateTime.MinValue;
                }
                else
                {
                    date = DateTime.Parse(date_txt.Text);
                }
                double pips = StrDoubleFunc.StrToPips(pips_txt.Text,false);
                double lot = StrDoubleFunc.StrToLot(lot_txt.Text,false);
                double profit = StrDoubleFunc.StrToProfit(profit_txt.Text,false);
                // Overwrites the trade with the current id instead of appending a new one.
                tlist_class.updtrade(id, date,pips, lot, profit, comment_input.Text, taglist, divideTrade1.divTInfoArray());

                // The form returns to the read-only view with the same steps that add_btn_Click
                // uses.
                controltowatch(true);
                summary_btn.Visible = false;
                divideTrade1.Visible = false;
                divideTrade_text1.Visible = true;                
                continueBtn.Visible = true;

                divideToText();
                divideTrade_text1.locAdjust(dateX_center, pipsX_center, lotX_center, profitX_center, divideTrade_text1.Location.X);

                imgfilesave();
                imgpanelonlyalldelete();
                makeimglist();
                imglistdisplay();

                newedit = false;

                // Both flags are cleared so the closing handler does not prompt to save data that
                // has just been stored.
                saveflg = false;
                divideTrade1.saveflg = false;
            }

            //画像が入っていない画像パネルを削除するため例外
            catch (NullReferenceException ex)
            {
                // Shows the exception text and closes the form.
                MessageBox.Show(ex.Message, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception)    //想定外のエラー
            {
                // Other errors leave the form open in its current state.
                MessageBox.Show(Resources.Message.systemerror);

            }
        }

        /// <summary>
        /// divideTrade1にセットしてある、pips,lot,profitの値をdivideTrade_text1に
        /// </summary>
        public void  divideToText()
        {
            // The display lists are taken with the arguments (false, true), while the snapshot in
            // edit_btn_Click uses (true, false). The two forms of the lists are kept apart.
            divideTrade_text1.pipsList = divideTrade1.getPipsListStr(false,true);
            divideTrade_text1.lotList= divideTrade1.getLotListStr(false, true);
            divideTrade_text1.profitList = divideTrade1.getProfitListStr(false, true);
            divideTrade_text1.dateList = divideTrade1.dateListStr;

        }
        /// <summary>
        /// クリアボタンをクリックしたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void clear_btn_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user confirms with OK.
            DialogResult result = MessageBox.Show("画像を含む全てのデータがクリアされます。よろしいですか。", Resources.caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Resets the rows, totals, comment, images and tags. saveflg is then set to
                    // true, so closing afterwards asks whether to save.
                    dividePartClear();
                    comment_input.Text = string.Empty;
                    imgpanelalldelete();

                    taglist_trade.clearlabel();
                    taglist.Clear();
                    tradeInfoTxtLocation();
                    saveflg = true;

                }
                catch (DirectoryNotFoundException)
                {
                    MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch(Exception)
                {
                    MessageBox.Show(Resources.Message.systemerror);
                }

            }
        }

        /// <summary>
        /// pips,profit,lot,dateを初期値にする
        /// </summary>
        private void dividePartClear()
        {
            // Unlike the constructor's hyphen, the date is reset to today. The add path therefore
            // normally parses a real date.
            divideTrade1.Clear();
            date_txt.Text = DateTime.Today.ToString("yyyy年MM月dd日");
            pips_txt.Text = hyphen;
            lot_txt.Text = hyphen;
            profit_txt.Text = hyphen;
        }


        /// <summary>
        /// 編集ボタンを押下した時の挙動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void edit_btn_Click(object sender, EventArgs e)
        {
            // Sets the form to trade editing: shows the input controls, snapshots the current
            // values for initialbtn_Click, and rebuilds the image panels.
            try
            {
                //画像が入っていない画像パネルが1つでもあれば処理終了
                if (imgpanels_nopicture.Count != 0)
                {
                    MessageBox.Show("画像パネルの一部に画像が取り込まれていません。" +
                        "対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only one create or edit session may be active. newedit is set to true at the end
                // of this method and cleared after a save or close.
                if (newedit)  //編集画面がすでにあったら新規作成編集ボタンを無効にする
                {
                    MessageBox.Show("すでにトレードの新規作成および編集画面が開いている場合、この操作はできません。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Temporary files and the search form's image display are cleared before the
                    // panels are rebuilt.
                    tmpfiledelete();
                    topSearch.imgControl.imgKill();
                    //画像パネル(フローレイアウト)を上に配置するためにスクロールバーの位置を初期化
                    this.AutoScrollPosition = new Point(0, 0);
                    title.Text = "トレード編集";
                    comment_input.Visible = true;   //編集時にコメント(改行あり)を表示
                    clear_btn.Visible = true;
                    update_btn.Visible = true;
                    addtag.Visible = true;
                    addbtn_img.Visible = true;
                    //編集、追加ボタンが重なって見えるので更新ボタンの位置を編集ボタンと同じにする
                    update_btn.Location = edit_btn.Location;
                    //初期化ボタン移動
                    initialbtn.Location = new Point(delete_btn.Location.X + (int)(80F * DpiScale), delete_btn.Location.Y);
                    // initialbtn is placed 80 scaled pixels right of delete_btn, and autoinput 130
                    // further. For example, with delete_btn at x 500 and a scale of 1.5,
                    // initialbtn is at 620 and autoinput at 815.
                    autoinput.Location = new Point(initialbtn.Location.X + (int)(130F * DpiScale), initialbtn.Location.Y);
                    //TradeTag系の位置調整
                    taglist_trade.heightchange(true);
                    // Each control is placed from the Bottom of the one above it, so these lines
                    // must keep this order after the tag list height changes.
                    comment_title.Location = new Point((int)(13F * DpiScale), taglist_trade.Bottom + (int)(15F * DpiScale));
                    comment_input.Location = new Point((int)(35F * DpiScale), comment_title.Bottom + (int)(20F * DpiScale));

                    imgtxt.Location = new Point((int)(10F * DpiScale), comment_input.Bottom + (int)(20F * DpiScale));
                    addbtn_img.Location = new Point((int)(85F * DpiScale), comment_input.Bottom + (int)(23F * DpiScale));

                    //編集ボタンで新規作成した時に編集した値を格納する為の初期値を持たせる
                    edit_btn.Visible = false;
                    delete_btn.Visible = false;
                    comment_txt.Visible = false;
                    add_btn.Visible = false;
                    printBtn.Visible = false;
                    initialbtn.Visible = true;
                    //編集ボタン押下後は、集計ボタンを表示する
                    summary_btn.Visible = true;
                    //編集ボタン押下後は、コネクトボタン隠す
                    continueBtn.Visible = false;

                    // These values are the snapshot that initialbtn_Click and initial_common
                    // restore. They must be taken before any row is edited.
                    comment_input.Text = comment_txt.Text;
                    date_ini = datebeforeformat;
                    pips_ini = pips_txt.Text;
                    lot_ini = lot_txt.Text;
                    profit_ini = profit_txt.Text;
                    comment_ini = comment_txt.Text;
                    taglist_ini = new List<string>(taglist);
                    // Next, tmplist keeps only file names, by removing imgpath plus "/". For
                    // example, imgpath/a.png becomes a.png.
                    imglist_ini = new List<string>(imglist);

                    //Windowsの絶対パスとimgpathを削除してimgnameだけにする
                    tmplist = imglist.Select(x => x.Replace(imgpath + "/", "")).ToList();

                    // Swaps to the editable grid and loads it from the read-only grid, turning
                    // hyphens into blanks.
                    divideTrade1.Visible = true;
                    divideTrade_text1.Visible = false;
                    

                    divideToControl();

                    // The row arrays are snapshotted with a count taken from the date list. That
                    // count can be at most four, the size of the _ini arrays.
                    int counts = divideTrade1.dateListStr.Length;
                    Array.Copy(divideTrade1.dateListStr, dateList_ini, counts);
                    Array.Copy(divideTrade1.getPipsListStr(true, false), pipsList_ini, counts);
                    Array.Copy(divideTrade1.getLotListStr(true, false), lotList_ini, counts);
                    Array.Copy(divideTrade1.getProfitListStr(true, false), profitList_ini, counts);

                    // The current images are removed and then recreated as editable panels in
                    // sorted order.
                    imgalldelete();
                    makeimgpanels();
                    panelsort();

                    // Marks an edit session as active and clears the unsaved flags, so closing
                    // without changes does not prompt.
                    newedit = true;

                    saveflg = false;
                    divideTrade1.saveflg = false;
                    this.Text = Resources.caption.tradeedit;
                }
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// 保存して連続追加の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void continueBtn_Click(object sender, EventArgs e)
        {
            // Starts a new split trade after a save. It uses the same guards as edit_btn_Click,
            // but empties every field instead of keeping the current values.
            try
            {
                //画像が入っていない画像パネルが1つでもあれば処理終了
                if (imgpanels_nopicture.Count != 0)
                {
                    MessageBox.Show("画像パネルの一部に画像が取り込まれていません。" +
                        "対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (newedit)  //編集画面がすでにあったら新規作成編集ボタンを無効にする
                {
                    MessageBox.Show("すでにトレードの新規作成および編集画面が開いている場合、この操作はできません。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The new trade takes the next id after the one just saved.
                    id++;
                    tmpfiledelete();
                    topSearch.imgControl.imgKill();

                    //画像パネル(フローレイアウト)を上に配置するためにスクロールバーの位置を初期化
                    this.AutoScrollPosition = new Point(0, 0);
                    // The closing handler reads this title to decide whether to add the trade or
                    // update an existing one.
                    title.Text = "トレードの新規作成(分割)";
                    //トレードの新規作成、既存のトレード編集時に、コメント編集用のコントロールを表示
                    comment_input.Visible = true;      //編集時にコメント(改行あり)を表示

                    clear_btn.Visible = true;
                    update_btn.Visible = false;
                    addtag.Visible = true;
                    addbtn_img.Visible = true;

                    //編集、追加ボタンが重なって見えるので更新ボタンの位置を編集ボタンと同じにする
                    update_btn.Location = edit_btn.Location;
                    //初期化ボタン移動
                    initialbtn.Location = new System.Drawing.Point(delete_btn.Location.X + (int)(80F * DpiScale), delete_btn.Location.Y);
                    autoinput.Location = new Point(initialbtn.Location.X + (int)(130F * DpiScale), initialbtn.Location.Y);

                    //TradeTag系の位置調整
                    taglist_trade.heightchange(true);
                    comment_title.Location = new Point((int)(13F * DpiScale), taglist_trade.Bottom + (int)(15F * DpiScale));
                    comment_input.Location = new Point((int)(35F * DpiScale), comment_title.Bottom + (int)(20F * DpiScale));

                    imgtxt.Location = new Point((int)(10F * DpiScale), comment_input.Bottom + (int)(20F * DpiScale));
                    addbtn_img.Location = new Point((int)(85F * DpiScale), comment_input.Bottom + (int)(23F * DpiScale));

                    //編集ボタンで新規作成した時に編集した値を格納する為の初期値を持たせる
                    edit_btn.Visible = false;
                    delete_btn.Visible = false;
                    comment_txt.Visible = false;
                    // Only add is offered. initialbtn is hidden because no snapshot was taken for
                    // a new trade.
                    add_btn.Visible = true;
                    printBtn.Visible = false;
                    initialbtn.Visible = false;
                    //編集ボタン押下後は、集計ボタンを表示する
                    summary_btn.Visible = true;
                    //編集ボタン押下後は、コネクトボタン隠す
                    continueBtn.Visible = false;

                    divideTrade1.Visible = true;
                    divideTrade_text1.Visible = false;
                    // The shown rows are loaded and then cleared straight away by dividePartClear,
                    // leaving empty rows and today's date.
                    divideToControl();

                    dividePartClear();
                    comment_input.Text = string.Empty;
                    imgalldelete();

                    // Both image lists are emptied so nothing from the previous trade is saved
                    // with the new one.
                    tmplist.Clear();
                    imglist.Clear();

                    taglist_trade.clearlabel();
                    taglist.Clear();
                    tradeInfoTxtLocation();

                    // Marks a create session as active, blocking further edit or continue clicks
                    // until it is saved or closed.
                    newedit = true;

                    saveflg = false;
                    divideTrade1.saveflg = false;
                    this.Text = Resources.caption.tradeedit;
                }
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// divideTrade_text1の配列データをdivideTrade1の配列にセットして
        /// -はemptyにする
        /// </summary>
        private void divideToControl()
        {
            // Copies the read-only lists into the editable grid. hyphenEmpty then blanks the
            // hyphen markers so the inputs start empty instead of showing the hyphen.
            divideTrade1.setPipsListStr(divideTrade_text1.pipsList);
            divideTrade1.setLotListStr(divideTrade_text1.lotList);
            divideTrade1.setProfitListStr(divideTrade_text1.profitList);
            divideTrade1.dateListStr = divideTrade_text1.dateList;
            divideTrade1.hyphenEmpty();
        }

        /// <summary>
        /// 初期化ボタンをクリックしたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void initialbtn_Click(object sender, EventArgs e)
        {
           // Restores the row arrays saved by edit_btn_Click. The date array is assigned directly
           // rather than copied element by element.
           divideTrade1.setPipsListStr(pipsList_ini);
            divideTrade1.setLotListStr(lotList_ini);
            divideTrade1.setProfitListStr(profitList_ini);
            divideTrade1.dateListStr = dateList_ini;

            // The base class restores the shared fields, and summary_exe then recomputes the
            // totals from the restored rows.
            initial_common();
            summary_exe();

        }


        /// <summary>
        /// フォームを閉じる時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void View_edit_divide_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every path that lets the form close decrements formcount. Paths that set e.Cancel
            // leave it unchanged.
            try
            {
                //トレード詳細表示の場合は保存確認はスキップ
                if (title.Text != "トレード詳細")
                {
                    //編集情報が保存されていない場合は確認ウィンドウ
                    if (saveflg || divideTrade1.saveflg)
                    {
                        // Prompts only when the base form or the grid has unsaved changes. Yes
                        // saves, No discards, and Cancel keeps the form open.
                        DialogResult result = MessageBox.Show("トレード情報を保存しますか。", Resources.caption.exclam, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                        {
                            // okflg records whether the licence checks passed. A failed check both
                            // cancels the close and blocks the save below.
                            bool okflg = true;
                            //新規作成、編集共に保存できる制限を設ける。
                            string classstr = Properties.Settings.Default.licence;

                            //保存上限を超えていて、無制限ライセンスを持っていない場合、Viewの項目を保存しない
                            if ((tlist_class.tradetotal() >= trademaxNormalLicence) && !licence.checklicence(classstr))
                            {
                                MessageBox.Show("保存可能なトレード数の上限を超えています。無制限ライセンスを購入ください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                okflg = false;
                                e.Cancel = true;
                            }
                            else
                            {
                                //試用版の上限を超えていて、ライセンスを持っていない場合、Viewの項目を保存しない
                                if ((tlist_class.tradetotal() >= trademaxTrial)　&& (tlist_class.tradetotal() < trademaxNormalLicence) && (!(licence.checkNormalLicence(classstr)) && !(licence.checklicence(classstr))))
                                {
                                    MessageBox.Show("保存可能なトレード数の上限を超えています。ライセンスを購入ください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    okflg = false;
                                    e.Cancel = true;
                                }
                            }

                            //画像が入っていない画像パネルが1つでもあれば保存しない
                            if (imgpanels_nopicture.Count != 0)
                            {
                                // This image check runs even after a licence failure. The else-if
                                // means a save happens only when the images and both licence
                                // checks are all fine.
                                MessageBox.Show("画像パネルの一部に画像が取り込まれていません。" +
                                    "対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                            }

                            else if (okflg)
                            {
                                this.AutoScrollPosition = new Point(0, 0);
                                tlist_class = new tradelist();

                                // If validation fails, the close is cancelled and the user stays
                                // in the form.
                                if (!summary_exe())
                                {
                                    e.Cancel = true;
                                    return;
                                }

                                double pips = StrDoubleFunc.StrToPips(pips_txt.Text,false);
                                double lot = StrDoubleFunc.StrToLot(lot_txt.Text,false);
                                double profit = StrDoubleFunc.StrToProfit(profit_txt.Text,false);

                                List<divideTradeInformation> divList = divideTrade1.divTInfoArray();

                                // The title picks add or update. With any other title, no trade is
                                // stored, but the images are still saved and the form closes.
                                if (title.Text == "トレードの新規作成(分割)")
                                {
                                    tlist_class.addtradelist(DateTime.Parse(date_txt.Text), pips, lot, profit, comment_input.Text, taglist, divList);
                                }
                                //トレードの編集の場合は上書き保存
                                else if(title.Text == "トレード編集")
	                            {
                                    tlist_class.updtrade(id, DateTime.Parse(date_txt.Text), pips, lot, profit, comment_input.Text, taglist,divList);
                                }
                                imgfilesave();

                                // Lowers the shared open-form count and ends the edit session,
                                // because the form is about to close.
                                formcount -= 1;
                                newedit = false;
                            }
                        }
                        //保存しない場合は一時ファイルを削除して終了
                        else if (result == DialogResult.No)
	                    {
                          
                            // Discarding removes the temporary image files before closing.
                            tmpfiledelete();
                            newedit = false;
                            formcount -= 1;                       
                        }
                        else
                        {
                            // Cancel keeps the form open with its unsaved changes.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Nothing unsaved: temporary files are removed and the session ends
                        // without a prompt.
                        newedit = false;
                        tmpfiledelete();
                        formcount -= 1;
                        

                    }
                }
                else
                {
                    
                    // The read-only detail view only needs the counter update and the search
                    // form's image display cleared.
                    formcount -= 1;
                    topSearch.imgControl.imgKill();
                }
                
            }
            //DirectryNotFoundException対応
            catch(DirectoryNotFoundException)
            {
                // After a file or directory error, the close still goes ahead with the same
                // cleanup as discarding.
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tmpfiledelete();
                newedit = false;
                formcount -= 1;
            }
            catch(FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tmpfiledelete();
                newedit = false;
                formcount -= 1;
            }
            catch (Exception)    //想定外のエラー
            {
                // Unexpected errors also let the form close, after the same cleanup.
                MessageBox.Show(Resources.Message.systemerror);
                tmpfiledelete();
                newedit = false;
                formcount -= 1;
            }
        }

        /// <summary>
        /// 印刷ボタンをクリックしたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private new void printBtn_Click(object sender, EventArgs e)
        {
            // Builds a tradeinformation from the labels and the editable grid, then passes it to
            // createPdf.
            try
            {
                tradeinformation trade = default(tradeinformation);
                string pipsStr = pips_txt.Text;
                string lotStr = lot_txt.Text;
                string profitStr = profit_txt.Text;

                //-の場合は値なしとして扱う
                if (pipsStr == hyphen)
                {
                    // A hyphen is replaced by NO_VALUE so the double.Parse calls below do not
                    // throw on a missing total.
                    pipsStr = Resources.LogicalMark.NO_VALUE.ToString();
                }
                if (lotStr == hyphen)
                {
                    lotStr = Resources.LogicalMark.NO_VALUE.ToString();
                }
                if (profitStr == hyphen)
                {
                    profitStr = Resources.LogicalMark.NO_VALUE.ToString();
                }

                trade.id = id;
                // The date label is parsed directly. A hyphen here would throw and end in the
                // system error message.
                trade.tdate = DateTime.Parse(date_txt.Text);
                trade.pips = double.Parse(pipsStr);
                trade.lot = double.Parse(lotStr);
                trade.profit = double.Parse(profitStr);
                trade.comment = comment_txt.Text;
                trade.taglist = taglist;
                // divideFlg and divTradeList mark the trade as split and carry its per-row values
                // for printing.
                trade.divideFlg = true;
                trade.divTradeList = divideTrade1.divTInfoArray();

                new createPdf().print(trade);
            }
            catch (Exception)    //想定外のエラー
            {
                MessageBox.Show(Resources.Message.systemerror);
            }
        }

        /// <summary>
        /// summary_btn runs summary_exe on demand and is hidden once a trade has been saved.
        /// </summary>
        private System.Windows.Forms.Button summary_btn;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The read-only grid is shown after a save. It is filled by divideToText and read by
        /// divideToControl.
        /// </summary>
        private DivideTrade_text divideTrade_text1;
        /// <summary>
        /// The fixed caption label beside the totals row.
        /// </summary>
        private System.Windows.Forms.Label summary_txt;
        /// <summary>
        /// The editable grid. It is the source for summary_exe, divTInfoArray and the row
        /// snapshots, and its saveflg feeds the closing prompt.
        /// </summary>
        private DivideTrade divideTrade1;

        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップ
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. Controls added to the form are
            // handled by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions the inherited controls for the split layout. It wires this class's click and
        /// closing handlers, starts the read-only grid with four hyphen rows, and brings each
        /// control to the front of the z-order with SetChildIndex.
        /// </summary>
        private void InitializeComponent()
        {
            this.summary_btn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.divideTrade_text1 = new Hibitore.DivideTrade_text();
            this.summary_txt = new System.Windows.Forms.Label();
            this.divideTrade1 = new Hibitore.DivideTrade();
            this.SuspendLayout();
            // 
            // tag_title
            // 
            this.tag_title.Location = new System.Drawing.Point(10, 308);
            // 
            // comment_title
            // 
            this.comment_title.Location = new System.Drawing.Point(10, 475);
            // 
            // comment_input
            // 
            this.comment_input.Location = new System.Drawing.Point(35, 503);
            this.comment_input.TabIndex = 50;
            // 
            // imgtxt
            // 
            this.imgtxt.Location = new System.Drawing.Point(10, 670);
            // 
            // addbtn_img
            // 
            this.addbtn_img.Location = new System.Drawing.Point(82, 673);
            this.addbtn_img.TabIndex = 60;
            // 
            // addtag
            // 
            this.addtag.Location = new System.Drawing.Point(75, 309);
            this.addtag.TabIndex = 40;
            // 
            // comment_txt
            // 
            this.comment_txt.Location = new System.Drawing.Point(35, 503);
            // 
            // taglist_trade
            // 
            this.taglist_trade.Location = new System.Drawing.Point(35, 345);
            // 
            // date_title
            // 
            this.date_title.Location = new System.Drawing.Point(112, 47);
            // 
            // datetime_input
            // 
            this.datetime_input.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.datetime_input.Location = new System.Drawing.Point(837, 80);
            this.datetime_input.Size = new System.Drawing.Size(159, 26);
            this.datetime_input.TabIndex = 30;
            this.datetime_input.Visible = false;
            // 
            // pips_title
            // 
            this.pips_title.Location = new System.Drawing.Point(257, 45);
            // 
            // lot_title
            // 
            this.lot_title.Location = new System.Drawing.Point(399, 46);
            // 
            // profit_title
            // 
            this.profit_title.Location = new System.Drawing.Point(533, 47);
            // 
            // profit_input
            // 
            this.profit_input.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_input.Location = new System.Drawing.Point(837, 199);
            this.profit_input.Size = new System.Drawing.Size(86, 26);
            this.profit_input.TabIndex = 33;
            this.profit_input.Visible = false;
            // 
            // pips_input
            // 
            this.pips_input.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_input.Location = new System.Drawing.Point(837, 115);
            this.pips_input.Size = new System.Drawing.Size(83, 26);
            this.pips_input.TabIndex = 31;
            this.pips_input.Visible = false;
            // 
            // lot_input
            // 
            this.lot_input.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_input.Location = new System.Drawing.Point(837, 156);
            this.lot_input.Size = new System.Drawing.Size(84, 26);
            this.lot_input.TabIndex = 32;
            this.lot_input.Visible = false;
            // 
            // date_txt
            // 
            this.date_txt.Location = new System.Drawing.Point(66, 77);
            // 
            // pips_txt
            // 
            this.pips_txt.Location = new System.Drawing.Point(270, 78);
            this.pips_txt.Size = new System.Drawing.Size(16, 20);
            this.pips_txt.Text = "-";
            // 
            // lot_txt
            // 
            this.lot_txt.Location = new System.Drawing.Point(414, 77);
            this.lot_txt.Size = new System.Drawing.Size(16, 20);
            this.lot_txt.Text = "-";
            // 
            // profit_txt
            // 
            this.profit_txt.Location = new System.Drawing.Point(562, 79);
            this.profit_txt.Size = new System.Drawing.Size(16, 20);
            this.profit_txt.Text = "-";
            // 
            // autoinput
            // 
            this.autoinput.Location = new System.Drawing.Point(1030, 10);
            this.autoinput.TabIndex = 20;
            // 
            // clear_btn
            // 
            this.clear_btn.Location = new System.Drawing.Point(355, 4);
            this.clear_btn.TabIndex = 11;
            this.clear_btn.Click += new System.EventHandler(this.clear_btn_Click);
            // 
            // title
            // 
            this.title.Size = new System.Drawing.Size(262, 19);
            this.title.Text = "トレードの新規作成(分割)";
            // 
            // printBtn
            // 
            this.printBtn.Location = new System.Drawing.Point(837, 10);
            this.printBtn.TabIndex = 22;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // update_btn
            // 
            this.update_btn.Location = new System.Drawing.Point(460, 5);
            this.update_btn.TabIndex = 2;
            this.update_btn.Click += new System.EventHandler(this.update_btn_Click);
            // 
            // add_btn
            // 
            this.add_btn.Location = new System.Drawing.Point(273, 4);
            this.add_btn.Click += new System.EventHandler(this.add_btn_Click);
            // 
            // edit_btn
            // 
            this.edit_btn.Location = new System.Drawing.Point(934, 10);
            this.edit_btn.TabIndex = 1;
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click);
            // 
            // delete_btn
            // 
            this.delete_btn.TabIndex = 12;
            // 
            // initialbtn
            // 
            this.initialbtn.TabIndex = 21;
            this.initialbtn.Click += new System.EventHandler(this.initialbtn_Click);
            // 
            // continueBtn
            // 
            this.continueBtn.Click += new System.EventHandler(this.continueBtn_Click);
            // 
            // summary_btn
            // 
            this.summary_btn.BackColor = System.Drawing.Color.SandyBrown;
            this.summary_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.summary_btn.Location = new System.Drawing.Point(660, 77);
            this.summary_btn.Name = "summary_btn";
            this.summary_btn.Size = new System.Drawing.Size(75, 25);
            this.summary_btn.TabIndex = 34;
            this.summary_btn.Text = "集計";
            this.summary_btn.UseVisualStyleBackColor = false;
            this.summary_btn.Click += new System.EventHandler(this.summary_btn_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(50, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 2);
            this.label1.TabIndex = 74;
            // 
            // divideTrade_text1
            // 
            this.divideTrade_text1.BackColor = System.Drawing.Color.Snow;
            this.divideTrade_text1.dateList = new string[] {
        "-",
        "-",
        "-",
        "-"};
            this.divideTrade_text1.Location = new System.Drawing.Point(625, 269);
            this.divideTrade_text1.lotList = new string[] {
        "-",
        "-",
        "-",
        "-"};
            this.divideTrade_text1.Name = "divideTrade_text1";
            this.divideTrade_text1.pipsList = new string[] {
        "-",
        "-",
        "-",
        "-"};
            this.divideTrade_text1.profitList = new string[] {
        "-",
        "-",
        "-",
        "-"};
            this.divideTrade_text1.Size = new System.Drawing.Size(536, 159);
            this.divideTrade_text1.TabIndex = 76;
            // 
            // summary_txt
            // 
            this.summary_txt.AutoSize = true;
            this.summary_txt.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.summary_txt.Location = new System.Drawing.Point(10, 80);
            this.summary_txt.Name = "summary_txt";
            this.summary_txt.Size = new System.Drawing.Size(41, 20);
            this.summary_txt.TabIndex = 81;
            this.summary_txt.Text = "集計";
            // 
            // divideTrade1
            // 
            this.divideTrade1.BackColor = System.Drawing.Color.Snow;
            this.divideTrade1.dateListStr = new string[] {
        "2022年10月21日",
        "2022年10月21日",
        "2022年10月21日",
        "2022年10月21日"};
            this.divideTrade1.Location = new System.Drawing.Point(3, 119);
            this.divideTrade1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.divideTrade1.Name = "divideTrade1";
            this.divideTrade1.saveflg = false;
            this.divideTrade1.Size = new System.Drawing.Size(645, 158);
            this.divideTrade1.TabIndex = 35;
            // 
            // View_edit_divide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(1236, 861);
            this.Controls.Add(this.divideTrade1);
            this.Controls.Add(this.summary_txt);
            this.Controls.Add(this.divideTrade_text1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.summary_btn);
            this.Name = "View_edit_divide";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.View_edit_divide_FormClosing);
            this.Controls.SetChildIndex(this.continueBtn, 0);
            this.Controls.SetChildIndex(this.summary_btn, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.divideTrade_text1, 0);
            this.Controls.SetChildIndex(this.summary_txt, 0);
            this.Controls.SetChildIndex(this.border_vertical1, 0);
            this.Controls.SetChildIndex(this.border_vertical2, 0);
            this.Controls.SetChildIndex(this.border_vertical3, 0);
            this.Controls.SetChildIndex(this.border_vertical4, 0);
            this.Controls.SetChildIndex(this.delete_btn, 0);
            this.Controls.SetChildIndex(this.initialbtn, 0);
            this.Controls.SetChildIndex(this.edit_btn, 0);
            this.Controls.SetChildIndex(this.add_btn, 0);
            this.Controls.SetChildIndex(this.update_btn, 0);
            this.Controls.SetChildIndex(this.clear_btn, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.printBtn, 0);
            this.Controls.SetChildIndex(this.autoinput, 0);
            this.Controls.SetChildIndex(this.date_txt, 0);
            this.Controls.SetChildIndex(this.pips_txt, 0);
            this.Controls.SetChildIndex(this.lot_txt, 0);
            this.Controls.SetChildIndex(this.date_title, 0);
            this.Controls.SetChildIndex(this.datetime_input, 0);
            this.Controls.SetChildIndex(this.pips_title, 0);
            this.Controls.SetChildIndex(this.pips_input, 0);
            this.Controls.SetChildIndex(this.tag_title, 0);
            this.Controls.SetChildIndex(this.comment_title, 0);
            this.Controls.SetChildIndex(this.comment_input, 0);
            this.Controls.SetChildIndex(this.imgtxt, 0);
            this.Controls.SetChildIndex(this.addbtn_img, 0);
            this.Controls.SetChildIndex(this.addtag, 0);
            this.Controls.SetChildIndex(this.comment_txt, 0);
            this.Controls.SetChildIndex(this.taglist_trade, 0);
            this.Controls.SetChildIndex(this.lot_title, 0);
            this.Controls.SetChildIndex(this.lot_input, 0);
            this.Controls.SetChildIndex(this.profit_title, 0);
            this.Controls.SetChildIndex(this.profit_txt, 0);
            this.Controls.SetChildIndex(this.profit_input, 0);
            this.Controls.SetChildIndex(this.divideTrade1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
