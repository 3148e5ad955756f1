/*
 * Shows nine tag-category panels in a dialog: panel 0 as a full-height left column, and panels 1–8
 * in a four-by-two grid. Loading checks the tags given to the constructor and then empties
 * checkedlist. The OK click refills it from all panels and keeps the dialog open when more than 12
 * tags are chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class gettab : Form
    {

      
        private int nopanelwidth = (int)(200*DpiScale);
        /// <summary>
        /// Example: at 96 DPI nopanelwidth is 200, so a form 1000 wide gives (1000 − 200) / 4 = 200
        /// per grid panel.
        /// </summary>
        private int panelw { get => (this.Width - nopanelwidth) / 4; }
        private int panelh { get => splitContainer1.Panel2.Height / 2; }
        private List<gettab_panel> panellist;
        public List<string> checkedlist { get; set; } //選ばれたタグ
        public List<string> checkedlist_old { get; set; } //表示されたタグ
        static readonly float DpiScale = Program.DpiScale();
        public gettab()
        {
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Dpi;
            
        }

        public gettab(List<string> tags)
        {
            InitializeComponent();
            checkedlist = new List<string>(tags);
            checkedlist_old = new List<string>(tags);
        }

        private void Gettab_Load(object sender, EventArgs e)
        {
            initdisplay();
        }

        private void initdisplay()
        {

            panellist = new List<gettab_panel>
            {
                new gettab_panel(0),
                new gettab_panel(1),
                new gettab_panel(2),
                new gettab_panel(3),
                new gettab_panel(4),
                new gettab_panel(5),
                new gettab_panel(6),
                new gettab_panel(7),
                new gettab_panel(8)
            };
            for (int i = 0; i <= 8; i++)
            {
                if (i != 0)
                {
                    panellist[i].Width = panelw;
                    panellist[i].Height = panelh;
                    // Panels 1–8 use (i−1)%4 for the column and (i−1)/4 for the row; i = 6 gives
                    // column 1, row 1, placed at (nopanelwidth + panelw, panelh).
                    panellist[i].Location = new Point(nopanelwidth + panelw * ((i - 1) % 4), panelh * ((i - 1) / 4));
                }
                else
                {
                    panellist[i].Width = nopanelwidth;
                    panellist[i].Height = panelh * 2;
                    panellist[i].Location = new Point(0, 0);
                }
                splitContainer1.Panel2.Controls.Add(panellist[i]);
            }
            foreach (var panel in panellist)
            {
                panel.inicheck(checkedlist);
            }
            // Emptied after the prechecks so the OK click collects checked tags into an empty list
            // instead of adding them to the originals.
            checkedlist.Clear();
        }

        private void Setting_Click(object sender, EventArgs e)
        {

            for (int i = 0; i <= 8; i++)
            {
                checkedlist.AddRange(panellist[i].gettablist());
            }
            if (checkedlist.Count > 12)
            {
                MessageBox.Show("1つのトレードに登録できるタグは12個までです。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                checkedlist.Clear();
                // The button's DialogResult would close the form; None here overrides it, and the
                // cleared list lets the next click start empty.
                DialogResult = DialogResult.None;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }

        }
    }
}
