namespace Hibitore
{
    partial class bookmark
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bookmark));
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.edit1 = new System.Windows.Forms.Button();
            this.date1 = new System.Windows.Forms.Label();
            this.tagCondition1 = new System.Windows.Forms.Label();
            this.pips1 = new System.Windows.Forms.Label();
            this.lot1 = new System.Windows.Forms.Label();
            this.profit1 = new System.Windows.Forms.Label();
            this.date2 = new System.Windows.Forms.Label();
            this.tagCondition2 = new System.Windows.Forms.Label();
            this.pips2 = new System.Windows.Forms.Label();
            this.lot2 = new System.Windows.Forms.Label();
            this.profit2 = new System.Windows.Forms.Label();
            this.date3 = new System.Windows.Forms.Label();
            this.tagCondition3 = new System.Windows.Forms.Label();
            this.pips3 = new System.Windows.Forms.Label();
            this.lot3 = new System.Windows.Forms.Label();
            this.profit3 = new System.Windows.Forms.Label();
            this.edit2 = new System.Windows.Forms.Button();
            this.edit3 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pips4 = new System.Windows.Forms.Label();
            this.tagCondition4 = new System.Windows.Forms.Label();
            this.date4 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lot4 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.profit4 = new System.Windows.Forms.Label();
            this.edit4 = new System.Windows.Forms.Button();
            this.startBookmarkSearchCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(15, 36);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(80, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "お気に入り1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(15, 132);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(80, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "お気に入り2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 62);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "日付";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 84);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "タグ条件式";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 106);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "pips";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(229, 106);
            this.label4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "枚数";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(396, 106);
            this.label5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "収益";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(396, 206);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "収益";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(228, 206);
            this.label7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "枚数";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 206);
            this.label8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "pips";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 185);
            this.label9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 12);
            this.label9.TabIndex = 8;
            this.label9.Text = "タグ条件式";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 163);
            this.label10.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 7;
            this.label10.Text = "日付";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(15, 238);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(80, 16);
            this.radioButton3.TabIndex = 12;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "お気に入り3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(397, 309);
            this.label11.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 17;
            this.label11.Text = "収益";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(229, 309);
            this.label12.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 16;
            this.label12.Text = "枚数";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 309);
            this.label13.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 12);
            this.label13.TabIndex = 15;
            this.label13.Text = "pips";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(32, 288);
            this.label14.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 12);
            this.label14.TabIndex = 14;
            this.label14.Text = "タグ条件式";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(32, 266);
            this.label15.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 13;
            this.label15.Text = "日付";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(194, 438);
            this.button1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 20);
            this.button1.TabIndex = 18;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edit1
            // 
            this.edit1.Location = new System.Drawing.Point(518, 36);
            this.edit1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.edit1.Name = "edit1";
            this.edit1.Size = new System.Drawing.Size(52, 20);
            this.edit1.TabIndex = 20;
            this.edit1.Text = "編集";
            this.edit1.UseVisualStyleBackColor = true;
            this.edit1.Click += new System.EventHandler(this.edit1_Click);
            // 
            // date1
            // 
            this.date1.AutoSize = true;
            this.date1.Location = new System.Drawing.Point(119, 62);
            this.date1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.date1.Name = "date1";
            this.date1.Size = new System.Drawing.Size(11, 12);
            this.date1.TabIndex = 21;
            this.date1.Text = "-";
            // 
            // tagCondition1
            // 
            this.tagCondition1.AutoSize = true;
            this.tagCondition1.Location = new System.Drawing.Point(119, 84);
            this.tagCondition1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tagCondition1.Name = "tagCondition1";
            this.tagCondition1.Size = new System.Drawing.Size(11, 12);
            this.tagCondition1.TabIndex = 22;
            this.tagCondition1.Text = "-";
            // 
            // pips1
            // 
            this.pips1.AutoSize = true;
            this.pips1.Location = new System.Drawing.Point(119, 106);
            this.pips1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pips1.Name = "pips1";
            this.pips1.Size = new System.Drawing.Size(19, 12);
            this.pips1.TabIndex = 23;
            this.pips1.Text = " - ";
            // 
            // lot1
            // 
            this.lot1.AutoSize = true;
            this.lot1.Location = new System.Drawing.Point(294, 106);
            this.lot1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lot1.Name = "lot1";
            this.lot1.Size = new System.Drawing.Size(19, 12);
            this.lot1.TabIndex = 24;
            this.lot1.Text = " - ";
            // 
            // profit1
            // 
            this.profit1.AutoSize = true;
            this.profit1.Location = new System.Drawing.Point(460, 106);
            this.profit1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.profit1.Name = "profit1";
            this.profit1.Size = new System.Drawing.Size(19, 12);
            this.profit1.TabIndex = 25;
            this.profit1.Text = " - ";
            // 
            // date2
            // 
            this.date2.AutoSize = true;
            this.date2.Location = new System.Drawing.Point(120, 163);
            this.date2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.date2.Name = "date2";
            this.date2.Size = new System.Drawing.Size(11, 12);
            this.date2.TabIndex = 26;
            this.date2.Text = "-";
            // 
            // tagCondition2
            // 
            this.tagCondition2.AutoSize = true;
            this.tagCondition2.Location = new System.Drawing.Point(120, 185);
            this.tagCondition2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tagCondition2.Name = "tagCondition2";
            this.tagCondition2.Size = new System.Drawing.Size(11, 12);
            this.tagCondition2.TabIndex = 27;
            this.tagCondition2.Text = "-";
            // 
            // pips2
            // 
            this.pips2.AutoSize = true;
            this.pips2.Location = new System.Drawing.Point(120, 206);
            this.pips2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pips2.Name = "pips2";
            this.pips2.Size = new System.Drawing.Size(19, 12);
            this.pips2.TabIndex = 28;
            this.pips2.Text = " - ";
            // 
            // lot2
            // 
            this.lot2.AutoSize = true;
            this.lot2.Location = new System.Drawing.Point(296, 206);
            this.lot2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lot2.Name = "lot2";
            this.lot2.Size = new System.Drawing.Size(19, 12);
            this.lot2.TabIndex = 29;
            this.lot2.Text = " - ";
            // 
            // profit2
            // 
            this.profit2.AutoSize = true;
            this.profit2.Location = new System.Drawing.Point(460, 206);
            this.profit2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.profit2.Name = "profit2";
            this.profit2.Size = new System.Drawing.Size(19, 12);
            this.profit2.TabIndex = 30;
            this.profit2.Text = " - ";
            // 
            // date3
            // 
            this.date3.AutoSize = true;
            this.date3.Location = new System.Drawing.Point(119, 266);
            this.date3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.date3.Name = "date3";
            this.date3.Size = new System.Drawing.Size(11, 12);
            this.date3.TabIndex = 31;
            this.date3.Text = "-";
            // 
            // tagCondition3
            // 
            this.tagCondition3.AutoSize = true;
            this.tagCondition3.Location = new System.Drawing.Point(119, 288);
            this.tagCondition3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tagCondition3.Name = "tagCondition3";
            this.tagCondition3.Size = new System.Drawing.Size(11, 12);
            this.tagCondition3.TabIndex = 32;
            this.tagCondition3.Text = "-";
            // 
            // pips3
            // 
            this.pips3.AutoSize = true;
            this.pips3.Location = new System.Drawing.Point(118, 309);
            this.pips3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pips3.Name = "pips3";
            this.pips3.Size = new System.Drawing.Size(19, 12);
            this.pips3.TabIndex = 33;
            this.pips3.Text = " - ";
            // 
            // lot3
            // 
            this.lot3.AutoSize = true;
            this.lot3.Location = new System.Drawing.Point(297, 309);
            this.lot3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lot3.Name = "lot3";
            this.lot3.Size = new System.Drawing.Size(19, 12);
            this.lot3.TabIndex = 34;
            this.lot3.Text = " - ";
            // 
            // profit3
            // 
            this.profit3.AutoSize = true;
            this.profit3.Location = new System.Drawing.Point(460, 309);
            this.profit3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.profit3.Name = "profit3";
            this.profit3.Size = new System.Drawing.Size(19, 12);
            this.profit3.TabIndex = 35;
            this.profit3.Text = " - ";
            // 
            // edit2
            // 
            this.edit2.Location = new System.Drawing.Point(518, 132);
            this.edit2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.edit2.Name = "edit2";
            this.edit2.Size = new System.Drawing.Size(52, 20);
            this.edit2.TabIndex = 36;
            this.edit2.Text = "編集";
            this.edit2.UseVisualStyleBackColor = true;
            this.edit2.Click += new System.EventHandler(this.edit2_Click);
            // 
            // edit3
            // 
            this.edit3.Location = new System.Drawing.Point(518, 238);
            this.edit3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.edit3.Name = "edit3";
            this.edit3.Size = new System.Drawing.Size(52, 20);
            this.edit3.TabIndex = 37;
            this.edit3.Text = "編集";
            this.edit3.UseVisualStyleBackColor = true;
            this.edit3.Click += new System.EventHandler(this.edit3_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 10);
            this.label16.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 12);
            this.label16.TabIndex = 38;
            this.label16.Text = "検索条件を選択してください";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(329, 438);
            this.button2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 20);
            this.button2.TabIndex = 39;
            this.button2.Text = "キャンセル";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(15, 340);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(80, 16);
            this.radioButton4.TabIndex = 40;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "お気に入り4";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(32, 404);
            this.label17.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 12);
            this.label17.TabIndex = 43;
            this.label17.Text = "pips";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(32, 383);
            this.label18.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 12);
            this.label18.TabIndex = 42;
            this.label18.Text = "タグ条件式";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 361);
            this.label19.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 41;
            this.label19.Text = "日付";
            // 
            // pips4
            // 
            this.pips4.AutoSize = true;
            this.pips4.Location = new System.Drawing.Point(118, 404);
            this.pips4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.pips4.Name = "pips4";
            this.pips4.Size = new System.Drawing.Size(19, 12);
            this.pips4.TabIndex = 46;
            this.pips4.Text = " - ";
            // 
            // tagCondition4
            // 
            this.tagCondition4.AutoSize = true;
            this.tagCondition4.Location = new System.Drawing.Point(119, 383);
            this.tagCondition4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tagCondition4.Name = "tagCondition4";
            this.tagCondition4.Size = new System.Drawing.Size(11, 12);
            this.tagCondition4.TabIndex = 45;
            this.tagCondition4.Text = "-";
            // 
            // date4
            // 
            this.date4.AutoSize = true;
            this.date4.Location = new System.Drawing.Point(119, 361);
            this.date4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.date4.Name = "date4";
            this.date4.Size = new System.Drawing.Size(11, 12);
            this.date4.TabIndex = 44;
            this.date4.Text = "-";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(228, 404);
            this.label23.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 47;
            this.label23.Text = "枚数";
            // 
            // lot4
            // 
            this.lot4.AutoSize = true;
            this.lot4.Location = new System.Drawing.Point(296, 404);
            this.lot4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.lot4.Name = "lot4";
            this.lot4.Size = new System.Drawing.Size(19, 12);
            this.lot4.TabIndex = 48;
            this.lot4.Text = " - ";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(397, 404);
            this.label25.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 49;
            this.label25.Text = "収益";
            // 
            // profit4
            // 
            this.profit4.AutoSize = true;
            this.profit4.Location = new System.Drawing.Point(460, 404);
            this.profit4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.profit4.Name = "profit4";
            this.profit4.Size = new System.Drawing.Size(19, 12);
            this.profit4.TabIndex = 50;
            this.profit4.Text = " - ";
            // 
            // edit4
            // 
            this.edit4.Location = new System.Drawing.Point(518, 340);
            this.edit4.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.edit4.Name = "edit4";
            this.edit4.Size = new System.Drawing.Size(52, 20);
            this.edit4.TabIndex = 51;
            this.edit4.Text = "編集";
            this.edit4.UseVisualStyleBackColor = true;
            this.edit4.Click += new System.EventHandler(this.edit4_Click);
            // 
            // startBookmarkSearchCheck
            // 
            this.startBookmarkSearchCheck.AutoSize = true;
            this.startBookmarkSearchCheck.Location = new System.Drawing.Point(195, 8);
            this.startBookmarkSearchCheck.Name = "startBookmarkSearchCheck";
            this.startBookmarkSearchCheck.Size = new System.Drawing.Size(272, 16);
            this.startBookmarkSearchCheck.TabIndex = 52;
            this.startBookmarkSearchCheck.Text = "日々トレ\u3000FXの起動時にお気に入り１ の検索を実行";
            this.startBookmarkSearchCheck.UseVisualStyleBackColor = true;
            // 
            // bookmark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 469);
            this.Controls.Add(this.startBookmarkSearchCheck);
            this.Controls.Add(this.edit4);
            this.Controls.Add(this.profit4);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lot4);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.pips4);
            this.Controls.Add(this.tagCondition4);
            this.Controls.Add(this.date4);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.edit3);
            this.Controls.Add(this.edit2);
            this.Controls.Add(this.profit3);
            this.Controls.Add(this.lot3);
            this.Controls.Add(this.pips3);
            this.Controls.Add(this.tagCondition3);
            this.Controls.Add(this.date3);
            this.Controls.Add(this.profit2);
            this.Controls.Add(this.lot2);
            this.Controls.Add(this.pips2);
            this.Controls.Add(this.tagCondition2);
            this.Controls.Add(this.date2);
            this.Controls.Add(this.profit1);
            this.Controls.Add(this.lot1);
            this.Controls.Add(this.pips1);
            this.Controls.Add(this.tagCondition1);
            this.Controls.Add(this.date1);
            this.Controls.Add(this.edit1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Name = "bookmark";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日々トレ\u3000FX";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button edit1;
        private System.Windows.Forms.Label date1;
        private System.Windows.Forms.Label tagCondition1;
        private System.Windows.Forms.Label pips1;
        private System.Windows.Forms.Label lot1;
        private System.Windows.Forms.Label profit1;
        private System.Windows.Forms.Label date2;
        private System.Windows.Forms.Label tagCondition2;
        private System.Windows.Forms.Label pips2;
        private System.Windows.Forms.Label lot2;
        private System.Windows.Forms.Label profit2;
        private System.Windows.Forms.Label date3;
        private System.Windows.Forms.Label tagCondition3;
        private System.Windows.Forms.Label pips3;
        private System.Windows.Forms.Label lot3;
        private System.Windows.Forms.Label profit3;
        private System.Windows.Forms.Button edit2;
        private System.Windows.Forms.Button edit3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label pips4;
        private System.Windows.Forms.Label tagCondition4;
        private System.Windows.Forms.Label date4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lot4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label profit4;
        private System.Windows.Forms.Button edit4;
        private System.Windows.Forms.CheckBox startBookmarkSearchCheck;
    }
}
