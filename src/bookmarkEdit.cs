// 仮の宣言(コンパイル用)。本体は bookmarkEdit の issue で書く。
using System.Windows.Forms;

namespace Hibitore
{
    public partial class bookmarkEdit : Form
    {
        bookmarkInfo info;
        public bookmarkEdit(bookmarkInfo current) { info = current; }
        public bookmarkInfo fromDisplay() { return info; }
    }
}
