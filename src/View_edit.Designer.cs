namespace Hibitore
{
    partial class View_edit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.title = new System.Windows.Forms.Label();
            this.add_btn = new System.Windows.Forms.Button();
            this.edit_btn = new System.Windows.Forms.Button();
            this.update_btn = new System.Windows.Forms.Button();
            this.clear_btn = new System.Windows.Forms.Button();
            this.delete_btn = new System.Windows.Forms.Button();
            this.initialbtn = new System.Windows.Forms.Button();
            this.printBtn = new System.Windows.Forms.Button();
            this.continueBtn = new System.Windows.Forms.Button();
            this.autoinput = new System.Windows.Forms.Button();
            this.date_title = new System.Windows.Forms.Label();
            this.pips_title = new System.Windows.Forms.Label();
            this.lot_title = new System.Windows.Forms.Label();
            this.profit_title = new System.Windows.Forms.Label();
            this.border_vertical1 = new System.Windows.Forms.Label();
            this.border_vertical2 = new System.Windows.Forms.Label();
            this.border_vertical3 = new System.Windows.Forms.Label();
            this.border_vertical4 = new System.Windows.Forms.Label();
            this.datetime_input = new System.Windows.Forms.DateTimePicker();
            this.pips_input = new System.Windows.Forms.TextBox();
            this.lot_input = new System.Windows.Forms.TextBox();
            this.profit_input = new System.Windows.Forms.TextBox();
            this.date_txt = new System.Windows.Forms.Label();
            this.pips_txt = new System.Windows.Forms.Label();
            this.lot_txt = new System.Windows.Forms.Label();
            this.profit_txt = new System.Windows.Forms.Label();
            this.tag_title = new System.Windows.Forms.Label();
            this.addtag = new System.Windows.Forms.Button();
            this.taglist_trade = new Hibitore.taglistpanel();
            this.comment_title = new System.Windows.Forms.Label();
            this.comment_input = new System.Windows.Forms.TextBox();
            this.comment_txt = new System.Windows.Forms.Label();
            this.imgtxt = new System.Windows.Forms.Label();
            this.addbtn_img = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.title.Location = new System.Drawing.Point(10, 8);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(152, 20);
            this.title.TabIndex = 0;
            this.title.Text = "トレードの新規作成";
            // 
            // add_btn
            // 
            this.add_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.add_btn.Location = new System.Drawing.Point(273, 4);
            this.add_btn.Name = "add_btn";
            this.add_btn.Size = new System.Drawing.Size(75, 25);
            this.add_btn.TabIndex = 10;
            this.add_btn.Text = "追加";
            this.add_btn.UseVisualStyleBackColor = true;
            this.add_btn.Click += new System.EventHandler(this.Add_btn_Click);
            // 
            // edit_btn
            // 
            this.edit_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.edit_btn.Location = new System.Drawing.Point(273, 4);
            this.edit_btn.Name = "edit_btn";
            this.edit_btn.Size = new System.Drawing.Size(75, 25);
            this.edit_btn.TabIndex = 1;
            this.edit_btn.Text = "編集";
            this.edit_btn.UseVisualStyleBackColor = true;
            this.edit_btn.Click += new System.EventHandler(this.Edit_btn_Click);
            // 
            // update_btn
            // 
            this.update_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.update_btn.Location = new System.Drawing.Point(273, 4);
            this.update_btn.Name = "update_btn";
            this.update_btn.Size = new System.Drawing.Size(75, 25);
            this.update_btn.TabIndex = 2;
            this.update_btn.Text = "更新";
            this.update_btn.UseVisualStyleBackColor = true;
            this.update_btn.Click += new System.EventHandler(this.Update_btn_Click);
            // 
            // clear_btn
            // 
            this.clear_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clear_btn.Location = new System.Drawing.Point(355, 4);
            this.clear_btn.Name = "clear_btn";
            this.clear_btn.Size = new System.Drawing.Size(75, 25);
            this.clear_btn.TabIndex = 11;
            this.clear_btn.Text = "クリア";
            this.clear_btn.UseVisualStyleBackColor = true;
            this.clear_btn.Click += new System.EventHandler(this.Clear_btn_Click);
            // 
            // delete_btn
            // 
            this.delete_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.delete_btn.Location = new System.Drawing.Point(353, 4);
            this.delete_btn.Name = "delete_btn";
            this.delete_btn.Size = new System.Drawing.Size(75, 25);
            this.delete_btn.TabIndex = 12;
            this.delete_btn.Text = "削除";
            this.delete_btn.UseVisualStyleBackColor = true;
            this.delete_btn.Click += new System.EventHandler(this.delete_btn_Click);
            // 
            // initialbtn
            // 
            this.initialbtn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.initialbtn.Location = new System.Drawing.Point(433, 4);
            this.initialbtn.Name = "initialbtn";
            this.initialbtn.Size = new System.Drawing.Size(120, 25);
            this.initialbtn.TabIndex = 21;
            this.initialbtn.Text = "初期化";
            this.initialbtn.UseVisualStyleBackColor = true;
            this.initialbtn.Click += new System.EventHandler(this.Initialbtn_Click);
            // 
            // printBtn
            // 
            this.printBtn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.printBtn.Location = new System.Drawing.Point(433, 4);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(75, 25);
            this.printBtn.TabIndex = 22;
            this.printBtn.Text = "印刷";
            this.printBtn.UseVisualStyleBackColor = true;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // continueBtn
            // 
            this.continueBtn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.continueBtn.Location = new System.Drawing.Point(513, 4);
            this.continueBtn.Name = "continueBtn";
            this.continueBtn.Size = new System.Drawing.Size(150, 25);
            this.continueBtn.TabIndex = 23;
            this.continueBtn.Text = "保存して連続追加";
            this.continueBtn.UseVisualStyleBackColor = true;
            this.continueBtn.Click += new System.EventHandler(this.continueBtn_Click);
            // 
            // autoinput
            // 
            this.autoinput.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.autoinput.Location = new System.Drawing.Point(437, 4);
            this.autoinput.Name = "autoinput";
            this.autoinput.Size = new System.Drawing.Size(120, 25);
            this.autoinput.TabIndex = 20;
            this.autoinput.Text = "自動入力";
            this.autoinput.UseVisualStyleBackColor = true;
            this.autoinput.Click += new System.EventHandler(this.autoinput_Click);
            // 
            // date_title
            // 
            this.date_title.AutoSize = true;
            this.date_title.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_title.Location = new System.Drawing.Point(112, 47);
            this.date_title.Name = "date_title";
            this.date_title.Size = new System.Drawing.Size(41, 20);
            this.date_title.TabIndex = 70;
            this.date_title.Text = "日付";
            // 
            // pips_title
            // 
            this.pips_title.AutoSize = true;
            this.pips_title.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_title.Location = new System.Drawing.Point(257, 47);
            this.pips_title.Name = "pips_title";
            this.pips_title.Size = new System.Drawing.Size(38, 20);
            this.pips_title.TabIndex = 71;
            this.pips_title.Text = "pips";
            // 
            // lot_title
            // 
            this.lot_title.AutoSize = true;
            this.lot_title.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_title.Location = new System.Drawing.Point(399, 47);
            this.lot_title.Name = "lot_title";
            this.lot_title.Size = new System.Drawing.Size(41, 20);
            this.lot_title.TabIndex = 72;
            this.lot_title.Text = "枚数";
            // 
            // profit_title
            // 
            this.profit_title.AutoSize = true;
            this.profit_title.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_title.Location = new System.Drawing.Point(533, 47);
            this.profit_title.Name = "profit_title";
            this.profit_title.Size = new System.Drawing.Size(41, 20);
            this.profit_title.TabIndex = 73;
            this.profit_title.Text = "収益";
            // 
            // border_vertical1
            // 
            this.border_vertical1.BackColor = System.Drawing.Color.Black;
            this.border_vertical1.Location = new System.Drawing.Point(224, 40);
            this.border_vertical1.Name = "border_vertical1";
            this.border_vertical1.Size = new System.Drawing.Size(1, 70);
            this.border_vertical1.TabIndex = 75;
            // 
            // border_vertical2
            // 
            this.border_vertical2.BackColor = System.Drawing.Color.Black;
            this.border_vertical2.Location = new System.Drawing.Point(346, 40);
            this.border_vertical2.Name = "border_vertical2";
            this.border_vertical2.Size = new System.Drawing.Size(1, 70);
            this.border_vertical2.TabIndex = 76;
            // 
            // border_vertical3
            // 
            this.border_vertical3.BackColor = System.Drawing.Color.Black;
            this.border_vertical3.Location = new System.Drawing.Point(487, 40);
            this.border_vertical3.Name = "border_vertical3";
            this.border_vertical3.Size = new System.Drawing.Size(1, 70);
            this.border_vertical3.TabIndex = 77;
            // 
            // border_vertical4
            // 
            this.border_vertical4.BackColor = System.Drawing.Color.Black;
            this.border_vertical4.Location = new System.Drawing.Point(621, 40);
            this.border_vertical4.Name = "border_vertical4";
            this.border_vertical4.Size = new System.Drawing.Size(1, 70);
            this.border_vertical4.TabIndex = 78;
            // 
            // datetime_input
            // 
            this.datetime_input.CustomFormat = "yyyy年MM月dd日";
            this.datetime_input.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.datetime_input.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datetime_input.Location = new System.Drawing.Point(44, 75);
            this.datetime_input.Name = "datetime_input";
            this.datetime_input.Size = new System.Drawing.Size(176, 26);
            this.datetime_input.TabIndex = 30;
            this.datetime_input.ValueChanged += new System.EventHandler(this.input_Changed);
            // 
            // pips_input
            // 
            this.pips_input.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_input.Location = new System.Drawing.Point(234, 75);
            this.pips_input.Name = "pips_input";
            this.pips_input.Size = new System.Drawing.Size(83, 26);
            this.pips_input.TabIndex = 31;
            this.pips_input.TextChanged += new System.EventHandler(this.input_Changed);
            // 
            // lot_input
            // 
            this.lot_input.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_input.Location = new System.Drawing.Point(377, 75);
            this.lot_input.Name = "lot_input";
            this.lot_input.Size = new System.Drawing.Size(84, 26);
            this.lot_input.TabIndex = 32;
            this.lot_input.TextChanged += new System.EventHandler(this.input_Changed);
            // 
            // profit_input
            // 
            this.profit_input.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_input.Location = new System.Drawing.Point(510, 75);
            this.profit_input.Name = "profit_input";
            this.profit_input.Size = new System.Drawing.Size(86, 26);
            this.profit_input.TabIndex = 33;
            this.profit_input.TextChanged += new System.EventHandler(this.input_Changed);
            // 
            // date_txt
            // 
            this.date_txt.AutoSize = true;
            this.date_txt.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_txt.Location = new System.Drawing.Point(66, 77);
            this.date_txt.Name = "date_txt";
            this.date_txt.Size = new System.Drawing.Size(16, 20);
            this.date_txt.TabIndex = 80;
            this.date_txt.Text = "-";
            // 
            // pips_txt
            // 
            this.pips_txt.AutoSize = true;
            this.pips_txt.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_txt.Location = new System.Drawing.Point(270, 77);
            this.pips_txt.Name = "pips_txt";
            this.pips_txt.Size = new System.Drawing.Size(16, 20);
            this.pips_txt.TabIndex = 81;
            this.pips_txt.Text = "-";
            // 
            // lot_txt
            // 
            this.lot_txt.AutoSize = true;
            this.lot_txt.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_txt.Location = new System.Drawing.Point(414, 77);
            this.lot_txt.Name = "lot_txt";
            this.lot_txt.Size = new System.Drawing.Size(16, 20);
            this.lot_txt.TabIndex = 82;
            this.lot_txt.Text = "-";
            // 
            // profit_txt
            // 
            this.profit_txt.AutoSize = true;
            this.profit_txt.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_txt.Location = new System.Drawing.Point(562, 77);
            this.profit_txt.Name = "profit_txt";
            this.profit_txt.Size = new System.Drawing.Size(16, 20);
            this.profit_txt.TabIndex = 83;
            this.profit_txt.Text = "-";
            // 
            // tag_title
            // 
            this.tag_title.AutoSize = true;
            this.tag_title.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tag_title.Location = new System.Drawing.Point(10, 125);
            this.tag_title.Name = "tag_title";
            this.tag_title.Size = new System.Drawing.Size(41, 20);
            this.tag_title.TabIndex = 84;
            this.tag_title.Text = "タグ";
            // 
            // addtag
            // 
            this.addtag.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addtag.Location = new System.Drawing.Point(75, 124);
            this.addtag.Name = "addtag";
            this.addtag.Size = new System.Drawing.Size(100, 25);
            this.addtag.TabIndex = 40;
            this.addtag.Text = "タグ選択";
            this.addtag.UseVisualStyleBackColor = true;
            this.addtag.Click += new System.EventHandler(this.addtag_Click);
            // 
            // taglist_trade
            // 
            this.taglist_trade.Location = new System.Drawing.Point(35, 160);
            this.taglist_trade.Name = "taglist_trade";
            this.taglist_trade.Size = new System.Drawing.Size(902, 120);
            this.taglist_trade.TabIndex = 41;
            // 
            // comment_title
            // 
            this.comment_title.AutoSize = true;
            this.comment_title.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comment_title.Location = new System.Drawing.Point(10, 295);
            this.comment_title.Name = "comment_title";
            this.comment_title.Size = new System.Drawing.Size(73, 20);
            this.comment_title.TabIndex = 85;
            this.comment_title.Text = "コメント";
            // 
            // comment_input
            // 
            this.comment_input.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comment_input.Location = new System.Drawing.Point(35, 323);
            this.comment_input.Multiline = true;
            this.comment_input.Name = "comment_input";
            this.comment_input.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.comment_input.Size = new System.Drawing.Size(900, 150);
            this.comment_input.TabIndex = 50;
            this.comment_input.TextChanged += new System.EventHandler(this.input_Changed);
            // 
            // comment_txt
            // 
            this.comment_txt.AutoSize = true;
            this.comment_txt.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comment_txt.Location = new System.Drawing.Point(35, 323);
            this.comment_txt.MaximumSize = new System.Drawing.Size(900, 0);
            this.comment_txt.Name = "comment_txt";
            this.comment_txt.Size = new System.Drawing.Size(0, 15);
            this.comment_txt.TabIndex = 86;
            // 
            // imgtxt
            // 
            this.imgtxt.AutoSize = true;
            this.imgtxt.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.imgtxt.Location = new System.Drawing.Point(10, 493);
            this.imgtxt.Name = "imgtxt";
            this.imgtxt.Size = new System.Drawing.Size(41, 20);
            this.imgtxt.TabIndex = 87;
            this.imgtxt.Text = "画像";
            // 
            // addbtn_img
            // 
            this.addbtn_img.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addbtn_img.Location = new System.Drawing.Point(85, 496);
            this.addbtn_img.Name = "addbtn_img";
            this.addbtn_img.Size = new System.Drawing.Size(100, 25);
            this.addbtn_img.TabIndex = 60;
            this.addbtn_img.Text = "画像追加";
            this.addbtn_img.UseVisualStyleBackColor = true;
            this.addbtn_img.Click += new System.EventHandler(this.addbtn_img_Click);
            // 
            // View_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(1264, 811);
            this.Controls.Add(this.title);
            this.Controls.Add(this.add_btn);
            this.Controls.Add(this.edit_btn);
            this.Controls.Add(this.update_btn);
            this.Controls.Add(this.clear_btn);
            this.Controls.Add(this.delete_btn);
            this.Controls.Add(this.initialbtn);
            this.Controls.Add(this.printBtn);
            this.Controls.Add(this.continueBtn);
            this.Controls.Add(this.autoinput);
            this.Controls.Add(this.date_title);
            this.Controls.Add(this.pips_title);
            this.Controls.Add(this.lot_title);
            this.Controls.Add(this.profit_title);
            this.Controls.Add(this.border_vertical1);
            this.Controls.Add(this.border_vertical2);
            this.Controls.Add(this.border_vertical3);
            this.Controls.Add(this.border_vertical4);
            this.Controls.Add(this.datetime_input);
            this.Controls.Add(this.pips_input);
            this.Controls.Add(this.lot_input);
            this.Controls.Add(this.profit_input);
            this.Controls.Add(this.date_txt);
            this.Controls.Add(this.pips_txt);
            this.Controls.Add(this.lot_txt);
            this.Controls.Add(this.profit_txt);
            this.Controls.Add(this.tag_title);
            this.Controls.Add(this.addtag);
            this.Controls.Add(this.taglist_trade);
            this.Controls.Add(this.comment_title);
            this.Controls.Add(this.comment_input);
            this.Controls.Add(this.comment_txt);
            this.Controls.Add(this.imgtxt);
            this.Controls.Add(this.addbtn_img);
            this.Name = "View_edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "トレードの新規作成";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.View_edit_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Label title;
        protected System.Windows.Forms.Button add_btn;
        protected System.Windows.Forms.Button edit_btn;
        protected System.Windows.Forms.Button update_btn;
        protected System.Windows.Forms.Button clear_btn;
        protected System.Windows.Forms.Button delete_btn;
        protected System.Windows.Forms.Button initialbtn;
        protected System.Windows.Forms.Button printBtn;
        protected System.Windows.Forms.Button continueBtn;
        protected System.Windows.Forms.Button autoinput;
        protected System.Windows.Forms.Label date_title;
        protected System.Windows.Forms.Label pips_title;
        protected System.Windows.Forms.Label lot_title;
        protected System.Windows.Forms.Label profit_title;
        protected System.Windows.Forms.Label border_vertical1;
        protected System.Windows.Forms.Label border_vertical2;
        protected System.Windows.Forms.Label border_vertical3;
        protected System.Windows.Forms.Label border_vertical4;
        protected System.Windows.Forms.DateTimePicker datetime_input;
        protected System.Windows.Forms.TextBox pips_input;
        protected System.Windows.Forms.TextBox lot_input;
        protected System.Windows.Forms.TextBox profit_input;
        protected System.Windows.Forms.Label date_txt;
        protected System.Windows.Forms.Label pips_txt;
        protected System.Windows.Forms.Label lot_txt;
        protected System.Windows.Forms.Label profit_txt;
        protected System.Windows.Forms.Label tag_title;
        protected System.Windows.Forms.Button addtag;
        protected Hibitore.taglistpanel taglist_trade;
        protected System.Windows.Forms.Label comment_title;
        protected System.Windows.Forms.TextBox comment_input;
        protected System.Windows.Forms.Label comment_txt;
        protected System.Windows.Forms.Label imgtxt;
        protected System.Windows.Forms.Button addbtn_img;
    }
}
