namespace Hibitore
{
    partial class PrintPageSelect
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
            this.thisPage_rb = new System.Windows.Forms.RadioButton();
            this.allPage_rb = new System.Windows.Forms.RadioButton();
            this.ok_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // thisPage_rb
            // 
            this.thisPage_rb.AutoSize = true;
            this.thisPage_rb.Checked = true;
            this.thisPage_rb.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.thisPage_rb.Location = new System.Drawing.Point(24, 20);
            this.thisPage_rb.Name = "thisPage_rb";
            this.thisPage_rb.Size = new System.Drawing.Size(130, 19);
            this.thisPage_rb.TabIndex = 0;
            this.thisPage_rb.TabStop = true;
            this.thisPage_rb.Text = "このトレードのみ";
            this.thisPage_rb.UseVisualStyleBackColor = true;
            // 
            // allPage_rb
            // 
            this.allPage_rb.AutoSize = true;
            this.allPage_rb.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.allPage_rb.Location = new System.Drawing.Point(24, 50);
            this.allPage_rb.Name = "allPage_rb";
            this.allPage_rb.Size = new System.Drawing.Size(130, 19);
            this.allPage_rb.TabIndex = 1;
            this.allPage_rb.Text = "検索結果すべて";
            this.allPage_rb.UseVisualStyleBackColor = true;
            // 
            // ok_btn
            // 
            this.ok_btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ok_btn.Location = new System.Drawing.Point(25, 88);
            this.ok_btn.Name = "ok_btn";
            this.ok_btn.Size = new System.Drawing.Size(95, 26);
            this.ok_btn.TabIndex = 2;
            this.ok_btn.Text = "OK";
            this.ok_btn.UseVisualStyleBackColor = true;
            // 
            // cancel_btn
            // 
            this.cancel_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancel_btn.Location = new System.Drawing.Point(130, 88);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(95, 26);
            this.cancel_btn.TabIndex = 3;
            this.cancel_btn.Text = "キャンセル";
            this.cancel_btn.UseVisualStyleBackColor = true;
            // 
            // PrintPageSelect
            // 
            this.AcceptButton = this.ok_btn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancel_btn;
            this.ClientSize = new System.Drawing.Size(250, 130);
            this.Controls.Add(this.thisPage_rb);
            this.Controls.Add(this.allPage_rb);
            this.Controls.Add(this.ok_btn);
            this.Controls.Add(this.cancel_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintPageSelect";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "印刷";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton thisPage_rb;
        private System.Windows.Forms.RadioButton allPage_rb;
        private System.Windows.Forms.Button ok_btn;
        private System.Windows.Forms.Button cancel_btn;
    }
}
