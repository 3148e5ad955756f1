/*
 * Holds one image slot, owned either by View_edit (create true) or by allTradeControl (create
 * false); every handler branches on create to reach the owner's tmplist, saveflg, imgpanels and
 * scroll position. Images are edited as files in the tmp folder, named from trid and this panel's
 * id. Each change adds the file name to the owner's tmplist and marks the owner unsaved. Deleting
 * a panel renumbers the remaining panels' ids and files to match their order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Hibitore
{
    public partial class imgpanel : UserControl
    {
        protected List<string> imgNumList = new List<string>
        {
            "①", "②", "③", "④","⑤", "⑥", "⑦", "⑧", "⑨", "⑩"
        };

        private View_edit viewedit;
        private allTradeControl tradecontrol;
        private bool create { get; set; }
        /// <summary>
        /// The id lives in the control's Name, so changing it renames the panel and every path
        /// derived from pathname.
        /// </summary>
        public int imid { get => int.Parse(Name); set => Name = value.ToString(); }

        
        private int trid; //トレード画像のパスに使用する（idとは異なる）

        /// <summary>
        /// Example: trid 5 and imid 2 give "5_2.jpg".
        /// </summary>
        public string pathname { get => string.Format("{0}_{1}.jpg", trid, imid); }
        public string tmppath
        {
            get//一時保管用(edit)
            {
                string path = Hibitore.Properties.Settings.Default.datapath;
                // File.Exists is false for a folder, so CreateDirectory is called each time; it
                // returns without change when the folder is already there.
                if (!File.Exists(path))
                {//pathname(C/hibitore)がない場合作る
                    Directory.CreateDirectory(path);
                }
                if (!File.Exists(path + "/tmp"))
                {//tmpがない場合作る
                    Directory.CreateDirectory(path + "/tmp");
                }
                // Returns datapath/tmp/<trid>_<imid>.jpg; the click handlers work only on this
                // copy, not on imgpath.
                return path + "/tmp/" + pathname;
            }
        }
        public string imgpath
        {
            get//dbに格納されたパス
            {
                string path = Hibitore.Properties.Settings.Default.datapath;
                if (!File.Exists(path))
                {//pathname(C/hibitore)がない場合作る
                    Directory.CreateDirectory(path);
                }
                return path + "/" + pathname;
            }
        }

        public void imglink()
        {
            // File.Copy without overwrite throws if the tmp copy already exists, so this expects
            // no file at tmppath yet.
            File.Copy(imgpath, tmppath);
            pictureBox1.ImageLocation = tmppath;
        }

        public imgpanel(View_edit owner, int imgid)
        {
            InitializeComponent();
            trid = owner.id;
            // InitializeComponent sets Name to "imgpanel", so imid must be assigned after it;
            // reading imid earlier would fail in int.Parse.
            imid = imgid;
            viewedit = owner;
            create = true;
        }

        public imgpanel(allTradeControl owner, int imgid)
        {
            InitializeComponent();
            trid = owner.id_base;
            imid = imgid;
            tradecontrol = owner;
            create = false;
        }

        /// <summary>
        /// Dispose the shown image and delete the old file before saving, so the path is free;
        /// clearing ImageLocation first makes the same path load again. An error shows the system
        /// error message.
        /// </summary>
        private void Addimgclip_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.GetImage returns null when the clipboard holds no image, and then
                // nothing changes.
                Image clip = Clipboard.GetImage();
                if (clip != null)
                {
                    if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
                    File.Delete(tmppath);
                    using (clip) clip.Save(tmppath);
                    pictureBox1.ImageLocation = null;
                    pictureBox1.ImageLocation = tmppath;
                    if (create)
                    {
                        // The Contains check keeps a file name listed once when the same slot gets
                        // a new image again.
                        if (!viewedit.tmplist.Contains(pathname)) viewedit.tmplist.Add(pathname);
                        viewedit.saveflg = true;//<-保存してない状態
                    }
                    else
                    {
                        if (!tradecontrol.tmplist.Contains(pathname)) tradecontrol.tmplist.Add(pathname);
                        tradecontrol.saveflg = true;//<-保存してない状態
                    }
                }
            }
            catch
            {
                MessageBox.Show(Resources.Message.systemerror);
            }
        }

        private void Addimgupload_Click(object sender, EventArgs e)
        {

            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {

                    //ダイアログのタイトルを指定する
                    dlg.Title = "ファイルを開く";

                    //ダイアログの初期ディレクトリを指定する
                    dlg.InitialDirectory = @"C:\";
                    dlg.FileName = "hoge.jpg";
                    dlg.Filter = "イメージファイル(*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp";
                    //フィルタのインデックスをセットする
                    dlg.FilterIndex = 1;
                    DialogResult result = dlg.ShowDialog();

                    //結果がOKなら
                    if (result == DialogResult.OK)
                    {
                        string path = dlg.FileName;
                        if (pictureBox1.Image != null) pictureBox1.Image.Dispose();
                        // The old file is deleted first because File.Copy without overwrite throws
                        // when the target exists; File.Delete on a missing file does nothing.
                        File.Delete(tmppath);
                        File.Copy(path, tmppath);
                        pictureBox1.ImageLocation = null;
                        pictureBox1.ImageLocation = tmppath;
                        if (create)
                        {
                            if (!viewedit.tmplist.Contains(pathname)) viewedit.tmplist.Add(pathname);
                            viewedit.saveflg = true;//<-保存してない状態
                        }
                        else
                        {
                            if (!tradecontrol.tmplist.Contains(pathname)) tradecontrol.tmplist.Add(pathname);
                            tradecontrol.saveflg = true;//<-保存してない状態
                        }
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel leaves the slot and its file unchanged; so does any other result,
                        // which falls through.
                        return;
                    }
                }
            }
            catch
            {
                MessageBox.Show(Resources.Message.systemerror);
            }
        }

        /// <summary>
        /// Removes this panel, then gives the remaining panels that have a file ids that follow
        /// their list position, rebuilds tmplist from them, and disposes this panel.
        /// </summary>
        private void Delimg_Click(object sender, EventArgs e)
        {
            try
            {
                // This panel's own file is deleted before it leaves the list, so the renumbering
                // below never sees it.
                File.Delete(tmppath);
                if (create)
                {
                    viewedit.Controls.Remove(this);
                    viewedit.imgpanels.Remove(this);

                    //同時に画像のリネーム
                    int i = 0;
                    // tmplist is rebuilt from scratch so it holds only the renamed files of the
                    // remaining panels.
                    viewedit.tmplist.Clear();
                    foreach (imgpanel ipanel in viewedit.imgpanels)
                    {
                        // file is read before imid changes, so it is the old path; after the
                        // change tmppath gives the new one. Example: with panels 0, 1, 2 and panel
                        // 1 deleted, panel 2 gets imid 1 and 5_2.jpg moves to 5_1.jpg.
                        string file = ipanel.tmppath;
                        if (File.Exists(file))
                        {
                            ipanel.imid = i;

                            //ファイル名変更
                            File.Move(file, ipanel.tmppath);
                            viewedit.tmplist.Add(ipanel.pathname);//保存リストに保存

                            // Points the PictureBox at the renamed file so it shows from the new
                            // path.
                            ipanel.pictureBox1.ImageLocation = ipanel.tmppath;
                        }
                        // i counts every remaining panel, with or without a file, so ids follow
                        // list position.
                        i++;
                    }
                    viewedit.panelsort();
                    viewedit.saveflg = true;//<-保存してない状態
                }
                else
                {
                    // Same steps as the create branch, applied to the allTradeControl owner.
                    tradecontrol.Controls.Remove(this);
                    tradecontrol.imgpanels.Remove(this);

                    //同時に画像のリネーム
                    int i = 0;
                    tradecontrol.tmplist.Clear();
                    foreach (imgpanel ipanel in tradecontrol.imgpanels)
                    {
                        string file = ipanel.tmppath;
                        if (File.Exists(file))
                        {
                            ipanel.imid = i;

                            //ファイル名変更
                            File.Move(file, ipanel.tmppath);
                            tradecontrol.tmplist.Add(ipanel.pathname);//保存リストに保存

                            ipanel.pictureBox1.ImageLocation = ipanel.tmppath;
                        }
                        i++;
                    }
                    tradecontrol.panelsort();
                    tradecontrol.saveflg = true;//<-保存してない状態
                }
                // 外したこのパネルは使われないので破棄する
                Dispose();
            }
            catch
            {
                MessageBox.Show(Resources.Message.systemerror);
            }


        }

        private void Movetop_Click(object sender, EventArgs e)
        {
            try
            {
                if (create)
                {
                    // Scrolling the owner to (0, 0) brings the top of its content into view; the
                    // non-create owner scrolls its allTrade_base instead.
                    viewedit.AutoScrollPosition = new Point(0, 0);
                }
                else
                {
                    tradecontrol.allTrade_base.AutoScrollPosition = new Point(0, 0);
                }
            }
            catch
            {
                MessageBox.Show(Resources.Message.systemerror);
            }
        }

        private void Imgpanel_Load(object sender, EventArgs e)
        {

        }
    }
}
