// 仮の宣言(コンパイル用)。本体は search_panel の issue で書く。
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class search_panel : UserControl
    {
        public Dictionary<Button, string> tablistdic = new Dictionary<Button, string>();
        public search_panel(int id) { }
        public string gettabtxt(Button b) { return tablistdic[b]; }
    }
}
