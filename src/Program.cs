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
            // The named mutex is requested already owned; createNew is false when another running
            // copy holds it.
            Mutex mutex = new Mutex(true, "Hibitore" , out createNew);
            if(createNew) {
                try {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Top_search());
                } catch {
                } finally {
                    // Only the copy that created the mutex releases it; a second copy just closes
                    // its handle and exits.
                    mutex.ReleaseMutex();
                    mutex.Close();
                }
            } else {
                mutex.Close();
            }
        }
    }
}
