/*
 * Provides a WinForms control that shows one named group of tags: a header holding the group name
 * and an add button, and a scrolling lower panel listing taglabel rows separated by one-pixel
 * border lines. Each change to the list (add, insert, remove, rename) is saved through
 * taglistDB.newXML with the panel index, the group name and the current tag names. After each
 * save, tagsort moves the labels into place and rebuilds the borders. A right-click stores the Y
 * position in content coordinates and picks a context menu based on the shared move flag in
 * tts.movefrom and on whether the click lands inside the tag rows. The menu handlers then find the
 * taglabel whose top-to-btm range holds that Y and pass the action to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Hibitore.Resources;
using Message = Hibitore.Resources.Message;

namespace Hibitore
{
    public class tagpanel : UserControl
    {
        public SplitContainer splitContainer1;
        public Button newtagbtn;

        public Label tagcategory;

        /// <summary>
        /// Read once and shared by every instance, this scales pixel sizes; at a scale of 1.5 the
        /// row height below becomes (int)52.5 = 52.
        /// </summary>
        private static readonly float DpiScale = Program.DpiScale();

        /// <summary>
        /// Row height given to each new taglabel.
        /// </summary>
        private int eheight = (int)(35f * DpiScale);

        /// <summary>
        /// Handles saving; each newXML call writes one panel's index, group name and tag names.
        /// </summary>
        taglistDB dlist = new taglistDB();

        /// <summary>
        /// Shown during a move when the click is below the last row or the list is empty.
        /// </summary>
        public ContextMenuStrip cont_add = new ContextMenuStrip();

        /// <summary>
        /// Shown during a move when the click is on a tag row.
        /// </summary>
        public ContextMenuStrip cont_ins = new ContextMenuStrip();
        /// <summary>
        /// Shown outside a move when the click is on a tag row.
        /// </summary>
        public ContextMenuStrip cont_movedel = new ContextMenuStrip();

        public ToolStripMenuItem newtagmenu, tagmovedel, insertover, insertunder, tagmovedel_ins, del, move;

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so that tagcategory, newtagbtn and splitContainer1
        /// exist before any later call uses them.
        /// </summary>
        public tagpanel(tagsetting ts)
        {
            InitializeComponent();
            ttaglist = new List<taglabel>();
            insertloc = new Dictionary<int, int>();
            borderlist = new List<Label>();
            tts = ts;
            newtagmenu = new ToolStripMenuItem { Text = "追加" };
            tagmovedel = new ToolStripMenuItem { Text = "移動の取り消し" };
            insertover = new ToolStripMenuItem { Text = "上に挿入" };
            insertunder = new ToolStripMenuItem { Text = "下に挿入" };
            // This is a second cancel item with the same handler, because a ToolStripItem sits in
            // only one strip at a time and both cont_add and cont_ins need one.
            tagmovedel_ins = new ToolStripMenuItem { Text = "移動の取り消し" };
            del = new ToolStripMenuItem { Text = "削除" };
            move = new ToolStripMenuItem { Text = "移動" };

            newtagmenu.Click += new EventHandler(newtag_Click);
            tagmovedel.Click += new EventHandler(tagmovedel_Click);
            tagmovedel_ins.Click += new EventHandler(tagmovedel_Click);
            del.Click += new EventHandler(del_Click);
            move.Click += new EventHandler(move_Click);
            insertover.Click += new EventHandler(insertover_Click);
            insertunder.Click += new EventHandler(insertunder_Click);

            cont_add.Items.Add(newtagmenu);
            cont_add.Items.Add(tagmovedel);

            cont_ins.Items.Add(insertover);
            cont_ins.Items.Add(insertunder);
            cont_ins.Items.Add(tagmovedel_ins);

            cont_movedel.Items.Add(move);
            cont_movedel.Items.Add(del);

            // The control itself has no menu; SplitContainer1_Panel2_MouseDown assigns menus to
            // Panel2 for each right-click.
            this.ContextMenuStrip = null;
        }

        /// <summary>
        /// This is the shared setting object, which supplies the move source, the lists used for
        /// duplicate checks, the panel array and controlenable.
        /// </summary>
        public tagsetting tts { get; }

        /// <summary>
        /// List order is both the display order and the saved order; tagsort sets each arrayindex
        /// from its position.
        /// </summary>
        public List<taglabel> ttaglist { get; set; }

        /// <summary>
        /// These are the bottom edges of the rows in list order; the last one marks the end of the
        /// tag area, and LastOrDefault gives 0 for an empty list.
        /// </summary>
        public List<int> tagbtm
        {
            get
            {
                return this.ttaglist.Select(x => x.btm).ToList();
            }
        }

        /// <summary>
        /// These are the border lines that this panel creates and disposes in tagsort.
        /// </summary>
        public List<Label> borderlist { get; set; }

        /// <summary>
        /// These are the names written to the data file, taken from each label's Name.
        /// </summary>
        public List<string> taglist
        {
            get
            {
                return this.ttaglist.Select(x => x.lblobj.Name).ToList();
            }
        }

        public List<string> initaglist { get; set; }

        /// <summary>
        /// This is the panel's slot number, passed to newXML and given as the target to
        /// tagmoveappend.
        /// </summary>
        public int index { get; set; }

        /// <summary>
        /// This Y is in content coordinates, already corrected for scrolling, and the menu handlers
        /// use it for hit-testing.
        /// </summary>
        public int rightclickpositionY { get; set; }

        /// <summary>
        /// tagsort empties this each time it runs.
        /// </summary>
        public Dictionary<int, int> insertloc { get; set; }

        /// <summary>
        /// Resizes the split container to fill the control and fixes the header at 40 scaled
        /// pixels. It then right-aligns the button with a 5-pixel scaled margin and centres it
        /// vertically. categoryTextSize runs last because it measures against the button's new X.
        /// </summary>
        public void objSize()
        {
            splitContainer1.Width = this.Width;
            splitContainer1.Height = this.Height;
            splitContainer1.SplitterDistance = (int)(40 * DpiScale);
            newtagbtn.Location = new Point(this.Width - newtagbtn.Width - (int)(5 * DpiScale), splitContainer1.Panel1.Height / 2 - newtagbtn.Height / 2);
            categoryTextSize();
        }

        /// <summary>
        /// Disables renaming and adding while a tag move is in progress.
        /// </summary>
        public void tagmovestart()
        {
            this.tagcategory.Enabled = false;
            this.newtagbtn.Enabled = false;
        }

        /// <summary>
        /// Shrinks the group-name font in 0.1-point steps until the label's right edge plus a
        /// 5-pixel scaled margin falls left of the button. This works only because the label is
        /// AutoSize, so its Size follows each font change. At a scale of 1.0, with the label at X 6
        /// and the button at X 189, the label width must drop below 178. If no size fits, the loop
        /// ends at 0.1 points.
        /// </summary>
        public void categoryTextSize()
        {
            this.tagcategory.Location = new Point((int)(6 * DpiScale), splitContainer1.Panel1.Height / 2 - tagcategory.Height / 2);
            // i = 130 gives a 13.0-point starting font.
            for (int i = 130; i >= 1; i--)
            {
                float newFontSize = (float)(i * 0.1);
                Font newFont = new Font("HGSｺﾞｼｯｸE", newFontSize);
                Font oldFont = this.tagcategory.Font;

                this.tagcategory.Font = newFont;
                // tagcategory owns every font it is given (InitializeComponent or this loop), so
                // the replaced one is disposed.
                oldFont.Dispose();

                if (tagcategory.Location.X + tagcategory.Size.Width + (int)(5 * DpiScale) < newtagbtn.Location.X)
                {
                    break;
                }
            }
            // The label is centred again because its height changed with the final font.
            this.tagcategory.Location = new Point((int)(6 * DpiScale), splitContainer1.Panel1.Height / 2 - tagcategory.Height / 2);
        }

        /// <summary>
        /// Renames the group after rejecting an empty name or one already in tts.categorylist. The
        /// dialog limits input to 15 characters. If saving throws, the label text goes back to the
        /// old name.
        /// </summary>
        private void Tagcategory_DoubleClick(object sender, EventArgs e)
        {
            string oldcategory = "";
            try
            {
                inputdialog i = new inputdialog("グループ名の変更(最大15文字)", tagcategory.Text);
                i.inputtext.MaxLength = 15;
                if (i.ShowDialog() == DialogResult.OK)
                {
                    // drex holds the text the user confirmed in the dialog.
                    if (String.IsNullOrEmpty(i.drex))
                    {
                        MessageBox.Show("グループ名は空文字では登録できません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (tts.categorylist.Contains(i.drex))
                    {
                        MessageBox.Show("すでに同名のグループが存在します。同名のグループは複数登録することはできません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        oldcategory = tagcategory.Text;
                        this.tagcategory.Text = i.drex;
                        // A rename rewrites the data for all nine panels 0 through 8, so
                        // tts.panelarray must hold at least nine entries.
                        for (int dpindex = 0; dpindex <= 8; dpindex++)
                        {
                            dlist.newXML(dpindex, tts.panelarray[dpindex].tagcategory.Text, tts.panelarray[dpindex].taglist);
                            categoryTextSize();
                        }
                    }
                }
            }
            catch (XmlException)
            {
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tagcategory.Text = oldcategory;
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tagcategory.Text = oldcategory;
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tagcategory.Text = oldcategory;
            }
            catch (Exception)
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tagcategory.Text = oldcategory;
            }
        }

        /// <summary>
        /// Creates a tag after the user enters a name. The name is rejected if it is empty or
        /// already in tts.alltags, so tag names are unique across all panels, not only this one.
        /// </summary>
        private void Newtagbtn_Click(object sender, EventArgs e)
        {
            inputdialog i = new inputdialog("タグの新規作成(最大15文字)");
            i.inputtext.MaxLength = 15;
            if (i.ShowDialog() == DialogResult.OK)
            {
                if (String.IsNullOrEmpty(i.drex))
                {
                    MessageBox.Show("タグ名は空文字では登録できません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (!tts.alltags.Contains(i.drex))
                    {
                        try
                        {
                            // Saves the list as it stands; tagadd then saves again with the new
                            // tag included.
                            dlist.newXML(this.index, this.tagcategory.Text, this.taglist);
                            this.tagadd(i.drex);
                        }
                        catch (XmlException)
                        {
                            MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        catch (System.IO.FileNotFoundException)
                        {
                            MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        catch (System.IO.DirectoryNotFoundException)
                        {
                            MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("すでに同名のタグが存在します。同名のタグは複数登録することはできません。", caption.exclam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Appends a tag to the end of this panel. The label must be in Panel2 and in ttaglist
        /// before newXML runs, because taglist reads names from ttaglist. tagsort runs last so that
        /// the new row gets its arrayindex, position and border.
        /// </summary>
        public void tagadd(string tagn)
        {
            try
            {
                taglabel taglbl = new taglabel(tagn, this, this.index, eheight);
                splitContainer1.Panel2.Controls.Add(taglbl.lblobj);
                ttaglist.Add(taglbl);
                taglbl.changestripnormal();
                dlist.newXML(this.index, this.tagcategory.Text, this.taglist);
                tagsort();
            }
            catch (XmlException)
            {
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The index parameter is the list position and hides the panel's index property;
        /// this.index still names the panel for saving. Inserting "x" at 1 into [a,b,c] gives
        /// [a,x,b,c], and the final tagsort renumbers them 0 to 3.
        /// </summary>
        public void taginsert(string tagn, int index)
        {
            try
            {
                // Sorting first makes every arrayindex match the current list before the insert.
                tagsort();
                taglabel taglbl = new taglabel(tagn, this, index, eheight);
                splitContainer1.Panel2.Controls.Add(taglbl.lblobj);
                ttaglist.Insert(index, taglbl);
                taglbl.changestripnormal();
                dlist.newXML(this.index, this.tagcategory.Text, this.taglist);
                tagsort();
            }
            catch (XmlException)
            {
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Removes the tag at list position index, saves, and relayouts. An out-of-range index ends
        /// in the general catch with the system error message.
        /// </summary>
        public void tagremove(int index)
        {
            try
            {
                tagsort();
                splitContainer1.Panel2.Controls.Remove(ttaglist[index].lblobj);
                ttaglist.Remove(ttaglist[index]);
                dlist.newXML(this.index, this.tagcategory.Text, this.taglist);
                tagsort();
            }
            catch (XmlException)
            {
                MessageBox.Show(Message.XmlStructureError, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                MessageBox.Show(Message.datafilenotfound, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception)
            {
                MessageBox.Show(Message.systemerror, caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the layout from ttaglist: it clears insertloc, disposes the old borders, places
        /// each label, and draws one line at each row bottom.
        /// </summary>
        private void tagsort()
        {
            insertloc.Clear();
            while (borderlist.Count != 0)
            {
                Label bl = borderlist[0];
                // The line is taken out of Panel2 before it is disposed, so the panel holds no
                // disposed child.
                splitContainer1.Panel2.Controls.Remove(bl);
                borderlist.Remove(bl);
                bl.Dispose();
            }
            int i = 0;
            // Scrolling back to the top makes the Locations set below content coordinates, which
            // match the top and btm values and the corrected click Y.
            splitContainer1.Panel2.AutoScrollPosition = new Point(0, 0);
            foreach (taglabel tlbl in ttaglist)
            {
                tlbl.arrayindex = i;
                // The label is centred in its row; with top 35, eheight 35 and label height 19, Y
                // = 35 + 17 - 9 = 43.
                tlbl.lblobj.Location = new Point(3, tlbl.top + tlbl.eheight / 2 - tlbl.lblobj.Height / 2);
                i++;
            }
            if (this.tagbtm.Count != 0)
            {
                foreach (int y in this.tagbtm)
                {
                    Label bl = new Label
                    {
                        AutoSize = false,
                        Height = 1,
                        Width = this.Width,
                        Location = new Point(0, y),
                        BorderStyle = BorderStyle.FixedSingle,
                    };
                    this.splitContainer1.Panel2.Controls.Add(bl);
                    borderlist.Add(bl);
                }
            }
        }

        /// <summary>
        /// During a move, appends the tag recorded in tts.movefrom (panel, position, name) to the
        /// end of this panel.
        /// </summary>
        public void newtag_Click(object sender, EventArgs e)
        {
            this.tts.tagmoveappend(this.tts.movefrom.panelindex, this.tts.movefrom.arrayindex, this.tts.movefrom.tagname, this.index);
        }

        /// <summary>
        /// Cancels the move through the shared setting and clears this control's own menu.
        /// </summary>
        public void tagmovedel_Click(object sender, EventArgs e)
        {
            this.tts.controlenable();
            this.ContextMenuStrip = null;
        }

        /// <summary>
        /// Uses a half-open hit test (top &lt;= Y &lt; btm), so a Y on a shared edge belongs to the
        /// lower row; only the first match is acted on.
        /// </summary>
        public void del_Click(object sender, EventArgs e)
        {
            foreach (taglabel tlbl in ttaglist)
            {
                if (tlbl.top <= rightclickpositionY && tlbl.btm > rightclickpositionY)
                {
                    tlbl.del_Click_exe();
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a move only when none is already under way.
        /// </summary>
        public void move_Click(object sender, EventArgs e)
        {
            if (!this.tts.movefrom.moveflag)
            {
                foreach (taglabel tlbl in ttaglist)
                {
                    if (tlbl.top <= rightclickpositionY && tlbl.btm > rightclickpositionY)
                    {
                        tlbl.move_Click_exec();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Both insert handlers act only during a move, on the row under the stored right-click.
        /// </summary>
        public void insertover_Click(object sender, EventArgs e)
        {
            if (this.tts.movefrom.moveflag)
            {
                foreach (taglabel tlbl in ttaglist)
                {
                    if (tlbl.top <= rightclickpositionY && tlbl.btm > rightclickpositionY)
                    {
                        tlbl.insertover_Click_exec();
                        break;
                    }
                }
            }
        }

        public void insertunder_Click(object sender, EventArgs e)
        {
            if (this.tts.movefrom.moveflag)
            {
                foreach (taglabel tlbl in ttaglist)
                {
                    if (tlbl.top <= rightclickpositionY && tlbl.btm > rightclickpositionY)
                    {
                        tlbl.insertunder_Click_exec();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// AutoScrollPosition.Y is zero or negative, so subtracting it converts a visible Y into a
        /// content Y. For example, if the panel is scrolled 100 pixels, AutoScrollPosition.Y is
        /// -100 and a click at e.Y 20 becomes 120. The menu is chosen here, on the press, for the
        /// right-click that follows.
        /// </summary>
        private void SplitContainer1_Panel2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.rightclickpositionY = e.Y - splitContainer1.Panel2.AutoScrollPosition.Y;
                if (this.tts.movefrom.moveflag)
                {
                    // The tag area runs from just above 0 up to the last row's bottom; an empty
                    // list always falls outside it.
                    if (this.ttaglist.Count != 0 && rightclickpositionY > 0 && rightclickpositionY < this.tagbtm.LastOrDefault())
                    {
                        this.splitContainer1.Panel2.ContextMenuStrip = this.cont_ins;
                    }
                    else
                    {
                        this.splitContainer1.Panel2.ContextMenuStrip = this.cont_add;
                    }
                }
                else
                {
                    if (this.ttaglist.Count != 0 && rightclickpositionY > 0 && rightclickpositionY < this.tagbtm.LastOrDefault())
                    {
                        this.splitContainer1.Panel2.ContextMenuStrip = this.cont_movedel;
                    }
                    else
                    {
                        // Outside a move, a click below the rows shows no menu.
                        this.splitContainer1.Panel2.ContextMenuStrip = null;
                    }
                }
            }
        }

        /// <summary>
        /// Outside a move, a double-click is passed to each row whose range holds the
        /// scroll-corrected Y.
        /// </summary>
        private void SplitContainer1_Panel2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!this.tts.movefrom.moveflag)
            {
                int y = e.Y - splitContainer1.Panel2.AutoScrollPosition.Y;
                foreach (taglabel tlbl in ttaglist)
                {
                    if (tlbl.top <= y && tlbl.btm > y) tlbl.lbldoubleclick_exe();
                }
            }
        }

        /// <summary>
        /// Only components is disposed here; child controls are disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These designer sizes and positions are replaced by objSize. tagcategory must stay
        /// AutoSize for categoryTextSize to work.
        /// </summary>
        private void InitializeComponent()
        {
            this.tagcategory = new Label();
            this.newtagbtn = new Button();
            this.splitContainer1 = new SplitContainer();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tagcategory
            // 
            this.tagcategory.AutoSize = true;
            this.tagcategory.BackColor = Color.Transparent;
            this.tagcategory.Font = new Font("HGSｺﾞｼｯｸE", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tagcategory.Location = new Point(9, 14);
            this.tagcategory.Name = "tagcategory";
            this.tagcategory.Size = new Size(47, 19);
            this.tagcategory.TabIndex = 0;
            this.tagcategory.Text = "無効";
            this.tagcategory.DoubleClick += new EventHandler(this.Tagcategory_DoubleClick);
            // 
            // newtagbtn
            // 
            this.newtagbtn.BackColor = SystemColors.Control;
            this.newtagbtn.BackgroundImage = Properties.Resources.plus;
            this.newtagbtn.BackgroundImageLayout = ImageLayout.Zoom;
            this.newtagbtn.Font = new Font("HGｺﾞｼｯｸM", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.newtagbtn.Location = new Point(189, 11);
            this.newtagbtn.Name = "newtagbtn";
            this.newtagbtn.Size = new Size(24, 29);
            this.newtagbtn.TabIndex = 2;
            this.newtagbtn.UseVisualStyleBackColor = false;
            this.newtagbtn.Click += new EventHandler(this.Newtagbtn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.BackColor = Color.LightBlue;
            this.splitContainer1.Panel1.Controls.Add(this.newtagbtn);
            this.splitContainer1.Panel1.Controls.Add(this.tagcategory);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.MouseDoubleClick += new MouseEventHandler(this.SplitContainer1_Panel2_MouseDoubleClick);
            this.splitContainer1.Panel2.MouseDown += new MouseEventHandler(this.SplitContainer1_Panel2_MouseDown);
            this.splitContainer1.Size = new Size(221, 258);
            this.splitContainer1.SplitterDistance = 46;
            this.splitContainer1.TabIndex = 3;
            // 
            // tagpanel
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainer1);
            this.Name = "tagpanel";
            this.Size = new Size(219, 256);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
