/*
 * Builds one tag group as a bordered, scrollable panel: the group title from taglistDB, then one
 * button per tag stacked top to bottom, each recorded in tablistdic so that a click can be turned
 * back into its tag name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Hibitore
{
    /// <summary>
    /// 検索条件式作成画面のタググループ1つ分。タグ1つにボタン1つ。
    /// </summary>
    public partial class search_panel : UserControl
    {
        taglistDB dlist = new taglistDB();
        /// <summary>
        /// タグボタンとそのタグ名の対応。searcheq がボタンのクリックを式に結びつける。
        /// </summary>
        public Dictionary<Button, string> tablistdic = new Dictionary<Button, string>();

        /// <summary>
        /// id はタググループ(0～8)。ボタンはここで一度だけ作る。
        /// </summary>
        public search_panel(int id)
        {
            InitializeComponent();
            categoryname.Text = dlist.getlisttitle(id);
            // gettab_panel と同じく、グループ名の下に3px間隔で縦に並べる
            int y = categoryname.Bottom + 4;
            foreach (var tab in dlist.getlist(id))
            {
                Button btn = new Button
                {
                    Location = new Point(3, y),
                    Font = new Font("HGｺﾞｼｯｸM", 11, FontStyle.Regular),
                    Text = tab,
                    AutoSize = true,
                    BackColor = Color.LightYellow,
                    FlatStyle = FlatStyle.Popup
                };
                Controls.Add(btn);
                tablistdic.Add(btn, tab);
                y = y + btn.Height + 3;
            }
        }

        /// <summary>
        /// 押されたボタンのタグ名を返す
        /// </summary>
        public string gettabtxt(Button btn)
        {
            // Throws KeyNotFoundException for a button this panel did not create; because the keys
            // are buttons, two tags with the same name still map separately.
            return tablistdic[btn];
        }
    }
}
