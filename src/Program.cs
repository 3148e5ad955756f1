/*
 * Runs the application as one instance only: a named mutex decides whether this process opens
 * Top_search or quits, and an exception escaping the message loop is shown before the mutex is
 * released.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Hibitore
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        
        [STAThread]
        static void Main()
        {
            bool createNew;
            // Passing true asks for ownership at creation; createNew is false when another process
            // already made the mutex, so this one only closes its handle.
            Mutex mutex = new Mutex(true, "Hibitore" , out createNew);
            if(createNew) {
                try {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Top_search());
                } catch {
                    // 捕まらなかった例外は、知らせてから終了する
                    MessageBox.Show(Resources.Message.systemerror, Resources.caption.err, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                } finally {
                    mutex.ReleaseMutex();
                    mutex.Close();
                }
            } else {
                mutex.Close();
            }
        }

        /// <summary>
        /// 画面の横方向の DPI の 96 に対する倍率。測るために作る Form と Graphics はすぐに破棄する。
        /// </summary>
        internal static float DpiScale()
        {
            using (var form = new Form())
            using (var graphics = form.CreateGraphics())
            {
                // Example: at 144 DPI this returns 1.5; at 96 DPI it returns 1.
                return graphics.DpiX / 96f;
            }
        }
    }
}
