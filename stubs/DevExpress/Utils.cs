// Stand-in for the DevExpress utilities (appearances, hints), written on Windows Forms for this project.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Center }

    public enum VertAlignment { Default, Center }

    public enum WordWrap { Default, Wrap }

    public enum ToolTipLocation { Default, Fixed }

    public enum GroupElementLocation { Default, AfterText }

    public class AppearanceOptions
    {
        /// <summary>
        /// UseFont is never read here, so a Font that is set applies even when UseFont is false; in
        /// DevExpress, a cleared UseFont makes the control ignore the appearance's font.
        /// </summary>
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private WordWrap wordWrap;

        internal event EventHandler Changed;

        /// <summary>
        /// HAlignment and VAlignment are only stored: setting them raises no Changed, and
        /// LabelControl does not align its text by them, unlike DevExpress, where they place the
        /// text when UseTextOptions is set.
        /// </summary>
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }

        public WordWrap WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// Font, image and text options of a control; Changed tells the owner to lay itself out again.
    /// </summary>
    public class AppearanceObject
    {
        private Font font;
        private Image image;

        public event EventHandler Changed;

        public AppearanceObject()
        {
            TextOptions.Changed += (s, e) => OnChanged();
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font
        {
            get { return font; }
            set { font = value; OnChanged(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public Control SelectedControl { get; set; }
        public string ToolTip { get; set; }
        public bool Show { get; set; } = true;
    }

    public class ToolTipControllerCalcSizeEventArgs : EventArgs
    {
        public Size Size { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public delegate void ToolTipControllerCalcSizeEventHandler(object sender, ToolTipControllerCalcSizeEventArgs e);

    /// <summary>
    /// Shows hints: on hover over a control that names it (after InitialDelay), or on ShowHint.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly Timer hoverTimer = new Timer();
        private Control hovered;
        private Func<string> hoveredText;
        private HintWindow hint;

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerCalcSizeEventHandler CalcSize;

        public ToolTipController(IContainer container)
        {
            container.Add(this);
            hoverTimer.Tick += (s, e) => ShowHoverHint();
        }

        public int AutoPopDelay { get; set; } = 5000;
        public DefaultBoolean CloseOnClick { get; set; }
        public int InitialDelay { get; set; } = 500;
        /// <summary>
        /// ReshowDelay is stored but never used, unlike DevExpress, where it sets the wait before a
        /// hint shows as the pointer moves on to another control.
        /// </summary>
        public int ReshowDelay { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }

        /// <summary>
        /// Called by a control whose ToolTipController this becomes; getText reads its hint text.
        /// </summary>
        internal void Attach(Control control, Func<string> getText)
        {
            control.MouseEnter += (s, e) =>
            {
                hovered = control;
                hoveredText = getText;
                hoverTimer.Interval = Math.Max(1, InitialDelay);
                hoverTimer.Start();
            };
            control.MouseLeave += (s, e) => hoverTimer.Stop();
        }

        private void ShowHoverHint()
        {
            hoverTimer.Stop();
            var args = RaiseBeforeShow(hovered, hoveredText());
            if (args.Show)
            {
                var location = ToolTipLocation == ToolTipLocation.Fixed
                    ? hovered.PointToScreen(new Point(0, hovered.Height))
                    : Cursor.Position + new Size(0, 20);
                Open(args.ToolTip, null, location);
            }
        }

        public void ShowHint(string toolTip, string title, Point screenPoint)
        {
            var args = RaiseBeforeShow(null, toolTip);
            if (args.Show)
            {
                Open(args.ToolTip, title, screenPoint);
            }
        }

        public void HideHint()
        {
            hint?.Close();
            hint = null;
        }

        private ToolTipControllerShowEventArgs RaiseBeforeShow(Control control, string text)
        {
            var args = new ToolTipControllerShowEventArgs { SelectedControl = control, ToolTip = text };
            BeforeShow?.Invoke(this, args);
            return args;
        }

        private void Open(string text, string title, Point location)
        {
            HideHint();
            var window = new HintWindow(title, text, AutoPopDelay, CloseOnClick == DefaultBoolean.True);
            var sizeArgs = new ToolTipControllerCalcSizeEventArgs { Size = window.Size };
            CalcSize?.Invoke(this, sizeArgs);
            window.Location = location;
            window.Size = sizeArgs.Size;
            hint = window;
            window.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                HideHint();
                hoverTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A borderless window with the title in bold over the text; it does not take the focus.
        /// </summary>
        private class HintWindow : Form
        {
            private const int HintPadding = 4;
            private readonly string title;
            private readonly string text;
            private readonly Font titleFont;
            private readonly Timer popTimer = new Timer();

            public HintWindow(string title, string text, int autoPopDelay, bool closeOnClick)
            {
                this.title = title ?? "";
                this.text = text ?? "";
                titleFont = new Font(Font, FontStyle.Bold);
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
                BackColor = SystemColors.Info;
                var titleSize = TextRenderer.MeasureText(this.title, titleFont);
                var textSize = TextRenderer.MeasureText(this.text, Font);
                Size = new Size(Math.Max(titleSize.Width, textSize.Width) + 2 * HintPadding, titleSize.Height + textSize.Height + 2 * HintPadding);
                if (closeOnClick)
                {
                    Click += (s, e) => Close();
                }
                popTimer.Interval = Math.Max(1, autoPopDelay);
                popTimer.Tick += (s, e) => Close();
                popTimer.Start();
            }

            protected override bool ShowWithoutActivation => true;

            /// <summary>
            /// A pop-up tool window, which window managers leave undecorated.
            /// </summary>
            protected override CreateParams CreateParams
            {
                get
                {
                    var parameters = base.CreateParams;
                    parameters.Style = unchecked((int)0x80000000);
                    parameters.ExStyle |= 0x80 | 0x8;
                    return parameters;
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.DrawRectangle(SystemPens.InfoText, 0, 0, Width - 1, Height - 1);
                var titleHeight = TextRenderer.MeasureText(title, titleFont).Height;
                TextRenderer.DrawText(e.Graphics, title, titleFont, new Point(HintPadding, HintPadding), SystemColors.InfoText);
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(HintPadding, HintPadding + titleHeight, Width - 2 * HintPadding, Height - titleHeight - 2 * HintPadding), SystemColors.InfoText, TextFormatFlags.WordBreak);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    popTimer.Dispose();
                    titleFont.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
