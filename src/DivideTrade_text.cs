/*
 * Shows up to four rows of split-trade results (date, pips, lot, profit) as label text and lines
 * those labels up under a caller's column positions. The four list properties read and write the
 * row labels by index 0 to 3. The date setter checks the current pips, lot and profit texts
 * through dateEmptyStrFunc, so those three lists need to be set before dateList. locAdjust centres
 * labels using their current widths, so it should run after the texts are set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class DivideTrade_text : UserControl
    {

        #region ---------- public ----------

        // スケール調整用
        protected float DpiScale { get; } = Program.DpiScale();

        /// <summary>
        /// The getter returns a new four-element array copied from the label texts, so writing into
        /// that array changes nothing on screen.
        /// </summary>
        public string[] dateList
        {
            get
            {
                return new string[] { date_txt1.Text, date_txt2.Text, date_txt3.Text, date_txt4.Text };
            }
            set
            {
                // value needs at least four elements. A row whose pips, lot and profit labels all
                // read "-" shows "-" in place of the given date, so an unfilled row hides its
                // date.
                date_txt1.Text = dateEmptyStrFunc(value[0], 0);
                date_txt2.Text = dateEmptyStrFunc(value[1], 1);
                date_txt3.Text = dateEmptyStrFunc(value[2], 2);
                date_txt4.Text = dateEmptyStrFunc(value[3], 3);
            }
        }
        /// <summary>
        /// The setter copies value[0..3] straight into the labels. A shorter array throws
        /// IndexOutOfRangeException partway through, after the earlier rows have already been
        /// changed.
        /// </summary>
        public string[] lotList
        {
            get
            {
                return new string[] { lot_txt1.Text, lot_txt2.Text, lot_txt3.Text , lot_txt4.Text};
            }
            set
            {
                lot_txt1.Text = value[0];
                lot_txt2.Text = value[1];
                lot_txt3.Text = value[2];
                lot_txt4.Text = value[3];
            }
        }
        /// <summary>
        /// The same four-slot rule as lotList applies here, and these texts feed the hyphen test in
        /// dateEmptyStrFunc.
        /// </summary>
        public string[] pipsList
        {
            get
            {
                return new string[] { pips_txt1.Text, pips_txt2.Text, pips_txt3.Text, pips_txt4.Text };
            }
            set
            {
                pips_txt1.Text = value[0];
                pips_txt2.Text = value[1];
                pips_txt3.Text = value[2];
                pips_txt4.Text = value[3];
            }
        }
        public string[] profitList
        {
            get
            {
                return new string[] { profit_txt1.Text, profit_txt2.Text, profit_txt3.Text, profit_txt4.Text };
            }
            set
            {
                profit_txt1.Text = value[0];
                profit_txt2.Text = value[1];
                profit_txt3.Text = value[2];
                profit_txt4.Text = value[3];
            }
        }

        // 呼び出し元のlbl位置を基準にラベルレイアウト調整
        public void locAdjust(int X_date, int X_pips, int X_lot, int X_profit ,int thisX)
        {
            // 行間
            int size = (int)(35 * DpiScale);

            // 開始行
            int startX = (int)(10 * DpiScale);

            // 4行の必要な情報を計算
            int Y1 = size / 3;
            // With DpiScale 1.0, size is 35 and Y1 is 35 / 3 = 11 by integer division, which gives
            // rows at 11, 46, 81 and 116.
            int Y2 = Y1 + size;
            int Y3 = Y2 + size;
            int Y4 = Y3 + size;

            // ローカルの計算が必要なものを先に計算
            X_lot -= thisX;
            // The incoming X values are in the caller's coordinates, and subtracting thisX, this
            // control's own X there, turns them into local positions.
            X_pips -= thisX;
            X_date -= thisX;
            X_profit -= thisX;

            // SMALL,MINI,MICROロットラベルが被る際のずれ補正
            int margin_lot_lbl = (int)(1 * DpiScale);

            // ------- LOC Y ------------
            divide1_txt.Location = new Point(startX, Y1);
            divide2_txt.Location = new Point(startX, Y2);
            divide3_txt.Location = new Point(startX, Y3);
            divide4_txt.Location = new Point(startX, Y4);

            // ---------- LOC X -----------
            // 日付
            date_txt1.Location = new Point(X_date - date_txt1.Width / 2 + margin_lot_lbl, Y1);
            // Each label is centred on its column X using its current AutoSize width, then moved
            // right by margin_lot_lbl. For example, X_date 200, thisX 50, width 53 and scale 1.0
            // give 150 - 26 + 1 = 125.
            date_txt2.Location = new Point(X_date - date_txt2.Width / 2 + margin_lot_lbl, Y2);
            date_txt3.Location = new Point(X_date - date_txt3.Width / 2 + margin_lot_lbl, Y3);
            date_txt4.Location = new Point(X_date - date_txt4.Width / 2 + margin_lot_lbl, Y4);

            // pips
            pips_txt1.Location = new Point(X_pips - pips_txt1.Width / 2 + margin_lot_lbl, Y1);
            pips_txt2.Location = new Point(X_pips - pips_txt2.Width / 2 + margin_lot_lbl, Y2);
            pips_txt3.Location = new Point(X_pips - pips_txt3.Width / 2 + margin_lot_lbl, Y3);
            pips_txt4.Location = new Point(X_pips - pips_txt4.Width / 2 + margin_lot_lbl, Y4);

            // ロット
            lot_txt1.Location = new Point(X_lot - lot_txt1.Width / 2 + margin_lot_lbl, Y1);
            lot_txt2.Location = new Point(X_lot - lot_txt2.Width / 2 + margin_lot_lbl, Y2);
            lot_txt3.Location = new Point(X_lot - lot_txt3.Width / 2 + margin_lot_lbl, Y3);
            lot_txt4.Location = new Point(X_lot - lot_txt4.Width / 2 + margin_lot_lbl, Y4);

            //ソンエキ
            profit_txt1.Location = new Point(X_profit - profit_txt1.Width / 2 + margin_lot_lbl, Y1);
            // After these rows, the control is resized to Y4 + 30·scale high and local X_profit +
            // 90·scale wide, for example 146 high at scale 1.0, so the last row and the profit
            // column stay inside its bounds.
            profit_txt2.Location = new Point(X_profit - profit_txt2.Width / 2 + margin_lot_lbl, Y2);
            profit_txt3.Location = new Point(X_profit - profit_txt3.Width / 2 + margin_lot_lbl, Y3);
            profit_txt4.Location = new Point(X_profit - profit_txt4.Width / 2 + margin_lot_lbl, Y4);


            //PNGの高さを記入しておく(ゼロカットを回避するため）
            this.Height = Y4 + (int)(30 * DpiScale);
            //PNGの幅を記入しておく(ゼロカットを回避するため）
            this.Width = X_profit + (int)(90 * DpiScale);
        }

        #endregion ---------- public ----------

        public DivideTrade_text()
        {
            InitializeComponent();
        }

        #region ---------- ロジック ----------

        /// <summary>
        /// This is the placeholder text the designer gives every pips, lot and profit label, and
        /// dateEmptyStrFunc compares against it.
        /// </summary>
        private string hyphen = "-";

        public string dateEmptyStrFunc(string dateStr, int index)
        {
            // The test compares the texts already in the labels, not any incoming values, so the
            // result depends on which lists were set first.
            if(pipsList[index] == hyphen && lotList[index] == hyphen && profitList[index] == hyphen )
            {
                return hyphen;
            }
            else
            {
                return dateStr;
            }
        }

        #endregion ---------- ロジック ----------
    }
}
