namespace Hibitore
{
    partial class imgpanel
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
            this.addimgupload = new System.Windows.Forms.Button();
            this.addimgclip = new System.Windows.Forms.Button();
            this.delimg = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.movetop = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // addimgupload
            // 
            this.addimgupload.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addimgupload.Location = new System.Drawing.Point(12, 3);
            this.addimgupload.Name = "addimgupload";
            this.addimgupload.Size = new System.Drawing.Size(96, 23);
            this.addimgupload.TabIndex = 0;
            this.addimgupload.Text = "アップロード";
            this.addimgupload.UseVisualStyleBackColor = true;
            this.addimgupload.Click += new System.EventHandler(this.Addimgupload_Click);
            // 
            // addimgclip
            // 
            this.addimgclip.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addimgclip.Location = new System.Drawing.Point(114, 3);
            this.addimgclip.Name = "addimgclip";
            this.addimgclip.Size = new System.Drawing.Size(103, 23);
            this.addimgclip.TabIndex = 1;
            this.addimgclip.Text = "クリップボード";
            this.addimgclip.UseVisualStyleBackColor = true;
            this.addimgclip.Click += new System.EventHandler(this.Addimgclip_Click);
            // 
            // delimg
            // 
            this.delimg.BackgroundImage = global::Hibitore.Properties.Resources.batsu;
            this.delimg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.delimg.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.delimg.Location = new System.Drawing.Point(1172, 3);
            this.delimg.Name = "delimg";
            this.delimg.Size = new System.Drawing.Size(25, 23);
            this.delimg.TabIndex = 3;
            this.delimg.UseVisualStyleBackColor = true;
            this.delimg.Click += new System.EventHandler(this.Delimg_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.LightBlue;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1150, 605);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // movetop
            // 
            this.movetop.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.movetop.Location = new System.Drawing.Point(223, 3);
            this.movetop.Name = "movetop";
            this.movetop.Size = new System.Drawing.Size(86, 23);
            this.movetop.TabIndex = 2;
            this.movetop.Text = "page top";
            this.movetop.UseVisualStyleBackColor = true;
            this.movetop.Click += new System.EventHandler(this.Movetop_Click);
            // 
            // imgpanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.Controls.Add(this.movetop);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.delimg);
            this.Controls.Add(this.addimgclip);
            this.Controls.Add(this.addimgupload);
            this.Name = "imgpanel";
            this.Size = new System.Drawing.Size(1200, 670);
            this.Load += new System.EventHandler(this.Imgpanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button delimg;
        public System.Windows.Forms.Button movetop;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.Button addimgclip;
        public System.Windows.Forms.Button addimgupload;
    }
}
