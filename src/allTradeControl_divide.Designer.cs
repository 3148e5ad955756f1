namespace Hibitore
{
    partial class allTradeControl_divide
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.summary_btn = new System.Windows.Forms.Button();
            this.summary_txt = new System.Windows.Forms.Label();
            this.divideTrade1 = new Hibitore.DivideTrade();
            this.divideTrade_text1 = new Hibitore.DivideTrade_text();
            this.SuspendLayout();
            // 
            // profit_input
            // 
            this.profit_input.Location = new System.Drawing.Point(990, 176);
            this.profit_input.Size = new System.Drawing.Size(74, 28);
            this.profit_input.Visible = false;
            // 
            // addtag
            // 
            this.addtag.Location = new System.Drawing.Point(70, 284);
            this.addtag.TabIndex = 60;
            // 
            // tag_title
            // 
            this.tag_title.Location = new System.Drawing.Point(8, 283);
            // 
            // comment_txt
            // 
            this.comment_txt.Location = new System.Drawing.Point(39, 464);
            // 
            // addbtn_img
            // 
            this.addbtn_img.Location = new System.Drawing.Point(78, 625);
            this.addbtn_img.TabIndex = 80;
            // 
            // imgtxt
            // 
            this.imgtxt.Location = new System.Drawing.Point(8, 622);
            // 
            // comment_input
            // 
            this.comment_input.Location = new System.Drawing.Point(35, 461);
            this.comment_input.TabIndex = 70;
            // 
            // comment_title
            // 
            this.comment_title.Location = new System.Drawing.Point(8, 438);
            // 
            // update_btn
            // 
            this.update_btn.Click += new System.EventHandler(this.update_btn_Click_1);
            // 
            // edit_btn
            // 
            this.edit_btn.Click += new System.EventHandler(this.edit_btn_Click_1);
            // 
            // printBtn
            // 
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // initialbtn
            // 
            this.initialbtn.Click += new System.EventHandler(this.initialbtn_Click_1);
            // 
            // delete_btn
            // 
            this.delete_btn.TabIndex = 12;
            // 
            // clear_btn
            // 
            this.clear_btn.TabIndex = 11;
            this.clear_btn.Click += new System.EventHandler(this.clear_btn_Click);
            // 
            // currentNum
            // 
            this.currentNum.Location = new System.Drawing.Point(841, 8);
            // 
            // taglist_trade
            // 
            this.taglist_trade.Location = new System.Drawing.Point(35, 311);
            // 
            // datetime_input
            // 
            this.datetime_input.Location = new System.Drawing.Point(941, 260);
            this.datetime_input.Visible = false;
            // 
            // lot_input
            // 
            this.lot_input.Location = new System.Drawing.Point(990, 204);
            this.lot_input.Visible = false;
            // 
            // pips_input
            // 
            this.pips_input.Location = new System.Drawing.Point(990, 232);
            this.pips_input.Visible = false;
            // 
            // lotText
            // 
            this.lotText.Location = new System.Drawing.Point(674, 2);
            // 
            // summary_btn
            // 
            this.summary_btn.BackColor = System.Drawing.Color.SandyBrown;
            this.summary_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.summary_btn.Location = new System.Drawing.Point(660, 79);
            this.summary_btn.Name = "summary_btn";
            this.summary_btn.Size = new System.Drawing.Size(65, 25);
            this.summary_btn.TabIndex = 40;
            this.summary_btn.Text = "集計";
            this.summary_btn.UseVisualStyleBackColor = false;
            this.summary_btn.Click += new System.EventHandler(this.summary_btn_Click);
            // 
            // summary_txt
            // 
            this.summary_txt.AutoSize = true;
            this.summary_txt.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.summary_txt.Location = new System.Drawing.Point(8, 79);
            this.summary_txt.Name = "summary_txt";
            this.summary_txt.Size = new System.Drawing.Size(41, 20);
            this.summary_txt.TabIndex = 77;
            this.summary_txt.Text = "集計";
            // 
            // divideTrade1
            // 
            this.divideTrade1.BackColor = System.Drawing.Color.Snow;
            this.divideTrade1.dateListStr = new string[] {
        "2022年10月22日",
        "2022年10月22日",
        "2022年10月22日",
        "2022年10月22日"};
            this.divideTrade1.Location = new System.Drawing.Point(0, 113);
            this.divideTrade1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.divideTrade1.Name = "divideTrade1";
            this.divideTrade1.saveflg = false;
            this.divideTrade1.Size = new System.Drawing.Size(645, 158);
            this.divideTrade1.TabIndex = 81;
            // 
            // divideTrade_text1
            // 
            this.divideTrade_text1.BackColor = System.Drawing.Color.Snow;
            this.divideTrade_text1.dateList = new string[] {
        "-",
        "-",
        "-",
        "-"};
            this.divideTrade_text1.Location = new System.Drawing.Point(366, 148);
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
            this.divideTrade_text1.TabIndex = 82;
            // 
            // allTradeControl_divide
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Controls.Add(this.divideTrade_text1);
            this.Controls.Add(this.divideTrade1);
            this.Controls.Add(this.summary_txt);
            this.Controls.Add(this.summary_btn);
            this.Name = "allTradeControl_divide";
            this.Size = new System.Drawing.Size(1102, 891);
            this.Controls.SetChildIndex(this.border_vertical0, 0);
            this.Controls.SetChildIndex(this.border_vertical4, 0);
            this.Controls.SetChildIndex(this.border_vertical1, 0);
            this.Controls.SetChildIndex(this.border_vertical2, 0);
            this.Controls.SetChildIndex(this.border_vertical3, 0);
            this.Controls.SetChildIndex(this.border2, 0);
            this.Controls.SetChildIndex(this.date_title, 0);
            this.Controls.SetChildIndex(this.pips_title, 0);
            this.Controls.SetChildIndex(this.profit_title, 0);
            this.Controls.SetChildIndex(this.lot_title, 0);
            this.Controls.SetChildIndex(this.lotText, 0);
            this.Controls.SetChildIndex(this.annotation, 0);
            this.Controls.SetChildIndex(this.datetime_input, 0);
            this.Controls.SetChildIndex(this.pips_input, 0);
            this.Controls.SetChildIndex(this.lot_input, 0);
            this.Controls.SetChildIndex(this.profit_input, 0);
            this.Controls.SetChildIndex(this.date_txt, 0);
            this.Controls.SetChildIndex(this.pips_txt, 0);
            this.Controls.SetChildIndex(this.lot_txt, 0);
            this.Controls.SetChildIndex(this.profit_txt, 0);
            this.Controls.SetChildIndex(this.tag_title, 0);
            this.Controls.SetChildIndex(this.addtag, 0);
            this.Controls.SetChildIndex(this.taglist_trade, 0);
            this.Controls.SetChildIndex(this.comment_title, 0);
            this.Controls.SetChildIndex(this.comment_input, 0);
            this.Controls.SetChildIndex(this.imgtxt, 0);
            this.Controls.SetChildIndex(this.addbtn_img, 0);
            this.Controls.SetChildIndex(this.comment_txt, 0);
            this.Controls.SetChildIndex(this.clear_btn, 0);
            this.Controls.SetChildIndex(this.delete_btn, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.initialbtn, 0);
            this.Controls.SetChildIndex(this.prev_btn, 0);
            this.Controls.SetChildIndex(this.next_btn, 0);
            this.Controls.SetChildIndex(this.printBtn, 0);
            this.Controls.SetChildIndex(this.edit_btn, 0);
            this.Controls.SetChildIndex(this.update_btn, 0);
            this.Controls.SetChildIndex(this.autoinput, 0);
            this.Controls.SetChildIndex(this.currentNum, 0);
            this.Controls.SetChildIndex(this.summary_btn, 0);
            this.Controls.SetChildIndex(this.summary_txt, 0);
            this.Controls.SetChildIndex(this.divideTrade1, 0);
            this.Controls.SetChildIndex(this.divideTrade_text1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button summary_btn;
        private System.Windows.Forms.Label summary_txt;
        private DivideTrade divideTrade1;
        private DivideTrade_text divideTrade_text1;
    }
}
