/*
 * Shows a list of tags as labels, three per row. addlabel places them, heightchange sizes the
 * panel to the rows in use or to a fixed edit height, and clearlabel removes and disposes them.
 * Positions come from the panel's current Width, so it should be sized before addlabel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;

namespace Hibitore
{
    public partial class taglistpanel : UserControl
    {

        public List<Label> lbllist;
        /// <summary>
        /// textheight is the row pitch, 24 pixels scaled; the static DpiScale is set before
        /// instance fields, so it is ready here.
        /// </summary>
        int textheight = (int)(24 * DpiScale);
        static readonly float DpiScale = Program.DpiScale();
        public taglistpanel()
        {
            InitializeComponent();
        }
        public void addlabel(List<string> labellist)
        {
            // A new list replaces the old one, so clearlabel must run before a second call, or the
            // earlier labels stay on the panel with no reference here.
            lbllist = new List<Label>();

            int x = 5;
            int y = (int)(4 * DpiScale);
            int i = 0;
            foreach (string tag in labellist)
            {
                Font ft = new Font("Meiryo UI", 11, FontStyle.Regular);
                Label taglabel = new Label { Text = tag, Font = ft, AutoSize = true };
                Controls.Add(taglabel);
                lbllist.Add(taglabel);
                int mod = (i % 3);
                if (mod == 1)
                {
                    x = this.Width / 2;
                }
                else if (mod == 2)
                {
                    x = this.Width * 5 / 6;
                }
                else
                {
                    x = this.Width / 6;
                }
                // Columns are centered at 1/6, 1/2 and 5/6 of the width, and half the label's
                // preferred width is subtracted to center it. Example: width 900 and i = 4 give
                // column 1, x = 450 − width/2, and row 1, y = 4·scale + textheight.
                x = x - taglabel.PreferredWidth / 2;
                y = (int)(4 * DpiScale);
                int line = i / 3;
                if (line == 1)
                {
                    y = y + textheight;
                }
                else if (line == 2)
                {
                    y = y + textheight * 2;
                }
                else if (line == 3)
                {
                    y = y + textheight * 3;
                }
                taglabel.Location = new Point(x, y);
                i++;
            }
        }

        /// <summary>
        /// Labels are removed from Controls and from the list together, so lbllist stays in step
        /// with what is shown, and are then disposed.
        /// </summary>
        public void clearlabel()
        {
            if (lbllist != null)
            {
                while (lbllist.Count() != 0)
                {
                    this.Controls.Remove(lbllist[0]);
                    // Each label has its own font from addlabel, so both are disposed.
                    lbllist[0].Font.Dispose();
                    lbllist[0].Dispose();
                    lbllist.RemoveAt(0);
                }
            }
        }

        public void heightchange(bool isEdit)
        {
            if (isEdit)
            {
                this.Height = (int)(120 * DpiScale);
                return;
            }
            else
            {
                // null (addlabel never called) gives only the 15-pixel margin; otherwise rows are
                // the count divided by three, rounded up, plus that margin, so at scale 1 five
                // tags give 24·2 + 15 = 63, and an empty list still gets one row.
                if (lbllist == null)
                {
                    this.Height = (int)(15 * DpiScale);
                }
                else if (lbllist.Count < 4)
                {
                    this.Height = textheight + (int)(15 * DpiScale);
                }
                else if (lbllist.Count < 7)
                {
                    this.Height = textheight * 2 + (int)(15 * DpiScale);
                }
                else if (lbllist.Count < 10)
                {
                    this.Height = textheight * 3 + (int)(15 * DpiScale);
                }
                else
                {
                    this.Height = textheight * 4 + (int)(15 * DpiScale);
                }
            }

        }
    }
}
