namespace Hibitore
{
    partial class formuladisplay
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
            this.cursor = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cursor)).BeginInit();
            this.SuspendLayout();
            // 
            // cursor
            // 
            this.cursor.BackColor = System.Drawing.Color.Transparent;
            this.cursor.BackgroundImage = global::Hibitore.Properties.Resources.上矢印;
            this.cursor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cursor.Location = new System.Drawing.Point(174, 50);
            this.cursor.Name = "cursor";
            this.cursor.Size = new System.Drawing.Size(24, 22);
            this.cursor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cursor.TabIndex = 0;
            this.cursor.TabStop = false;
            // 
            // formuladisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.cursor);
            this.Name = "formuladisplay";
            this.Size = new System.Drawing.Size(572, 71);
            ((System.ComponentModel.ISupportInitialize)(this.cursor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
