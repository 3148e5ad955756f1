/*
 * Converts between text and dates or the numeric pips, lot and profit values, with a hyphen
 * standing for a missing value. The parse methods turn the hyphen, and optionally an empty string,
 * into the number parsed from LogicalMark.NO_VALUE. The matching ToStr methods turn that number
 * back into the hyphen, so a missing value survives a trip through a double. The StrToStr methods
 * only swap between empty and hyphen text, without parsing.
 */
using System;
using Hibitore.Resources;


namespace Hibitore
{
    public class StrDoubleFunc
    {
        /// <summary>
        /// This field is public and writable, and every method reads its current value, so changing
        /// it changes both what parses as missing and what is written for missing.
        /// </summary>
        public static string hyphen = "-";

        //----------- ハイフン対応 ------------
        #region 文字列をdateに変換
        public static DateTime StrToDate(string dateStr)
        {
            // Parsing follows the current culture, and text it cannot read throws instead of
            // returning a default. Unlike the numeric parsers, a hyphen is not treated as missing
            // here.
            return DateTime.Parse(dateStr);
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region 文字列をpipsに変換
        /// <summary>
        /// 文字列をpipsに変換
        /// </summary>
        public static double StrToPips(string pipsStr, bool isEmptyHyphen)
        {
            //ハイフン or 空白はハイフンと見做す
            if (pipsStr == hyphen || (isEmptyHyphen && pipsStr == string.Empty))
            {
                //仮の値を入れておく
                return double.Parse(LogicalMark.NO_VALUE);
            }
            // TryParse follows the current culture. Input it cannot read, such as "abc" or null,
            // falls through to 0, so it looks the same as a real zero.
            double pips;
            if (double.TryParse(pipsStr, out pips))
            {
                return pips;
            }
            return 0;
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region 文字列をlotに変換
        /// <summary>
        /// 文字列をlotに変換
        /// </summary>
        public static double StrToLot(string lotStr, bool isEmptyHyphen)
        {
            //ハイフン or 空白はハイフンと見做す
            if (lotStr == hyphen || (isEmptyHyphen && lotStr == string.Empty))
            {
                //仮の値を入れておく
                return double.Parse(LogicalMark.NO_VALUE);
            }
            // Same rule as StrToPips: "0.1" gives 0.1, while unreadable text gives 0.
            double lot;
            if (double.TryParse(lotStr, out lot))
            {
                return lot;
            }
            return 0;
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region 文字列をprofitに変換
        /// <summary>
        /// 文字列をprofitに変換
        /// </summary>
        public static double StrToProfit(string profitStr, bool isEmptyHyphen)
        {
            //ハイフン or 空白はハイフンと見做す
            if (profitStr == hyphen || (isEmptyHyphen && profitStr == string.Empty))
            {
                //仮の値を入れておく
                return double.Parse(LogicalMark.NO_VALUE);
            }
            // With isEmptyHyphen false, an empty string reaches this point and fails TryParse, so
            // it gives 0 rather than the missing-value number.
            double profit;
            if (double.TryParse(profitStr, out profit))
            {
                return profit;
            }
            return 0;
        }
        #endregion


        //----------- ハイフン対応 ------------
        #region dateを文字列に変換
        /// <summary>
        /// dateを文字列に変換
        /// </summary>
        public static string DateToStr(DateTime date)
        {
            //無効値の場合はハイフンを返却する
            if (date == DateTime.MinValue)
            {
                // DateTime.MinValue, which is also default(DateTime), serves as the missing-date
                // marker.
                return hyphen;
            }

            // The month and day are zero-padded, and the characters between the numbers are
            // written literally.
            return date.ToString("yyyy年MM月dd日");
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region pipsを文字列に変換
        /// <summary>
        /// pipsを文字列に変換
        /// </summary>
        public static string pipsToStr(double pips)
        {
            //無効値の場合はハイフンを返却する
            if (pips == double.Parse(LogicalMark.NO_VALUE))
            {
                // The exact equality works because StrToPips produces the marker by parsing the
                // same string. A value that only comes close to the marker through arithmetic
                // would still be printed as a number.
                return hyphen;
            }
            // Formats with the current culture, so the decimal separator may differ from one
            // machine to another.
            return pips.ToString();
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region lotを文字列に変換
        /// <summary>
        /// lotを文字列に変換
        /// </summary>
        public static string lotToStr(double lot)
        {
            //無効値の場合はハイフンを返却する
            if (lot == double.Parse(LogicalMark.NO_VALUE))
            {
                return hyphen;
            }
            return lot.ToString();
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region profitを文字列に変換
        /// <summary>
        /// profitを文字列に変換
        /// </summary>
        public static string profitToStr(double profit)
        {
            //無効値の場合はハイフンを返却する
            if (profit == double.Parse(LogicalMark.NO_VALUE))
            {
                return hyphen;
            }
            return profit.ToString();
        }
        #endregion

        //----------- ハイフン対応 ------------
        #region pipsの文字列を文字列に変換
        /// <summary>
        /// pipsの文字列を文字列に変換
        /// </summary>
        public static string pipsStrToStr(string pipsStr, bool isHyphenEmpty, bool isEmptyHyphen)
        {
            //-に変換する
            if (pipsStr == "" && isEmptyHyphen)
            {
                // The two branches never both apply. Empty text becomes a hyphen only when
                // isEmptyHyphen is set, a hyphen becomes empty only when isHyphenEmpty is set, and
                // any other text, including null, is returned unchanged.
                pipsStr = hyphen;
            }
            else if (pipsStr == hyphen && isHyphenEmpty)
            {
                //空白に変換する
                pipsStr = "";
            }
            return pipsStr;
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region lotの文字列を文字列に変換
        /// <summary>
        /// lotの文字列を文字列に変換
        /// </summary>
        public static string lotStrToStr(string lotStr, bool isHyphenEmpty, bool isEmptyHyphen)
        {
            //-に変換する
            if (lotStr == "" && isEmptyHyphen)
            {
                // Same mapping as pipsStrToStr.
                lotStr = hyphen;
            }
            else if (lotStr == hyphen && isHyphenEmpty)
            {
                //空白に変換する
                lotStr = "";
            }
            return lotStr;
        }
        #endregion
        //----------- ハイフン対応 ------------
        #region profitの文字列を文字列に変換
        /// <summary>
        /// profitの文字列を文字列に変換
        /// </summary>
        public static string profitStrToStr(string profitStr, bool isHyphenEmpty, bool isEmptyHyphen)
        {
            //-に変換する
            if (profitStr == "" && isEmptyHyphen)
            {
                // Same mapping as pipsStrToStr. For example, with both flags true, "" returns "-"
                // and "-" returns "".
                profitStr = hyphen;
            }
            else if (profitStr == hyphen && isHyphenEmpty)
            {
                //空白に変換する
                profitStr = "";
            }
            return profitStr;
        }
        #endregion
    }
}
