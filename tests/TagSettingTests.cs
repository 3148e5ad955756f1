/*
 * Runs the tag settings form against taglists.xml in a fresh data folder. WithForm opens it on the
 * UI thread with an Answerer that records message boxes; Input fills any input dialog. Double
 * clicks and context-menu items are raised by reflection. After each step the XML and, where a
 * trade exists, its tags are reread to show that add, move, rename and delete reach both. Empty or
 * duplicate names must be refused, and cancelling a move must leave the file unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Hibitore.Properties;
using Xunit;

namespace Hibitore.Tests
{
    /// <summary>
    /// タグの設定(tagsetting と9つの tagpanel)
    /// </summary>
    [Collection("ui")]
    public class TagSettingTests
    {
        /// <summary>
        /// Rebuilt from the datapath setting on each use, and every helper loads the file afresh,
        /// so assertions see what the form last saved.
        /// </summary>
        static string TagFile => Path.Combine(Settings.Default.datapath, "taglists.xml");

        /// <summary>taglists.xml のグループ id の要素</summary>
        static XElement Group(int id) =>
            XDocument.Load(TagFile).Root.Elements().First(s => s.Attribute("id").Value == id.ToString());

        /// <summary>
        /// Child element values in document order, which is the tag order the move tests check.
        /// </summary>
        static string[] Tags(int id) => Group(id).Elements().Select(s => s.Value).ToArray();

        /// <summary>
        /// Relies on the single trade a test adds being stored with id 1.
        /// </summary>
        static string[] TradeTags() => new tradelist().searchtradefromid(1).taglist.ToArray();

        /// <summary>入力ダイアログに text を入れて OK を押す</summary>
        static Func<Form, bool> Input(string text) => f =>
        {
            // Only a visible inputdialog is filled; its OK button is a private field read by
            // reflection.
            if (f is inputdialog d && d.Visible)
            {
                d.inputtext.Text = text;
                ((Button)typeof(inputdialog).GetField("OKbutton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)).PerformClick();
            }
            return true;
        };

        /// <summary>
        /// OnDoubleClick is protected in Control, so it is invoked by reflection to run the
        /// DoubleClick handlers as a user double click would.
        /// </summary>
        static void DoubleClick(Control c) =>
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>ラベルに今付いている右クリックメニューの項目を押す(なければ失敗)</summary>
        static void Menu(taglabel t, string text) =>
            t.lblobj.ContextMenuStrip.Items.Cast<ToolStripItem>().First(s => s.Text == text).PerformClick();

        /// <summary>タグ設定画面を開いて、メッセージボックスには answer で答えながら body を実行する</summary>
        static void WithForm(Action<tagsetting, TestData.Answerer> body)
        {
            TestData.NewDataFolder();
            TestData.RunUi(() =>
            {
                using (var a = new TestData.Answerer(DialogResult.OK))
                using (var f = new tagsetting())
                {
                    f.Show();
                    // Pumping lets the form finish loading its panels before body runs.
                    TestData.Pump(100);
                    body(f, a);
                }
            });
        }

        [Fact]
        public void AddMoveRenameDeleteTag()
        {
            WithForm((f, a) =>
            {
                a.Dialogs = Input("ドル円");
                f.panelarray[0].newtagbtn.PerformClick();
                Assert.Equal(new[] { "ドル円" }, Tags(0));
                // A trade carrying the tag lets the next steps show that move, rename and delete
                // reach trades as well.
                new tradelist().addtradelist(DateTime.Today, 10, 1, 1000, "", new List<string> { "ドル円" });

                Menu(f.panelarray[0].ttaglist[0], "移動");
                // Item 0 of the target panel's add menu completes the move; the trade keeps the
                // tag, since only its group changed.
                f.panelarray[3].cont_add.Items[0].PerformClick();
                Assert.Empty(Tags(0));
                Assert.Equal(new[] { "ドル円" }, Tags(3));
                Assert.Equal(new[] { "ドル円" }, TradeTags());

                a.Dialogs = Input("ユーロ円");
                DoubleClick(f.panelarray[3].ttaglist[0].lblobj);
                Assert.Equal(new[] { "ユーロ円" }, Tags(3));
                Assert.Equal(new[] { "ユーロ円" }, TradeTags());

                Menu(f.panelarray[3].ttaglist[0], "削除");
                Assert.Empty(Tags(3));
                Assert.Empty(TradeTags());
                Assert.Empty(f.alltags);
            });
        }

        [Fact]
        public void EmptyAndDuplicateNamesAreRefused()
        {
            WithForm((f, a) =>
            {
                f.panelarray[0].tagadd("a");
                f.panelarray[1].tagadd("b");
                a.Dialogs = Input("a");
                f.panelarray[2].newtagbtn.PerformClick();
                // The answer is still a, so renaming b to an existing name is refused, giving the
                // second duplicate message.
                DoubleClick(f.panelarray[1].ttaglist[0].lblobj);
                a.Dialogs = Input("");
                f.panelarray[2].newtagbtn.PerformClick();
                Assert.Equal(2, a.Messages.Count(s => s.StartsWith("すでに同名のタグ")));
                Assert.Contains("タグ名は空文字では登録できません。", a.Messages);
                Assert.Equal(new[] { "a", "b" }, f.alltags);
                Assert.Equal(new[] { "b" }, Tags(1));
                Assert.Empty(Tags(2));

                a.Dialogs = Input("為替");
                DoubleClick(f.panelarray[0].tagcategory);
                // The first rename succeeds; the second asks for a name group 0 already has and is
                // refused, so group 1 keeps its default element name.
                DoubleClick(f.panelarray[1].tagcategory);
                Assert.Contains(a.Messages, s => s.StartsWith("すでに同名のグループ"));
                Assert.Equal("為替", Group(0).Name.LocalName);
                Assert.Equal("group1", Group(1).Name.LocalName);

                // 空白を含む名前や数字で始まる名前もグループ名にできる
                int shown = a.Messages.Count;
                a.Dialogs = Input("2 手法");
                DoubleClick(f.panelarray[2].tagcategory);
                Assert.Equal(shown, a.Messages.Count);
                Assert.Equal("2 手法", f.panelarray[2].tagcategory.Text);
                // Read back through taglistDB rather than Group, because a name with a space
                // cannot be an XML element name the way 為替 is above.
                Assert.Equal("2 手法", new taglistDB().getlisttitle(2));
            });
        }

        [Fact]
        public void MoveAboveAndBelowKeepsTheOrder()
        {
            WithForm((f, a) =>
            {
                var p = f.panelarray[0];
                new[] { "a", "b", "c", "d" }.ToList().ForEach(p.tagadd);
                f.panelarray[1].tagadd("x");

                Menu(p.ttaglist[0], "移動");
                // Moving index 0 below index 2: a leaves, then goes in after c, giving b c a d.
                Menu(p.ttaglist[2], "下に挿入");
                Assert.Equal(new[] { "b", "c", "a", "d" }, Tags(0));
                Menu(p.ttaglist[3], "移動");
                // d at index 3 goes above b at index 0, giving d b c a.
                Menu(p.ttaglist[0], "上に挿入");
                Assert.Equal(new[] { "d", "b", "c", "a" }, Tags(0));
                Menu(p.ttaglist[1], "移動");
                // Inserting above x in panel 1 takes b out of group 0 and puts it first in group
                // 1.
                Menu(f.panelarray[1].ttaglist[0], "上に挿入");
                Assert.Equal(new[] { "d", "c", "a" }, Tags(0));
                Assert.Equal(new[] { "b", "x" }, Tags(1));
                Assert.Equal(new[] { "d", "c", "a" }, p.taglist);
                // The remaining labels are renumbered, so each arrayindex again matches its
                // position.
                Assert.Equal(new[] { 0, 1, 2 }, p.ttaglist.Select(s => s.arrayindex));
            });
        }

        [Fact]
        public void CancelLeavesEverythingAsItWas()
        {
            WithForm((f, a) =>
            {
                f.panelarray[0].tagadd("a");
                f.panelarray[0].tagadd("b");
                f.panelarray[4].tagadd("c");
                string before = File.ReadAllText(TagFile);

                Menu(f.panelarray[0].ttaglist[1], "移動");
                Assert.True(f.movefrom.moveflag);
                Assert.Equal(new object[] { 0, 1, "b" }, new object[] { f.movefrom.panelindex, f.movefrom.arrayindex, f.movefrom.tagname });
                // While a move is pending, panel 8's new-tag button and group title are disabled.
                Assert.False(f.panelarray[8].newtagbtn.Enabled);
                Assert.False(f.panelarray[8].tagcategory.Enabled);

                // The cancel item sits on the move-mode menu of any label, here one in another
                // panel.
                Menu(f.panelarray[4].ttaglist[0], "移動の取り消し");
                Assert.False(f.movefrom.moveflag);
                Assert.True(f.panelarray.All(s => s.newtagbtn.Enabled && s.tagcategory.Enabled));
                // Cancelling writes nothing: the file matches its text from before the move began.
                Assert.Equal(before, File.ReadAllText(TagFile));
                Assert.Equal(new[] { "a", "b", "c" }, f.alltags);
                // 通常のメニューに戻っているので、もう一度移動を始められる
                Menu(f.panelarray[0].ttaglist[0], "移動");
                Assert.Equal("a", f.movefrom.tagname);
            });
        }
    }
}
