/*
 * A WinForms user control that edits one trade split into four rows, each with a date picker and
 * pips, lot and profit text boxes. The constructor gathers the designer controls into parallel
 * arrays indexed 0 to 3, and every getter, setter, check and summary walks those arrays row by
 * row. Text is turned into numbers or normalized strings through StrDoubleFunc, with a lone "-"
 * marking an empty cell. Any edit sets saveflg. When loading, set the pips, lot and profit lists
 * before dateListStr, because the date setter reads the current texts to decide whether a row is
 * blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Hibitore.Resources;

namespace Hibitore {
    public class DivideTrade : UserControl {
        /// <summary>
        /// Parallel arrays: index c is row c+1 in all four, so one index picks a row's date, pips,
        /// lot and profit together.
        /// </summary>
        private DateTimePicker[] dateList;
        private TextBox[] pipsList;
        private TextBox[] lotList;
        private TextBox[] profitList;
        /// <summary>
        /// Cached text per column. The constructor fills it from the boxes, and the get and set
        /// methods below overwrite it.
        /// </summary>
        private string[] pipsListStr;
        private string[] lotListStr;
        private string[] profitListStr;

        /// <summary>
        /// Compared as whole text in isValid, dateEmptyFunc and hyphenEmpty, so "-" with
        /// surrounding spaces does not count as the mark.
        /// </summary>
        private String hyphen = "-";
        /// <summary>
        /// Multiplies every pixel amount in locAdjust; at 1.5 a 35-pixel row becomes 52.
        /// </summary>
        protected float DpiScale = Program.DpiScale();

        public DivideTrade() {
            InitializeComponent();
            // Must follow InitializeComponent, since the control fields are null until it runs.
            dateList = new DateTimePicker[] { datetime_input1, datetime_input2, datetime_input3, datetime_input4 };
            pipsList = new TextBox[] { pips_input1, pips_input2, pips_input3, pips_input4 };
            lotList = new TextBox[] { lot_input1, lot_input2, lot_input3, lot_input4 };
            profitList = new TextBox[] { profit_input1, profit_input2, profit_input3, profit_input4 };
            pipsListStr = (from x in pipsList
                           select x.Text).ToArray();
            lotListStr = (from x in lotList
                          select x.Text).ToArray();
            profitListStr = (from x in profitList
                             select x.Text).ToArray();

            // Starts false. Only the change handlers below set it true, and nothing in this class
            // sets it back.
            this.saveflg = false;
        }

        public bool saveflg { get; set; }

        /// <summary>
        /// Converts each box's current text with pipsStrToStr, passing both flags through. The
        /// result replaces the cache, and that same array is returned, so a later setPipsListStr
        /// writes into the array a caller got here.
        /// </summary>
        public string[] getPipsListStr(Boolean isHyphenEmpty, Boolean isEmptyHyphen) {
            pipsListStr = (from x in pipsList
                           select StrDoubleFunc.pipsStrToStr(x.Text, isHyphenEmpty, isEmptyHyphen)).ToArray();
            return pipsListStr;
        }

        /// <summary>
        /// Writes from row 1 for as many entries as given. Fewer than four leaves the rest alone,
        /// and more than four throws IndexOutOfRangeException. Changing a box's text raises
        /// TextChanged, which sets saveflg.
        /// </summary>
        public void setPipsListStr(string[] pipsListInput) {
            for (int c = 0; c < pipsListInput.Count(); c++) {
                this.pipsList[c].Text = pipsListInput[c];
                this.pipsListStr[c] = pipsListInput[c];
            }
        }

        /// <summary>
        /// Same scheme as getPipsListStr, using lotStrToStr and the lot cache.
        /// </summary>
        public string[] getLotListStr(Boolean isHyphenEmpty, Boolean isEmptyHyphen) {
            lotListStr = (from x in lotList
                          select StrDoubleFunc.lotStrToStr(x.Text, isHyphenEmpty, isEmptyHyphen)).ToArray();
            return lotListStr;
        }

        public void setLotListStr(string[] lotListInput) {
            for (int c = 0; c < lotListInput.Count(); c++) {
                this.lotList[c].Text = lotListInput[c];
                this.lotListStr[c] = lotListInput[c];
            }
        }

        /// <summary>
        /// Builds a fresh array with profitStrToStr and, unlike the pips and lot getters, leaves
        /// profitListStr untouched.
        /// </summary>
        public string[] getProfitListStr(Boolean isHyphenEmpty, Boolean isEmptyHyphen) {
            return (from x in profitList
                    select StrDoubleFunc.profitStrToStr(x.Text, isHyphenEmpty, isEmptyHyphen)).ToArray();
        }

        public void setProfitListStr(string[] profitListInput) {
            for (int c = 0; c < profitListInput.Count(); c++) {
                this.profitList[c].Text = profitListInput[c];
                this.profitListStr[c] = profitListInput[c];
            }
        }

        /// <summary>
        /// The getter formats each picker with a year-month-day pattern. The setter takes at most
        /// four strings, one per row.
        /// </summary>
        public string[] dateListStr {
            get {
                return (from x in dateList
                        select x.Value.ToString("yyyy年MM月dd日")).ToArray();
            }

            set {
                for (int c = 0; c < value.Count(); c++) {
                    // dateEmptyFunc either parses the string or substitutes today for a blank row.
                    dateList[c].Value = dateEmptyFunc(value[c], c);
                }
            }
        }

        /// <summary>
        /// Left edges of the row-1 controls, so a parent can line other controls up with these
        /// columns.
        /// </summary>
        public int dateX {
            get {
                return datetime_input1.Location.X;
            }
        }

        public int pipsX {
            get {
                return pips_input1.Location.X;
            }
        }

        public int lotX {
            get {
                return lot_input1.Location.X;
            }
        }

        public int profitX {
            get {
                return profit_input1.Location.X;
            }
        }

        /// <summary>
        /// Y1 to Y4 give each row's picker top plus 2 pixels.
        /// </summary>
        public int Y1 {
            get {
                return datetime_input1.Location.Y + 2;
            }
        }

        public int Y2 {
            get {
                return datetime_input2.Location.Y + 2;
            }
        }

        public int Y3 {
            get {
                return datetime_input3.Location.Y + 2;
            }
        }

        public int Y4 {
            get {
                return datetime_input4.Location.Y + 2;
            }
        }

        /// <summary>
        /// Reads clipboard text and expects exactly five comma-separated fields: two dates, then
        /// pips, lot and profit. The second date is parsed only as a check and is not stored. If
        /// all five parse, the row is filled, with numbers rewritten by ToString so "1.50" shows as
        /// "1.5". If any field fails, nothing changes and no message appears. A wrong field count,
        /// or no text on the clipboard, shows a warning.
        /// </summary>
        private void autoInput(DateTimePicker dt, TextBox pipsInput, TextBox lotInput, TextBox profitInput) {
            DateTime dDate, dReleaseDate;
            double dPips = 0, dLot = 0, dProfit = 0;
            IDataObject obj = Clipboard.GetDataObject();
            if (obj.GetDataPresent(DataFormats.Text)) {
                string s = (string)obj.GetData(DataFormats.Text);
                string[] data = s.Split(',');
                if (data.Count() == 5) {
                    // && stops at the first failed parse, so later out values keep their zero
                    // start.
                    if (DateTime.TryParse(data[0], out dDate) && DateTime.TryParse(data[1], out dReleaseDate) &&
                        double.TryParse(data[2], out dPips) && double.TryParse(data[3], out dLot) &&
                        double.TryParse(data[4], out dProfit)) {
                        dt.Value = dDate;
                        pipsInput.Text = dPips.ToString();
                        lotInput.Text = dLot.ToString();
                        profitInput.Text = dProfit.ToString();
                    }
                } else {
                    MessageBox.Show("データの形式が不適です。コピーできません。", caption.msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            } else {
                MessageBox.Show("データの形式が不適です。コピーできません。", caption.msg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each of the four buttons feeds its own row's controls into autoInput.
        /// </summary>
        private void auto_input1_Click(object sender, EventArgs e) {
            autoInput(datetime_input1, pips_input1, lot_input1, profit_input1);
        }

        private void auto_input2_Click(object sender, EventArgs e) {
            autoInput(datetime_input2, pips_input2, lot_input2, profit_input2);
        }

        private void auto_input3_Click(object sender, EventArgs e) {
            autoInput(datetime_input3, pips_input3, lot_input3, profit_input3);
        }

        private void auto_input4_Click(object sender, EventArgs e) {
            autoInput(datetime_input4, pips_input4, lot_input4, profit_input4);
        }

        /// <summary>
        /// True only when all twelve text boxes hold a number, the hyphen, or nothing. Dates are
        /// not checked.
        /// </summary>
        public Boolean isValidAll() {
            Boolean validPips = pipsList.All(x => isValid(x.Text));
            Boolean validLot = lotList.All(x => isValid(x.Text));
            Boolean validProfit = profitList.All(x => isValid(x.Text));
            if (validPips && validLot && validProfit) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// double.TryParse uses the current culture. "1.5", "-" and "" pass; "1.5a" fails.
        /// </summary>
        private Boolean isValid(string Str) {
            double dummy = 0;
            if ((double.TryParse(Str, out dummy) || Str == hyphen) || Str == string.Empty) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Checks only the lot column and is true if any lot parses below zero, such as "-0.5". A
        /// lone "-" does not parse, so it never counts.
        /// </summary>
        public Boolean isMinusVal() {
            Boolean minusFlg = false;
            foreach (TextBox txt in lotList) {
                double buff = 0;
                if (double.TryParse(txt.Text, out buff) && buff < 0) minusFlg = true;
            }
            return minusFlg;
        }

        /// <summary>
        /// TryParse sets t to 0 on failure, so "abc" and "0" both give 0.
        /// </summary>
        private double inputStrToDouble(string inputStr) {
            double t = 0;
            double.TryParse(inputStr, out t);
            return t;
        }

        /// <summary>
        /// A row counts as blank only when all three text columns, converted with both flags false,
        /// equal the hyphen; it then gets today. Otherwise DateTime.Parse runs and throws
        /// FormatException on text it cannot read. Each call also refreshes the pips and lot caches
        /// as a side effect.
        /// </summary>
        private DateTime dateEmptyFunc(string dateStr, int index) {
            if (getPipsListStr(false, false)[index] == hyphen && getLotListStr(false, false)[index] == hyphen && getProfitListStr(false, false)[index] == hyphen) {
                return DateTime.Today;
            } else {
                return DateTime.Parse(dateStr);
            }
        }

        /// <summary>
        /// Pickers go to today and boxes to empty. The change events this raises set saveflg, and
        /// it is not reset here.
        /// </summary>
        public void Clear() {
            foreach (DateTimePicker s in dateList) {
                s.Value = DateTime.Today;
            }
            foreach (TextBox s in pipsList) {
                s.Text = string.Empty;
            }
            foreach (TextBox s in lotList) {
                s.Text = string.Empty;
            }
            foreach (TextBox s in profitList) {
                s.Text = string.Empty;
            }
        }

        /// <summary>
        /// Replaces any cell holding exactly the hyphen with empty text. Other text and dates are
        /// left alone.
        /// </summary>
        public void hyphenEmpty() {
            for (int c = 0; c < pipsList.Count(); c++) {
                if (pipsList[c].Text == hyphen) pipsList[c].Text = "";
            }

            for (int c = 0; c < lotList.Count(); c++) {
                if (lotList[c].Text == hyphen) lotList[c].Text = "";
            }

            for (int c = 0; c < profitList.Count(); c++) {
                if (profitList[c].Text == hyphen) {
                    profitList[c].Text = "";
                }
            }
        }

        /// <summary>
        /// Earliest of the four picker values. Blank rows still hold a date, such as today after
        /// Clear, so they are included.
        /// </summary>
        public DateTime DateSummary {
            get {
                List<DateTime> dateListNow = new List<DateTime>() { datetime_input1.Value, datetime_input2.Value, datetime_input3.Value, datetime_input4.Value };
                dateListNow = dateListNow.OrderBy(x => x).ToList();
                return dateListNow.First();
            }
        }

        /// <summary>
        /// hasVal turns true once any row gives something other than the NO_VALUE mark. With no
        /// such row the mark itself is returned, not 0, so an empty split stays apart from a zero
        /// total. Rows converting to 10, NO_VALUE, NO_VALUE and 5 give 15.
        /// </summary>
        public double pipsSummary {
            get {
                double pips = 0;
                Boolean hasVal = false;
                foreach (TextBox txt in pipsList) {
                    double checkVal = StrDoubleFunc.StrToPips(txt.Text, true);
                    // The mark is parsed from its string on every pass and compared by exact
                    // floating-point equality with the converter's result.
                    if (checkVal != double.Parse(LogicalMark.NO_VALUE)) {
                        pips += checkVal;
                        hasVal = true;
                    }
                }
                if (!hasVal) {
                    return double.Parse(LogicalMark.NO_VALUE);
                } else {
                    return pips;
                }
            }
        }

        /// <summary>
        /// Same scheme as pipsSummary, converting with StrToLot.
        /// </summary>
        public double lotSummary {
            get {
                double lot = 0;
                Boolean hasVal = false;
                foreach (TextBox txt in lotList) {
                    double checkVal = StrDoubleFunc.StrToLot(txt.Text, true);
                    if (checkVal != double.Parse(LogicalMark.NO_VALUE)) {
                        lot += checkVal;
                        hasVal = true;
                    }
                }
                if (!hasVal) {
                    return double.Parse(LogicalMark.NO_VALUE);
                } else {
                    return lot;
                }
            }
        }

        /// <summary>
        /// Same scheme again, converting profit text with the StrToPips call used by pipsSummary.
        /// </summary>
        public double profitSummary {
            get {
                double profit = 0;
                Boolean hasVal = false;
                foreach (TextBox txt in profitList) {
                    double checkVal = StrDoubleFunc.StrToPips(txt.Text, true);
                    if (checkVal != double.Parse(LogicalMark.NO_VALUE)) {
                        profit += checkVal;
                        hasVal = true;
                    }
                }
                if (!hasVal) {
                    return double.Parse(LogicalMark.NO_VALUE);
                } else {
                    return profit;
                }
            }
        }

        /// <summary>
        /// Always returns four entries with id 0 to 3, blank rows included. Each struct starts from
        /// default, has every field assigned, and is added by value.
        /// </summary>
        public List<divideTradeInformation> divTInfoArray() {
            List<divideTradeInformation> divTInfoArray = new List<divideTradeInformation>();
            for (int c = 0; c <= 3; c++) {
                divideTradeInformation divTradeInfo = default(divideTradeInformation);
                divTradeInfo.id = c;
                divTradeInfo.tdate_divide = this.dateList[c].Value;
                divTradeInfo.pips_divide = StrDoubleFunc.StrToPips(this.pipsList[c].Text, true);
                divTradeInfo.lot_divide = StrDoubleFunc.StrToLot(this.lotList[c].Text, true);
                divTradeInfo.profit_divide = StrDoubleFunc.StrToPips(this.profitList[c].Text, true);
                divTInfoArray.Add(divTradeInfo);
            }
            return divTInfoArray;
        }

        /// <summary>
        /// X_date, X_pips, X_lot and X_profit are column centres in the parent's coordinates and
        /// thisX is this control's left edge. Subtracting thisX makes them local, and each box is
        /// then centred by subtracting half its width. At scale 1, X_pips 400 and thisX 100 give
        /// 301, so a 78-wide box starts at 262.
        /// </summary>
        public void locAdjust(int X_date, int X_pips, int X_lot, int X_profit, int thisX) {

            int controlHeight = (int)(35 * DpiScale);
            // The left margin of the row labels.
            int labelX = (int)(10 * DpiScale);
            int thisX_Ad = (int)(1 * DpiScale);
            int offset = (int)(3 * DpiScale);
            // Rows are one controlHeight apart, starting a quarter height down. At scale 1,
            // integer division gives 8, and rows sit at 8, 43, 78 and 113.
            int divideYSpace = controlHeight / 4;
            int divideY1 = controlHeight + divideYSpace;
            int divideY2 = controlHeight + divideY1;
            int divideY3 = controlHeight + divideY2;
            X_date = X_date - thisX + thisX_Ad;
            X_pips = X_pips - thisX + thisX_Ad;
            X_lot = X_lot - thisX + thisX_Ad;
            X_profit = X_profit - thisX + thisX_Ad;

            // Labels sit offset pixels below their row so their text lines up with the taller
            // inputs.
            this.divide1_txt.Location = new Point(labelX, divideYSpace + offset);
            this.divide2_txt.Location = new Point(labelX, divideY1 + offset);
            this.divide3_txt.Location = new Point(labelX, divideY2 + offset);
            this.divide4_txt.Location = new Point(labelX, divideY3 + offset);

            this.datetime_input1.Location = new Point(X_date - this.datetime_input1.Width / 2, divideYSpace);
            this.datetime_input2.Location = new Point(X_date - this.datetime_input2.Width / 2, divideY1);
            this.datetime_input3.Location = new Point(X_date - this.datetime_input3.Width / 2, divideY2);
            this.datetime_input4.Location = new Point(X_date - this.datetime_input4.Width / 2, divideY3);

            this.pips_input1.Location = new Point(X_pips - this.pips_input1.Width / 2, divideYSpace);
            this.pips_input2.Location = new Point(X_pips - this.pips_input2.Width / 2, divideY1);
            this.pips_input3.Location = new Point(X_pips - this.pips_input3.Width / 2, divideY2);
            this.pips_input4.Location = new Point(X_pips - this.pips_input4.Width / 2, divideY3);

            this.lot_input1.Location = new Point(X_lot - this.lot_input1.Width / 2, divideYSpace);
            this.lot_input2.Location = new Point(X_lot - this.lot_input2.Width / 2, divideY1);
            this.lot_input3.Location = new Point(X_lot - this.lot_input3.Width / 2, divideY2);
            this.lot_input4.Location = new Point(X_lot - this.lot_input4.Width / 2, divideY3);

            this.profit_input1.Location = new Point(X_profit - this.profit_input1.Width / 2, divideYSpace);
            this.profit_input2.Location = new Point(X_profit - this.profit_input2.Width / 2, divideY1);
            this.profit_input3.Location = new Point(X_profit - this.profit_input3.Width / 2, divideY2);
            this.profit_input4.Location = new Point(X_profit - this.profit_input4.Width / 2, divideY3);

            // All buttons share one X, 15 scaled pixels right of the row-1 profit box, so it
            // depends on that box being placed first.
            int autoInputAllX = this.profit_input1.Location.X + this.profit_input1.Width + (int)(15 * DpiScale);
            this.auto_input1.Location = new Point(autoInputAllX, divideYSpace);
            this.auto_input2.Location = new Point(autoInputAllX, divideY1);
            this.auto_input3.Location = new Point(autoInputAllX, divideY2);
            this.auto_input4.Location = new Point(autoInputAllX, divideY3);

            // Grows the control to fit: at scale 1, height is 113 + 30 = 143.
            this.Height = divideY3 + (int)(30 * DpiScale);
            this.Width = autoInputAllX + (int)(120 * DpiScale);
        }

        /// <summary>
        /// All sixteen change handlers do only this, marking the control as edited.
        /// </summary>
        private void datetime_input1_ValueChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void datetime_input2_ValueChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void datetime_input3_ValueChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void datetime_input4_ValueChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void pips_input1_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void pips_input2_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void pips_input3_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void pips_input4_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void lot_input1_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void lot_input2_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void lot_input3_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void lot_input4_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void profit_input1_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void profit_input2_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void profit_input3_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        private void profit_input4_TextChanged(object sender, EventArgs e) {
            saveflg = true;
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and it is not null, then
        /// hands off to the base control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the positions and sizes set here hold until locAdjust moves the
        /// controls. TabIndex runs across each row, date, pips, lot, profit and button, before the
        /// next row.
        /// </summary>
        private void InitializeComponent() {
            this.datetime_input1 = new System.Windows.Forms.DateTimePicker();
            this.pips_input1 = new System.Windows.Forms.TextBox();
            this.lot_input1 = new System.Windows.Forms.TextBox();
            this.profit_input1 = new System.Windows.Forms.TextBox();
            this.datetime_input2 = new System.Windows.Forms.DateTimePicker();
            this.pips_input2 = new System.Windows.Forms.TextBox();
            this.lot_input2 = new System.Windows.Forms.TextBox();
            this.profit_input2 = new System.Windows.Forms.TextBox();
            this.pips_input3 = new System.Windows.Forms.TextBox();
            this.lot_input3 = new System.Windows.Forms.TextBox();
            this.profit_input3 = new System.Windows.Forms.TextBox();
            this.datetime_input3 = new System.Windows.Forms.DateTimePicker();
            this.datetime_input4 = new System.Windows.Forms.DateTimePicker();
            this.pips_input4 = new System.Windows.Forms.TextBox();
            this.lot_input4 = new System.Windows.Forms.TextBox();
            this.profit_input4 = new System.Windows.Forms.TextBox();
            this.auto_input1 = new System.Windows.Forms.Button();
            this.auto_input2 = new System.Windows.Forms.Button();
            this.auto_input3 = new System.Windows.Forms.Button();
            this.auto_input4 = new System.Windows.Forms.Button();
            this.divide1_txt = new System.Windows.Forms.Label();
            this.divide2_txt = new System.Windows.Forms.Label();
            this.divide3_txt = new System.Windows.Forms.Label();
            this.divide4_txt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // datetime_input1
            // 
            this.datetime_input1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datetime_input1.Location = new System.Drawing.Point(68, 15);
            this.datetime_input1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.datetime_input1.Name = "datetime_input1";
            this.datetime_input1.Size = new System.Drawing.Size(156, 27);
            this.datetime_input1.TabIndex = 0;
            this.datetime_input1.ValueChanged += new System.EventHandler(this.datetime_input1_ValueChanged);
            // 
            // pips_input1
            // 
            this.pips_input1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pips_input1.Location = new System.Drawing.Point(245, 15);
            this.pips_input1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.pips_input1.MaxLength = 7;
            this.pips_input1.Name = "pips_input1";
            this.pips_input1.Size = new System.Drawing.Size(78, 27);
            this.pips_input1.TabIndex = 1;
            this.pips_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pips_input1.TextChanged += new System.EventHandler(this.pips_input1_TextChanged);
            // 
            // lot_input1
            // 
            this.lot_input1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lot_input1.Location = new System.Drawing.Point(345, 15);
            this.lot_input1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lot_input1.MaxLength = 6;
            this.lot_input1.Name = "lot_input1";
            this.lot_input1.Size = new System.Drawing.Size(78, 27);
            this.lot_input1.TabIndex = 2;
            this.lot_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lot_input1.TextChanged += new System.EventHandler(this.lot_input1_TextChanged);
            // 
            // profit_input1
            // 
            this.profit_input1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profit_input1.Location = new System.Drawing.Point(445, 15);
            this.profit_input1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.profit_input1.MaxLength = 10;
            this.profit_input1.Name = "profit_input1";
            this.profit_input1.Size = new System.Drawing.Size(78, 27);
            this.profit_input1.TabIndex = 3;
            this.profit_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.profit_input1.TextChanged += new System.EventHandler(this.profit_input1_TextChanged);
            // 
            // datetime_input2
            // 
            this.datetime_input2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datetime_input2.Location = new System.Drawing.Point(68, 50);
            this.datetime_input2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.datetime_input2.Name = "datetime_input2";
            this.datetime_input2.Size = new System.Drawing.Size(156, 27);
            this.datetime_input2.TabIndex = 5;
            this.datetime_input2.ValueChanged += new System.EventHandler(this.datetime_input2_ValueChanged);
            // 
            // pips_input2
            // 
            this.pips_input2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pips_input2.Location = new System.Drawing.Point(245, 50);
            this.pips_input2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.pips_input2.MaxLength = 7;
            this.pips_input2.Name = "pips_input2";
            this.pips_input2.Size = new System.Drawing.Size(78, 27);
            this.pips_input2.TabIndex = 6;
            this.pips_input2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pips_input2.TextChanged += new System.EventHandler(this.pips_input2_TextChanged);
            // 
            // lot_input2
            // 
            this.lot_input2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lot_input2.Location = new System.Drawing.Point(345, 50);
            this.lot_input2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lot_input2.MaxLength = 6;
            this.lot_input2.Name = "lot_input2";
            this.lot_input2.Size = new System.Drawing.Size(78, 27);
            this.lot_input2.TabIndex = 7;
            this.lot_input2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lot_input2.TextChanged += new System.EventHandler(this.lot_input2_TextChanged);
            // 
            // profit_input2
            // 
            this.profit_input2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profit_input2.Location = new System.Drawing.Point(445, 50);
            this.profit_input2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.profit_input2.MaxLength = 10;
            this.profit_input2.Name = "profit_input2";
            this.profit_input2.Size = new System.Drawing.Size(78, 27);
            this.profit_input2.TabIndex = 8;
            this.profit_input2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.profit_input2.TextChanged += new System.EventHandler(this.profit_input2_TextChanged);
            // 
            // pips_input3
            // 
            this.pips_input3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pips_input3.Location = new System.Drawing.Point(245, 85);
            this.pips_input3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.pips_input3.MaxLength = 7;
            this.pips_input3.Name = "pips_input3";
            this.pips_input3.Size = new System.Drawing.Size(78, 27);
            this.pips_input3.TabIndex = 11;
            this.pips_input3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pips_input3.TextChanged += new System.EventHandler(this.pips_input3_TextChanged);
            // 
            // lot_input3
            // 
            this.lot_input3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lot_input3.Location = new System.Drawing.Point(345, 85);
            this.lot_input3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lot_input3.MaxLength = 6;
            this.lot_input3.Name = "lot_input3";
            this.lot_input3.Size = new System.Drawing.Size(78, 27);
            this.lot_input3.TabIndex = 12;
            this.lot_input3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lot_input3.TextChanged += new System.EventHandler(this.lot_input3_TextChanged);
            // 
            // profit_input3
            // 
            this.profit_input3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profit_input3.Location = new System.Drawing.Point(445, 85);
            this.profit_input3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.profit_input3.MaxLength = 10;
            this.profit_input3.Name = "profit_input3";
            this.profit_input3.Size = new System.Drawing.Size(78, 27);
            this.profit_input3.TabIndex = 13;
            this.profit_input3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.profit_input3.TextChanged += new System.EventHandler(this.profit_input3_TextChanged);
            // 
            // datetime_input3
            // 
            this.datetime_input3.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datetime_input3.Location = new System.Drawing.Point(68, 85);
            this.datetime_input3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.datetime_input3.Name = "datetime_input3";
            this.datetime_input3.Size = new System.Drawing.Size(156, 27);
            this.datetime_input3.TabIndex = 10;
            this.datetime_input3.ValueChanged += new System.EventHandler(this.datetime_input3_ValueChanged);
            // 
            // datetime_input4
            // 
            this.datetime_input4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datetime_input4.Location = new System.Drawing.Point(68, 120);
            this.datetime_input4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.datetime_input4.Name = "datetime_input4";
            this.datetime_input4.Size = new System.Drawing.Size(156, 27);
            this.datetime_input4.TabIndex = 15;
            this.datetime_input4.ValueChanged += new System.EventHandler(this.datetime_input4_ValueChanged);
            // 
            // pips_input4
            // 
            this.pips_input4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pips_input4.Location = new System.Drawing.Point(245, 120);
            this.pips_input4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.pips_input4.MaxLength = 7;
            this.pips_input4.Name = "pips_input4";
            this.pips_input4.Size = new System.Drawing.Size(78, 27);
            this.pips_input4.TabIndex = 16;
            this.pips_input4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pips_input4.TextChanged += new System.EventHandler(this.pips_input4_TextChanged);
            // 
            // lot_input4
            // 
            this.lot_input4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lot_input4.Location = new System.Drawing.Point(345, 120);
            this.lot_input4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.lot_input4.MaxLength = 6;
            this.lot_input4.Name = "lot_input4";
            this.lot_input4.Size = new System.Drawing.Size(78, 27);
            this.lot_input4.TabIndex = 17;
            this.lot_input4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lot_input4.TextChanged += new System.EventHandler(this.lot_input4_TextChanged);
            // 
            // profit_input4
            // 
            this.profit_input4.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profit_input4.Location = new System.Drawing.Point(445, 120);
            this.profit_input4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.profit_input4.MaxLength = 10;
            this.profit_input4.Name = "profit_input4";
            this.profit_input4.Size = new System.Drawing.Size(78, 27);
            this.profit_input4.TabIndex = 18;
            this.profit_input4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.profit_input4.TextChanged += new System.EventHandler(this.profit_input4_TextChanged);
            // 
            // auto_input1
            // 
            this.auto_input1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.auto_input1.Location = new System.Drawing.Point(538, 13);
            this.auto_input1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.auto_input1.Name = "auto_input1";
            this.auto_input1.Size = new System.Drawing.Size(89, 24);
            this.auto_input1.TabIndex = 4;
            this.auto_input1.Text = "自動入力";
            this.auto_input1.UseVisualStyleBackColor = true;
            this.auto_input1.Click += new System.EventHandler(this.auto_input1_Click);
            // 
            // auto_input2
            // 
            this.auto_input2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.auto_input2.Location = new System.Drawing.Point(538, 50);
            this.auto_input2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.auto_input2.Name = "auto_input2";
            this.auto_input2.Size = new System.Drawing.Size(89, 24);
            this.auto_input2.TabIndex = 9;
            this.auto_input2.Text = "自動入力";
            this.auto_input2.UseVisualStyleBackColor = true;
            this.auto_input2.Click += new System.EventHandler(this.auto_input2_Click);
            // 
            // auto_input3
            // 
            this.auto_input3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.auto_input3.Location = new System.Drawing.Point(538, 84);
            this.auto_input3.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.auto_input3.Name = "auto_input3";
            this.auto_input3.Size = new System.Drawing.Size(89, 24);
            this.auto_input3.TabIndex = 14;
            this.auto_input3.Text = "自動入力";
            this.auto_input3.UseVisualStyleBackColor = true;
            this.auto_input3.Click += new System.EventHandler(this.auto_input3_Click);
            // 
            // auto_input4
            // 
            this.auto_input4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.auto_input4.Location = new System.Drawing.Point(538, 118);
            this.auto_input4.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.auto_input4.Name = "auto_input4";
            this.auto_input4.Size = new System.Drawing.Size(89, 24);
            this.auto_input4.TabIndex = 19;
            this.auto_input4.Text = "自動入力";
            this.auto_input4.UseVisualStyleBackColor = true;
            this.auto_input4.Click += new System.EventHandler(this.auto_input4_Click);
            // 
            // divide1_txt
            // 
            this.divide1_txt.AutoSize = true;
            this.divide1_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide1_txt.Location = new System.Drawing.Point(10, 18);
            this.divide1_txt.Name = "divide1_txt";
            this.divide1_txt.Size = new System.Drawing.Size(24, 19);
            this.divide1_txt.TabIndex = 24;
            this.divide1_txt.Text = "①";
            // 
            // divide2_txt
            // 
            this.divide2_txt.AutoSize = true;
            this.divide2_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide2_txt.Location = new System.Drawing.Point(10, 53);
            this.divide2_txt.Name = "divide2_txt";
            this.divide2_txt.Size = new System.Drawing.Size(24, 19);
            this.divide2_txt.TabIndex = 25;
            this.divide2_txt.Text = "②";
            // 
            // divide3_txt
            // 
            this.divide3_txt.AutoSize = true;
            this.divide3_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide3_txt.Location = new System.Drawing.Point(10, 88);
            this.divide3_txt.Name = "divide3_txt";
            this.divide3_txt.Size = new System.Drawing.Size(24, 19);
            this.divide3_txt.TabIndex = 26;
            this.divide3_txt.Text = "③";
            // 
            // divide4_txt
            // 
            this.divide4_txt.AutoSize = true;
            this.divide4_txt.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.divide4_txt.Location = new System.Drawing.Point(10, 123);
            this.divide4_txt.Name = "divide4_txt";
            this.divide4_txt.Size = new System.Drawing.Size(24, 19);
            this.divide4_txt.TabIndex = 27;
            this.divide4_txt.Text = "④";
            // 
            // DivideTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Snow;
            this.Controls.Add(this.divide4_txt);
            this.Controls.Add(this.divide3_txt);
            this.Controls.Add(this.divide2_txt);
            this.Controls.Add(this.divide1_txt);
            this.Controls.Add(this.auto_input4);
            this.Controls.Add(this.auto_input3);
            this.Controls.Add(this.auto_input2);
            this.Controls.Add(this.auto_input1);
            this.Controls.Add(this.profit_input4);
            this.Controls.Add(this.lot_input4);
            this.Controls.Add(this.pips_input4);
            this.Controls.Add(this.datetime_input4);
            this.Controls.Add(this.datetime_input3);
            this.Controls.Add(this.profit_input3);
            this.Controls.Add(this.lot_input3);
            this.Controls.Add(this.pips_input3);
            this.Controls.Add(this.profit_input2);
            this.Controls.Add(this.lot_input2);
            this.Controls.Add(this.pips_input2);
            this.Controls.Add(this.datetime_input2);
            this.Controls.Add(this.profit_input1);
            this.Controls.Add(this.lot_input1);
            this.Controls.Add(this.pips_input1);
            this.Controls.Add(this.datetime_input1);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "DivideTrade";
            this.Size = new System.Drawing.Size(645, 158);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created controls; the digit in each name is the row number that the
        /// constructor's arrays follow.
        /// </summary>
        private DateTimePicker datetime_input1;
        private TextBox pips_input1;
        private TextBox lot_input1;
        private TextBox profit_input1;
        private DateTimePicker datetime_input2;
        private TextBox pips_input2;
        private TextBox lot_input2;
        private TextBox profit_input2;
        private TextBox pips_input3;
        private TextBox lot_input3;
        private TextBox profit_input3;
        private DateTimePicker datetime_input3;
        private DateTimePicker datetime_input4;
        private TextBox pips_input4;
        private TextBox lot_input4;
        private TextBox profit_input4;
        private Button auto_input1;
        private Button auto_input2;
        private Button auto_input3;
        private Button auto_input4;
        private Label divide1_txt;
        private Label divide2_txt;
        private Label divide3_txt;
        private Label divide4_txt;
        private System.ComponentModel.IContainer components = null;
    }
}
