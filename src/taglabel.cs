/*
 * Shows one tag as a label inside a tag panel and carries that tag's right-click actions: delete,
 * rename by double-click, and move. Delete and rename ask for confirmation, update the trade
 * records through tradelist, then rewrite the saved tag list of each of the nine panels through
 * taglistDB. Errors during these steps are shown in message boxes. A move takes two steps: the
 * move item hands this label to the shared panel set, and then an insert item on some label places
 * the tag above or below that label. The source of the move is read back from ttp.tts.movefrom.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hibitore
{
    /// <summary>
    /// タグ表示するためのラベルクラス
    /// </summary>
    public class taglabel
    {
        /// <summary>
        /// Computed once and shared by every label; it scales only the padding, not the font size.
        /// </summary>
        private static readonly float DpiScale = Program.DpiScale();

        public Label lblobj { get; set; }

        public int lblnum { get; set; }
        //タグ表示タグを格納したパネル
        public tagpanel ttp { get; set; }
        //タグリストの添え字
        public int arrayindex { get; set; }
        /// <summary>
        /// Row height in pixels, so top and btm follow from the list position; e.g. arrayindex 3
        /// with eheight 30 gives top 90 and btm 120.
        /// </summary>
        public int eheight { get; set; }
        /// <summary>
        /// このタグの表示領域の上端
        /// </summary>
        public int top { get => arrayindex * eheight; }
        /// <summary>
        /// このタグの表示領域の下端
        /// </summary>
        public int btm { get => (arrayindex + 1) * eheight; }


        /// <summary>
        /// Holds the move and delete items, in that order.
        /// </summary>
        private ContextMenuStrip stripnormal { get; set; }

        /// <summary>
        /// Holds insert above, insert below and cancel move, used while a move is in progress.
        /// </summary>
        private ContextMenuStrip stripinsert { get; set; }

        /// <summary>
        ///コンテキストメニューを通常のクリックが発生した際のものにするメソッド
        /// </summary>
        public void changestripnormal()
        {
            lblobj.ContextMenuStrip = stripnormal;
        }

        /// <summary>
        /// コンテキストメニューを挿入位置指定時になった際のものにするメソッド
        /// </summary>
        public void changestripins()
        {
            lblobj.ContextMenuStrip = stripinsert;
        }

        /// <summary>
        /// Each menu handler only forwards to a public method, so the same action can also be run
        /// by calling that method directly.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            del_Click_exe();
        }

        private void move_Click(object sender, EventArgs e)
        {
            move_Click_exec();
        }

        private void insertover_Click(object sender, EventArgs e)
        {
            insertover_Click_exec();
        }

        private void insertunder_Click(object sender, EventArgs e)
        {
            insertunder_Click_exec();
        }

        private void lbl_DoubleClick(object sender, EventArgs e)
        {
            lbldoubleclick_exe();
        }

        private taglistDB dlist = new taglistDB();
        private tradelist tlist = new tradelist();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="name">タグ名</param>
        /// <param name="tp">タグ表示タグを格納したパネル</param>
        public taglabel(string name, tagpanel tp, int num, int ht)
        {
            // The padding below is truncated to whole pixels; at a scale of 1.5 it becomes left
            // 15, right 22, top 10, bottom 4.
            Font font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11, FontStyle.Regular);


            lblobj = new Label()
            {
                Name = name,
                Text = name,
                Font = font,
                AutoSize = true,
                Padding = new Padding()
                {
                    Left = (int)(10 * DpiScale),
                    Right = (int)(15 * DpiScale),
                    Top = (int)(7 * DpiScale),
                    Bottom = (int)(3 * DpiScale)
                }
            };
            lblnum = num;


            ToolStripMenuItem strips_del = new ToolStripMenuItem()
            {
                Text = "削除"
            };
            ToolStripMenuItem strips_move = new ToolStripMenuItem()
            {
                Text = "移動"
            };
            ToolStripMenuItem strips_insertover = new ToolStripMenuItem()
            {
                Text = "上に挿入"
            };
            ToolStripMenuItem strips_insertunder = new ToolStripMenuItem()
            {
                Text = "下に挿入"
            };
            ToolStripMenuItem strips_movecancel = new ToolStripMenuItem()
            {
                Text = "移動の取り消し"
            };


            strips_del.Click += new EventHandler(del_Click);
            strips_move.Click += new EventHandler(move_Click);
            strips_insertover.Click += new EventHandler(insertover_Click);
            strips_insertunder.Click += new EventHandler(insertunder_Click);
            // Cancel is wired to the owning panel's handler rather than to a method of this label.
            strips_movecancel.Click += new EventHandler(tp.tagmovedel_Click);
            lblobj.DoubleClick += new EventHandler(lbl_DoubleClick);
            // Swapping the menu in changestripnormal and changestripins decides which actions a
            // right-click offers, so every label must be switched when a move starts or ends.
            lblobj.AllowDrop = true;

            stripnormal = new ContextMenuStrip();
            stripinsert = new ContextMenuStrip();

            stripnormal.Items.Add(strips_move);
            stripnormal.Items.Add(strips_del);
            stripinsert.Items.Add(strips_insertover);
            stripinsert.Items.Add(strips_insertunder);
            stripinsert.Items.Add(strips_movecancel);
            // The constructor never sets arrayindex, so it stays 0, and top and btm stay 0 and
            // eheight, until the caller assigns it.
            ttp = tp;
            eheight = ht;
        }

        //以下クリックイベント関数
        /// <summary>
        /// 削除のクリックイベント
        /// </summary>
        public void del_Click_exe()
        {
            try
            {
                string conf = "すべてのトレード情報から、タグ「" + lblobj.Text + "」が削除されます。\r\n";
                DialogResult result = MessageBox.Show(conf, Hibitore.Resources.caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.OK)
                {
                    // The panel removes the entry by position, and the trade records are then
                    // cleaned by name using the label's text.
                    ttp.tagremove(arrayindex);
                    tlist.delkeyword(lblobj.Text);
                    // Every saved tag list is rewritten, indexes 0 through 8, so panelarray must
                    // hold at least nine panels.
                    for (int i = 0; i <= 8; i++)
                    {
                        dlist.newXML(i, ttp.tts.panelarray[i].tagcategory.Text, ttp.tts.panelarray[i].taglist);
                    }
                }
            }
            catch (System.Xml.XmlException)
            {
                // A missing file and a missing directory show the same message, and anything else
                // falls to the general system error.
                MessageBox.Show(Resources.Message.XmlStructureError, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Message.systemerror, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void lbldoubleclick_exe()
        {
            try
            {
                // The using block disposes the dialog whether it ends with OK, cancel or an
                // exception.
                using (inputdialog inp = new inputdialog("タグの変更(最大15文字)", lblobj.Text))
                {

                    // Matches the 15-character limit stated in the dialog title.
                    inp.inputtext.MaxLength = 15;

                    if (inp.ShowDialog() == DialogResult.OK)
                    {
                        // An empty name is refused first, then any name already present in the
                        // shared alltags collection. Only a name that passes both checks reaches
                        // the confirmation.
                        if (string.IsNullOrEmpty(inp.drex))
                        {
                            MessageBox.Show("タグ名は空文字では登録できません。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        }
                        else if (ttp.tts.alltags.Contains(inp.drex))
                        {
                            MessageBox.Show("すでに同名のタグが存在します。同名のタグは複数登録することはできません。", Resources.caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            string conf;
                            conf = "すべてのトレード情報のタグ「" + lblobj.Text + "」が「" + inp.drex + "」に変更になります。\r\n";
                            DialogResult result = MessageBox.Show(conf, Resources.caption.msg, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                            if (result == DialogResult.OK)
                            {
                                // The trade records must be changed while lblobj.Text still holds
                                // the old name. Overwriting the label first would pass the new
                                // name as both the old and the new keyword.
                                tlist.changekeyword(lblobj.Text, inp.drex);
                                lblobj.Text = inp.drex;
                                // Name is kept equal to Text, as the constructor sets it.
                                lblobj.Name = inp.drex;

                                for (int i = 0; i <= 8; i++)
                                {
                                    dlist.newXML(i, ttp.tts.panelarray[i].tagcategory.Text, ttp.tts.panelarray[i].taglist);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Xml.XmlException)
            {
                // Unlike delete, this method has no separate handler for a missing directory, so
                // that case shows the general system error.
                MessageBox.Show(Resources.Message.XmlStructureError, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(Resources.Message.datafilenotfound, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Message.systemerror, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void move_Click_exec()
        {
            // Passes this label as the move source, which fills ttp.tts.movefrom for the later
            // insert step.
            ttp.tts.tagmove(this);
        }

        public void insertunder_Click_exec()
        {
            // Source panel, index and name come from the recorded move, and the destination is
            // this label's panel. Insert below uses the slot after this label: a label at index 2
            // gives position 3.
            ttp.tts.tagmoveinsert(ttp.tts.movefrom.panelindex,
                             ttp.tts.movefrom.arrayindex,
                             ttp.tts.movefrom.tagname,
                             ttp.index,
                             arrayindex+1
                             );
        }

        public void insertover_Click_exec()
        {
            // Insert above uses this label's own index, so a label at index 2 gives position 2 and
            // the moved tag lands before it.
            ttp.tts.tagmoveinsert(ttp.tts.movefrom.panelindex,
                             ttp.tts.movefrom.arrayindex,
                             ttp.tts.movefrom.tagname,
                             ttp.index,
                             arrayindex
                             );
        }
    }
}
