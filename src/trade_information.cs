using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Hibitore
{
    /// <summary>
    /// トレード記録で使う構造体
    /// </summary>
    public struct tradeinformation
    {
        /// <summary>
        /// ID XMLの構成上ユニークになる
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// トレード年月日
        /// </summary>

        public DateTime tdate { get; set; }
        /// <summary>
        /// 記録コメント
        /// </summary>

        public string comment { get; set; }
        /// <summary>
        /// 時系列グラフで使う
        /// </summary>

        public double pips { get; set; }
        /// <summary>
        /// 取引数量(Lot)
        /// </summary>


        public double lot { get; set; }
        /// <summary>
        /// 円表示
        /// </summary>


        public double profit { get; set; }
        /// <summary>
        /// 複数回トレードを行う場合にONになる
        /// </summary>

        public bool divideFlg { get; set; }
        /// <summary>
        /// タグの羅列
        /// </summary>

        public List<string> taglist { get; set; }
        /// 複数回トレードを行う場合に分割されたトレード情報の羅列
        public List<divideTradeInformation> divTradeList { get; set; }
    }

    /// <summary>
    /// トレード情報のインポートで使う構造体
    /// </summary>
    public struct tradeInfoImport
    {
        /// <summary>
        /// 取引時間
        /// </summary>
        public DateTime tdate { get; set; }
        /// <summary>
        /// /損益(pips)
        /// </summary>
        public double pips { get; set; }
        /// <summary>
        /// /取引数量(Lot)
        /// </summary>
        public double lot { get; set; }
        /// <summary>
        /// 損益(円)
        /// </summary>
        public double profit { get; set; }
        /// <summary>
        /// 通貨ペア
        /// </summary>
        public string pair { get; set; }
    }
}
