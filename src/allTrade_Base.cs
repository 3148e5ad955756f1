/*
 * Shows one trade at a time from a list, using whichever of two overlapping controls fits the
 * trade, and lets the user step between trades. index is the shared cursor into tinfos. Goto moves
 * it, selectControl shows the matching control as currentControl, and that control then loads the
 * trade. Both controls' prev/next buttons and the Ctrl+arrow keys route through this form. The
 * current control can cancel closing, and after closing the search screen is told to restore its
 * colours.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Hibitore.Resources;
using System.Drawing;

namespace Hibitore
{
    public partial class allTrade_Base : Form
    {
        #region プロパティ

        public static bool openTrade { get; set; }
        /// <summary>
        /// Position in tinfos of the trade on screen; id and Goto read tinfos at this position, so
        /// it must stay within 0..totalTrades-1.
        /// </summary>
        public int index;

        /// <summary>
        /// Linear search for the first trade whose id matches; nothing moves while
        /// View_edit.newedit is true or when no id matches.
        /// </summary>
        public void selectBtnClick(int id)
        {
            var ind = 0;
            foreach (var item in tinfos)
            {
                if (item.id == id && !View_edit.newedit)
                {
                    index = ind;
                    Goto(index);
                    break;
                }
                ind++;
            }
        }

        /// <summary>
        /// 表示するトレード情報
        /// </summary>
        public List<tradeinformation> tinfos { get;set; }

        public Top_search tsearch { get; set; }

        /// <summary>
        /// すべてのトレードの画面かどうか
        /// </summary>
        public static bool allTradeViewFlg { get; set; }

        /// <summary>
        /// 表示しているトレードのid
        /// </summary>
        public int id { get => tinfos[index].id; }

        /// <summary>
        /// トレードの総数
        /// </summary>
        public int totalTrades { get => tinfos.Count; }

        #endregion

        /// <summary>
        /// Set only by selectControl; closing and keyboard handling act on it, so it must be set
        /// before the form can close or take keys.
        /// </summary>
        private allTradeControl currentControl { get; set; }

        /// <summary>
        /// 上矢印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void prev_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the first trade, so here the form warns and stays where it is.
                if (index != 0)
                {
                    index--;
                    Goto(index);
                }
                else
                {
                    MessageBox.Show("最初のトレードです。前に戻れません。", caption.msg,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Hibitore.Resources.Message.systemerror);
            }
        }

        /// <summary>
        /// 下矢印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void next_Click(object sender, EventArgs e)
        {
            try
            {
                // The last valid index is totalTrades - 1; with 5 trades, next stops at index 4.
                if (index != totalTrades - 1)
                {
                    index++;
                    Goto(index);
                }
                else
                {
                    MessageBox.Show("最後のトレードです。次に進めません。", caption.msg,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Hibitore.Resources.Message.systemerror);
            }
        }

        /// <summary>
        /// Exactly one of the two controls is visible after this: the divided one when the trade's
        /// divideFlg is set, otherwise the plain one.
        /// </summary>
        private void selectControl(int ind)
        {
            if (tinfos[ind].divideFlg)
            {
                allTradeControl1.Visible = false;
                allTradeControl_divide1.Visible = true;
                this.currentControl = this.allTradeControl_divide1;
            }
            else
            {
                allTradeControl1.Visible = true;
                allTradeControl_divide1.Visible = false;
                this.currentControl = this.allTradeControl1;
            }
        }

        public void Goto(int indx)
        {
            // Scrolls back to the top so every newly shown trade starts at its beginning.
            this.AutoScrollPosition = new System.Drawing.Point(0, 0);
            index = indx;
            var t = this.tinfos[index];
            selectControl(index);
            currentControl.Goto_control(t);
        }

        public allTrade_Base(List<tradeinformation> tinfos_input, int ind,Top_search tsearch_input)
        {
            InitializeComponent();
            this.tinfos = tinfos_input;
            this.tsearch = tsearch_input;
            // Static, so this flag is shared across all instances.
            allTradeViewFlg = true;


            // Both controls sit at the origin and overlap, so whichever one is visible fills the
            // same spot.
            allTradeControl1.Location = new System.Drawing.Point(0, 0);
            allTradeControl_divide1.Location = new System.Drawing.Point(0, 0);



            index = ind;
            allTradeControl_divide1.Location = allTradeControl1.Location;
            // Both controls get this form and the same start index, and their buttons are wired to
            // the same handlers, so either can drive navigation when shown.
            allTradeControl1.setAllTrade(this);
            allTradeControl1.init_load(ind);
            allTradeControl1.next_btn.Click += next_Click;
            allTradeControl1.prev_btn.Click += prev_Click;

            allTradeControl_divide1.setAllTrade(this);
            allTradeControl_divide1.init_load(ind);
            allTradeControl_divide1.next_btn.Click += next_Click;
            allTradeControl_divide1.prev_btn.Click += prev_Click;

            // Picks the control for the starting trade and loads it; ind must be a valid index
            // into tinfos_input.
            selectControl(index);

            currentControl.Goto_control(tinfos_input[index]);
        }

        private void allTrade_Base_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.tsearch.changeColorOriginal();

        }

        private void allTrade_Base_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The current control decides whether closing goes ahead; a true result keeps the form
            // open.
            if (this.currentControl.formClosing()) e.Cancel = true;
        }

        /// <summary>
        /// Holds whether Ctrl is down between KeyDown and KeyUp, so that Ctrl+Left and Ctrl+Right
        /// act as the prev and next buttons.
        /// </summary>
        bool controlPress = false;

        private void allTrade_Base_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                controlPress = true;
            }
            else if (e.KeyCode == Keys.Right && controlPress) this.currentControl.next_btn.PerformClick();
            else if (e.KeyCode == Keys.Left && controlPress) this.currentControl.prev_btn.PerformClick();

            if (e.KeyCode == Keys.Down)
            {
                // The AutoScrollPosition getter returns negative offsets while the setter takes
                // positive ones, hence the negation. At 40 px down the getter gives (0, -40), and
                // this sets (0, 50).
                this.AutoScrollPosition = new Point(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y + 10);
            }

            if (e.KeyCode == Keys.Up)
            {
                this.AutoScrollPosition = new Point(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y - 10);
            }
        }

        private void allTrade_Base_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ControlKey)
            {
                controlPress = false;
            }
        }

        private void allTradeControl1_Load(object sender, EventArgs e)
        {

        }

        private void allTradeControl1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void allTrade_Base_Scroll(object sender, ScrollEventArgs e)
        {
            
        }
    }
}
