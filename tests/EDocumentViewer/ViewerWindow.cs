/*
 * Wraps MainForm for UI tests. It builds the form with the given arguments as its command line,
 * shows it and processes pending messages before a test looks at it. Controls and menu items are
 * found by walking the control tree and the nested drop-down items. Answering runs an action while
 * a WinForms timer answers each modal dialog that the action opens. Texts and SaveAs read and fill
 * those dialogs by reflection and through their child controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
            // DoEvents handles the messages queued by Show, so the form is set up before any
            // assertion reads it.
            Application.DoEvents();
        }

        public MainForm Form { get; }

        public IEnumerable<Control> Controls => All(Form);

        /// <summary>
        /// Single throws when no control, or more than one control, of that type has the name.
        /// </summary>
        public T Control<T>(string name) where T : Control => Controls.OfType<T>().Single(x => x.Name == name);

        /// <summary>
        /// This searches every ToolStrip, including nested drop-down items, and takes the first
        /// item whose text matches exactly.
        /// </summary>
        public ToolStripItem MenuItem(string text) =>
            Controls.OfType<ToolStrip>().SelectMany(x => Items(x.Items)).First(x => x.Text == text);

        public void Click(string menuItem)
        {
            MenuItem(menuItem).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action, handing each modal dialog that it opens (message boxes, file dialogs) to answer;
        /// returns those dialogs.
        /// </summary>
        public static List<Form> Answering(Action<Form> answer, Action action)
        {
            var dialogs = new List<Form>();
            // A WinForms timer ticks through the message loop of this thread, so it only fires
            // while the action is inside a modal loop such as ShowDialog. The list makes sure each
            // dialog is answered once. The timer is disposed when the action returns, so later
            // dialogs are not seen.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !dialogs.Contains(x)).ToList())
                    {
                        dialogs.Add(dialog);
                        answer(dialog);
                    }
                };
                timer.Start();
                action();
            }
            return dialogs;
        }

        public static void Cancel(Form dialog)
        {
            // Setting DialogResult on a modal form ends its modal loop and closes it.
            dialog.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Answers a save dialog with the path.
        /// </summary>
        public static void SaveAs(Form dialog, string path)
        {
            // This expects exactly one editable ComboBox for the file name and exactly one button
            // labelled Save; otherwise Single throws.
            dialog.Controls.OfType<ComboBox>().Single(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.Controls.OfType<Button>().Single(x => x.Text == "Save").PerformClick();
        }

        /// <summary>
        /// The texts that a message box shows.
        /// </summary>
        public static IEnumerable<string> Texts(Form dialog) =>
            dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(string))
                .Select(x => (string)x.GetValue(dialog)).Concat(new[] { dialog.Text });

        public void Dispose()
        {
            // The form is only closed if it is still alive, because an Exit click may already have
            // disposed it.
            if (!Form.IsDisposed) Form.Close();
            Form.Dispose();
        }

        /// <summary>
        /// The walk is depth-first and lists each control before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(x => new[] { x }.Concat(x is ToolStripMenuItem menu ? Items(menu.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
    }
}
