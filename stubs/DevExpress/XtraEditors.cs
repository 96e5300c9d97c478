// Stand-in for the DevExpress editors (labels, buttons, panels, pictures), written on Windows Forms for this project.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Simple, NoBorder }
}

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter }

    /// <summary>
    /// Default fits the label to its text; Vertical keeps the width and wraps, growing in height.
    /// </summary>
    public enum LabelAutoSizeMode { Default, Vertical }

    /// <summary>
    /// A label that draws Appearance.Image beside its text and sizes itself to them.
    /// </summary>
    public class LabelControl : Control
    {
        private const int ImageGap = 3;
        private LabelAutoSizeMode autoSizeMode;
        private ToolTipController toolTipController;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                UpdateSize();
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageAlignToText ImageAlignToText { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        /// <summary>
        /// StyleController is stored but never applied, unlike DevExpress, where the assigned style
        /// controller supplies the control's appearance.
        /// </summary>
        public object StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; UpdateSize(); }
        }

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; value?.Attach(this, () => ToolTip); }
        }

        private bool Wraps => Appearance.TextOptions.WordWrap == WordWrap.Wrap || AutoSizeMode == LabelAutoSizeMode.Vertical;

        private int ImageWidth => Appearance.Image == null ? 0 : Appearance.Image.Width + ImageGap;

        /// <summary>
        /// The size that the image and the text need; a wrapping label keeps its width.
        /// </summary>
        public Size CalcBestSize()
        {
            var image = Appearance.Image;
            var text = Wraps
                ? TextRenderer.MeasureText(Text, Font, new Size(Math.Max(1, Width - ImageWidth), int.MaxValue), TextFormatFlags.WordBreak)
                : TextRenderer.MeasureText(Text, Font);
            var height = Math.Max(text.Height, image?.Height ?? 0);
            return new Size(Wraps ? Width : ImageWidth + text.Width, height);
        }

        private void UpdateSize()
        {
            if (IsDisposed) return;
            Size = CalcBestSize();
            Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            UpdateSize();
            base.OnTextChanged(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            UpdateSize();
            base.OnFontChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var image = Appearance.Image;
            if (image != null)
            {
                e.Graphics.DrawImage(image, 0, (Height - image.Height) / 2, image.Width, image.Height);
            }
            var flags = Wraps ? TextFormatFlags.WordBreak : TextFormatFlags.VerticalCenter;
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(ImageWidth, 0, Width - ImageWidth, Height), ForeColor, flags);
            base.OnPaint(e);
        }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// ButtonStyle is only stored, and the button keeps the standard Windows Forms look, unlike
        /// DevExpress, where it sets how the button's border is drawn.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            BorderStyle = BorderStyles.Simple;
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class PictureEditProperties : ISupportInitialize
    {
        public string NullText { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Shows its Image centred, or Properties.NullText when there is none.
    /// </summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public PictureEditProperties Properties { get; } = new PictureEditProperties();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image == null)
            {
                TextRenderer.DrawText(e.Graphics, Properties.NullText, Font, ClientRectangle, ForeColor);
            }
        }
    }
}
