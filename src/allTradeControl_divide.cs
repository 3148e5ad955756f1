/*
 * Shows one divided (split) trade and lets the user edit it. The trade is rebuilt from its per-row
 * entries, and the header date, pips, lot and profit are totals taken from those rows.
 * Goto_control fills a read-only row view, divideTrade_text1, and the header labels from a
 * tradeinformation record. edit_btn_Click_1 copies those rows into the input grid, divideTrade1,
 * and snapshots them for the reset button. update_btn_Click_1 and formClosing both re-run
 * summary_exe before saving, so a save always uses freshly computed totals. The title text marks
 * the mode: "トレード詳細(分割)" for viewing and "トレード編集(分割)" for editing, and formClosing and the save
 * paths branch on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Hibitore.Properties;
using Hibitore.Resources;

namespace Hibitore
{
    public partial class allTradeControl_divide : allTradeControl
    {
        /// <summary>
        /// Placeholder string that the formatting helpers return for an absent value, and that the
        /// header labels show before any totals exist.
        /// </summary>
        private const string hyphen = "-";
        /// <summary>
        /// The record shown in view mode. Goto_control replaces it and update_btn_Click_1 rewrites
        /// it in place, so after an update it matches what was saved.
        /// </summary>
        private tradeinformation tradeInfo = new tradeinformation();
        /// <summary>
        /// Snapshot of the row values taken when editing starts, which initialbtn_Click_1 writes
        /// back. Each of the four arrays starts as four null elements until edit_btn_Click_1 fills
        /// it.
        /// </summary>
        private string[] dateList_ini = new string[4];
        private string[] pipsList_ini = new string[4];
        private string[] lotList_ini = new string[4];
        private string[] profitList_ini = new string[4];

        /// <summary>
        /// Every handler named here is removed before InitializeComponent runs; removing a delegate
        /// that is not attached has no effect. InitializeComponent then attaches the _1 variants
        /// and the overrides for print and clear, so each button fires this control's handler and
        /// not the base class's.
        /// </summary>
        public allTradeControl_divide()
        {
            //事前にぶら下がっているイベントハンドラを解除しておく
            edit_btn.Click -= edit_btn_Click;
            update_btn.Click -= update_btn_Click;
            initialbtn.Click -= initialbtn_Click;
            printBtn.Click -= printBtn_Click;
            clear_btn.Click -= clear_btn_Click;

            // Must follow the unsubscriptions, otherwise the handlers this call attaches would be
            // the ones removed.
            InitializeComponent();

            // Starts in view mode: the read-only rows and header labels are visible and the input
            // grid is hidden.
            divideTrade_text1.Visible = true;
            divideTrade1.Visible = false;
            date_txt.Visible = true;
            pips_txt.Visible = true;
            lot_txt.Visible = true;
            profit_txt.Visible = true;
            border2.Visible = true;

            // The two row controls share one position, so switching modes only toggles their
            // Visible flags and nothing needs to be moved.
            divideTrade_text1.Location = divideTrade1.Location;

            title.Text = "トレード詳細(分割)";
        }

        /// <summary>
        /// 集計ボタン押下時の処理
        /// </summary>
        /// <remarks>
        /// 集計ボタン押下で、入力ボックスの各文字列をDivideTradeクラスに格納し、
        /// 計上された値をコントロールに表示する
        /// </remarks>
        /// <returns>true or false</returns>
        private bool summary_exe()
        {
            // Checks run in a fixed order: the numeric format of every row first, then that the
            // totals are not all placeholders, then the sign check. Only when all three pass are
            // the header labels overwritten, so a failed check leaves the previous totals on
            // screen. Returns false on any failure so callers can stop before saving.
            if (divideTrade1.isValidAll())
            {
                string resultPipsStr = StrDoubleFunc.pipsToStr(divideTrade1.pipsSummary);
                string resultLotStr = StrDoubleFunc.lotToStr(divideTrade1.lotSummary);
                string resultProfitStr = StrDoubleFunc.profitToStr(divideTrade1.profitSummary);

                // For example, if pips, lot and profit all format to "-", the trade is refused
                // even when every date is valid.
                if (resultPipsStr == hyphen && resultLotStr == hyphen && resultProfitStr == hyphen)
                {
                    MessageBox.Show("pips、枚数、収益は全て空白にはできません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else if (divideTrade1.isMinusVal())
                {
                    MessageBox.Show("枚数は正の数である必要があります。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                else
                {
                    // The totals go into the same labels that the save paths parse back with
                    // StrToPips, StrToLot and StrToProfit, so these strings are the values that
                    // get stored.
                    pips_txt.Text = resultPipsStr;
                    lot_txt.Text = resultLotStr;
                    profit_txt.Text = resultProfitStr;
                    // The label texts have just changed length, so the labels are repositioned
                    // after they are set.
                    tradeInfoTxtLocation();

                    // The date total is formatted the same way as in dividePartClear; for example,
                    // 22 Oct 2022 becomes "2022年10月22日". DateTime.Parse in the save paths reads
                    // this string back.
                    date_txt.Text = divideTrade1.DateSummary.ToString("yyyy年MM月dd日");

                    return true;
                }
            }
            else
            {
                MessageBox.Show("pips、枚数、収益は半角数字である必要があります。入力を再度やり直してください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// 分割トレード情報_入力用クラスから、分割トレード_テキストにトレード情報を引っ越す
        /// </summary>
        private void divideToText()
        {
            // Copies the input grid into the read-only view after a save, which is the reverse of
            // divideToControl. The date array is assigned by reference, so both controls then hold
            // the same array.
            divideTrade_text1.pipsList = divideTrade1.getPipsListStr(false, true);
            divideTrade_text1.lotList = divideTrade1.getLotListStr(false, true);
            divideTrade_text1.profitList = divideTrade1.getProfitListStr(false, true);
            divideTrade_text1.dateList = divideTrade1.dateListStr;
        }

        /// <summary>
        /// テキスト用クラスから、入力用クラスにトレード情報を引っ越す
        /// </summary>
        private void divideToControl()
        {
            // Loads the grid from the read-only lists when editing starts.
            divideTrade1.setPipsListStr(divideTrade_text1.pipsList);
            divideTrade1.setLotListStr(divideTrade_text1.lotList);
            divideTrade1.setProfitListStr(divideTrade_text1.profitList);
            divideTrade1.dateListStr = divideTrade_text1.dateList;
            // Called after all four lists are assigned, so it sees complete rows.
            divideTrade1.hyphenEmpty();
        }


        /// <summary>
        /// 修正パネル表示時の処理
        /// </summary>
        public override void Goto_control(tradeinformation tinfo_ini)
        {
            // Keeps the record so that printing and later updates can reach its per-row list.
            tradeInfo = tinfo_ini;
            controltowatch(tradeInfo);

            // Projects the record's per-row list into four parallel string arrays. Element i of
            // each array belongs to the same row, because all four are taken from divTradeList in
            // the same order.
            divideTrade_text1.pipsList = (from x in tradeInfo.divTradeList select StrDoubleFunc.pipsToStr(x.pips_divide)).ToArray();
            divideTrade_text1.lotList = (from x in tradeInfo.divTradeList select StrDoubleFunc.lotToStr(x.lot_divide)).ToArray();
            divideTrade_text1.profitList = (from x in tradeInfo.divTradeList select StrDoubleFunc.profitToStr(x.profit_divide)).ToArray();
            divideTrade_text1.dateList = (from x in tradeInfo.divTradeList select StrDoubleFunc.DateToStr(x.tdate_divide)).ToArray();

            // The header shows the record's stored totals, not totals recomputed from the rows.
            date_txt.Text = StrDoubleFunc.DateToStr(tradeInfo.tdate);
            pips_txt.Text = StrDoubleFunc.pipsToStr(tradeInfo.pips);
            lot_txt.Text = StrDoubleFunc.lotToStr(tradeInfo.lot);
            profit_txt.Text = StrDoubleFunc.profitToStr(tradeInfo.profit);

            // Repositions the header labels to fit the new texts.
            tradeInfoTxtLocation();

            //集計行、ヘッダー行の値を修正（表示用）
            divideTrade_text1.locAdjust(
                dateX_center,
                pipsX_center,
                lotX_center,
                profitX_center,
                divideTrade_text1.Location.X);

            //集計行、ヘッダー行の値を修正（修正ボタンの時）
            divideTrade1.locAdjust(
                dateX_center,
                pipsX_center,
                lotX_center,
                profitX_center,
                divideTrade1.Location.X);



            // The image panels, tag list and temporary file names are rebuilt from this record, so
            // nothing from a trade shown earlier carries over.
            imgpanels = new List<imgpanel>();

            taglist = new List<string>(tradeInfo.taglist);
            tmplist = imglist.Select(x => x.Replace(imgpath + "/", "")).ToList<string>();

            imgalldelete();
            makeimglist();
            tlist_class = new tradelist();
            imglistdisplay();

            // TopMost is set true for the highlight change and reset to false afterwards, so this
            // form is only raised above others for that step.
            allTrade_base.TopMost = true;
            //ハイライト表示内容を変更する。
            top_Search.changeColorSelected(tradeInfo.id);
            //↓分割トレードなので必ず消す
            summary_btn.Visible = false;

            allTrade_base.TopMost = false;

            //トレードビューを開いた時にあらかじめ画像を読み込んでいたら、Kill、Clearしておく
            top_Search.imgControl.imgKill();
            top_Search.imgControl.clear();

        }

        /// <summary>
        /// トレードビューを閉じる時に実行する処理
        /// </summary>
        /// <remarks>
        /// 修正パネル表示時、かつ保存されていなかった場合の修正対象は、トレード情報と画像情報
        /// </remarks>
        /// <returns>閉じる処理を中止する場合true、それ以外はfalse</returns>
        public override bool formClosing()
        {   
            // Returns true to cancel closing. Each branch that lets the view close also clears
            // allTradeViewFlg.
            bool cancelflg = false;

            try
            {
                // A title other than the view title means edit mode, the only mode that can hold
                // unsaved changes.
                if (title.Text != "トレード詳細(分割)")
                {
                    //保存したい変更を行ったかどうか
                    if (saveflg || divideTrade1.saveflg)
                    {
                        //保存するかどうか
                        DialogResult result = MessageBox.Show("トレード情報を保存しますか。", caption.exclam, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                        // Yes saves, No discards the temporary image files, and Cancel keeps the
                        // view open.
                        if (result == DialogResult.Yes)
                        {
                            // When a licence check fails, saveable is cleared. The image-panel
                            // check below still runs, but the save itself is skipped.
                            bool saveable = true;

                            //保存直前に再度判定を行う。（判定後に他の処理で規定値を超えた場合のため）
                            var activatedLicence = Settings.Default.licence;

                            //保存可能なトレード数を超えているかどうか
                            if (tlist_class.tradetotal() >= trademaxNormalLicence && !licence.checklicence(activatedLicence))
                            {
                                // Blocked when the stored trade count has reached the
                                // normal-licence limit and no unlimited licence is active.
                                MessageBox.Show("保存可能なトレード数の上限を超えています。無制限ライセンスを購入ください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                cancelflg = true;
                                saveable = false;
                            }
                            else if (tlist_class.tradetotal() >= trademaxTrial && tlist_class.tradetotal() < trademaxNormalLicence && !licence.checkNormalLicence(activatedLicence) && !licence.checklicence(activatedLicence))
                            {

                                // Blocked when the count is between the trial limit (inclusive)
                                // and the normal limit (exclusive), and neither licence is active.
                                MessageBox.Show("保存可能なトレード数の上限を超えています。ライセンスを購入ください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                                cancelflg = true;
                                saveable = false;
                            }
 

                            // An image panel without a picture blocks the save whether or not the
                            // licence checks passed.
                            if(imgpanels_nopicture.Count != 0)
                            {
                                MessageBox.Show("画像パネルの一部に画像が取り込まれていません。対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                cancelflg = true;
                            }
                            else if (saveable)
                            {

                                // Scrolls to the top before saving, as update_btn_Click_1 also
                                // does.
                                this.AutoScrollPosition = new System.Drawing.Point(0, 0);
                                tlist_class = new tradelist();

                                // Returns at once with cancel set, so closing stops and the user
                                // sees the validation message from summary_exe.
                                if (!summary_exe())
                                {
                                    cancelflg = true;
                                    return cancelflg;
                                }

                                // Builds a fresh record instead of modifying tradeInfo. The stored
                                // data and the search list still end up with the same values as in
                                // update_btn_Click_1.
                                tradeinformation updateInfo = new tradeinformation();

                                tlist_class = new tradelist();

                                //テキストボックスの中身からDateTime型に変換
                                if (date_txt.Text == StrDoubleFunc.hyphen)
                                {
                                    // The placeholder date is stored as DateTime.MinValue, because
                                    // DateTime.Parse cannot read "-".
                                    updateInfo.tdate = DateTime.MinValue;
                                }
                                else
                                {
                                    // Parses the text written by summary_exe in the format
                                    // "yyyy年MM月dd日".
                                    updateInfo.tdate = DateTime.Parse(date_txt.Text);
                                }

                                updateInfo.pips = StrDoubleFunc.StrToPips(pips_txt.Text, false);
                                updateInfo.lot = StrDoubleFunc.StrToLot(lot_txt.Text, false);
                                updateInfo.profit = StrDoubleFunc.StrToProfit(profit_txt.Text, false);

                                //読み込み時は"\n"が"\r\n"に置き換わっているので、UPD文で登録するときに"\n"に戻してやる。
                                updateInfo.comment = comment_input.Text.Replace("\r\n", "\n");

                                // Stores the current tag list object itself, not a copy.
                                updateInfo.taglist = taglist;
                                updateInfo.id = id_base;
                                updateInfo.divideFlg = true;
                                // The rows saved are those in the input grid, which summary_exe
                                // has just validated.
                                updateInfo.divTradeList = divideTrade1.divTInfoArray();

                                tlist_class.updtrade(id_base,
                                    updateInfo.tdate,
                                    updateInfo.pips,
                                    updateInfo.lot,
                                    updateInfo.profit,
                                    updateInfo.comment,
                                    updateInfo.taglist,
                                    updateInfo.divTradeList);

                                // Updates the search view and the local list so that later
                                // navigation and printing show the saved values.
                                top_Search.TradeInfoChange(id_base, updateInfo);
                                tradeinformations[index] = updateInfo;

                                // Images are written only after the trade row has been updated.
                                imgfilesave();

                                allTrade_Base.allTradeViewFlg = false;
                            }
                        }
                        else if (result == DialogResult.No)
                        {   //修正内容を破棄して表示を切り替える場合
                            // Discarding removes the temporary image files so the next open starts
                            // from the saved images.
                            tmpfiledelete();
                            allTrade_Base.allTradeViewFlg = false;
                        }
                        else
                        {
                            //トレードビューを閉じない場合
                            cancelflg = true;
                        }

                    }
                    else
                    {
                        //修正内容を保存しないで切り替え
                        allTrade_Base.allTradeViewFlg = false;
                        tmpfiledelete();
                    }

                }
                else
                {
                    //修正中のものを保存しない場合
                    allTrade_Base.allTradeViewFlg = false;

                    //imgControlにある画像をロックを解除する。
                    top_Search.imgControl.imgKill();
                }

            }
            catch (DirectoryNotFoundException)
            {
                // On each of these errors the view still closes: cancelflg stays false and the
                // temporary files are removed.
                MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tmpfiledelete();
                allTrade_Base.allTradeViewFlg = false;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tmpfiledelete();
                allTrade_Base.allTradeViewFlg = false;
            }
            catch (Exception)
            {
                MessageBox.Show(Hibitore.Resources.Message.systemerror);
                tmpfiledelete();
                allTrade_Base.allTradeViewFlg = false;
            }

            // The edit-mode flag is reset only when closing goes ahead from edit mode.
            if (!cancelflg && title.Text != "トレード詳細(分割)") View_edit.newedit = false;
            return cancelflg;

        }

        /// <summary>
        /// クリアボタン押下時の処理
        /// </summary>
        protected override void clear_btn_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user confirms with OK.
            DialogResult result = MessageBox.Show("画像を含む全てのデータがクリアされます。よろしいですか。", caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

            if (result == DialogResult.OK)
            {
                try
                {
                    // Clears the rows and header first, then the comment, images and tags. An
                    // exception partway through leaves the later items uncleared.
                    dividePartClear();

                    comment_input.Text = string.Empty;
                    imgpanelalldelete();
                    taglist_trade.clearlabel();
                    taglist = new List<string>();

                    // Marks the trade as changed, so closing afterwards asks whether to save the
                    // cleared state.
                    saveflg = true;
                }
                catch (DirectoryNotFoundException)
                {
                    MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                catch (Exception)
                {
                    MessageBox.Show(Hibitore.Resources.Message.systemerror);
                }
            }
        }


        /// <summary>
        /// クリアボタン押下時の処理
        /// </summary>
        /// <remarks>
        /// 分割トレードの部分だけクリアする
        /// </remarks>
        private void dividePartClear()
        {
            // Resets the input rows and the header labels, but not the snapshot used by
            // initialbtn_Click_1.
            divideTrade1.Clear();

            // After a clear the header date is today, for example "2022年10月22日", rather than the
            // placeholder.
            date_txt.Text = DateTime.Today.ToString("yyyy年MM月dd日");
            pips_txt.Text = hyphen;
            lot_txt.Text =  hyphen;
            profit_txt.Text = hyphen;

        }


        /// <summary>
        /// 集計ボタン押下時の処理
        /// </summary>
        private void summary_btn_Click(object sender, EventArgs e)
        {
            // The result is ignored here; summary_exe itself shows any validation message.
            summary_exe();

        }

        /// <summary>
        /// 修正ボタン押下時の処理
        /// </summary>
        private void edit_btn_Click_1(object sender, EventArgs e)
        {
            // Switches to edit mode. Once the checks pass, each later step changes visibility,
            // layout or snapshot state.
            try
            {
                // Edit mode is refused while any image panel has no picture.
                if (imgpanels_nopicture.Count != 0 )
                {
                    MessageBox.Show("画像パネルの一部に画像が取り込まれていません。対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Stops without changing anything when View_edit.neweditopen() returns true.
                if (View_edit.neweditopen()) return;

                //一時ファイルから削除しておく
                tmpfiledelete();

                //imgControlにある画像をロックを解除する。
                top_Search.imgControl.imgKill();

                // Scrolls to the top so that the moved controls are laid out from a known scroll
                // position.
                this.AutoScrollPosition = new System.Drawing.Point(0, 0);

                // This title marks edit mode, which formClosing checks.
                title.Text = "トレード編集(分割)";

                // The single-value inputs stay hidden; the header values come only from
                // summary_exe over the grid rows.
                datetime_input.Visible = false;
                pips_input.Visible = false;
                lot_input.Visible = false;
                profit_input.Visible = false;
                comment_input.Visible = true;

                // Shows the edit-mode buttons (update, clear, add tag, add image).
                clear_btn.Visible = true;
                update_btn.Visible = true;
                addtag.Visible = true;
                addbtn_img.Visible = true;

                //修正用ボタンを消す
                edit_btn.Visible = false;
                // Hides the view-mode delete button together with edit.
                delete_btn.Visible = false;

                //日付、pip、枚数、収益（算出金額）も修正可能なので表示したままにしておく
                date_txt.Visible = true;
                pips_txt.Visible = true;
                lot_txt.Visible = true;
                // The header labels stay visible because summary_exe writes the new totals into
                // them.
                profit_txt.Visible = true;

                //修正時はコメントも表示したままになるので表示モードにする。
                comment_txt.Visible = false;

                // Shows the reset button and hides the auto-input control.
                initialbtn.Visible = true;
                autoinput.Visible = false;

                //修正パネルの時は集計ボタンを表示し、アンドゥ、printボタンは押せないので消す
                summary_btn.Visible = true;
                // Navigation and printing are hidden while editing, so the shown trade cannot
                // change under unsaved edits.
                prev_btn.Visible = false;
                next_btn.Visible = false;
                currentNum.Visible = false;
                printBtn.Visible = false;

                //修正用ボタンのロケーションを修正ボタンと同じ、場所に持ってくる
                update_btn.Location = edit_btn.Location;
                clear_btn.Location = delete_btn.Location;
                initialbtn.Location = printBtn.Location;

                //2行目以下に関しては入力ボックスを入れる
                divideTrade1.Visible = true;
                divideTrade_text1.Visible = false;


                //タグのスクロールバーが出ていたら、高さを調整する。
                taglist_trade.heightchange(true);

                //タグ表示で使う、レイアウトを調整する
                comment_title.Location = new System.Drawing.Point(comment_title.Location.X, taglist_trade.Bottom + (int)(15 * DpiScale));
                // Offsets are scaled by DpiScale; for example, at DpiScale 1.5 the comment box X
                // is (int)(35 * 1.5) = 52.
                comment_input.Location = new System.Drawing.Point((int)(35 * DpiScale), comment_title.Bottom + (int)(35 * DpiScale));
                imgtxt.Location = new System.Drawing.Point(imgtxt.Location.X, comment_input.Bottom + (int)(20 * DpiScale));
                addbtn_img.Location = new System.Drawing.Point((int)(90 * DpiScale), comment_input.Bottom + (int)(23 * DpiScale));


                /*----------------ここからはインスタンスを作って修正用の初期値を作っておく-----------*/

                comment_input.Text = comment_txt.Text.Replace("\n", "\r\n");

                // The grid must be filled before the snapshot below reads from it.
                divideToControl();

                //初期値を保持させておく（修正時）
                var size = divideTrade1.dateListStr.Length;
                Array.Copy(divideTrade1.dateListStr, dateList_ini, size);
                Array.Copy(divideTrade1.getPipsListStr(true, false), pipsList_ini, size);
                Array.Copy(divideTrade1.getLotListStr(true, false), lotList_ini, size);
                Array.Copy(divideTrade1.getProfitListStr(true, false), profitList_ini, size);

                dateList_ini = divideTrade1.dateListStr;

                // Also snapshots the comment, tags and image list, which initial_common is
                // expected to restore.
                comment_ini = comment_txt.Text;

                taglist_ini = new List<string>(taglist);

                imglist_ini = new List<string>(imglist);
                // Temporary names are the image paths with the image folder prefix removed.
                tmplist = imglist.Select(x => x.Replace(imgpath + "/", "")).ToList<string>();

                imgalldelete();

                makeimgpanels();

                panelsort();

                // Both dirty flags are cleared after setup, so only the user's later changes cause
                // formClosing to ask about saving.
                saveflg = false;

                divideTrade1.saveflg = false;

                this.Text = caption.tradeedit;
                // Marks that an edit is open; formClosing and update_btn_Click_1 clear it again.
                View_edit.newedit = true;
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 更新ボタン押下時の処理
        /// </summary>
        private void update_btn_Click_1(object sender, EventArgs e)
        {
            // Runs the same image and licence checks as the Yes path of formClosing, so the same
            // limits apply to both save routes.
            if (imgpanels_nopicture.Count != 0)
            {
                MessageBox.Show("画像パネルの一部に画像が取り込まれていません。対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //保存直前に再度判定を行う。（判定後に他の処理で規定値を超えた場合のため）
            var activatedLicence = Settings.Default.licence;

            //保存可能なトレード数を超えているかどうか
            if (tlist_class.tradetotal() >= trademaxNormalLicence && !licence.checklicence(activatedLicence))
            {
                // At or above the normal-licence limit, saving needs the unlimited licence.
                MessageBox.Show("保存可能なトレード数の上限を超えています。無制限ライセンスを購入ください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else if (tlist_class.tradetotal() >= trademaxTrial && tlist_class.tradetotal() < trademaxNormalLicence && !licence.checkNormalLicence(activatedLicence) && !licence.checklicence(activatedLicence))
            {
                // Between the trial limit and the normal limit, saving needs either licence.
                MessageBox.Show("保存可能なトレード数の上限を超えています。ライセンスを購入ください。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                this.AutoScrollPosition = new System.Drawing.Point(0, 0);

                tlist_class = new tradelist();

                // On a validation failure the control stays in edit mode with the title unchanged.
                if (!summary_exe())
                    return;
                     
                // Returns to view mode before the record is written, so the title and flag change
                // even if a later step throws.
                title.Text = "トレード詳細(分割)";
                View_edit.newedit = false;

                if (date_txt.Text == StrDoubleFunc.hyphen)
                {
                    // Placeholder date handling as in formClosing.
                    tradeInfo.tdate = DateTime.MinValue;
                }
                else
                {
                    tradeInfo.tdate = DateTime.Parse(date_txt.Text);
                }

                tradeInfo.pips = StrDoubleFunc.StrToPips(pips_txt.Text, false);
                tradeInfo.lot = StrDoubleFunc.StrToLot(lot_txt.Text, false);
                tradeInfo.profit = StrDoubleFunc.StrToProfit(profit_txt.Text, false);

                //読み込み時は"\n"が"\r\n"に置き換わっているので、UPD文で登録するときに"\n"に戻してやる。
                tradeInfo.comment = comment_input.Text.Replace("\r\n", "\n");

                tradeInfo.taglist = taglist;
                tradeInfo.id = id_base;
                tradeInfo.divideFlg = true;
                // Rebuilds the per-row list from the input grid; this is what printing reads
                // later.
                tradeInfo.divTradeList = divideTrade1.divTInfoArray();

                tlist_class.updtrade(id_base, 
                    tradeInfo.tdate, 
                    tradeInfo.pips, 
                    tradeInfo.lot, 
                    tradeInfo.profit, 
                    tradeInfo.comment, 
                    tradeInfo.taglist,
                    tradeInfo.divTradeList);

                // Refreshes the shared view controls from the updated record.
                controltowatch(tradeInfo);

                top_Search.TradeInfoChange(id_base, tradeInfo);
                // Replaces the entry at index so the local list matches what was saved.
                tradeinformations[index] = tradeInfo;

                divideTrade1.Visible = false;
                divideTrade_text1.Visible = true;
                summary_btn.Visible = false;

                // Copies the saved rows into the read-only view, then realigns its columns.
                divideToText();

                //集計行、ヘッダー行の値を修正（表示用）
                divideTrade_text1.locAdjust(
                    dateX_center,
                    pipsX_center,
                    lotX_center,
                    profitX_center,
                    divideTrade_text1.Location.X);


                //画像の保存
                imgfilesave();

                imgpanelonlyalldelete();

                makeimglist();

                imglistdisplay();

                // Both flags are cleared because the data on screen now matches what is stored.
                saveflg = false;
                divideTrade1.saveflg = false;
            }
            catch (NullReferenceException ex)
            {

                MessageBox.Show(ex.Message, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Closes the whole trade window after a null reference instead of keeping the
                // control open.
                allTrade_base.Close();
                return;
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show(Hibitore.Resources.Message.datafilenotfound, caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                MessageBox.Show(Hibitore.Resources.Message.systemerror);
            }
        }

        /// <summary>
        /// 初期化ボタン押下時の処理
        /// </summary>
        private void initialbtn_Click_1(object sender, EventArgs e)
        {
            // Restores the row values captured when edit mode was entered. The date array is
            // assigned by reference.
            divideTrade1.setPipsListStr(pipsList_ini);
            divideTrade1.setLotListStr(lotList_ini);
            divideTrade1.setProfitListStr(profitList_ini);
            divideTrade1.dateListStr = dateList_ini;

            // Restores the parts shared with the base class.
            initial_common();

            //集計計上行へ反映
            summary_exe();
        }

        /// <summary>
        /// 印刷ボタン押下時の処理
        /// </summary>
        protected override void printBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // This local shadows the field, so the field is reached below as this.tradeInfo.
                tradeinformation tradeInfo = new tradeinformation();

                //画面表示を検索結果ではなく、View画面上での情報を表示するようにする。
                tradeInfo.id = id_base;
                // Prints the values shown on screen rather than the search result. A "-" date
                // makes DateTime.Parse throw, which ends in the system-error message.
                tradeInfo.tdate = DateTime.Parse(date_txt.Text);
                tradeInfo.pips = StrDoubleFunc.StrToPips(pips_txt.Text, false);
                tradeInfo.lot = StrDoubleFunc.StrToLot(lot_txt.Text, false);
                tradeInfo.profit = StrDoubleFunc.StrToProfit(profit_txt.Text, false);
                // The comment comes from the view label, not the edit box.
                tradeInfo.comment = comment_txt.Text;

                tradeInfo.taglist = taglist;
                tradeInfo.divideFlg = true;
                // The per-row list comes from the stored record, because the screen only holds
                // formatted strings.
                tradeInfo.divTradeList = this.tradeInfo.divTradeList;

                var pl = new PrintPageSelect();

                // Prints only when the page-choice dialog returns OK.
                if (pl.ShowDialog() == DialogResult.OK)
                {

                    var pdf = new createPdf();

                    //個表示
                    if (pl.isOnlyThisPage())
                    {
                        // Prints this trade alone; the other branch prints the whole local list
                        // with its count.
                        pdf.print(tradeInfo);
                    }
                    //一覧表示
                    else
                    {
                        pdf.print(tradeinformations, top_Search, tradeinformations.Count);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Hibitore.Resources.Message.systemerror);
            }
        }
    }
}
