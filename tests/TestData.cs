using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Hibitore.Properties;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Hibitore.Tests
{
    /// <summary>
    /// テスト用の補助: 空のデータフォルダ、UI スレッドでの実行、モーダルな箱への自動応答
    /// </summary>
    static class TestData
    {
        /// <summary>
        /// 空のデータフォルダを作り、datapath 設定をそこへ向ける(taglists.xml と tradelists_divide.xml も作る)
        /// </summary>
        public static string NewDataFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "hibitore-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Settings.Default["datapath"] = dir;
            Settings.Default["licence"] = "";
            new taglistDB().newxdoc();
            new tradelist().newxdoc();
            return dir;
        }

        /// <summary>
        /// STA スレッドで action を実行する。timeoutMs を過ぎたら失敗にする。
        /// </summary>
        public static void RunUi(Action action, int timeoutMs = 60000)
        {
            Exception error = null;
            var th = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.IsBackground = true;
            th.Start();
            if (!th.Join(timeoutMs))
            {
                throw new TimeoutException("UI test did not finish in time");
            }
            if (error != null)
            {
                throw new Exception("UI test failed", error);
            }
        }

        /// <summary>
        /// 開いたメッセージボックスに answer で答え、その本文を記録する。UI スレッドで呼ぶ。
        /// ShowDialog で開いたフォームは dialogs に渡した関数で閉じる(null なら閉じない)。
        /// </summary>
        public sealed class Answerer : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            public readonly List<string> Messages = new List<string>();
            public DialogResult Answer;
            public Func<Form, bool> Dialogs;

            public Answerer(DialogResult answer)
            {
                Answer = answer;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Messages.Add(field?.GetValue(f) as string ?? f.Text);
                            f.DialogResult = Answer;
                        }
                        else if (f.Modal && Dialogs != null)
                        {
                            Dialogs(f);
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// メッセージループを回しながら ms ミリ秒待つ
        /// </summary>
        public static void Pump(int ms = 200)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
