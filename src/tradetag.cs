/*
 * A WinForms control that shows one tag as a label with a move button and a delete button. It lays
 * these out from the label's width and the DPI scale, and keeps the shared tagsetting and tagpanel
 * for later use. Deleting asks for confirmation, removes the tag from the panel by arrayindex,
 * then rewrites the saved tag lists of categories 0 to 8 through taglistDB. Double-clicking the
 * name opens an input dialog; an empty or already used name is refused, and a confirmed rename
 * relabels the control and rewrites the same nine lists. Failures while saving are shown as error
 * message boxes.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Hibitore.Resources;
using Message = Hibitore.Resources.Message;

namespace Hibitore
{
    /// <summary>
    /// フォームに貼るUserControl
    /// タグの表示
    /// 移動ボタン
    /// タグの削除ボタン
    /// タグ名ダブルクリック編集
    /// </summary>
    public class tradetag : UserControl
    {
        /// <summary>
        /// 親の作成数で作られるタグがどの列で出たのか（どのカテゴリで作られたか）
        /// </summary>
        public int panelindex { get; set; } //タグリストのindex
        /// <summary>
        /// タグのArrayindex
        /// </summary>
        public int arrayindex { get; set; } //タグが親フォームでのどの場所かを示す
        /// <summary>
        /// タグ名前の変更フラグ
        /// </summary>
        private bool namechangeflag { get; set; }

        // 本体領域
        /// <summary>
        /// タグの管理tagset
        /// </summary>
        tagsetting tts;
        /// <summary>
        /// 画面表示の更新用tagpanel
        /// </summary>
        tagpanel ttp;
        /// <summary>
        /// XMLファイルに対して読み書きをする
        /// </summary>
        taglistDB dlist = new taglistDB();

        // Windows デザインで生成されるもの
        /// <summary>
        /// タグ名
        /// </summary>
        public Label tagname;
        /// <summary>
        /// タグ削除ボタン
        /// </summary>
        public Button cancelbtn;
        /// <summary>
        /// タグ集計を移動するやつ
        /// </summary>
        private Button tagmove;

        /// <summary>
        /// DPI倍率
        /// </summary>
        private static readonly float DpiScale = Program.DpiScale(); // 96dpi の倍率

        // コンポーネント
        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ タグ作成
        /// </summary>
        /// <param name="tagn">タグ名</param>
        public tradetag(string tagn, tagsetting ts, tagpanel tp)
        {
            // Must come first, because tagname, tagmove and cancelbtn are only created here; using
            // them earlier would throw a NullReferenceException.
            InitializeComponent();
            tagname.Text = tagn;
            // tagname is AutoSize, so its Width already matches the text set just above. For
            // example, at DpiScale 1.5 with a 72-pixel label, tagmove goes to (75, 7) and
            // cancelbtn to x = 72 + 45 = 117.
            tagmove.Location = new System.Drawing.Point(tagname.Width + (int)(2 * DpiScale), (int)(5 * DpiScale));
            cancelbtn.Location = new System.Drawing.Point(tagname.Width + (int)(30 * DpiScale), (int)(5 * DpiScale));
            // The control's width ends 5 scaled pixels past the delete button. In the example
            // above, a 25-pixel button gives 117 + 25 + 7 = 149.
            this.Width = cancelbtn.Location.X + cancelbtn.Width + (int)(5 * DpiScale);
            tts = ts;
            ttp = tp;
            namechangeflag = false;
        }

        /// <summary>
        /// タグ削除処理
        /// </summary>
        private void Cancelbtn_Click(object sender, EventArgs e)
        {
            try
            {
                string msg = "すべてのトレード情報から、タグ「" + tagname.Text + "」が削除されます。\r\n";
                DialogResult result = MessageBox.Show(msg, caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                // Only OK goes ahead; Cancel leaves both the display and the saved files as they
                // were.
                if (result == DialogResult.OK)
                {
                    //表示上のタグ削除
                    ttp.tagremove(arrayindex);
                    // Rewrites the saved tag list of every category, not only this tag's, for
                    // indices 0 to 8. tts.panelarray must hold at least nine entries, or the loop
                    // throws and the general catch shows a system error.
                    for (int i = 0; i <= 8; i++)
                    {
                        dlist.newXML(i, tts.panelarray[i].tagcategory.Text, tts.panelarray[i].taglist);
                    }
                }
            }
            catch (XmlException)
            {
                // The saved data file could not be parsed as XML. The panel removal above may
                // already have happened by this point.
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// タグ名の編集モード開始とタグ名の編集
        /// </summary>
        private void Tagname_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens filled with the current name, and the entered text is read back
                // from drex.
                inputdialog inputTagForm = new inputdialog("タグの変更", tagname.Text);
                if (inputTagForm.ShowDialog() == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(inputTagForm.drex))
                    {
                        MessageBox.Show("タグ名は空文字では登録できません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // A name already in tts.alltags is refused. Re-entering the current name is
                    // refused too whenever alltags holds it.
                    if (tts.alltags.Contains(inputTagForm.drex))
                    {
                        MessageBox.Show("すでに同名のタグが存在します。同名のタグは複数登録することはできません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    string msg = "すべてのトレード情報のタグ「" + tagname.Text + "」が「" + inputTagForm.drex + "」に変更になります。\r\n";
                    DialogResult result = MessageBox.Show(msg, caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.OK)
                    {
                        // Both the control's Name and the visible label take the new tag name.
                        this.Name = inputTagForm.drex;
                        tagname.Text = inputTagForm.drex;
                        // The layout is repeated from the constructor, because the label's width
                        // changes with the new text.
                        tagmove.Location = new System.Drawing.Point(tagname.Width + (int)(2 * DpiScale), (int)(5 * DpiScale));
                        cancelbtn.Location = new System.Drawing.Point(tagname.Width + (int)(30 * DpiScale), (int)(5 * DpiScale));
                        this.Width = cancelbtn.Location.X + cancelbtn.Width + (int)(5 * DpiScale);

                        // XML タグ変更(タグのリストを再び作成xml)
                        for (int i = 0; i <= 8; i++)
                        {
                            // The same nine-category rewrite as in deletion, so tts.panelarray
                            // must again hold at least nine entries.
                            dlist.newXML(i, tts.panelarray[i].tagcategory.Text, tts.panelarray[i].taglist);
                        }
                        // Shown only after all nine writes succeed. If any write throws, this
                        // message is skipped and one of the error boxes below appears instead.
                        MessageBox.Show("タグを変更しました。");
                    }

                }
            }
            catch (XmlException)
            {
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (FileNotFoundException)
            {
                // Raised when a saved tag file cannot be found during the rewrite.
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                // Any other failure, such as an index outside panelarray, ends up here.
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// クリックで移動先に移動
        /// </summary>
        private void Tagmove_Click(object sender, EventArgs e)
        {
            if (!tts.movefrom.moveflag)
            {
            }
            else
            {
            }

        }


        /// <summary>
        /// Windows標準コードその1
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only base.Dispose does any work here;
            // it releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Windows標準デザイン その2
        /// </summary>
        private void InitializeComponent()
        {
            this.tagname = new System.Windows.Forms.Label();
            this.tagmove = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tagname
            // 
            this.tagname.AutoSize = true;
            this.tagname.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tagname.Location = new System.Drawing.Point(0, 10);
            this.tagname.Name = "tagname";
            this.tagname.Size = new System.Drawing.Size(72, 16);
            this.tagname.TabIndex = 0;
            this.tagname.Text = "タグ名前";
            this.tagname.DoubleClick += new System.EventHandler(this.Tagname_DoubleClick);
            // 
            // tagmove
            // 
            this.tagmove.BackgroundImage = global::Hibitore.Properties.Resources.arrow_move_icon_icons_com_50469;
            this.tagmove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tagmove.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tagmove.Location = new System.Drawing.Point(175, 2);
            this.tagmove.Name = "tagmove";
            this.tagmove.Size = new System.Drawing.Size(25, 25);
            this.tagmove.TabIndex = 3;
            this.tagmove.UseVisualStyleBackColor = true;
            this.tagmove.Click += new System.EventHandler(this.Tagmove_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.BackColor = System.Drawing.Color.Transparent;
            this.cancelbtn.BackgroundImage = global::Hibitore.Properties.Resources.batsu;
            this.cancelbtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cancelbtn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancelbtn.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.cancelbtn.Location = new System.Drawing.Point(211, 2);
            this.cancelbtn.Margin = new System.Windows.Forms.Padding(0);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(25, 25);
            this.cancelbtn.TabIndex = 2;
            this.cancelbtn.Text = "\r\n";
            this.cancelbtn.UseVisualStyleBackColor = false;
            this.cancelbtn.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // tradetag
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.tagmove);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.tagname);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "tradetag";
            this.Size = new System.Drawing.Size(241, 36);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
