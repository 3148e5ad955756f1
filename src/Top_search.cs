// 仮の宣言(コンパイル用)。本体は Top_search の issue で書く。
using System.Windows.Forms;

namespace Hibitore
{
    public partial class Top_search : Form
    {
        public imgControl imgControl = new imgControl();
        public Top_search() { }
        public void TradeInfoChange(int id, tradeinformation info) { }
        public void changeColorSelected(int id) { }
        public void changeColorOriginal() { }
        public void TradeDelete(int id) { }
    }
}
