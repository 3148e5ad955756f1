namespace Hibitore
{
    partial class allTrade_Base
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(allTrade_Base));
            this.allTradeControl_divide1 = new Hibitore.allTradeControl_divide();
            this.allTradeControl1 = new Hibitore.allTradeControl();
            this.SuspendLayout();
            // 
            // allTradeControl_divide1
            // 
            this.allTradeControl_divide1.BackColor = System.Drawing.Color.Snow;
            this.allTradeControl_divide1.imglist = null;
            this.allTradeControl_divide1.imglist_ini = null;
            this.allTradeControl_divide1.Location = new System.Drawing.Point(1448, 572);
            this.allTradeControl_divide1.Name = "allTradeControl_divide1";
            this.allTradeControl_divide1.saveflg = false;
            this.allTradeControl_divide1.Size = new System.Drawing.Size(4408, 3564);
            this.allTradeControl_divide1.TabIndex = 1;
            this.allTradeControl_divide1.tmplist = null;
            // 
            // allTradeControl1
            // 
            this.allTradeControl1.BackColor = System.Drawing.Color.Snow;
            this.allTradeControl1.imglist = null;
            this.allTradeControl1.imglist_ini = null;
            this.allTradeControl1.Location = new System.Drawing.Point(4, 0);
            this.allTradeControl1.Name = "allTradeControl1";
            this.allTradeControl1.saveflg = false;
            this.allTradeControl1.Size = new System.Drawing.Size(4408, 3472);
            this.allTradeControl1.TabIndex = 0;
            this.allTradeControl1.tmplist = null;
            this.allTradeControl1.Load += new System.EventHandler(this.allTradeControl1_Load);
            // 
            // allTrade_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(1315, 712);
            this.Controls.Add(this.allTradeControl_divide1);
            this.Controls.Add(this.allTradeControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "allTrade_Base";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "トレード詳細";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.allTrade_Base_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.allTrade_Base_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.allTrade_Base_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.allTrade_Base_KeyUp);
            this.ResumeLayout(false);

        }

        #endregion

        public allTradeControl allTradeControl1;
        public allTradeControl_divide allTradeControl_divide1;
    }
}
