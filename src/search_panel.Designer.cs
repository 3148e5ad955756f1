namespace Hibitore
{
    partial class search_panel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.categoryname = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // categoryname
            // 
            this.categoryname.AutoSize = true;
            this.categoryname.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.categoryname.Location = new System.Drawing.Point(3, 4);
            this.categoryname.Name = "categoryname";
            this.categoryname.Size = new System.Drawing.Size(70, 15);
            this.categoryname.TabIndex = 0;
            this.categoryname.Text = "no name";
            // 
            // search_panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.categoryname);
            this.Name = "search_panel";
            this.Size = new System.Drawing.Size(162, 259);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label categoryname;
    }
}
