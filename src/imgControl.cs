/*
 * Copies a list of images from the configured data folder into an opentmp folder under the user's
 * Personal folder, opens one of them in the configured viewer, and empties that folder again. One
 * Process object and the openflg flag are shared across calls: imgOpen starts the viewer and sets
 * the flag, and imgKill or the Exited handler empties the folder only while the flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

namespace Hibitore
{
    public class imgControl
    {
        Process ps;//外部アプリケーション起動用プロセスクラス
        bool openflg;//開いているかの確認フラグ


        public imgControl()
        {
            ps = new System.Diagnostics.Process();
            openflg = false;
            // Deleting here removes copies left in opentmp before this instance was created.
            clear();
        }


        //外部アプリケーション用ディレクトリの取得プロパティ
        public string openTmpPath
        {
            get
            {
                string dir_path;//返すディレクトリのパス
                dir_path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Reading the property creates the folder if needed, so callers always get a
                // folder they can list or copy into.
                if (System.IO.File.Exists(dir_path + "\\opentmp") == false)
                {//プログラム内でデータ受渡用ディレクトリがない場合
                 //データ受渡用ディレクトリの作成
                    System.IO.Directory.CreateDirectory(dir_path + "\\opentmp");
                }
                return (dir_path + "\\opentmp");
            }
        }


        //tmpフォルダの中のデータの削除
        public void clear()
        {
            DirectoryInfo dir = new DirectoryInfo(openTmpPath);
            FileInfo[] files = dir.GetFiles();

            foreach (FileInfo file in files)
            {
                file.Delete();
            }
        }


        //外部アプリケーションで画像を開く
        public void imgOpen(string img, List<string> imglist)
        {
            string pathbase = Properties.Settings.Default.datapath;//画像実態用ディレクトリ
            string pathopen = "";//外部アプリケーション用ディレクトリ
            foreach (string f in imglist)
            {
                string imgpathbase = pathbase + "/" + f;//画像実態ディレクトリ
                string imgpathopen = openTmpPath + "\\" + f;//外部アプリケーション用ディレクトリ
                // Matching uses a "/" separator, so img must be given as datapath + "/" + name. If
                // no name matches, the viewer gets an empty quoted argument.
                if (img == imgpathbase)
                {//開く画像のディレクトリの場合
                    pathopen = imgpathopen;
                }
                imgpathbase = pathbase + "\\" + f;
                // The two-argument File.Copy throws if the destination already exists, so opentmp
                // must be empty before each call.
                System.IO.File.Copy(imgpathbase, imgpathopen);//画像を外部アプリケーション用ディレクトリにコピー
            }

            //外部アプリケーションで画像を開く
            ps.EnableRaisingEvents = true;
            // The same Process is reused on every call, so the handler is taken off first to
            // keep it attached once.
            ps.Exited -= new EventHandler(imgClose);
            ps.Exited += new EventHandler(imgClose);
            ps.StartInfo.FileName = Properties.Settings.Default.imgViewPath;
            ps.StartInfo.Arguments = "\"" + pathopen + "\"";
            ps.Start();
            openflg = true;
        }


        //外部アプリケーションで開いているものを閉じる
        public void imgKill()
        {
            if (openflg)
            {
                ps.Kill();//外部アプリケーションを閉じる
                // The flag is reset before Exited can fire for this kill, so imgClose skips its
                // second, redundant clear.
                openflg = false;
                clear();//外部アプリケーション用ディレクトリの初期化
            }
        }

        //外部アプリケーションが閉じられたときに実行するメソッド
        public void imgClose(object sender, EventArgs e)
        {
            if (openflg)
            {
                clear();//外部アプリケーション用ディレクトリの初期化
                openflg = false;
            }
        }
    }
}
