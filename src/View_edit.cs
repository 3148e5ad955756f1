/*
 * Shows one trade in a form that switches between an input mode and a read-only detail mode by
 * showing and hiding two sets of controls, and the heading text also serves as the mode flag. The
 * Add and Update buttons check the image panels, the licence limit and the numbers in that order.
 * They then format the inputs into the display labels, build the trade record back from those
 * labels and store it through tradelist. Finally they move the edited images from the tmp folder
 * into the data folder and redisplay them from disk. Editing snapshots the displayed values so the
 * reset button can restore them, and the static newedit flag lets only one form at a time be in
 * input mode. Closing asks about unsaved changes and, unless cancelled, deletes this trade's
 * temporary images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hibitore
{
    /// <summary>
    /// 通常トレードの新規作成・詳細画面(分割トレード画面の基底クラス)
    /// </summary>
    /// <remarks>
    /// 見出し(title)の文字列が画面の状態を表す。
    /// 「トレードの新規作成」は追加、「トレード編集」は更新、「トレード詳細」は表示のみ。
    /// </remarks>
    public partial class View_edit : Form
    {
        /// <summary>
        /// 試用版で保存できる件数と、通常ライセンスで保存できる件数(allTradeControl もこの値を使う)
        /// </summary>
        protected internal const int trademaxTrial = 30, trademaxNormalLicence = 1000;

        /// <summary>
        /// 新規作成・編集画面が開いている間 true(同時に開けるのは1つだけ)
        /// </summary>
        public static bool newedit;

        /// <summary>
        /// 開いているトレード画面の数
        /// </summary>
        protected static int formcount;

        /// <summary>
        /// トレードID(画像のファイル名にも使う)
        /// </summary>
        public int id;

        /// <summary>
        /// 未保存の変更があれば true
        /// </summary>
        public bool saveflg;

        /// <summary>
        /// 編集中の画像のファイル名(tmp フォルダ内、保存時にデータフォルダへ移す)
        /// </summary>
        public List<string> tmplist = new List<string>();

        /// <summary>
        /// 編集用の画像パネル
        /// </summary>
        public List<imgpanel> imgpanels = new List<imgpanel>();

        /// <summary>
        /// Multiplier applied to every pixel size and offset below; for example, 1.5 turns a 10 px
        /// gap into 15 px.
        /// </summary>
        protected float DpiScale = Program.DpiScale();
        /// <summary>
        /// Main screen, used to close or open the external image viewer and to remove a deleted
        /// trade from its list.
        /// </summary>
        protected Top_search topSearch;
        /// <summary>
        /// Store used for the limit check and replaced with a fresh instance before each save or
        /// delete.
        /// </summary>
        protected tradelist tlist_class = new tradelist();
        /// <summary>
        /// Selected tags; txttotrade passes this same list object into the trade record, and
        /// taglist_trade only draws it.
        /// </summary>
        protected List<string> taglist = new List<string>();

        /// <summary>
        /// 保存済みの画像(imgpath + "/" + ファイル名)
        /// </summary>
        protected List<string> imglist = new List<string>();

        /// <summary>
        /// 保存されている日付(表示用に整形する前の値)
        /// </summary>
        protected DateTime datebeforeformat;

        // 編集開始時の値(初期化ボタンで戻す)
        protected DateTime date_ini;
        /// <summary>
        /// Filled by Edit_btn_Click; the lists are copies, so later changes to taglist and imglist
        /// leave the snapshot intact.
        /// </summary>
        protected string pips_ini, lot_ini, profit_ini, comment_ini;
        protected List<string> taglist_ini, imglist_ini;

        /// <summary>
        /// 表示用の画像(クリックで外部ビューアを開く)
        /// </summary>
        private List<PictureBox> imgboxes = new List<PictureBox>();

        /// <summary>
        /// Read from settings on every access, so all image paths follow the current data folder
        /// setting.
        /// </summary>
        protected string imgpath => Properties.Settings.Default.datapath;

        // 各列の見出しの中心X座標
        protected int dateX_center => date_title.Left + date_title.Width / 2;
        /// <summary>
        /// Each centre is recomputed on access, so it follows the title controls after layout or
        /// DPI scaling.
        /// </summary>
        protected int pipsX_center => pips_title.Left + pips_title.Width / 2;
        protected int lotX_center => lot_title.Left + lot_title.Width / 2;
        protected int profitX_center => profit_title.Left + profit_title.Width / 2;

        /// <summary>
        /// 画像が取り込まれていない画像パネル
        /// </summary>
        protected List<imgpanel> imgpanels_nopicture => imgpanels.Where(p => string.IsNullOrEmpty(p.pictureBox1.ImageLocation)).ToList();

        /// <summary>
        /// 新規作成画面を開く
        /// </summary>
        /// <param name="iid">保存するトレードのID</param>
        /// <param name="topSearch">メイン画面</param>
        public View_edit(int iid, Top_search topSearch)
        {
            // Sets up the shared lock and counter, then fits the form to the DPI and centres each
            // input box under its column title.
            InitializeComponent();
            id = iid;
            this.topSearch = topSearch;
            newedit = true;
            formcount += 1;
            // A 1280 x 850 base size scaled by DPI, e.g. 1920 x 1275 at 1.5.
            this.Size = new Size((int)(1280F * DpiScale), (int)(850F * DpiScale));
            center(datetime_input, dateX_center);
            center(pips_input, pipsX_center);
            center(lot_input, lotX_center);
            center(profit_input, profitX_center);
            datetime_input.Value = DateTime.Today;
            // Starts in input mode; this also lays out the tag, comment and image area.
            controltowatch(false);
            // Cleared last so nothing the setup steps did counts as an unsaved change.
            saveflg = false;
        }

        /// <summary>
        /// Keeps the control's Y and moves its left edge so its middle sits on x; e.g. x = 400,
        /// width 120 gives Left = 340.
        /// </summary>
        private static void center(Control c, int x)
        {
            c.Location = new Point(x - c.Width / 2, c.Location.Y);
        }

        /// <summary>
        /// 日付、pips、枚数、収益の表示ラベルを各列の中心に合わせる
        /// </summary>
        protected void tradeInfoTxtLocation()
        {
            center(date_txt, dateX_center);
            center(pips_txt, pipsX_center);
            center(lot_txt, lotX_center);
            center(profit_txt, profitX_center);
        }

        /// <summary>
        /// true で保存後の表示(トレード詳細)に、false で入力用の表示に切り替える
        /// </summary>
        protected void controltowatch(bool watch)
        {
            // The first array holds detail-mode controls and the second holds input-mode controls,
            // so exactly one set is visible after this.
            foreach (Control c in new Control[] { date_txt, pips_txt, lot_txt, profit_txt, comment_txt, edit_btn, delete_btn, printBtn, continueBtn })
            {
                c.Visible = watch;
            }
            foreach (Control c in new Control[] { datetime_input, pips_input, lot_input, profit_input, comment_input, add_btn, clear_btn, addtag, addbtn_img, autoinput })
            {
                c.Visible = !watch;
            }
            // Both stay hidden in either mode; only Edit_btn_Click shows them.
            update_btn.Visible = false;
            initialbtn.Visible = false;
            // Copies the typed comment so detail mode shows what was entered.
            comment_txt.Text = comment_input.Text;

            //タグ、コメント、画像の位置調整
            taglist_trade.heightchange(!watch);
            // Lays the controls out as a vertical chain: the comment title goes 15 px below the
            // tags, the visible comment control 20 px below that, and the image caption and add
            // button below the comment, so a change in tag height moves everything after it.
            Control comment = watch ? (Control)comment_txt : comment_input;
            comment_title.Location = new Point(comment_title.Location.X, taglist_trade.Bottom + (int)(15F * DpiScale));
            comment.Location = new Point((int)(35F * DpiScale), comment_title.Bottom + (int)(20F * DpiScale));
            imgtxt.Location = new Point(imgtxt.Location.X, comment.Bottom + (int)(20F * DpiScale));
            addbtn_img.Location = new Point((int)(85F * DpiScale), comment.Bottom + (int)(23F * DpiScale));

            // The "トレード詳細" heading set here is what View_edit_FormClosing tests to skip the save
            // prompt.
            if (watch)
            {
                title.Text = "トレード詳細";
                this.Text = "トレード詳細";
                //表示用のボタンは追加ボタンの位置から横に並べる
                edit_btn.Location = add_btn.Location;
                // The detail buttons sit in a row starting where the add button was, each 5 px
                // (scaled) right of the one before.
                delete_btn.Location = new Point(edit_btn.Right + (int)(5F * DpiScale), edit_btn.Location.Y);
                printBtn.Location = new Point(delete_btn.Right + (int)(5F * DpiScale), edit_btn.Location.Y);
                continueBtn.Location = new Point(printBtn.Right + (int)(5F * DpiScale), edit_btn.Location.Y);
                saveflg = false;
            }
        }

        /// <summary>
        /// 入力の変更
        /// </summary>
        private void input_Changed(object sender, EventArgs e)
        {
            // Any input change makes closing ask whether to save.
            saveflg = true;
        }

        /// <summary>
        /// 保存できるか確認する(画像のない画像パネル、試用版・ライセンスの上限)。できなければメッセージを出して false
        /// </summary>
        private bool savecheck()
        {
            // Image panels are checked first; if that fails, the short-circuit skips the limit
            // check, so only one warning is shown.
            return !nopicture(imgpanels_nopicture) && withinlimit(tlist_class);
        }

        /// <summary>
        /// 画像が取り込まれていない画像パネルがあればメッセージを出して true(allTradeControl と共用)
        /// </summary>
        internal static bool nopicture(List<imgpanel> panels)
        {
            // No empty panels means nothing blocks the save and no message appears.
            if (panels.Count == 0)
            {
                return false;
            }
            MessageBox.Show("画像パネルの一部に画像が取り込まれていません。" +
                "対象の画像パネルを削除するか、画像を取り込んだ後、再度実行してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        /// <summary>
        /// 保存済みの件数が試用版・ライセンスの上限内なら true。超えていればメッセージを出して false(allTradeControl と共用)
        /// </summary>
        internal static bool withinlimit(tradelist tl)
        {
            string msg = null;
            // The stored licence string is given to both licence checks.
            string classstr = Properties.Settings.Default.licence;
            //保存上限を超えていて、無制限ライセンスを持っていない場合
            if ((tl.tradetotal() >= trademaxNormalLicence) && !licence.checklicence(classstr))
            {
                msg = "保存可能なトレード数の上限を超えています。無制限ライセンスを購入ください。";
            }
            //試用版の上限を超えていて、ライセンスを持っていない場合
            else if ((tl.tradetotal() >= trademaxTrial) && (tl.tradetotal() < trademaxNormalLicence) && !licence.checkNormalLicence(classstr) && !licence.checklicence(classstr))
            {
                msg = "保存可能なトレード数の上限を超えています。ライセンスを購入ください。";
            }
            if (msg != null)
            {
                MessageBox.Show(msg, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Returns true exactly when neither limit branch set a message.
            return msg == null;
        }

        /// <summary>
        /// pips、枚数、収益が数字(空白、-は値なし)なら true。そうでなければメッセージを出して false(allTradeControl と共用)
        /// </summary>
        internal static bool numbercheck(params string[] texts)
        {
            double num;
            // An empty string or the hyphen counts as no value. Anything else must parse as a
            // double in the current culture, so "1.5" passes and "abc" fails. One failure rejects
            // all the values with a single message.
            if (texts.All(t => t == string.Empty || t == StrDoubleFunc.hyphen || double.TryParse(t, out num)))
            {
                return true;
            }
            MessageBox.Show("pips、枚数、収益は半角数字である必要があります。入力を再度やり直してください。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// 入力を確認して表示用ラベルに移す。pips、枚数、収益が数字(空白、-は値なし)でなければ false
        /// </summary>
        private bool inputtotxt()
        {
            if (!numbercheck(pips_input.Text, lot_input.Text, profit_input.Text))
            {
                return false;
            }
            // Keeps the unformatted date because the date label text is not parsed back when the
            // record is built.
            datebeforeformat = datetime_input.Value.Date;
            date_txt.Text = StrDoubleFunc.DateToStr(datebeforeformat);
            // Each value is parsed from the input and written back as formatted label text.
            // txttotrade later reads these labels, not the inputs, so this must run before
            // savetrade.
            pips_txt.Text = StrDoubleFunc.pipsToStr(StrDoubleFunc.StrToPips(pips_input.Text, true));
            lot_txt.Text = StrDoubleFunc.lotToStr(StrDoubleFunc.StrToLot(lot_input.Text, true));
            profit_txt.Text = StrDoubleFunc.profitToStr(StrDoubleFunc.StrToProfit(profit_input.Text, true));
            tradeInfoTxtLocation();
            return true;
        }

        /// <summary>
        /// 表示用ラベルの内容をトレード情報にする
        /// </summary>
        private tradeinformation txttotrade()
        {
            // Builds the record from the display labels filled by inputtotxt, while the comment
            // comes straight from the input box.
            return new tradeinformation
            {
                id = id,
                tdate = datebeforeformat,
                pips = StrDoubleFunc.StrToPips(pips_txt.Text, false),
                lot = StrDoubleFunc.StrToLot(lot_txt.Text, false),
                profit = StrDoubleFunc.StrToProfit(profit_txt.Text, false),
                comment = comment_input.Text,
                taglist = taglist
            };
        }

        /// <summary>
        /// トレードを保存する(新規作成は追加、編集は上書き)
        /// </summary>
        private void savetrade(bool isnew)
        {
            // A new tradelist is created for each save.
            tlist_class = new tradelist();
            tradeinformation t = txttotrade();
            if (isnew)
            {
                // A new trade passes no id here, while an update writes over the trade with this
                // form's id.
                tlist_class.addtradelist(t.tdate, t.pips, t.lot, t.profit, t.comment, t.taglist);
            }
            else
            {
                tlist_class.updtrade(id, t.tdate, t.pips, t.lot, t.profit, t.comment, t.taglist);
            }
        }

        /// <summary>
        /// 例外に応じたメッセージを出す(allTradeControl と共用)
        /// </summary>
        internal static void errormessage(Exception ex)
        {
            // A missing data file or folder gets its own warning; any other exception gets the
            // generic system error text.
            if (ex is FileNotFoundException || ex is DirectoryNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(Resources.Message.systemerror);
            }
        }

        /// <summary>
        /// 新規作成・編集画面が既に開いていればメッセージを出して true(メイン画面と共用)
        /// </summary>
        internal static bool neweditopen()
        {
            // The flag is static, so an editor open in any View_edit, including a subclass, blocks
            // the action.
            if (newedit)
            {
                MessageBox.Show("すでにトレードの新規作成および編集画面が開いている場合、この操作はできません。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return newedit;
        }

        /// <summary>
        /// 追加ボタン
        /// </summary>
        protected void Add_btn_Click(object sender, EventArgs e)
        {
            // true stores the trade as a new one.
            savebtn(true);
        }

        /// <summary>
        /// 更新ボタン
        /// </summary>
        protected void Update_btn_Click(object sender, EventArgs e)
        {
            // false writes over the trade with this form's id.
            savebtn(false);
        }

        /// <summary>
        /// 保存してトレード詳細に切り替える
        /// </summary>
        private void savebtn(bool isnew)
        {
            try
            {
                // A failed check returns before anything changes, and the check shows its own
                // message.
                if (!savecheck())
                {
                    return;
                }
                // Scrolls to the top first, so the positions set next are measured from the top of
                // the form and not from the scrolled view.
                this.AutoScrollPosition = new Point(0, 0);
                if (!inputtotxt())
                {
                    return;
                }
                // Order matters: the trade is stored from the labels, then the mode switch clears
                // saveflg, then the tmp images replace the saved ones. The panels are removed only
                // after their files have moved, and the shown images are rebuilt from what is now
                // on disk.
                savetrade(isnew);
                controltowatch(true);
                imgfilesave();
                imgpanelonlyalldelete();
                makeimglist();
                imglistdisplay();
                // Releases the single-editor lock only after a full save.
                newedit = false;
            }
            catch (Exception ex)
            {
                errormessage(ex);
            }
        }

        /// <summary>
        /// 編集ボタン
        /// </summary>
        protected void Edit_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to enter edit mode while another form is already editing.
                if (neweditopen())
                {
                    return;
                }
                // Removes leftover tmp images for this id and closes the viewer before panels copy
                // saved images into tmp again.
                tmpfiledelete();
                topSearch.imgControl.imgKill();
                this.AutoScrollPosition = new Point(0, 0);
                // This heading makes View_edit_FormClosing save as an overwrite rather than as a
                // new trade.
                title.Text = "トレード編集";
                controltowatch(false);
                add_btn.Visible = false;
                update_btn.Visible = true;
                initialbtn.Visible = true;
                //更新ボタンは編集ボタンの位置、初期化ボタンは削除ボタンの右
                update_btn.Location = edit_btn.Location;
                initialbtn.Location = new Point(delete_btn.Location.X + (int)(80F * DpiScale), delete_btn.Location.Y);
                autoinput.Location = new Point(initialbtn.Location.X + (int)(130F * DpiScale), initialbtn.Location.Y);

                //初期化ボタンで戻す値を持たせて、入力欄に移す
                date_ini = datebeforeformat;
                pips_ini = pips_txt.Text;
                lot_ini = lot_txt.Text;
                profit_ini = profit_txt.Text;
                comment_ini = comment_txt.Text;
                taglist_ini = new List<string>(taglist);
                imglist_ini = new List<string>(imglist);
                Initialbtn_Click(sender, e);

                // Set after the restore so the copied values are not treated as unsaved changes.
                newedit = true;
                saveflg = false;
                this.Text = Resources.caption.tradeedit;
            }
            catch (Exception ex)
            {
                errormessage(ex);
            }
        }

        /// <summary>
        /// 初期化ボタン(編集開始時の値に戻す)
        /// </summary>
        protected void Initialbtn_Click(object sender, EventArgs e)
        {
            // Converts the snapshot label texts back into input text for each box.
            datetime_input.Value = date_ini;
            pips_input.Text = StrDoubleFunc.pipsStrToStr(pips_ini, true, false);
            lot_input.Text = StrDoubleFunc.lotStrToStr(lot_ini, true, false);
            profit_input.Text = StrDoubleFunc.profitStrToStr(profit_ini, true, false);
            initial_common();
        }

        /// <summary>
        /// コメント、タグ、画像を編集開始時に戻す
        /// </summary>
        protected void initial_common()
        {
            // Also used for comment, tags and images when restoring a subclass's edit state.
            comment_input.Text = comment_ini;
            taglist.Clear();
            taglist.AddRange(taglist_ini);
            taglist_trade.clearlabel();
            taglist_trade.addlabel(taglist);
            // Clears the shown images and panels, and the tmp files, before rebuilding from the
            // snapshot.
            imgalldelete();
            tmpfiledelete();
            imglist.Clear();
            imglist.AddRange(imglist_ini);
            //データフォルダのパスを除いてファイル名だけにする
            tmplist = imglist.Select(x => x.Replace(imgpath + "/", "")).ToList();
            // Each panel takes the number from its file name, so files keep their names when saved
            // again.
            makeimgpanels();
            panelsort();
        }

        /// <summary>
        /// 日付、pips、枚数、収益、コメント、タグを空にする
        /// </summary>
        private void inputclear()
        {
            // Only the date is reset to today; every other field is left empty.
            datetime_input.Value = DateTime.Today;
            pips_input.Text = string.Empty;
            lot_input.Text = string.Empty;
            profit_input.Text = string.Empty;
            comment_input.Text = string.Empty;
            taglist_trade.clearlabel();
            taglist.Clear();
        }

        /// <summary>
        /// クリアボタン(画像も消す)
        /// </summary>
        protected void Clear_btn_Click(object sender, EventArgs e)
        {
            // Asks first, because images are removed as well and their tmp files are deleted.
            DialogResult result = MessageBox.Show("画像を含む全てのデータがクリアされます。よろしいですか。", Resources.caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result != DialogResult.OK)
            {
                return;
            }
            try
            {
                inputclear();
                // Empties tmplist; on the next save imgfilesave deletes this trade's saved images
                // and moves none back.
                imgpanelalldelete();
                // Marks the cleared form as changed so closing asks whether to save.
                saveflg = true;
            }
            catch (Exception ex)
            {
                errormessage(ex);
            }
        }

        /// <summary>
        /// 保存して連続追加(次のIDで新規作成に戻る)
        /// </summary>
        protected void continueBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses to start a new entry while another form is already editing.
                if (neweditopen())
                {
                    return;
                }
                // The next trade uses the following id, and its image files are named with it.
                id++;
                tmpfiledelete();
                topSearch.imgControl.imgKill();
                this.AutoScrollPosition = new Point(0, 0);
                // Any heading other than "トレード編集" makes closing save the trade as new.
                title.Text = "トレードの新規作成";
                controltowatch(false);
                inputclear();
                imgalldelete();
                // Only the lists are cleared; the previous trade's saved files in the data folder
                // stay.
                tmplist.Clear();
                imglist.Clear();
                newedit = true;
                saveflg = false;
                this.Text = Resources.caption.tradeedit;
            }
            catch (Exception ex)
            {
                errormessage(ex);
            }
        }

        /// <summary>
        /// 削除ボタン(トレードと画像を削除して画面を閉じる)
        /// </summary>
        private void delete_btn_Click(object sender, EventArgs e)
        {
            // Confirms first, because the trade and its image files are removed and the form
            // closes.
            DialogResult result = MessageBox.Show("このトレードを削除します。よろしいですか。", Resources.caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Removes the trade from the store and from the main screen, then deletes its
                // saved image files.
                topSearch.imgControl.imgKill();
                imgalldelete();
                tlist_class = new tradelist();
                tlist_class.deltrade(id);
                topSearch.TradeDelete(id);
                foreach (string f in imglist)
                {
                    File.Delete(f);
                }
                // Detail mode is still active, so closing shows no save prompt.
                Close();
            }
            catch (Exception ex)
            {
                errormessage(ex);
            }
        }

        /// <summary>
        /// 印刷ボタン
        /// </summary>
        protected void printBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the record built from the detail labels; any failure shows only the
                // generic system error.
                new createPdf().print(txttotrade());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Message.systemerror);
            }
        }

        /// <summary>
        /// タグ選択ボタン
        /// </summary>
        private void addtag_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current tags; on OK its checked list replaces them, and
            // Cancel changes nothing.
            using (gettab g = new gettab(taglist))
            {
                if (g.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                taglist.Clear();
                taglist.AddRange(g.checkedlist);
            }
            taglist_trade.clearlabel();
            taglist_trade.addlabel(taglist);
            saveflg = true;
        }

        /// <summary>
        /// 自動入力ボタン(クリップボードの「日付,日付,pips,枚数,収益」を取り込む。分割トレードの自動入力と同じ形式)
        /// </summary>
        private void autoinput_Click(object sender, EventArgs e)
        {
            // The text must split into exactly five comma-separated fields.
            string[] data = Clipboard.GetText().Split(',');
            DateTime date, date2;
            double pips, lot, profit;
            if (data.Length != 5)
            {
                MessageBox.Show("データの形式が不適です。コピーできません。", Resources.caption.msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (DateTime.TryParse(data[0], out date) && DateTime.TryParse(data[1], out date2) &&
                double.TryParse(data[2], out pips) && double.TryParse(data[3], out lot) && double.TryParse(data[4], out profit))
            {
                datetime_input.Value = date;
                // Parsed numbers are written back with ToString, so the boxes show normalised text
                // rather than the raw clipboard text.
                pips_input.Text = pips.ToString();
                lot_input.Text = lot.ToString();
                profit_input.Text = profit.ToString();
            }
        }

        /// <summary>
        /// 画像追加ボタン(空の画像パネルを1つ加える)
        /// </summary>
        private void addbtn_img_Click(object sender, EventArgs e)
        {
            // Adds an empty panel and restacks all panels under the add button.
            addimgpanel(nextimid(imgpanels));
            panelsort();
        }

        /// <summary>
        /// 新しい画像パネルの番号(今ある番号の最大 + 1。番号が重なると同じファイルを使ってしまう)
        /// </summary>
        internal static int nextimid(List<imgpanel> panels)
        {
            // Example: panels numbered 0 and 2 give 3, and no panels give 0.
            return panels.Count == 0 ? 0 : panels.Max(p => p.imid) + 1;
        }

        private imgpanel addimgpanel(int imgid)
        {
            // Listed in imgpanels and in Controls so the delete methods can remove and dispose of
            // it.
            imgpanel panel = new imgpanel(this, imgid);
            imgpanels.Add(panel);
            Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// 画像パネルを画像追加ボタンの下に並べる
        /// </summary>
        public void panelsort()
        {
            // Stacks panels top to bottom in list order, starting 10 px below the add button and
            // leaving 10 px between panels, all scaled.
            int y = addbtn_img.Bottom + (int)(10F * DpiScale);
            foreach (imgpanel panel in imgpanels)
            {
                panel.Location = new Point(imgtxt.Location.X, y);
                y = panel.Bottom + (int)(10F * DpiScale);
            }
        }

        /// <summary>
        /// 保存済みの画像から編集用の画像パネルを作る(画像は tmp にコピーされる)
        /// </summary>
        protected void makeimgpanels()
        {
            // Follows imglist order, which savedimages sorts by image number.
            foreach (string f in imglist)
            {
                addimgpanel(imgnumber(f)).imglink();
            }
        }

        /// <summary>
        /// 画像ファイル名({id}_{n}.jpg)の番号 n
        /// </summary>
        internal static int imgnumber(string file)
        {
            // Example: "12_3.jpg" gives "12_3", then ["12","3"], then 3. A name without an
            // underscore or with a non-numeric part throws an exception.
            return int.Parse(Path.GetFileNameWithoutExtension(file).Split('_')[1]);
        }

        /// <summary>
        /// データフォルダにあるトレードの画像({id}_{n}.jpg)を n の順に返す(データフォルダ + "/" + ファイル名)
        /// </summary>
        internal static List<string> savedimages(int tradeid)
        {
            string dir = Properties.Settings.Default.datapath;
            // Numeric ordering puts "12_2.jpg" before "12_10.jpg", unlike a plain string sort.
            return Directory.GetFiles(dir, tradeid + "_*.jpg").Select(Path.GetFileName)
                .OrderBy(imgnumber).Select(f => dir + "/" + f).ToList();
        }

        /// <summary>
        /// 保存済みの画像一覧をデータフォルダから作る
        /// </summary>
        protected void makeimglist()
        {
            // Rebuilt from disk after saving, so it lists the files that actually exist.
            imglist.Clear();
            imglist.AddRange(savedimages(id));
        }

        /// <summary>
        /// 保存済みの画像を表示する(クリックで外部ビューア)
        /// </summary>
        protected void imglistdisplay()
        {
            // Images are stacked below the caption at 1150 x 605 (scaled) with Zoom sizing, so
            // each keeps its aspect ratio.
            int y = imgtxt.Bottom + (int)(10F * DpiScale);
            foreach (string f in imglist)
            {
                PictureBox box = new PictureBox
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    Cursor = Cursors.Hand,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Location = new Point((int)(35F * DpiScale), y),
                    Size = new Size((int)(1150F * DpiScale), (int)(605F * DpiScale)),
                    ImageLocation = f
                };
                box.Click += imgbox_Click;
                imgboxes.Add(box);
                Controls.Add(box);
                y = box.Bottom + (int)(10F * DpiScale);
            }
        }

        /// <summary>
        /// 表示中の画像を外部ビューアで開く
        /// </summary>
        private void imgbox_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes any open viewer, then opens the clicked file along with all image names
                // of this trade.
                topSearch.imgControl.imgKill();
                topSearch.imgControl.imgOpen(((PictureBox)sender).ImageLocation, imglist.Select(x => x.Replace(imgpath + "/", "")).ToList());
            }
            catch (Exception ex)
            {
                errormessage(ex);
            }
        }

        /// <summary>
        /// 編集中の画像(tmp)をデータフォルダに移す。このトレードの古い画像は消す
        /// </summary>
        protected void imgfilesave()
        {
            // Uses this form's id and its tmplist names.
            imgfilesave(id, tmplist);
        }

        /// <summary>
        /// 一時フォルダの画像(names)をデータフォルダに移す。トレード tradeid の古い画像は消す(詳細画面と共用)
        /// </summary>
        internal static void imgfilesave(int tradeid, List<string> names)
        {
            string dir = Properties.Settings.Default.datapath;
            // Old images are deleted first, so removed panels leave no files behind and no moved
            // file meets one with the same name. Example: saved 12_0 and 12_1, with tmplist
            // holding only "12_0.jpg", ends with just 12_0 in the data folder.
            imgfiledelete(dir, tradeid);
            foreach (string f in names)
            {
                File.Move(dir + "/tmp/" + f, dir + "/" + f);
            }
        }

        /// <summary>
        /// dir にあるトレード tradeid の画像を削除する(詳細画面と共用)
        /// </summary>
        internal static void imgfiledelete(string dir, int tradeid)
        {
            // If the folder is missing there is nothing to delete, so it returns without error.
            if (!Directory.Exists(dir)) return;
            foreach (string f in Directory.GetFiles(dir, tradeid + "_*.jpg"))
            {
                File.Delete(f);
            }
        }

        /// <summary>
        /// このトレードの一時ファイル(tmp)を削除する
        /// </summary>
        protected void tmpfiledelete()
        {
            // Only this id's files in tmp are removed.
            imgfiledelete(imgpath + "/tmp", id);
        }

        /// <summary>
        /// 画像パネルだけを消す(ファイルは残す)
        /// </summary>
        protected void imgpanelonlyalldelete()
        {
            foreach (imgpanel panel in imgpanels)
            {
                // Each panel is detached from the form and disposed of before the list is emptied.
                Controls.Remove(panel);
                panel.Dispose();
            }
            imgpanels.Clear();
        }

        /// <summary>
        /// 画像パネルと編集中の画像を全て消す(クリアボタン)
        /// </summary>
        protected void imgpanelalldelete()
        {
            // Unlike imgpanelonlyalldelete, this also removes the tmp images and clears tmplist.
            imgpanelonlyalldelete();
            tmpfiledelete();
            tmplist.Clear();
        }

        /// <summary>
        /// 表示中の画像と画像パネルを消す(ファイルは残す)
        /// </summary>
        protected void imgalldelete()
        {
            // Only the controls go; the image files on disk are left in place.
            foreach (PictureBox box in imgboxes)
            {
                Controls.Remove(box);
                box.Dispose();
            }
            imgboxes.Clear();
            imgpanelonlyalldelete();
        }

        /// <summary>
        /// 閉じる時の処理(未保存の変更があれば保存を確認)
        /// </summary>
        protected void View_edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //トレード詳細表示の場合は保存確認はスキップ
                if (title.Text != "トレード詳細")
                {
                    if (saveflg)
                    {
                        DialogResult result = MessageBox.Show("トレード情報を保存しますか。", Resources.caption.exclam, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        if (result == DialogResult.Cancel || (result == DialogResult.Yes && !(savecheck() && inputtotxt())))
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (result == DialogResult.Yes)
                        {
                            //トレードの編集の場合は上書き保存
                            savetrade(title.Text != "トレード編集");
                            imgfilesave();
                        }
                    }
                    // Temporary images for this id are deleted whether or not the trade was saved,
                    // and the editor lock is released.
                    tmpfiledelete();
                    newedit = false;
                }
                else
                {
                    topSearch.imgControl.imgKill();
                }
                // Counts down in both modes once closing goes ahead.
                formcount -= 1;
            }
            catch (Exception ex)
            {
                errormessage(ex);
                // Even after an error, the tmp images are removed, the lock is released and the
                // form count is reduced.
                tmpfiledelete();
                newedit = false;
                formcount -= 1;
            }
        }
    }
}
