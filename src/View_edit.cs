// 仮の宣言(コンパイル用)。本体は View_edit の issue で書く。
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class View_edit : Form
    {
        protected Button add_btn = new Button(), edit_btn = new Button(), update_btn = new Button(), initialbtn = new Button(),
            clear_btn = new Button(), printBtn = new Button(), continueBtn = new Button(), delete_btn = new Button(),
            autoinput = new Button(), addbtn_img = new Button(), addtag = new Button();
        protected Label title = new Label(), date_txt = new Label(), pips_txt = new Label(), lot_txt = new Label(), profit_txt = new Label(),
            comment_txt = new Label(), comment_title = new Label(), tag_title = new Label(), imgtxt = new Label(), date_title = new Label(),
            pips_title = new Label(), lot_title = new Label(), profit_title = new Label(), border_vertical1 = new Label(),
            border_vertical2 = new Label(), border_vertical3 = new Label(), border_vertical4 = new Label();
        protected TextBox comment_input = new TextBox(), pips_input = new TextBox(), lot_input = new TextBox(), profit_input = new TextBox();
        protected DateTimePicker datetime_input = new DateTimePicker();
        protected taglistpanel taglist_trade = new taglistpanel();

        protected float DpiScale = 1;
        protected int dateX_center = 1, pipsX_center = 1, lotX_center = 1, profitX_center = 1;
        protected List<imgpanel> imgpanels_nopicture = new List<imgpanel>();
        protected tradelist tlist_class = new tradelist();
        // 試用版で保存できる件数と、通常ライセンスで保存できる件数(allTradeControl もこの値を使う)
        protected internal const int trademaxTrial = 30, trademaxNormalLicence = 1000;
        protected List<string> taglist = new List<string>();
        public static bool newedit;
        public int id;
        protected Top_search topSearch;
        protected DateTime date_ini, datebeforeformat;
        protected string pips_ini, lot_ini, profit_ini, comment_ini;
        protected List<string> taglist_ini, imglist_ini;
        protected List<string> imglist = new List<string>();
        public List<string> tmplist = new List<string>();
        protected string imgpath = "";
        public bool saveflg;
        protected static int formcount;
        public List<imgpanel> imgpanels = new List<imgpanel>();

        public View_edit(int iid, Top_search topSearch)
        {
            id = iid;
            this.topSearch = topSearch;
            foreach (Control c in new Control[] { add_btn, edit_btn, update_btn, initialbtn, clear_btn, printBtn, continueBtn, delete_btn, autoinput, addbtn_img, addtag,
                title, date_txt, pips_txt, lot_txt, profit_txt, comment_txt, comment_title, tag_title, imgtxt, date_title, pips_title, lot_title, profit_title,
                border_vertical1, border_vertical2, border_vertical3, border_vertical4, comment_input, pips_input, lot_input, profit_input, datetime_input, taglist_trade })
                Controls.Add(c);
            add_btn.Click += Add_btn_Click; edit_btn.Click += Edit_btn_Click; update_btn.Click += Update_btn_Click;
            initialbtn.Click += Initialbtn_Click; clear_btn.Click += Clear_btn_Click; printBtn.Click += printBtn_Click;
            continueBtn.Click += continueBtn_Click; FormClosing += Form2_FormClosing;
        }

        protected void tradeInfoTxtLocation() { }
        protected void controltowatch(bool b) { }
        protected void imgfilesave() { }
        protected void imgpanelonlyalldelete() { }
        protected void makeimglist() { }
        protected void imglistdisplay() { }
        protected void imgpanelalldelete() { }
        protected void tmpfiledelete() { }
        protected void imgalldelete() { }
        protected void makeimgpanels() { }
        public void panelsort() { }
        protected void initial_common() { }
        protected void Add_btn_Click(object sender, EventArgs e) { }
        protected void Edit_btn_Click(object sender, EventArgs e) { }
        protected void Update_btn_Click(object sender, EventArgs e) { }
        protected void Initialbtn_Click(object sender, EventArgs e) { }
        protected void Clear_btn_Click(object sender, EventArgs e) { }
        protected void printBtn_Click(object sender, EventArgs e) { }
        protected void continueBtn_Click(object sender, EventArgs e) { }
        protected void Form2_FormClosing(object sender, FormClosingEventArgs e) { }
    }
}
