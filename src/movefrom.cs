using System.Windows.Forms;


namespace Hibitore
{
    /// <summary>
    /// タグの移動には移動先、移動元の多くの情報が必要になるため、このクラスを定義
    /// </summary>
    public class movefrom
    {
        /// <summary>
        /// もしtrueならタグを移動中
        /// </summary>
        public bool moveflag;
        /// <summary>
        /// タグを移動する際の移動元のパネルの番号
        /// </summary>
        public int panelindex;
        /// <summary>
        /// タグを移動する際の移動元のタグの配置インデックス
        /// </summary>
        public int arrayindex;
        /// <summary>
        /// タグを移動する際の移動元の名前
        /// </summary>
        public string tagname;
    }
}
