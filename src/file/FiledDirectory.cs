/*
 * A WinForms control that moves files matching a search pattern from a source folder into a target
 * folder. The user picks both folders with folder dialogs. A search fills dirsold with the
 * matching files from the top of the source folder and shows how many there are. A confirmed move
 * then walks dirsold on a new thread, stopping at the limit typed in txtmax. Every message goes
 * through the SetText delegate into the rich text box, and the move thread posts its messages with
 * BeginInvoke so the box changes on the UI thread.
 */
namespace torlaRel.file
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class FiledDirectory : UserControl
    {
        /// <summary>
        /// Log delegate bound to SetRichTextBox in FiledDirectory_Load; each handler writes its
        /// messages through it.
        /// </summary>
        private SetText dgvSetRichTextBox;
        private Button btnold;
        private Panel panel1;
        private TextBox txtnew;
        private Label label2;
        private Button btnnew;
        private TextBox txtold;
        private Label label1;
        private Button btnmove;
        private Button btnso;
        private Label label5;
        private TextBox txtmax;
        private Label label4;
        private TextBox txtcount;
        private Label label3;
        private TextBox txtso;
        private RichTextBox richTextBox1;
        /// <summary>
        /// Full paths from the last search, in GetFiles order; the move thread reads them, and
        /// stays null until a search succeeds.
        /// </summary>
        private string[] dirsold = null;
        /// <summary>
        /// Filled by the same search, but only its length is reported.
        /// </summary>
        private string[] dirsnew = null;
        private IContainer components = null;

        public FiledDirectory()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread and swallows any exception, so a logging problem never reaches the
        /// handler that logged.
        /// </summary>
        private void SetRichTextBox(string msg)
        {
            try
            {
                this.richTextBox1.AppendText(msg + "\r\n");
                // Once the log grows past 5000 characters, it is cleared instead of scrolled.
                if (this.richTextBox1.Text.Length > 5000)
                {
                    this.richTextBox1.Text = "";
                }
                else
                {
                    this.richTextBox1.ScrollToCaret();
                }
            }
            catch
            {
            }
        }

        private void btnold_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtold.Text = dialog.SelectedPath;
                // Click handlers already run on the UI thread, so the delegate is invoked directly
                // and runs at once.
                this.dgvSetRichTextBox.Invoke("已设置源目录");
            }
            else
            {
                this.dgvSetRichTextBox.Invoke("已取消源目录设置");
            }
        }

        private void btnnew_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择文件路径";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtnew.Text = dialog.SelectedPath;
                this.dgvSetRichTextBox.Invoke("已设置目标目录");
            }
            else
            {
                this.dgvSetRichTextBox.Invoke("已取消目标目录设置");
            }
        }

        private void btnso_Click(object sender, EventArgs e)
        {
            // GetFiles returns matches from the top folder only. The pattern is trimmed, but the
            // source path is used as typed. A folder box left empty, or a folder that does not
            // exist, ends the search with its error in the log.
            try
            {
                this.dirsold = System.IO.Directory.GetFiles(this.txtold.Text, this.txtso.Text.Trim());
                base.BeginInvoke(this.dgvSetRichTextBox, new object[] { "成功获取文件源目录文件" + this.dirsold.Length + "个" });
                this.txtcount.Text = this.dirsold.Length.ToString();
                // The target listing trims its path, unlike the source listing; if it throws, the
                // source results and count set just before are kept.
                this.dirsnew = System.IO.Directory.GetFiles(this.txtnew.Text.Trim(), this.txtso.Text.Trim());
                base.BeginInvoke(this.dgvSetRichTextBox, new object[] { "成功获取文件目标目录文件" + this.dirsnew.Length + "个" });
            }
            catch (Exception exception)
            {
                base.BeginInvoke(this.dgvSetRichTextBox, new object[] { exception.Message });
            }
        }

        /// <summary>
        /// Moves the file strold to strnew, also to another drive. Returns false and moves nothing
        /// when a file or directory already exists at strnew. Other move errors propagate to the
        /// caller.
        /// </summary>
        public static bool DirMove(string strold, string strnew)
        {
            if (!System.IO.Directory.Exists(strnew) && !System.IO.File.Exists(strnew))
            {
                System.IO.File.Move(strold, strnew);
                return true;
            }
            return false;
        }

        private void btnmove_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要开始吗？", "确定获取对话框", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Moving before any search reaches a null dirsold here; that error, a non-numeric
                // limit, or a move that throws ends the whole loop through the catch below and is
                // logged.
                Thread thread = new Thread(() => {
                    try
                    {
                        int max = Convert.ToInt32(this.txtmax.Text.Trim());
                        for (int i = 0; i < this.dirsold.Length; i++)
                        {
                            // The limit is checked before each move, so at most max files move. A
                            // limit of 0 or less moves nothing.
                            if (i >= max)
                            {
                                base.BeginInvoke(this.dgvSetRichTextBox, new object[] { "达到限制移动数" });
                                break;
                            }
                            string strold = this.dirsold[i].Trim();
                            // The target keeps each file's path under the source folder. For
                            // example, with source C:\a and target D:\b, C:\a\x.html becomes
                            // "\x.html" after Replace and then D:\b\x.html.
                            string strnew = this.txtnew.Text.Trim() + strold.Replace(this.txtold.Text.Trim(), "");
                            base.BeginInvoke(this.dgvSetRichTextBox, new object[] { "正在移动：" + strold });
                            // A false result logs a failure and moves on, but i still advances, so
                            // skipped files count toward the limit.
                            if (DirMove(strold, strnew))
                            {
                                base.BeginInvoke(this.dgvSetRichTextBox, new object[] { "成功移动到：" + strnew });
                                continue;
                            }
                            base.BeginInvoke(this.dgvSetRichTextBox, new object[] { "移动失败：" + strnew });
                        }
                    }
                    catch (Exception exception)
                    {
                        base.BeginInvoke(this.dgvSetRichTextBox, new object[] { exception.Message });
                    }
                });
                thread.Start();
            }
            else
            {
                base.BeginInvoke(this.dgvSetRichTextBox, new object[] { "已取消执行" });
            }
        }

        private void FiledDirectory_Load(object sender, EventArgs e)
        {
            // Bound on Load rather than in the constructor, so a message sent before the control
            // loads finds a null delegate.
            this.dgvSetRichTextBox = new SetText(this.SetRichTextBox);
        }

        /// <summary>
        /// Nothing in InitializeComponent assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the folder, pattern, count and limit inputs on a 100-pixel panel docked at the top,
        /// with the log box filling the rest. The pattern starts as *.html and the limit as 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnold = new Button();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.txtold = new TextBox();
            this.txtnew = new TextBox();
            this.label2 = new Label();
            this.btnnew = new Button();
            this.txtso = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtcount = new TextBox();
            this.label5 = new Label();
            this.txtmax = new TextBox();
            this.btnso = new Button();
            this.btnmove = new Button();
            this.richTextBox1 = new RichTextBox();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.btnold.Location = new Point(286, 14);
            this.btnold.Name = "btnold";
            this.btnold.Size = new Size(75, 23);
            this.btnold.TabIndex = 0;
            this.btnold.Text = "选择";
            this.btnold.UseVisualStyleBackColor = true;
            this.btnold.Click += new EventHandler(this.btnold_Click);
            this.panel1.Controls.Add(this.btnmove);
            this.panel1.Controls.Add(this.btnso);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtmax);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtcount);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtso);
            this.panel1.Controls.Add(this.txtnew);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnnew);
            this.panel1.Controls.Add(this.txtold);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnold);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(750, 100);
            this.panel1.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(26, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "源目录：";
            this.txtold.Location = new Point(82, 16);
            this.txtold.Name = "txtold";
            this.txtold.Size = new Size(198, 21);
            this.txtold.TabIndex = 3;
            this.txtnew.Location = new Point(82, 56);
            this.txtnew.Name = "txtnew";
            this.txtnew.Size = new Size(198, 21);
            this.txtnew.TabIndex = 6;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(17, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "目标目录：";
            this.btnnew.Location = new Point(286, 54);
            this.btnnew.Name = "btnnew";
            this.btnnew.Size = new Size(75, 23);
            this.btnnew.TabIndex = 4;
            this.btnnew.Text = "选择";
            this.btnnew.UseVisualStyleBackColor = true;
            this.btnnew.Click += new EventHandler(this.btnnew_Click);
            this.txtso.Location = new Point(438, 16);
            this.txtso.Name = "txtso";
            this.txtso.Size = new Size(123, 21);
            this.txtso.TabIndex = 7;
            this.txtso.Text = "*.html";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(361, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "搜索正则：";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(361, 59);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "总计文件：";
            this.txtcount.Location = new Point(438, 56);
            this.txtcount.Name = "txtcount";
            this.txtcount.ReadOnly = true;
            this.txtcount.Size = new Size(123, 21);
            this.txtcount.TabIndex = 9;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(575, 60);
            this.label5.Name = "label5";
            this.label5.Size = new Size(53, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "移动数：";
            this.txtmax.Location = new Point(627, 56);
            this.txtmax.Name = "txtmax";
            this.txtmax.Size = new Size(101, 21);
            this.txtmax.TabIndex = 11;
            this.txtmax.Text = "100";
            this.btnso.Location = new Point(577, 14);
            this.btnso.Name = "btnso";
            this.btnso.Size = new Size(75, 23);
            this.btnso.TabIndex = 13;
            this.btnso.Text = "搜索";
            this.btnso.UseVisualStyleBackColor = true;
            this.btnso.Click += new EventHandler(this.btnso_Click);
            this.btnmove.Location = new Point(672, 14);
            this.btnmove.Name = "btnmove";
            this.btnmove.Size = new Size(75, 23);
            this.btnmove.TabIndex = 5;
            this.btnmove.Text = "移动";
            this.btnmove.UseVisualStyleBackColor = true;
            this.btnmove.Click += new EventHandler(this.btnmove_Click);
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.Location = new Point(0, 100);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(750, 394);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = "";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.richTextBox1);
            base.Controls.Add(this.panel1);
            base.Name = "FiledDirectory";
            base.Size = new Size(750, 494);
            base.Load += new EventHandler(this.FiledDirectory_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Takes one message; BeginInvoke passes it as the single item of its object array.
        /// </summary>
        private delegate void SetText(string msg);
    }
}
