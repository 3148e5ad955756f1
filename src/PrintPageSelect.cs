/*
 * Shows a fixed-size dialog for choosing whether to print only the current trade or every search
 * result; isOnlyThisPage reports the choice.
 */
using System.Windows.Forms;

namespace Hibitore
{
    /// <summary>
    /// 印刷範囲(このトレードのみ/検索結果すべて)の選択画面
    /// </summary>
    public partial class PrintPageSelect : Form
    {
        public PrintPageSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// このトレードのみを印刷する場合にtrue、検索結果すべての場合にfalse
        /// </summary>
        public bool isOnlyThisPage()
        {
            return thisPage_rb.Checked;
        }
    }
}
