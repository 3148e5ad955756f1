using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Hibitore
{
    /// <summary>
    /// すべてのトレード画面(allTrade_Base)で1件のトレードを表示・編集するパネル(通常トレード用)
    /// </summary>
    public partial class allTradeControl : UserControl
    {
        #region プロパティ

        /// <summary>
        /// 表示中の画像(データフォルダ内のフルパス)
        /// </summary>
        public List<string> imglist { get; set; }
        /// <summary>
        /// 編集開始時の画像(初期化ボタン用)
        /// </summary>
        public List<string> imglist_ini { get; set; }
        /// <summary>
        /// 保存する画像のファイル名(一時フォルダ内)
        /// </summary>
        public List<string> tmplist { get; set; }
        /// <summary>
        /// 保存していない変更があるかどうか
        /// </summary>
        public bool saveflg { get; set; }
        /// <summary>
        /// 表示しているトレードのid
        /// </summary>
        public int id_base { get; private set; }
        public List<imgpanel> imgpanels = new List<imgpanel>();
        public allTrade_Base allTrade_base { get; private set; }

        protected Top_search top_Search { get => allTrade_base.tsearch; }
        protected List<tradeinformation> tradeinformations { get => allTrade_base.tinfos; }
        protected int index { get => allTrade_base.index; }

        protected static readonly float DpiScale = Program.DpiScale();
        //各列(日付、pips、枚数、収益)の中心のX座標。罫線の間の中央
        protected int dateX_center { get => (border_vertical0.Left + border_vertical1.Right) / 2; }
        protected int pipsX_center { get => (border_vertical1.Left + border_vertical2.Right) / 2; }
        protected int lotX_center { get => (border_vertical2.Left + border_vertical3.Right) / 2; }
        protected int profitX_center { get => (border_vertical3.Left + border_vertical4.Right) / 2; }

        protected tradelist tlist_class = new tradelist();
        protected const int trademaxNormalLicence = View_edit.trademaxNormalLicence, trademaxTrial = View_edit.trademaxTrial;
        /// <summary>
        /// 画像が取り込まれていない画像パネル
        /// </summary>
        protected List<imgpanel> imgpanels_nopicture { get => imgpanels.Where(x => x.pictureBox1.ImageLocation == null).ToList(); }
        protected List<string> taglist = new List<string>();
        protected List<string> taglist_ini;
        protected string imgpath { get => Properties.Settings.Default.datapath; }
        protected string comment_ini;
        /// <summary>
        /// imglist のファイル名だけ(imgpath + "/" を除いたもの)
        /// </summary>
        private List<string> imgnames { get => imglist.Select(x => x.Replace(imgpath + "/", "")).ToList(); }

        //編集開始時の値(初期化ボタン用)
        private DateTime date_ini;
        private string pips_ini, lot_ini, profit_ini;

        #endregion

        public allTradeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 親のすべてのトレード画面を設定する
        /// </summary>
        public void setAllTrade(allTrade_Base allTrade)
        {
            allTrade_base = allTrade;
            //Ctrl+←/→を画面で受け取る
            allTrade_base.KeyPreview = true;
        }

        /// <summary>
        /// Mono ではボタンにフォーカスがあると矢印キーがフォーカス移動に使われ、画面の KeyDown に届かない。
        /// そのため Ctrl+←/→ と ↑/↓ は画面の KeyDown と同じ操作をここで行う(テキストボックスの ↑/↓ は画面の KeyDown に任せる)。
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Right) || keyData == (Keys.Control | Keys.Left))
            {
                //フォーカスが非表示になった側のパネルに残ることがあるため、表示中のパネルのボタンを押す
                allTradeControl shown = allTrade_base.Controls.OfType<allTradeControl>().First(c => c.Visible);
                (keyData == (Keys.Control | Keys.Right) ? shown.next_btn : shown.prev_btn).PerformClick();
                return true;
            }
            if (allTrade_base != null && (keyData == Keys.Down || keyData == Keys.Up) && !(ActiveControl is TextBoxBase))
            {
                Point p = allTrade_base.AutoScrollPosition;
                allTrade_base.AutoScrollPosition = new Point(-p.X, -p.Y + (keyData == Keys.Down ? 10 : -10));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 表示前の初期化(デザイナーが null にしたリストを作り直す)
        /// </summary>
        public void init_load(int ind)
        {
            imglist = new List<string>();
            tmplist = new List<string>();
            saveflg = false;
        }

        /// <summary>
        /// 修正パネル表示時の処理
        /// </summary>
        public virtual void Goto_control(tradeinformation tinfo)
        {
            controltowatch(tinfo);
            taglist = new List<string>(tinfo.taglist);

            imgalldelete();
            makeimglist();
            tlist_class = new tradelist();
            imglistdisplay();

            //ハイライト表示内容を変更する。
            allTrade_base.TopMost = true;
            top_Search.changeColorSelected(tinfo.id);
            allTrade_base.TopMost = false;

            //トレードビューを開いた時にあらかじめ画像を読み込んでいたら、Kill、Clearしておく
            top_Search.imgControl.imgKill();
            top_Search.imgControl.clear();
        }

        /// <summary>
        /// 表示モードのコントロールにトレード情報を表示する
        /// </summary>
        protected void controltowatch(tradeinformation tinfo)
        {
            id_base = tinfo.id;
            modechange(false);

            date_txt.Text = StrDoubleFunc.DateToStr(tinfo.tdate);
            pips_txt.Text = StrDoubleFunc.pipsToStr(tinfo.pips);
            lot_txt.Text = StrDoubleFunc.lotToStr(tinfo.lot);
            profit_txt.Text = StrDoubleFunc.profitToStr(tinfo.profit);
            tradeInfoTxtLocation();
            comment_txt.Text = tinfo.comment;
            currentNum.Text = string.Format("{0} / {1}", index + 1, tradeinformations.Count);

            taglist_trade.clearlabel();
            taglist_trade.addlabel(tinfo.taglist);
            taglist_trade.heightchange(false);

            commentLocation(comment_txt);
        }

        /// <summary>
        /// タグの高さに合わせてコメント(表示用または入力用)と画像の位置を調整する
        /// </summary>
        private void commentLocation(Control comment)
        {
            comment_title.Location = new Point(comment_title.Location.X, taglist_trade.Bottom + (int)(15 * DpiScale));
            comment.Location = new Point(comment.Location.X, comment_title.Bottom + (int)(10 * DpiScale));
            imgtxt.Location = new Point(imgtxt.Location.X, comment.Bottom + (int)(20 * DpiScale));
            addbtn_img.Location = new Point(addbtn_img.Location.X, imgtxt.Top - (int)(2 * DpiScale));
        }

        /// <summary>
        /// 表示モードと編集モードでコントロールの表示を切り替える
        /// </summary>
        private void modechange(bool isEdit)
        {
            foreach (Control c in new Control[] { datetime_input, pips_input, lot_input, profit_input, comment_input, update_btn, clear_btn, initialbtn, addtag, addbtn_img })
                c.Visible = isEdit;
            foreach (Control c in new Control[] { date_txt, pips_txt, lot_txt, profit_txt, comment_txt, edit_btn, delete_btn, printBtn, prev_btn, next_btn, currentNum })
                c.Visible = !isEdit;
        }

        /// <summary>
        /// 日付、pips、枚数、収益の表示を各列の中央に置く
        /// </summary>
        protected void tradeInfoTxtLocation()
        {
            date_txt.Left = dateX_center - date_txt.PreferredWidth / 2;
            pips_txt.Left = pipsX_center - pips_txt.PreferredWidth / 2;
            lot_txt.Left = lotX_center - lot_txt.PreferredWidth / 2;
            profit_txt.Left = profitX_center - profit_txt.PreferredWidth / 2;
        }

        #region 画像

        /// <summary>
        /// 画面上の画像と画像パネルを全て取り除く(ファイルはそのまま)
        /// </summary>
        protected void imgalldelete()
        {
            imgpanelonlyalldelete();
            foreach (PictureBox pb in Controls.OfType<PictureBox>().ToList())
            {
                Controls.Remove(pb);
                pb.Image.Dispose();
                pb.Dispose();
            }
        }

        /// <summary>
        /// 画像パネルだけを取り除く(ファイルはそのまま)
        /// </summary>
        protected void imgpanelonlyalldelete()
        {
            foreach (imgpanel ipanel in Controls.OfType<imgpanel>().ToList())
            {
                Controls.Remove(ipanel);
                ipanel.Dispose();
            }
            imgpanels.Clear();
        }

        /// <summary>
        /// 画像パネルと一時ファイルを全て削除する(クリアボタン)
        /// </summary>
        protected void imgpanelalldelete()
        {
            imgpanelonlyalldelete();
            tmpfiledelete();
            tmplist.Clear();
        }

        /// <summary>
        /// データフォルダにあるこのトレードの画像({id}_{n}.jpg)を番号順に並べる
        /// </summary>
        protected void makeimglist()
        {
            imglist = View_edit.savedimages(id_base);
        }

        /// <summary>
        /// 表示モードで画像を並べる。クリックで外部アプリケーションで開く
        /// </summary>
        protected void imglistdisplay()
        {
            int y = imgtxt.Bottom + (int)(10 * DpiScale);
            foreach (string path in imglist)
            {
                //ファイルをロックしないようにメモリに読み込む
                var pb = new PictureBox
                {
                    Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))),
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BorderStyle = BorderStyle.FixedSingle,
                    Cursor = Cursors.Hand,
                    Tag = path,
                    Location = new Point((int)(35 * DpiScale), y),
                    Size = new Size((int)(1000 * DpiScale), (int)(560 * DpiScale))
                };
                pb.Click += imgbox_Click;
                Controls.Add(pb);
                y = pb.Bottom + (int)(10 * DpiScale);
            }
        }

        private void imgbox_Click(object sender, EventArgs e)
        {
            try
            {
                top_Search.imgControl.imgKill();
                top_Search.imgControl.clear();
                top_Search.imgControl.imgOpen((string)((PictureBox)sender).Tag, imgnames);
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
            }
        }

        /// <summary>
        /// 編集用に画像を一時フォルダへコピーして画像パネルを作る
        /// </summary>
        protected void makeimgpanels()
        {
            foreach (string f in imglist)
            {
                addimgpanel(View_edit.imgnumber(f)).imglink();
            }
        }

        /// <summary>
        /// 番号 imgid の画像パネルを追加する
        /// </summary>
        private imgpanel addimgpanel(int imgid)
        {
            var ipanel = new imgpanel(this, imgid);
            Controls.Add(ipanel);
            imgpanels.Add(ipanel);
            return ipanel;
        }

        /// <summary>
        /// 画像パネルを画像追加ボタンの下に縦に並べる
        /// </summary>
        public void panelsort()
        {
            int y = addbtn_img.Bottom + (int)(10 * DpiScale);
            foreach (imgpanel ipanel in imgpanels)
            {
                ipanel.Location = new Point((int)(35 * DpiScale), y);
                y = ipanel.Bottom + (int)(10 * DpiScale);
            }
        }

        private void addbtn_img_Click(object sender, EventArgs e)
        {
            addimgpanel(View_edit.nextimid(imgpanels));
            panelsort();
        }

        /// <summary>
        /// 一時フォルダにあるこのトレードの画像を削除する
        /// </summary>
        protected void tmpfiledelete()
        {
            View_edit.imgfiledelete(imgpath + "/tmp", id_base);
        }

        /// <summary>
        /// 一時フォルダの画像(tmplist)で保存先の画像を置き換える
        /// </summary>
        protected void imgfilesave()
        {
            View_edit.imgfilesave(id_base, tmplist);
            tmpfiledelete();
        }

        #endregion

        private void addtag_Click(object sender, EventArgs e)
        {
            var tab = new gettab(taglist);
            if (tab.ShowDialog() == DialogResult.OK)
            {
                taglist = tab.checkedlist;
                taglist_trade.clearlabel();
                taglist_trade.addlabel(taglist);
                saveflg = true;
            }
        }

        private void input_Changed(object sender, EventArgs e)
        {
            saveflg = true;
        }

        /// <summary>
        /// 修正ボタン押下時の処理
        /// </summary>
        protected void edit_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (View_edit.nopicture(imgpanels_nopicture) || View_edit.neweditopen()) return;
                tmpfiledelete();
                top_Search.imgControl.imgKill();
                allTrade_base.AutoScrollPosition = new Point(0, 0);

                title.Text = "トレード編集";
                modechange(true);
                update_btn.Location = edit_btn.Location;
                clear_btn.Location = delete_btn.Location;
                initialbtn.Location = printBtn.Location;

                //表示中の値を入力ボックスへ(ハイフンは空白にする)
                var tinfo = tradeinformations[index];
                datetime_input.Value = tinfo.tdate == DateTime.MinValue ? DateTime.Today : tinfo.tdate;
                pips_input.Text = StrDoubleFunc.pipsStrToStr(pips_txt.Text, true, false);
                lot_input.Text = StrDoubleFunc.lotStrToStr(lot_txt.Text, true, false);
                profit_input.Text = StrDoubleFunc.profitStrToStr(profit_txt.Text, true, false);
                comment_input.Text = comment_txt.Text.Replace("\n", "\r\n");

                taglist_trade.heightchange(true);
                commentLocation(comment_input);

                //初期値を保持させておく（修正時）
                date_ini = datetime_input.Value;
                pips_ini = pips_input.Text;
                lot_ini = lot_input.Text;
                profit_ini = profit_input.Text;
                comment_ini = comment_txt.Text;
                taglist_ini = new List<string>(taglist);
                imglist_ini = new List<string>(imglist);
                tmplist = imgnames;

                imgalldelete();
                makeimgpanels();
                panelsort();

                saveflg = false;
                View_edit.newedit = true;
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
            }
        }

        /// <summary>
        /// 入力内容を確認してトレードを上書き保存する。保存できなかった場合false
        /// </summary>
        private bool tradesave()
        {
            //保存直前に再度判定を行う。（判定後に他の処理で規定値を超えた場合のため）
            if (View_edit.nopicture(imgpanels_nopicture) || !View_edit.withinlimit(tlist_class)) return false;

            //新規作成画面と同じ判定(半角数字)
            if (!View_edit.numbercheck(new[] { pips_input.Text, lot_input.Text, profit_input.Text })) return false;

            var updateInfo = tradeinformations[index];
            updateInfo.tdate = datetime_input.Value;
            updateInfo.pips = StrDoubleFunc.StrToPips(pips_input.Text, true);
            updateInfo.lot = StrDoubleFunc.StrToLot(lot_input.Text, true);
            updateInfo.profit = StrDoubleFunc.StrToProfit(profit_input.Text, true);
            //読み込み時は"\n"が"\r\n"に置き換わっているので、UPD文で登録するときに"\n"に戻してやる。
            updateInfo.comment = comment_input.Text.Replace("\r\n", "\n");
            updateInfo.taglist = taglist;

            tlist_class = new tradelist();
            tlist_class.updtrade(id_base, updateInfo.tdate, updateInfo.pips, updateInfo.lot, updateInfo.profit, updateInfo.comment, updateInfo.taglist);
            title.Text = "トレード詳細";
            View_edit.newedit = false;

            top_Search.TradeInfoChange(id_base, updateInfo);
            tradeinformations[index] = updateInfo;
            imgfilesave();
            return true;
        }

        /// <summary>
        /// 更新ボタン押下時の処理
        /// </summary>
        protected void update_btn_Click(object sender, EventArgs e)
        {
            try
            {
                allTrade_base.AutoScrollPosition = new Point(0, 0);
                if (!tradesave()) return;

                controltowatch(tradeinformations[index]);
                imgpanelonlyalldelete();
                makeimglist();
                imglistdisplay();
                saveflg = false;
            }
            catch (NullReferenceException ex)
            {
                //削除されたトレードの場合は画面を閉じる
                MessageBox.Show(ex.Message, Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                allTrade_base.Close();
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
            }
        }

        /// <summary>
        /// 初期化ボタン押下時の処理
        /// </summary>
        protected void initialbtn_Click(object sender, EventArgs e)
        {
            datetime_input.Value = date_ini;
            pips_input.Text = pips_ini;
            lot_input.Text = lot_ini;
            profit_input.Text = profit_ini;
            initial_common();
        }

        /// <summary>
        /// コメント、タグ、画像を編集開始時の状態に戻す
        /// </summary>
        protected void initial_common()
        {
            try
            {
                comment_input.Text = comment_ini.Replace("\n", "\r\n");
                taglist = new List<string>(taglist_ini);
                taglist_trade.clearlabel();
                taglist_trade.addlabel(taglist);

                imglist = new List<string>(imglist_ini);
                tmplist = imgnames;
                imgalldelete();
                tmpfiledelete();
                makeimgpanels();
                panelsort();
                saveflg = false;
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
            }
        }

        /// <summary>
        /// クリアボタン押下時の処理
        /// </summary>
        protected virtual void clear_btn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("画像を含む全てのデータがクリアされます。よろしいですか。", Resources.caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK) return;
            try
            {
                datetime_input.Value = DateTime.Today;
                pips_input.Text = string.Empty;
                lot_input.Text = string.Empty;
                profit_input.Text = string.Empty;
                comment_input.Text = string.Empty;
                imgpanelalldelete();
                taglist_trade.clearlabel();
                taglist = new List<string>();
                saveflg = true;
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
            }
        }

        /// <summary>
        /// 削除ボタン押下時の処理。削除後は次のトレードを表示し、なければ画面を閉じる
        /// </summary>
        private void delete_btn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("このトレードを削除します。よろしいですか。", Resources.caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK) return;
            try
            {
                int id = id_base;
                top_Search.imgControl.imgKill();
                imgalldelete();
                tlist_class.deltrade(id);
                View_edit.imgfiledelete(imgpath, id);

                tradeinformations.RemoveAt(index);
                top_Search.TradeDelete(id);
                if (tradeinformations.Count == 0)
                {
                    allTrade_base.Close();
                }
                else
                {
                    allTrade_base.Goto(Math.Min(index, tradeinformations.Count - 1));
                }
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
            }
        }

        /// <summary>
        /// 印刷ボタン押下時の処理
        /// </summary>
        protected virtual void printBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var pl = new PrintPageSelect();
                if (pl.ShowDialog() == DialogResult.OK)
                {
                    var pdf = new createPdf();
                    //個表示
                    if (pl.isOnlyThisPage())
                    {
                        pdf.print(tradeinformations[index]);
                    }
                    //一覧表示
                    else
                    {
                        pdf.print(tradeinformations, top_Search, tradeinformations.Count);
                    }
                }
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
            }
        }

        /// <summary>
        /// トレードビューを閉じる時に実行する処理
        /// </summary>
        /// <returns>閉じる処理を中止する場合true、それ以外はfalse</returns>
        public virtual bool formClosing()
        {
            bool cancelflg = false;
            try
            {
                if (title.Text != "トレード詳細")
                {
                    //保存したい変更を行ったかどうか
                    DialogResult result = saveflg ? MessageBox.Show("トレード情報を保存しますか。", Resources.caption.exclam, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) : DialogResult.No;
                    if (result == DialogResult.Yes)
                    {
                        cancelflg = !tradesave();
                    }
                    else if (result == DialogResult.No)
                    {
                        //修正内容を破棄する
                        tmpfiledelete();
                    }
                    else
                    {
                        cancelflg = true;
                    }
                }
                else
                {
                    //imgControlにある画像をロックを解除する。
                    top_Search.imgControl.imgKill();
                }
            }
            catch (Exception ex)
            {
                View_edit.errormessage(ex);
                tmpfiledelete();
            }
            if (!cancelflg) allTrade_Base.allTradeViewFlg = false;
            if (!cancelflg && title.Text != "トレード詳細") View_edit.newedit = false;
            return cancelflg;
        }
    }
}
