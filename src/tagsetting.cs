/*
 * Lays out nine tag group panels from taglistDB when the form loads and coordinates moving a tag
 * between or within them. A move runs in order: tagmove records the source in the shared movefrom
 * and puts every panel into move mode, then tagmoveinsert or tagmoveappend removes the tag from
 * its source and places it, and controlenable ends the mode. Calling controlenable alone cancels a
 * move. Panels are addressed by their position in panelarray, which equals their group number
 * because initdisplay adds them in order 0 to 8.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Hibitore.Resources;
using Message = Hibitore.Resources.Message;

namespace Hibitore
{
    /// <summary>
    /// タグの設定画面。9つのグループ(tagpanel)でタグの追加・変更・削除・移動を行う
    /// </summary>
    public partial class tagsetting : Form
    {
        private taglistDB dlist = new taglistDB();

        /// <summary>
        /// グループ0から8のパネル
        /// </summary>
        public List<tagpanel> panelarray { get; } = new List<tagpanel>();

        /// <summary>
        /// 全グループ名。パネルの表示から毎回作るので、名前の変更後もそのまま最新になる
        /// </summary>
        public List<string> categorylist => panelarray.Select(s => s.tagcategory.Text).ToList();

        /// <summary>
        /// 全グループのタグ。追加・変更・削除・移動の後もパネルから毎回作る
        /// </summary>
        public List<string> alltags => panelarray.SelectMany(s => s.taglist).ToList();

        /// <summary>
        /// 移動中のタグの移動元
        /// </summary>
        public movefrom movefrom { get; } = new movefrom();

        public tagsetting()
        {
            InitializeComponent();
        }

        private void tagsetting_Load(object sender, EventArgs e)
        {
            // Any failure while building the panels shows a message and closes the form instead of
            // leaving a partly built screen open; an XmlException gets its own message.
            try
            {
                initdisplay();
            }
            catch (XmlException)
            {
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
            catch (Exception)
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            }
        }

        /// <summary>
        /// gettab と同じ配置: グループ0は左端の列に縦いっぱい、1から8は4列2段
        /// </summary>
        private void initdisplay()
        {
            // Panel2 is cut into five columns and two rows. For group i from 1 up, the column is 1
            // + (i − 1) % 4 and the row is (i − 1) / 4, so group 6 gives column 2, row 1 and sits
            // at (2w, h).
            int w = splitContainer1.Panel2.ClientSize.Width / 5;
            int h = splitContainer1.Panel2.ClientSize.Height / 2;
            for (int i = 0; i <= 8; i++)
            {
                tagpanel tp = new tagpanel(this)
                {
                    index = i,
                    Width = w,
                    Height = i == 0 ? h * 2 : h,
                    Location = i == 0 ? new Point(0, 0) : new Point(w * (1 + (i - 1) % 4), h * ((i - 1) / 4))
                };
                tp.tagcategory.Text = dlist.getlisttitle(i);
                tp.initaglist = dlist.getlist(i);
                splitContainer1.Panel2.Controls.Add(tp);
                panelarray.Add(tp);
                // 罫線の幅はパネルの幅に合わせて引かれるので、大きさを決めてからタグを並べる
                tp.objSize();
                tp.initaglist.ForEach(tp.tagadd);
            }
        }

        /// <summary>
        /// 移動の開始: 移動元を記録し、全タグの右クリックを挿入用に、追加と名前の変更を止める
        /// </summary>
        public void tagmove(taglabel tlbl)
        {
            movefrom.moveflag = true;
            movefrom.panelindex = tlbl.ttp.index;
            movefrom.arrayindex = tlbl.arrayindex;
            movefrom.tagname = tlbl.lblobj.Name;
            foreach (tagpanel tp in panelarray)
            {
                tp.ttaglist.ForEach(s => s.changestripins());
                tp.tagmovestart();
            }
        }

        /// <summary>
        /// 移動先のタグの上(toindex がそのタグ)または下(その次)に挿入する
        /// </summary>
        public void tagmoveinsert(int frompanel, int fromindex, string tagname, int topanel, int toindex)
        {
            // Removal comes before insertion, and the index adjustment below depends on this
            // order.
            panelarray[frompanel].tagremove(fromindex);
            // 同じグループで下へ移すときは、取り除いた分だけ挿入位置が一つ上がる
            if (frompanel == topanel && fromindex < toindex)
            {
                toindex--;
            }
            panelarray[topanel].taginsert(tagname, toindex);
            controlenable();
        }

        /// <summary>
        /// 移動先のグループの末尾に追加する
        /// </summary>
        public void tagmoveappend(int frompanel, int fromindex, string tagname, int topanel)
        {
            panelarray[frompanel].tagremove(fromindex);
            // Appending needs no index adjustment, even within one group, because the end position
            // does not depend on where the tag was removed.
            panelarray[topanel].tagadd(tagname);
            controlenable();
        }

        /// <summary>
        /// 移動の終了・取り消し: 右クリックを通常に戻し、追加と名前の変更をできるようにする
        /// </summary>
        public void controlenable()
        {
            // All nine panels are switched back, whichever ones took part in the move.
            movefrom.moveflag = false;
            foreach (tagpanel tp in panelarray)
            {
                tp.ttaglist.ForEach(s => s.changestripnormal());
                tp.tagcategory.Enabled = true;
                tp.newtagbtn.Enabled = true;
            }
        }
    }
}
