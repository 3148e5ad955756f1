/*
 * Shows one tag category: the constructor loads the title and tag names for its id from taglistDB
 * and stacks one checkbox per tag. inicheck checks the boxes whose text matches, and gettablist
 * returns the checked texts in box order.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class gettab_panel : UserControl
    {

        taglistDB dlist = new taglistDB();
        List<CheckBox> checkBoxes = new List<CheckBox>();
        List<string> tablist;
        int id { get; set; }

        public gettab_panel(int i)
        {
            InitializeComponent();
            // id is set before gettabs, which reads it to pick the category.
            id = i;
            gettabs();
        }


        public void gettabs()
        {
            tablist = dlist.getlist(id);
            categoryname.Text = dlist.getlisttitle(id);
            int y = categoryname.Bottom + 4;
            foreach (var tab in tablist)
            {
                CheckBox cb = new CheckBox
                {
                    Name = id.ToString(),
                    Location = new Point(3, y),
                    Font = new Font("HGｺﾞｼｯｸM", 13, FontStyle.Regular),
                    Text = tab,
                    AutoSize = true
                };
                Controls.Add(cb);
                checkBoxes.Add(cb);
                // Boxes stack down from just under the title with a 3-pixel gap, using each box's
                // AutoSize height.
                y = y + cb.Height + 3;
            }
        }

        public List<string> gettablist()
        {
            return checkBoxes
                .Where(s => s.Checked)
                .Select(s => s.Text).ToList();
        }

        public void inicheck(List<string> tlist)
        {
            foreach (var cb in checkBoxes)
            {
                // Matching is by exact text; a tag listed twice just checks the same box again.
                foreach (var tag in tlist) {
                    if (cb.Text == tag)
                    {
                        cb.Checked = true;
                    }
                }
                
            }
        }


    }
}
