/*
 * Prompts for one line of text. Each constructor sets the label, then sizes the form from the
 * label's width and centers the label, text box and the OK and Cancel buttons on the form's
 * middle, each below the one before. The second constructor also fills in a starting value. drex
 * gets the text only when OK is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class inputdialog : Form
    {
        public string drex;
        static readonly float DpiScale = Program.DpiScale();
        public inputdialog(string str)
        {
            InitializeComponent();
            
            label.Text = str;
            // Width is the larger of label width plus a margin and a minimum; (int)DpiScale
            // truncates first, so at scale 1.5 the margin stays 100 while the minimum becomes 300.
            // Example at 96 DPI with a 231-wide label: max(331, 200) = 331.
            this.Size = new Size(Math.Max(this.label.Width + 100 * (int)DpiScale, (int)(200 * DpiScale)), 140 * (int)DpiScale);
            this.label.Location = new Point(this.Size.Width / 2 - this.label.Width / 2 - 4 * (int)DpiScale, 5 * (int)DpiScale);
            this.inputtext.Width = Math.Max(this.label.Width - 40 * (int)DpiScale, 150 * (int)DpiScale);
            this.inputtext.Location = new Point(this.Size.Width / 2 - this.inputtext.Width / 2 - 5 * (int)DpiScale, this.label.Bottom + 5 * (int)DpiScale);
            this.OKbutton.Location = new Point(this.Size.Width / 2 - this.OKbutton.Width - 5 * (int)DpiScale, this.inputtext.Bottom + 5 * (int)DpiScale);
            this.cancelbtn.Location = new Point(this.Size.Width / 2 + 5 * (int)DpiScale, this.inputtext.Bottom + 5 * (int)DpiScale);
            // The final height is fitted to end 20 scaled pixels below the buttons; the earlier
            // 140 only served the layout.
            this.ClientSize = new System.Drawing.Size(Math.Max(this.label.Width + 100 * (int)DpiScale, (int)(200 * DpiScale)), this.OKbutton.Bottom + 20 * (int)DpiScale);
        }

        public inputdialog(string str,string input)
        {
            InitializeComponent();

            label.Text = str;
            this.Size = new Size(Math.Max(this.label.Width + 120 * (int)DpiScale, (int)(220 * DpiScale)), 140 * (int)DpiScale);
            this.label.Location = new Point(this.Size.Width / 2 - this.label.Width / 2 - 4 * (int)DpiScale, 10 * (int)DpiScale);
            this.inputtext.Width = Math.Max(this.label.Width - 40 * (int)DpiScale, 150 * (int)DpiScale);
            this.inputtext.Location = new Point(this.Size.Width / 2 - this.inputtext.Width / 2 - 5 * (int)DpiScale, this.label.Bottom + 5 * (int)DpiScale);
            this.inputtext.Text = input;
            this.OKbutton.Location = new Point(this.Size.Width / 2 - this.OKbutton.Width - 5 * (int)DpiScale, this.inputtext.Bottom + 5 * (int)DpiScale);
            this.cancelbtn.Location = new Point(this.Size.Width / 2 + 5 * (int)DpiScale, this.inputtext.Bottom + 5 * (int)DpiScale);
            this.ClientSize = new System.Drawing.Size(Math.Max(this.label.Width + 120 * (int)DpiScale, (int)(220 * DpiScale)), this.OKbutton.Bottom + 20 * (int)DpiScale);
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
           drex = inputtext.Text;
        }
    }
}
