namespace Hibitore
{
    partial class DivideTrade_text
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.date_txt1 = new System.Windows.Forms.Label();
            this.pips_txt1 = new System.Windows.Forms.Label();
            this.lot_txt1 = new System.Windows.Forms.Label();
            this.profit_txt1 = new System.Windows.Forms.Label();
            this.date_txt2 = new System.Windows.Forms.Label();
            this.pips_txt2 = new System.Windows.Forms.Label();
            this.lot_txt2 = new System.Windows.Forms.Label();
            this.profit_txt2 = new System.Windows.Forms.Label();
            this.date_txt3 = new System.Windows.Forms.Label();
            this.pips_txt3 = new System.Windows.Forms.Label();
            this.lot_txt3 = new System.Windows.Forms.Label();
            this.profit_txt3 = new System.Windows.Forms.Label();
            this.pips_txt4 = new System.Windows.Forms.Label();
            this.lot_txt4 = new System.Windows.Forms.Label();
            this.profit_txt4 = new System.Windows.Forms.Label();
            this.date_txt4 = new System.Windows.Forms.Label();
            this.divide4_txt = new System.Windows.Forms.Label();
            this.divide3_txt = new System.Windows.Forms.Label();
            this.divide2_txt = new System.Windows.Forms.Label();
            this.divide1_txt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // date_txt1
            // 
            this.date_txt1.AutoSize = true;
            this.date_txt1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_txt1.Location = new System.Drawing.Point(136, 15);
            this.date_txt1.Name = "date_txt1";
            this.date_txt1.Size = new System.Drawing.Size(53, 19);
            this.date_txt1.TabIndex = 0;
            this.date_txt1.Text = "label1";
            // 
            // pips_txt1
            // 
            this.pips_txt1.AutoSize = true;
            this.pips_txt1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_txt1.Location = new System.Drawing.Point(246, 15);
            this.pips_txt1.Name = "pips_txt1";
            this.pips_txt1.Size = new System.Drawing.Size(16, 19);
            this.pips_txt1.TabIndex = 1;
            this.pips_txt1.Text = "-";
            // 
            // lot_txt1
            // 
            this.lot_txt1.AutoSize = true;
            this.lot_txt1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_txt1.Location = new System.Drawing.Point(346, 15);
            this.lot_txt1.Name = "lot_txt1";
            this.lot_txt1.Size = new System.Drawing.Size(16, 19);
            this.lot_txt1.TabIndex = 2;
            this.lot_txt1.Text = "-";
            // 
            // profit_txt1
            // 
            this.profit_txt1.AutoSize = true;
            this.profit_txt1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_txt1.Location = new System.Drawing.Point(458, 15);
            this.profit_txt1.Name = "profit_txt1";
            this.profit_txt1.Size = new System.Drawing.Size(16, 19);
            this.profit_txt1.TabIndex = 3;
            this.profit_txt1.Text = "-";
            // 
            // date_txt2
            // 
            this.date_txt2.AutoSize = true;
            this.date_txt2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_txt2.Location = new System.Drawing.Point(136, 53);
            this.date_txt2.Name = "date_txt2";
            this.date_txt2.Size = new System.Drawing.Size(53, 19);
            this.date_txt2.TabIndex = 4;
            this.date_txt2.Text = "label1";
            // 
            // pips_txt2
            // 
            this.pips_txt2.AutoSize = true;
            this.pips_txt2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_txt2.Location = new System.Drawing.Point(246, 53);
            this.pips_txt2.Name = "pips_txt2";
            this.pips_txt2.Size = new System.Drawing.Size(16, 19);
            this.pips_txt2.TabIndex = 5;
            this.pips_txt2.Text = "-";
            // 
            // lot_txt2
            // 
            this.lot_txt2.AutoSize = true;
            this.lot_txt2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_txt2.Location = new System.Drawing.Point(346, 53);
            this.lot_txt2.Name = "lot_txt2";
            this.lot_txt2.Size = new System.Drawing.Size(16, 19);
            this.lot_txt2.TabIndex = 6;
            this.lot_txt2.Text = "-";
            // 
            // profit_txt2
            // 
            this.profit_txt2.AutoSize = true;
            this.profit_txt2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_txt2.Location = new System.Drawing.Point(458, 53);
            this.profit_txt2.Name = "profit_txt2";
            this.profit_txt2.Size = new System.Drawing.Size(16, 19);
            this.profit_txt2.TabIndex = 7;
            this.profit_txt2.Text = "-";
            // 
            // date_txt3
            // 
            this.date_txt3.AutoSize = true;
            this.date_txt3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_txt3.Location = new System.Drawing.Point(136, 87);
            this.date_txt3.Name = "date_txt3";
            this.date_txt3.Size = new System.Drawing.Size(53, 19);
            this.date_txt3.TabIndex = 8;
            this.date_txt3.Text = "label1";
            // 
            // pips_txt3
            // 
            this.pips_txt3.AutoSize = true;
            this.pips_txt3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_txt3.Location = new System.Drawing.Point(246, 87);
            this.pips_txt3.Name = "pips_txt3";
            this.pips_txt3.Size = new System.Drawing.Size(16, 19);
            this.pips_txt3.TabIndex = 9;
            this.pips_txt3.Text = "-";
            // 
            // lot_txt3
            // 
            this.lot_txt3.AutoSize = true;
            this.lot_txt3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_txt3.Location = new System.Drawing.Point(346, 87);
            this.lot_txt3.Name = "lot_txt3";
            this.lot_txt3.Size = new System.Drawing.Size(16, 19);
            this.lot_txt3.TabIndex = 10;
            this.lot_txt3.Text = "-";
            // 
            // profit_txt3
            // 
            this.profit_txt3.AutoSize = true;
            this.profit_txt3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_txt3.Location = new System.Drawing.Point(458, 87);
            this.profit_txt3.Name = "profit_txt3";
            this.profit_txt3.Size = new System.Drawing.Size(16, 19);
            this.profit_txt3.TabIndex = 11;
            this.profit_txt3.Text = "-";
            // 
            // pips_txt4
            // 
            this.pips_txt4.AutoSize = true;
            this.pips_txt4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_txt4.Location = new System.Drawing.Point(246, 122);
            this.pips_txt4.Name = "pips_txt4";
            this.pips_txt4.Size = new System.Drawing.Size(16, 19);
            this.pips_txt4.TabIndex = 12;
            this.pips_txt4.Text = "-";
            // 
            // lot_txt4
            // 
            this.lot_txt4.AutoSize = true;
            this.lot_txt4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_txt4.Location = new System.Drawing.Point(346, 122);
            this.lot_txt4.Name = "lot_txt4";
            this.lot_txt4.Size = new System.Drawing.Size(16, 19);
            this.lot_txt4.TabIndex = 13;
            this.lot_txt4.Text = "-";
            // 
            // profit_txt4
            // 
            this.profit_txt4.AutoSize = true;
            this.profit_txt4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_txt4.Location = new System.Drawing.Point(458, 122);
            this.profit_txt4.Name = "profit_txt4";
            this.profit_txt4.Size = new System.Drawing.Size(16, 19);
            this.profit_txt4.TabIndex = 14;
            this.profit_txt4.Text = "-";
            // 
            // date_txt4
            // 
            this.date_txt4.AutoSize = true;
            this.date_txt4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_txt4.Location = new System.Drawing.Point(136, 122);
            this.date_txt4.Name = "date_txt4";
            this.date_txt4.Size = new System.Drawing.Size(53, 19);
            this.date_txt4.TabIndex = 15;
            this.date_txt4.Text = "label1";
            // 
            // divide4_txt
            // 
            this.divide4_txt.AutoSize = true;
            this.divide4_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide4_txt.Location = new System.Drawing.Point(10, 123);
            this.divide4_txt.Name = "divide4_txt";
            this.divide4_txt.Size = new System.Drawing.Size(24, 19);
            this.divide4_txt.TabIndex = 31;
            this.divide4_txt.Text = "④";
            // 
            // divide3_txt
            // 
            this.divide3_txt.AutoSize = true;
            this.divide3_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide3_txt.Location = new System.Drawing.Point(10, 88);
            this.divide3_txt.Name = "divide3_txt";
            this.divide3_txt.Size = new System.Drawing.Size(24, 19);
            this.divide3_txt.TabIndex = 30;
            this.divide3_txt.Text = "③";
            // 
            // divide2_txt
            // 
            this.divide2_txt.AutoSize = true;
            this.divide2_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide2_txt.Location = new System.Drawing.Point(10, 53);
            this.divide2_txt.Name = "divide2_txt";
            this.divide2_txt.Size = new System.Drawing.Size(24, 19);
            this.divide2_txt.TabIndex = 29;
            this.divide2_txt.Text = "②";
            // 
            // divide1_txt
            // 
            this.divide1_txt.AutoSize = true;
            this.divide1_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide1_txt.Location = new System.Drawing.Point(10, 18);
            this.divide1_txt.Name = "divide1_txt";
            this.divide1_txt.Size = new System.Drawing.Size(24, 19);
            this.divide1_txt.TabIndex = 28;
            this.divide1_txt.Text = "①";
            // 
            // DivideTrade_text
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Snow;
            this.Controls.Add(this.divide4_txt);
            this.Controls.Add(this.divide3_txt);
            this.Controls.Add(this.divide2_txt);
            this.Controls.Add(this.divide1_txt);
            this.Controls.Add(this.date_txt4);
            this.Controls.Add(this.profit_txt4);
            this.Controls.Add(this.lot_txt4);
            this.Controls.Add(this.pips_txt4);
            this.Controls.Add(this.profit_txt3);
            this.Controls.Add(this.lot_txt3);
            this.Controls.Add(this.pips_txt3);
            this.Controls.Add(this.date_txt3);
            this.Controls.Add(this.profit_txt2);
            this.Controls.Add(this.lot_txt2);
            this.Controls.Add(this.pips_txt2);
            this.Controls.Add(this.date_txt2);
            this.Controls.Add(this.profit_txt1);
            this.Controls.Add(this.lot_txt1);
            this.Controls.Add(this.pips_txt1);
            this.Controls.Add(this.date_txt1);
            this.Name = "DivideTrade_text";
            this.Size = new System.Drawing.Size(536, 159);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label date_txt1;
        private System.Windows.Forms.Label pips_txt1;
        private System.Windows.Forms.Label lot_txt1;
        private System.Windows.Forms.Label profit_txt1;
        private System.Windows.Forms.Label date_txt2;
        private System.Windows.Forms.Label pips_txt2;
        private System.Windows.Forms.Label lot_txt2;
        private System.Windows.Forms.Label profit_txt2;
        private System.Windows.Forms.Label date_txt3;
        private System.Windows.Forms.Label pips_txt3;
        private System.Windows.Forms.Label lot_txt3;
        private System.Windows.Forms.Label profit_txt3;
        private System.Windows.Forms.Label pips_txt4;
        private System.Windows.Forms.Label lot_txt4;
        private System.Windows.Forms.Label profit_txt4;
        private System.Windows.Forms.Label date_txt4;
        private System.Windows.Forms.Label divide4_txt;
        private System.Windows.Forms.Label divide3_txt;
        private System.Windows.Forms.Label divide2_txt;
        private System.Windows.Forms.Label divide1_txt;
    }
}
