using System;
using System.Drawing;
using System.Windows.Forms;
using com.aldalin.brasalor.Commons.Logging;

namespace com.aldalin.brasalor.FormsAppCommons.NotificationForm
{
    public class ClientNotificationFormConfiguration
    {
        /// <summary>
        /// The form that notifications stand over unless SetParent names another.
        /// </summary>
        public Form Parent { get; set; }
    }

    /// <summary>
    /// A small "please wait" window that stands over its parent while an action runs.
    /// </summary>
    public class ClientNotificationForm : Form
    {
        private readonly Label messageLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private Action action;
        private Form parent;

        public ClientNotificationForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(300, 60);
            Controls.Add(messageLabel);
        }

        public string Message
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }

        public ClientNotificationForm For(Action wrappedAction)
        {
            action = wrappedAction;
            return this;
        }

        public ClientNotificationForm SetParent(Form form)
        {
            parent = form;
            return this;
        }

        /// <summary>
        /// Shows the notification, runs the action, then closes the notification; an exception from the action is
        /// logged and shown in a message box.
        /// </summary>
        public void ExecuteWrapedCodeWithNotification()
        {
            var owner = parent != null && parent.Visible ? parent : null;
            var area = owner?.Bounds ?? Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
            Text = owner?.Text;
            Show(owner);
            Refresh();
            Exception error = null;
            try
            {
                action();
            }
            catch (Exception e)
            {
                error = e;
            }
            Close();
            if (error != null)
            {
                Log.Error(error);
                MessageBox.Show(owner, error.Message, owner?.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
