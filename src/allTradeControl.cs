// 仮の宣言(コンパイル用)。本体は allTradeControl の issue で書く。
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class allTradeControl : UserControl
    {
        public Button next_btn = new Button(), prev_btn = new Button();
        protected Button edit_btn = new Button(), update_btn = new Button(), initialbtn = new Button(), printBtn = new Button(), clear_btn = new Button(),
            delete_btn = new Button(), autoinput = new Button(), addbtn_img = new Button(), addtag = new Button();
        protected Label title = new Label(), date_txt = new Label(), pips_txt = new Label(), lot_txt = new Label(), profit_txt = new Label(),
            comment_txt = new Label(), comment_title = new Label(), tag_title = new Label(), imgtxt = new Label(), date_title = new Label(),
            pips_title = new Label(), lot_title = new Label(), profit_title = new Label(), lotText = new Label(), annotation = new Label(),
            currentNum = new Label(), border_vertical0 = new Label(), border_vertical1 = new Label(), border_vertical2 = new Label(),
            border_vertical3 = new Label(), border_vertical4 = new Label(), border2 = new Label();
        protected TextBox comment_input = new TextBox(), pips_input = new TextBox(), lot_input = new TextBox(), profit_input = new TextBox();
        protected DateTimePicker datetime_input = new DateTimePicker();
        protected taglistpanel taglist_trade = new taglistpanel();

        public List<string> imglist { get; set; } = new List<string>();
        public List<string> imglist_ini { get; set; }
        public List<string> tmplist { get; set; } = new List<string>();
        public bool saveflg { get; set; }
        public int id_base;
        public List<imgpanel> imgpanels = new List<imgpanel>();
        public allTrade_Base allTrade_base;
        protected Top_search top_Search;
        protected List<tradeinformation> tradeinformations;
        protected int index;
        protected float DpiScale = 1;
        protected int dateX_center = 1, pipsX_center = 1, lotX_center = 1, profitX_center = 1;
        protected tradelist tlist_class = new tradelist();
        protected const int trademaxNormalLicence = View_edit.trademaxNormalLicence, trademaxTrial = View_edit.trademaxTrial;
        protected List<imgpanel> imgpanels_nopicture = new List<imgpanel>();
        protected List<string> taglist = new List<string>();
        protected List<string> taglist_ini;
        protected string imgpath = "";
        protected string comment_ini;

        public allTradeControl()
        {
            foreach (Control c in new Control[] { next_btn, prev_btn, edit_btn, update_btn, initialbtn, printBtn, clear_btn, delete_btn, autoinput, addbtn_img, addtag,
                title, date_txt, pips_txt, lot_txt, profit_txt, comment_txt, comment_title, tag_title, imgtxt, date_title, pips_title, lot_title, profit_title,
                lotText, annotation, currentNum, border_vertical0, border_vertical1, border_vertical2, border_vertical3, border_vertical4, border2,
                comment_input, pips_input, lot_input, profit_input, datetime_input, taglist_trade })
                Controls.Add(c);
            edit_btn.Click += edit_btn_Click; update_btn.Click += update_btn_Click; initialbtn.Click += initialbtn_Click;
            printBtn.Click += printBtn_Click; clear_btn.Click += clear_btn_Click;
        }

        public virtual void Goto_control(tradeinformation t) { }
        public virtual bool formClosing() { return false; }
        protected virtual void clear_btn_Click(object sender, EventArgs e) { }
        protected virtual void printBtn_Click(object sender, EventArgs e) { }
        protected void edit_btn_Click(object sender, EventArgs e) { }
        protected void update_btn_Click(object sender, EventArgs e) { }
        protected void initialbtn_Click(object sender, EventArgs e) { }
        public void setAllTrade(allTrade_Base b) { allTrade_base = b; }
        public void init_load(int i) { }
        public void panelsort() { }
        protected void controltowatch(tradeinformation t) { }
        protected void imgalldelete() { }
        protected void makeimglist() { }
        protected void imglistdisplay() { }
        protected void tradeInfoTxtLocation() { }
        protected void tmpfiledelete() { }
        protected void imgfilesave() { }
        protected void imgpanelalldelete() { }
        protected void imgpanelonlyalldelete() { }
        protected void makeimgpanels() { }
        protected void initial_common() { }
    }
}
