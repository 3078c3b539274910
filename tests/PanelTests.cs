/*
 * Tests the app through its real window. Each test builds a fresh main form, clicks radio buttons
 * and buttons found by control name, types into text boxes, and reads the results and the log
 * back. Work finished on another thread is awaited by pumping the message loop in WaitForLog until
 * an expected log line appears. The confirmation box opened by the move button is answered by a
 * timer in Move. Every test gets its own random temp source and target folders, which Dispose
 * deletes together with the form.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using torlaRel.csfunction;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torlaRel.Tests
{
    /// <summary>
    /// Drives both panels inside the main window, as a user would. Needs a display (xvfb-run).
    /// </summary>
    public class PanelTests : IDisposable
    {
        /// <summary>
        /// These are set per test, because xUnit creates a new instance for every test and calls
        /// Dispose after it.
        /// </summary>
        private readonly Form form = Program.CreateMainForm();
        private readonly string source = Folder();
        private readonly string target = Folder();

        public PanelTests()
        {
            // Showing the form and pumping once creates the window and its controls before a test
            // touches them.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(source, true);
            Directory.Delete(target, true);
        }

        [Theory]
        [InlineData("rbmd5", "abc", "900150983CD24FB0D6963F7D28E17F72")]
        [InlineData("rbURLEncode", "a b&c", "a+b%26c")]
        [InlineData("rbURLDecode", "a%20b%2Bc", "a b+c")]
        [InlineData("rbascii", "ab", "97  98  ")]
        [InlineData("rbhtop", "中华人民共和国", "ZhongHuaRenMinGongHeGuo")]
        [InlineData("rbptoh", "中华人民共和国ab", "ZHRMGHGab")]
        public void Md5toolModeConvertsTypedText(string mode, string input, string expected)
        {
            // The result is asserted right after the text is set, with no pumping, so the panel is
            // expected to convert synchronously as the input changes. In the rbascii case each
            // code is followed by two spaces.
            Find<RadioButton>(mode).PerformClick();
            Find<RichTextBox>("rtbin").Text = input;
            Assert.Equal(expected, Find<RichTextBox>("rtbresult").Text);
        }

        [Fact]
        public void PinyinTableCoversFirstLevelEdges()
        {
            // The three known strings hit the first table row, the last row, and a ü syllable
            // written as v.
            EcanConvertToCh ec = new EcanConvertToCh();
            Assert.Equal("A", ec.convertCh("啊"));
            Assert.Equal("Zuo", ec.convertCh("座"));
            Assert.Equal("Nv", ec.convertCh("女"));
            // 亍 is GB2312's second level, 丂 only GBK's: both stay as they are.
            Assert.Equal("亍丂", ec.convertCh("亍丂"));
        }

        [Fact]
        public void SearchCountsMatchesInBothFolders()
        {
            // Only the two .html files in the source count: c.txt is skipped and the target's file
            // is not added.
            Files(source, "a.html", "b.html", "c.txt");
            Files(target, "d.html");
            Search();
            Assert.Equal("2", Find<TextBox>("txtcount").Text);
            // The count is written synchronously but the log lines come later. So the test waits
            // for the target line, then expects the source line to be there already.
            WaitForLog("成功获取文件目标目录文件1个");
            Assert.Contains("成功获取文件源目录文件2个", Log);
        }

        [Fact]
        public void MoveStopsAtTheLimit()
        {
            Files(source, "a.html", "b.html", "c.html");
            Search();
            // The limit is set after the search, so it is read at move time: two of the three
            // files move and one stays.
            Find<TextBox>("txtmax").Text = "2";
            Move(DialogResult.Yes);
            WaitForLog("达到限制移动数");
            Assert.Equal(2, Directory.GetFiles(target).Length);
            Assert.Single(Directory.GetFiles(source));
            foreach (string moved in Directory.GetFiles(target))
            {
                // Each moved file needs both its "moving" line with the source path and its "moved
                // to" line with the target path.
                Assert.Contains("正在移动：" + Path.Combine(source, Path.GetFileName(moved)), Log);
                Assert.Contains("成功移动到：" + moved, Log);
            }
        }

        [Fact]
        public void MoveBeforeSearchLogsTheError()
        {
            Move(DialogResult.Yes);
            // No search has set the file list: the thread's catch logs the runtime's message.
            WaitForLog("Object reference not set to an instance of an object");
        }

        [Fact]
        public void SearchWithoutTargetStillCountsTheSource()
        {
            Files(source, "a.html");
            Search();
            // A second search with the target box emptied must still count and log the source
            // folder.
            Find<TextBox>("txtnew").Text = "";
            Find<Button>("btnso").PerformClick();
            Assert.Equal("1", Find<TextBox>("txtcount").Text);
            WaitForLog("成功获取文件源目录文件1个");
        }

        [Fact]
        public void MoveSkipsAFileAlreadyAtTheTarget()
        {
            Files(source, "a.html", "b.html");
            // The clashing target file keeps its content and its source copy stays, while the move
            // goes on to the next file.
            File.WriteAllText(Path.Combine(target, "a.html"), "kept");
            Search();
            Move(DialogResult.Yes);
            WaitForLog("移动失败：" + Path.Combine(target, "a.html"));
            WaitForLog("成功移动到：" + Path.Combine(target, "b.html"));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(target, "a.html")));
            Assert.True(File.Exists(Path.Combine(source, "a.html")));
        }

        [Fact]
        public void MoveErrorIsLoggedAfterTheStepThatFailed()
        {
            Files(source, "a.html");
            Search();
            Find<TextBox>("txtnew").Text = Path.Combine(target, "missing");
            Move(DialogResult.Yes);
            // The worker finishes while this thread leaves the log unpumped.
            Thread.Sleep(500);
            WaitForLog("Could not find");
            // Checks that a "moving" line comes before the first error text.
            Assert.Contains("正在移动：", Log.Substring(0, Log.IndexOf("Could not find")));
        }

        [Fact]
        public void AnsweringNoMovesNothing()
        {
            Files(source, "a.html");
            Search();
            Move(DialogResult.No);
            // Declining the confirmation logs a cancel line and leaves both folders untouched.
            WaitForLog("已取消执行");
            Assert.Single(Directory.GetFiles(source));
            Assert.Empty(Directory.GetFiles(target));
        }

        private string Log => Find<RichTextBox>("richTextBox1").Text;

        /// <summary>
        /// Searches the whole control tree by name. A missing name throws on [0], and a wrong type
        /// throws on the cast.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        private void Search()
        {
            ((TabControl)form.Controls[0]).SelectedIndex = 1;
            // Switches to the FiledDirectory tab, index 1 in CreateMainForm's order, and pumps so
            // the switch takes effect before the fields are filled.
            Application.DoEvents();
            Find<TextBox>("txtold").Text = source;
            Find<TextBox>("txtnew").Text = target;
            Find<Button>("btnso").PerformClick();
        }

        /// <summary>
        /// Clicks the move button and answers its confirmation box with the given button (Mono's
        /// message box is a form whose buttons are named after their answer).
        /// </summary>
        private void Move(DialogResult answer)
        {
            ((TabControl)form.Controls[0]).SelectedIndex = 1;
            // A WinForms timer ticks on the UI thread, so it can fire while the confirmation box
            // runs its own modal loop inside the click below.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => {
                // Looks on every open form except the main one for a button whose text is the
                // answer's enum name, such as Yes or No. The timer stops before clicking, so it
                // answers only once.
                foreach (Form open in Application.OpenForms)
                    foreach (Control c in open.Controls)
                        if (open != form && c is Button b && b.Text == answer.ToString())
                        {
                            timer.Stop();
                            b.PerformClick();
                            return;
                        }
            };
            timer.Start();
            // When this click opens a modal box, the call returns only after the timer has
            // answered it, so the timer is disposed afterwards.
            Find<Button>("btnmove").PerformClick();
            timer.Dispose();
        }

        private void WaitForLog(string text)
        {
            // Polls for up to ten seconds, pumping messages every 20 ms so that updates posted
            // from the worker thread reach the log box.
            for (DateTime end = DateTime.Now.AddSeconds(10); !Log.Contains(text) && DateTime.Now < end;)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // This is reached after a match or a timeout; on timeout it fails and shows the log
            // text.
            Assert.Contains(text, Log);
        }

        /// <summary>
        /// Creates a fresh, randomly named folder under the temp path and returns its full path.
        /// </summary>
        private static string Folder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        private static void Files(string folder, params string[] names)
        {
            // Each file's content is its own name.
            foreach (string name in names) File.WriteAllText(Path.Combine(folder, name), name);
        }
    }
}
