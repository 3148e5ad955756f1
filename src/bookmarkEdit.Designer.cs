namespace Hibitore
{
    partial class bookmarkEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bookmarkEdit));
            this.label1 = new System.Windows.Forms.Label();
            this.fixedRadio = new System.Windows.Forms.RadioButton();
            this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.lastWeekRadio = new System.Windows.Forms.RadioButton();
            this.thisWeekRadio = new System.Windows.Forms.RadioButton();
            this.lastMonthRadio = new System.Windows.Forms.RadioButton();
            this.thisMonthRadio = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.pipsFromTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pipsToTxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lotFromTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lotToTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.profitFromTxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.profitToTxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.formuladisplay = new Hibitore.formuladisplay();
            this.tagEditBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "期間";
            // 
            // fixedRadio
            // 
            this.fixedRadio.AutoSize = true;
            this.fixedRadio.Checked = true;
            this.fixedRadio.Location = new System.Drawing.Point(90, 15);
            this.fixedRadio.Name = "fixedRadio";
            this.fixedRadio.Size = new System.Drawing.Size(71, 16);
            this.fixedRadio.TabIndex = 1;
            this.fixedRadio.TabStop = true;
            this.fixedRadio.Text = "期間指定";
            this.fixedRadio.UseVisualStyleBackColor = true;
            this.fixedRadio.CheckedChanged += new System.EventHandler(this.FixedRadio_CheckedChanged);
            // 
            // dateFromPicker
            // 
            this.dateFromPicker.CustomFormat = "yyyy年MM月dd日";
            this.dateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFromPicker.Location = new System.Drawing.Point(170, 12);
            this.dateFromPicker.Name = "dateFromPicker";
            this.dateFromPicker.Size = new System.Drawing.Size(150, 19);
            this.dateFromPicker.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(326, 16);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "～";
            // 
            // dateToPicker
            // 
            this.dateToPicker.CustomFormat = "yyyy年MM月dd日";
            this.dateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateToPicker.Location = new System.Drawing.Point(347, 12);
            this.dateToPicker.Name = "dateToPicker";
            this.dateToPicker.Size = new System.Drawing.Size(150, 19);
            this.dateToPicker.TabIndex = 4;
            // 
            // lastWeekRadio
            // 
            this.lastWeekRadio.AutoSize = true;
            this.lastWeekRadio.Location = new System.Drawing.Point(90, 42);
            this.lastWeekRadio.Name = "lastWeekRadio";
            this.lastWeekRadio.Size = new System.Drawing.Size(47, 16);
            this.lastWeekRadio.TabIndex = 5;
            this.lastWeekRadio.TabStop = true;
            this.lastWeekRadio.Text = "先週";
            this.lastWeekRadio.UseVisualStyleBackColor = true;
            // 
            // thisWeekRadio
            // 
            this.thisWeekRadio.AutoSize = true;
            this.thisWeekRadio.Location = new System.Drawing.Point(150, 42);
            this.thisWeekRadio.Name = "thisWeekRadio";
            this.thisWeekRadio.Size = new System.Drawing.Size(47, 16);
            this.thisWeekRadio.TabIndex = 6;
            this.thisWeekRadio.TabStop = true;
            this.thisWeekRadio.Text = "今週";
            this.thisWeekRadio.UseVisualStyleBackColor = true;
            // 
            // lastMonthRadio
            // 
            this.lastMonthRadio.AutoSize = true;
            this.lastMonthRadio.Location = new System.Drawing.Point(210, 42);
            this.lastMonthRadio.Name = "lastMonthRadio";
            this.lastMonthRadio.Size = new System.Drawing.Size(47, 16);
            this.lastMonthRadio.TabIndex = 7;
            this.lastMonthRadio.TabStop = true;
            this.lastMonthRadio.Text = "先月";
            this.lastMonthRadio.UseVisualStyleBackColor = true;
            // 
            // thisMonthRadio
            // 
            this.thisMonthRadio.AutoSize = true;
            this.thisMonthRadio.Location = new System.Drawing.Point(270, 42);
            this.thisMonthRadio.Name = "thisMonthRadio";
            this.thisMonthRadio.Size = new System.Drawing.Size(47, 16);
            this.thisMonthRadio.TabIndex = 8;
            this.thisMonthRadio.TabStop = true;
            this.thisMonthRadio.Text = "今月";
            this.thisMonthRadio.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.TabIndex = 9;
            this.label3.Text = "pips";
            // 
            // pipsFromTxt
            // 
            this.pipsFromTxt.Location = new System.Drawing.Point(90, 75);
            this.pipsFromTxt.Name = "pipsFromTxt";
            this.pipsFromTxt.Size = new System.Drawing.Size(100, 19);
            this.pipsFromTxt.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 78);
            this.label4.Name = "label4";
            this.label4.TabIndex = 11;
            this.label4.Text = "～";
            // 
            // pipsToTxt
            // 
            this.pipsToTxt.Location = new System.Drawing.Point(217, 75);
            this.pipsToTxt.Name = "pipsToTxt";
            this.pipsToTxt.Size = new System.Drawing.Size(100, 19);
            this.pipsToTxt.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 105);
            this.label5.Name = "label5";
            this.label5.TabIndex = 13;
            this.label5.Text = "枚数";
            // 
            // lotFromTxt
            // 
            this.lotFromTxt.Location = new System.Drawing.Point(90, 102);
            this.lotFromTxt.Name = "lotFromTxt";
            this.lotFromTxt.Size = new System.Drawing.Size(100, 19);
            this.lotFromTxt.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(196, 105);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "～";
            // 
            // lotToTxt
            // 
            this.lotToTxt.Location = new System.Drawing.Point(217, 102);
            this.lotToTxt.Name = "lotToTxt";
            this.lotToTxt.Size = new System.Drawing.Size(100, 19);
            this.lotToTxt.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 132);
            this.label7.Name = "label7";
            this.label7.TabIndex = 17;
            this.label7.Text = "収益";
            // 
            // profitFromTxt
            // 
            this.profitFromTxt.Location = new System.Drawing.Point(90, 129);
            this.profitFromTxt.Name = "profitFromTxt";
            this.profitFromTxt.Size = new System.Drawing.Size(100, 19);
            this.profitFromTxt.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(196, 132);
            this.label8.Name = "label8";
            this.label8.TabIndex = 19;
            this.label8.Text = "～";
            // 
            // profitToTxt
            // 
            this.profitToTxt.Location = new System.Drawing.Point(217, 129);
            this.profitToTxt.Name = "profitToTxt";
            this.profitToTxt.Size = new System.Drawing.Size(100, 19);
            this.profitToTxt.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 78);
            this.label9.Name = "label9";
            this.label9.TabIndex = 21;
            this.label9.Text = "(空欄は範囲指定なし)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 176);
            this.label10.Name = "label10";
            this.label10.TabIndex = 22;
            this.label10.Text = "タグ条件式";
            // 
            // formuladisplay
            // 
            this.formuladisplay.AutoScroll = true;
            this.formuladisplay.BackColor = System.Drawing.Color.LightBlue;
            this.formuladisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.formuladisplay.Location = new System.Drawing.Point(90, 160);
            this.formuladisplay.Name = "formuladisplay";
            this.formuladisplay.Size = new System.Drawing.Size(360, 44);
            this.formuladisplay.TabIndex = 23;
            // 
            // tagEditBtn
            // 
            this.tagEditBtn.Location = new System.Drawing.Point(460, 170);
            this.tagEditBtn.Name = "tagEditBtn";
            this.tagEditBtn.Size = new System.Drawing.Size(85, 23);
            this.tagEditBtn.TabIndex = 24;
            this.tagEditBtn.Text = "条件式編集";
            this.tagEditBtn.UseVisualStyleBackColor = true;
            this.tagEditBtn.Click += new System.EventHandler(this.TagEditBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(190, 225);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 25;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(290, 225);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 26;
            this.cancelBtn.Text = "キャンセル";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // bookmarkEdit
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(560, 262);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.tagEditBtn);
            this.Controls.Add(this.formuladisplay);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.profitToTxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.profitFromTxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lotToTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lotFromTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pipsToTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pipsFromTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.thisMonthRadio);
            this.Controls.Add(this.lastMonthRadio);
            this.Controls.Add(this.thisWeekRadio);
            this.Controls.Add(this.lastWeekRadio);
            this.Controls.Add(this.dateToPicker);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateFromPicker);
            this.Controls.Add(this.fixedRadio);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "bookmarkEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "お気に入り編集";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton fixedRadio;
        private System.Windows.Forms.DateTimePicker dateFromPicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateToPicker;
        private System.Windows.Forms.RadioButton lastWeekRadio;
        private System.Windows.Forms.RadioButton thisWeekRadio;
        private System.Windows.Forms.RadioButton lastMonthRadio;
        private System.Windows.Forms.RadioButton thisMonthRadio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox pipsFromTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox pipsToTxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox lotFromTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox lotToTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox profitFromTxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox profitToTxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Hibitore.formuladisplay formuladisplay;
        private System.Windows.Forms.Button tagEditBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
