/*
 * Shows a formula as a row of labels, one per token, with a picture-box cursor that marks an
 * insertion point between them. formulastr rebuilds the labels from a token list. cursorloclist
 * derives one X per gap from the labels' positions, and cursorloc is the index into that list used
 * by initialcursor, movecursor, cursorright and cursorleft. formulastr does not move the cursor
 * itself, so callers reposition it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hibitore.Resources;

namespace Hibitore
{
    public partial class formuladisplay : UserControl
    {
        private List<Label> lbllist;

        public formuladisplay()
        {
            InitializeComponent();
        }
        public void formulastr(List<string> strlist)
        {
            // Tokens are laid out left to right from (3, 4), and each next label starts 5 pixels
            // after the previous label's AutoSize width.
            int left = 3;
            int top = 4;
            clear(); //初期化
            lbllist = new List<Label>();
            Label lbl;
            foreach (string item in strlist)
            {
                lbl = stringlabel(item);
                lbl.Location = new Point(left, top);
                this.Controls.Add(lbl);
                lbl.BringToFront();
                left = left + lbl.Width + 5;
                lbllist.Add(lbl);
            }


        }
        private Label stringlabel(string str)
        {
            Font regularFont = new Font("HGｺﾞｼｯｸM", 11, FontStyle.Regular);
            Font boldFont = new Font("HGｺﾞｼｯｸM", 11, FontStyle.Bold);
            Label lbl;
            // Tokens equal to a LogicalMark value become bold blue keywords or parentheses, and
            // any other token is shown as given in the regular font.
            if (str == LogicalMark.AND)
            {
                lbl = new Label { Text = "AND", AutoSize = true, Font = boldFont, ForeColor = Color.Blue };
            }
            else if (str == LogicalMark.OR)
            {
                lbl = new Label { Text = "OR", AutoSize = true, Font = boldFont, ForeColor = Color.Blue };
            }
            else if (str == LogicalMark.NOT)
            {
                lbl = new Label { Text = "NOT", AutoSize = true, Font = boldFont, ForeColor = Color.Blue };
            }
            else if (str == LogicalMark.RIGHTPSIS)
            {
                lbl = new Label { Text = ")", AutoSize = true, Font = boldFont, ForeColor = Color.Blue };
            }
            else if (str == LogicalMark.LEFTPSIS)
            {
                lbl = new Label { Text = "(", AutoSize = true, Font = boldFont, ForeColor = Color.Blue };
            }

            else
            {
                lbl = new Label { Text = str, AutoSize = true, Font = regularFont };
            }
            return lbl;
        }
        /// <summary>
        /// This is used as the index into cursorloclist: 0 is before the first label, and i is just
        /// after the i-th label.
        /// </summary>
        public  int cursorloc; //カーソルのlbllist内…の頭出し
        public PictureBox cursor;

        public void initialcursor()
        {
            //カーソルを一番うしろにもっていく
            cursorloc = cursorloclist.Count - 1;
            // The cursor's Y is fixed at 15, and only X follows the chosen gap.
            cursor.Location = new Point(cursorloclist[cursorloc], 15);
        }
        public void movecursor(int cloc)
        {
            // cloc must lie in 0..cursorloclist.Count - 1, because the list indexer throws for any
            // other value.
            cursorloc = cloc;
            cursor.Location = new Point(cursorloclist[cursorloc], 15);
        }

        public void clear()
        {

            if (lbllist != null)
            {
                foreach (Label lbl in lbllist)
                {
                    this.Controls.Remove(lbl);
                    // Each label has its own font from stringlabel, so both are disposed.
                    lbl.Font.Dispose();
                    lbl.Dispose();
                }
                lbllist.Clear();
                // With lbllist now empty, cursorloclist is { -1 }, so the cursor parks at X -1
                // with cursorloc 0. On the first call lbllist is null, so this step is skipped.
                initialcursor();
            }

        }

        public void cursorright()
        {
            // These bounds keep cursorloc within cursorloclist, so moving past either end does
            // nothing.
            if (cursorloc != cursorloclist.Count - 1)
            {
                cursorloc += 1;
                cursor.Location = new Point(cursorloclist[cursorloc], 15);
            }
        }
        public void cursorleft()
        {
            if (cursorloc != 0)
            {
                cursorloc -= 1;
                cursor.Location = new Point(cursorloclist[cursorloc], 15);
            }
        }
        public List<int> cursorloclist
        {

            get
            {
                if (lbllist == null || lbllist.Count == 0)
                {
                    return new List<int> { -1 };
                }
                else
                {
                    // Each gap X is a label's right edge minus half the cursor width, and 1 is
                    // prepended for the start. For example, labels at X 3 (width 30) and 38 (width
                    // 20) with cursor width 24 give [1, 21, 46].
                    var lst = lbllist.Select(x => x.Location.X + x.Width - cursor.Width / 2).ToList();
                    lst.Insert(0, 1);
                    return lst;
                }
            }
        }
        public string lblstr
        {
            get
            {
                var text = "";
                foreach (Label lbl in lbllist ?? new List<Label>())
                {
                    // Each text is prefixed by a space, so labels A, AND and B give " A AND B".
                    // With no labels the result is empty.
                    text += " " + lbl.Text;
                }
                return text;
            }
        }
    }




}
