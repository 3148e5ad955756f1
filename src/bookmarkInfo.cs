using System;
using System.Collections.Generic;

namespace Hibitore
{
    /// <summary>
    /// お気に入り(検索条件)1件分の情報
    /// </summary>
    public class bookmarkInfo
    {
        /// <summary>
        /// 期間の種類 lastWeek / thisWeek / lastMonth / thisMonth / fixed
        /// </summary>
        public string datePeriod { get; set; }
        public DateTime dateFrom { get; set; }
        public DateTime dateTo { get; set; }
        /// <summary>
        /// 範囲指定なしは LogicalMark.NO_VALUE の数値
        /// </summary>
        public double pipsFrom { get; set; }
        public double pipsTo { get; set; }
        public double lotFrom { get; set; }
        public double lotTo { get; set; }
        public double profitFrom { get; set; }
        public double profitTo { get; set; }
        /// <summary>
        /// タグ式(タグ名と LogicalMark の記号の並び)
        /// </summary>
        public List<string> tageqList { get; set; } = new List<string>();
    }
}
