// 仮の宣言(コンパイル用)。本体は tagsetting の issue で書く。
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class tagsetting : Form
    {
        public List<string> categorylist = new List<string>();
        public List<tagpanel> panelarrow = new List<tagpanel>();
        public List<string> alltags = new List<string>();
        public movefrom movefrom = new movefrom();
        public void tagmove(taglabel t) { }
        public void tagmove2(int fromPanel, int fromArrayIndex, string tagName, int toPanel, int toArrayIndex) { }
        public void tagmove3(int fromPanel, int fromArrayIndex, string tagName, int toPanel) { }
        public void controlenable() { }
    }
}
