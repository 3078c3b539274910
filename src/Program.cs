/*
 * Builds the single window the app runs: a tab control filling the form, with an Md5tool page and
 * a FiledDirectory page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using torlaRel.file;
using torlaRel.tool;

namespace torlaRel
{
    /// <summary>
    /// The start: one window with a tab for each panel.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(CreateMainForm());
        }

        /// <summary>
        /// Public so the window can be built without Application.Run. Callers rely on the tab
        /// control being the form's first control and on the FiledDirectory tab being at index 1.
        /// </summary>
        public static Form CreateMainForm()
        {
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.Add(Page("Md5tool", new Md5tool()));
            tabs.TabPages.Add(Page("FiledDirectory", new FiledDirectory()));
            Form form = new Form();
            form.Text = "torlaRel";
            form.ClientSize = new Size(900, 620);
            form.Controls.Add(tabs);
            return form;
        }

        private static TabPage Page(string text, Control panel)
        {
            TabPage page = new TabPage(text);
            panel.Dock = DockStyle.Fill;
            page.Controls.Add(panel);
            return page;
        }
    }
}
