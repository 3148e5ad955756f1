/*
 * An empty user control; its constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace Hibitore
{
    public partial class resulttable : UserControl
    {
        public resulttable()
        {
            InitializeComponent();
        }
    }
}
