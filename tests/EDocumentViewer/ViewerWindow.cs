using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using com.aldalin.brasalor.EDocumentViewer.Forms;

namespace com.aldalin.brasalor.Tests.EDocumentViewer
{
    /// <summary>
    /// The viewer's main window as Program opens it, shown under the test display.
    /// </summary>
    public sealed class ViewerWindow : IDisposable
    {
        public ViewerWindow(params string[] args)
        {
            Form = new MainForm(args);
            Form.Show();
            Application.DoEvents();
        }

        public MainForm Form { get; }

        public IEnumerable<Control> Controls => All(Form);

        public T Control<T>(string name) where T : Control => Controls.OfType<T>().Single(x => x.Name == name);

        public ToolStripItem MenuItem(string text) =>
            Controls.OfType<ToolStrip>().SelectMany(x => Items(x.Items)).First(x => x.Text == text);

        public void Click(string menuItem)
        {
            MenuItem(menuItem).PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
        }

        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(x => new[] { x }.Concat(x is ToolStripMenuItem menu ? Items(menu.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
    }
}
