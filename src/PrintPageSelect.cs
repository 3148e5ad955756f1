// 仮の宣言(コンパイル用)。本体は PrintPageSelect の issue で書く。
using System.Windows.Forms;

namespace Hibitore
{
    public partial class PrintPageSelect : Form
    {
        public bool isOnlyThisPage() { return true; }
    }
}
