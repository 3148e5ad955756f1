using System;

namespace Hibitore
{
    /// <summary>
    /// 分割トレードの1行分(部分約定)の情報
    /// </summary>
    public struct divideTradeInformation
    {
        /// <summary>
        /// 行番号(0～3)
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 約定年月日
        /// </summary>
        public DateTime tdate_divide { get; set; }
        /// <summary>
        /// 損益(pips)
        /// </summary>
        public double pips_divide { get; set; }
        /// <summary>
        /// 取引数量(Lot)
        /// </summary>
        public double lot_divide { get; set; }
        /// <summary>
        /// 損益(円)
        /// </summary>
        public double profit_divide { get; set; }
    }
}
