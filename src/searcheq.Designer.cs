using System.Drawing;

namespace Hibitore
{
    partial class searcheq
    {
        public delegate void clickevent(object sender, System.EventArgs e);
        clickevent[] panelclick = new clickevent[9];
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(searcheq));
            this.Andbutton = new System.Windows.Forms.Button();
            this.Orbutton = new System.Windows.Forms.Button();
            this.Notbutton = new System.Windows.Forms.Button();
            this.leftparenthesis = new System.Windows.Forms.Button();
            this.rightparenthesis = new System.Windows.Forms.Button();
            this.conditionOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.formuladisplay = new Hibitore.formuladisplay();
            this.clearbutton = new System.Windows.Forms.Button();
            this.rightbutton = new System.Windows.Forms.Button();
            this.leftbutton = new System.Windows.Forms.Button();
            this.worddel1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Andbutton
            // 
            this.Andbutton.BackColor = System.Drawing.Color.SandyBrown;
            this.Andbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Andbutton.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Andbutton.Location = new System.Drawing.Point(12, 91);
            this.Andbutton.Name = "Andbutton";
            this.Andbutton.Size = new System.Drawing.Size(54, 23);
            this.Andbutton.TabIndex = 0;
            this.Andbutton.Text = "AND";
            this.Andbutton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Andbutton.UseVisualStyleBackColor = false;
            this.Andbutton.Click += new System.EventHandler(this.Andbutton_Click);
            // 
            // Orbutton
            // 
            this.Orbutton.BackColor = System.Drawing.Color.SandyBrown;
            this.Orbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Orbutton.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Orbutton.Location = new System.Drawing.Point(72, 91);
            this.Orbutton.Name = "Orbutton";
            this.Orbutton.Size = new System.Drawing.Size(54, 23);
            this.Orbutton.TabIndex = 1;
            this.Orbutton.Text = "OR";
            this.Orbutton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Orbutton.UseVisualStyleBackColor = false;
            this.Orbutton.Click += new System.EventHandler(this.Orbutton_Click);
            // 
            // Notbutton
            // 
            this.Notbutton.BackColor = System.Drawing.Color.SandyBrown;
            this.Notbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Notbutton.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Notbutton.Location = new System.Drawing.Point(132, 91);
            this.Notbutton.Name = "Notbutton";
            this.Notbutton.Size = new System.Drawing.Size(54, 23);
            this.Notbutton.TabIndex = 2;
            this.Notbutton.Text = "NOT";
            this.Notbutton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Notbutton.UseVisualStyleBackColor = false;
            this.Notbutton.Click += new System.EventHandler(this.Notbutton_Click);
            // 
            // leftparenthesis
            // 
            this.leftparenthesis.BackColor = System.Drawing.Color.SandyBrown;
            this.leftparenthesis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.leftparenthesis.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.leftparenthesis.Location = new System.Drawing.Point(192, 91);
            this.leftparenthesis.Name = "leftparenthesis";
            this.leftparenthesis.Size = new System.Drawing.Size(54, 23);
            this.leftparenthesis.TabIndex = 3;
            this.leftparenthesis.Text = "(";
            this.leftparenthesis.UseVisualStyleBackColor = false;
            this.leftparenthesis.Click += new System.EventHandler(this.Leftparenthesis_Click);
            // 
            // rightparenthesis
            // 
            this.rightparenthesis.BackColor = System.Drawing.Color.SandyBrown;
            this.rightparenthesis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rightparenthesis.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rightparenthesis.Location = new System.Drawing.Point(252, 91);
            this.rightparenthesis.Name = "rightparenthesis";
            this.rightparenthesis.Size = new System.Drawing.Size(54, 23);
            this.rightparenthesis.TabIndex = 4;
            this.rightparenthesis.Text = ")";
            this.rightparenthesis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rightparenthesis.UseVisualStyleBackColor = false;
            this.rightparenthesis.Click += new System.EventHandler(this.Rightparenthesis_Click);
            // 
            // conditionOK
            // 
            this.conditionOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.conditionOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.conditionOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.conditionOK.Font = new System.Drawing.Font("HGPｺﾞｼｯｸE", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.conditionOK.ForeColor = System.Drawing.Color.Maroon;
            this.conditionOK.Location = new System.Drawing.Point(719, 6);
            this.conditionOK.Name = "conditionOK";
            this.conditionOK.Size = new System.Drawing.Size(153, 29);
            this.conditionOK.TabIndex = 9;
            this.conditionOK.Text = "検索条件決定";
            this.conditionOK.UseVisualStyleBackColor = false;
            this.conditionOK.Click += new System.EventHandler(this.ConditionOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("HGSｺﾞｼｯｸE", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "検索条件";
            // 
            // clearbutton
            // 
            this.clearbutton.BackColor = System.Drawing.Color.SandyBrown;
            this.clearbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.clearbutton.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clearbutton.Location = new System.Drawing.Point(797, 91);
            this.clearbutton.Name = "clearbutton";
            this.clearbutton.Size = new System.Drawing.Size(75, 23);
            this.clearbutton.TabIndex = 8;
            this.clearbutton.Text = "クリア";
            this.clearbutton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.clearbutton.UseVisualStyleBackColor = false;
            this.clearbutton.Click += new System.EventHandler(this.Clearbutton_Click);
            // 
            // rightbutton
            // 
            this.rightbutton.BackColor = System.Drawing.Color.SandyBrown;
            this.rightbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rightbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.rightbutton.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rightbutton.Location = new System.Drawing.Point(757, 91);
            this.rightbutton.Margin = new System.Windows.Forms.Padding(0);
            this.rightbutton.Name = "rightbutton";
            this.rightbutton.Size = new System.Drawing.Size(31, 23);
            this.rightbutton.TabIndex = 7;
            this.rightbutton.Text = "→";
            this.rightbutton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rightbutton.UseVisualStyleBackColor = false;
            this.rightbutton.Click += new System.EventHandler(this.Rightbutton_Click);
            // 
            // leftbutton
            // 
            this.leftbutton.BackColor = System.Drawing.Color.SandyBrown;
            this.leftbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.leftbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.leftbutton.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.leftbutton.Location = new System.Drawing.Point(719, 91);
            this.leftbutton.Name = "leftbutton";
            this.leftbutton.Size = new System.Drawing.Size(32, 23);
            this.leftbutton.TabIndex = 6;
            this.leftbutton.Text = "←";
            this.leftbutton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.leftbutton.UseVisualStyleBackColor = false;
            this.leftbutton.Click += new System.EventHandler(this.Leftbutton_Click);
            // 
            // worddel1
            // 
            this.worddel1.BackColor = System.Drawing.Color.SandyBrown;
            this.worddel1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.worddel1.Font = new System.Drawing.Font("HGSｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.worddel1.Location = new System.Drawing.Point(620, 91);
            this.worddel1.Name = "worddel1";
            this.worddel1.Size = new System.Drawing.Size(93, 23);
            this.worddel1.TabIndex = 5;
            this.worddel1.Text = "1単語消去";
            this.worddel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.worddel1.UseVisualStyleBackColor = false;
            this.worddel1.Click += new System.EventHandler(this.Worddel1_Click);
            // 
            // formuladisplay
            // 
            this.formuladisplay.AutoScroll = true;
            this.formuladisplay.BackColor = System.Drawing.Color.LightBlue;
            this.formuladisplay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.formuladisplay.Location = new System.Drawing.Point(12, 41);
            this.formuladisplay.Name = "formuladisplay";
            this.formuladisplay.Size = new System.Drawing.Size(860, 44);
            this.formuladisplay.TabIndex = 10;
            // 
            // searcheq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.worddel1);
            this.Controls.Add(this.rightbutton);
            this.Controls.Add(this.leftbutton);
            this.Controls.Add(this.formuladisplay);
            this.Controls.Add(this.clearbutton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.conditionOK);
            this.Controls.Add(this.rightparenthesis);
            this.Controls.Add(this.leftparenthesis);
            this.Controls.Add(this.Notbutton);
            this.Controls.Add(this.Orbutton);
            this.Controls.Add(this.Andbutton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "searcheq";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "検索条件式作成";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button Andbutton;
        private System.Windows.Forms.Button Orbutton;
        private System.Windows.Forms.Button Notbutton;
        private System.Windows.Forms.Button leftparenthesis;
        private System.Windows.Forms.Button rightparenthesis;
        private System.Windows.Forms.Button conditionOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button clearbutton;
        private Hibitore.formuladisplay formuladisplay;
        private System.Windows.Forms.Button leftbutton;
        private System.Windows.Forms.Button rightbutton;
        private System.Windows.Forms.Button worddel1;
    }
}
