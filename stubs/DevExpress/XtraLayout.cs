// Stand-in for the DevExpress layout control (one collapsible group of items), written on Windows Forms for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }

    public class LayoutGroupEventArgs : EventArgs
    {
        public LayoutGroupEventArgs(LayoutControlGroup group)
        {
            Group = group;
        }

        public LayoutControlGroup Group { get; }
    }

    public delegate void LayoutGroupEventHandler(object sender, LayoutGroupEventArgs e);
}

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        /// <summary>
        /// TextSize, TextToControlDistance and TextVisible are only stored, and no item caption is
        /// drawn, unlike DevExpress, where visible item text shows as a label beside its control.
        /// </summary>
        public bool TextVisible { get; set; }
    }

    /// <summary>
    /// A group with a caption line (image, text, expand button) over its items; collapsing it hides them.
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private bool expanded = true;
        private Image captionImage;

        internal LayoutControl Owner { get; set; }

        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public Utils.Padding CaptionImagePadding { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public bool AllowCustomizeChildren { get; set; }
        public bool ShowInCustomizationForm { get; set; }

        public new string Text
        {
            get { return base.Text; }
            set { base.Text = value; Owner?.Invalidate(); }
        }

        public Image CaptionImage
        {
            get { return captionImage; }
            set { captionImage = value; Owner?.Invalidate(); }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                Owner?.OnGroupExpandChanged(this);
            }
        }
    }

    /// <summary>
    /// Places the controls of its Root group's items and draws the group's caption line.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private const int CaptionHeight = 25;
        private static readonly Point ItemOrigin = new Point(12, 37);
        private LayoutControlGroup root;
        private Rectangle expandButton;

        public event LayoutGroupEventHandler GroupExpandChanged;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public bool AllowCustomizationMenu { get; set; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { root = value; root.Owner = this; }
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            PlaceItems();
        }

        private void PlaceItems()
        {
            // Only the Root group's direct items are placed: controls in nested groups stay where
            // they are, and an item's Size is not applied to its control, unlike DevExpress, which
            // lays out nested groups and sizes each control to its item.
            foreach (var item in Root.Items)
            {
                var control = (item as LayoutControlItem)?.Control;
                if (control == null) continue;
                control.Location = new Point(ItemOrigin.X + item.Location.X, ItemOrigin.Y + item.Location.Y);
                control.Visible = Root.Expanded;
            }
        }

        internal void OnGroupExpandChanged(LayoutControlGroup group)
        {
            PlaceItems();
            Invalidate();
            GroupExpandChanged?.Invoke(this, new LayoutGroupEventArgs(group));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            g.DrawLine(SystemPens.ControlDark, 0, CaptionHeight, Width, CaptionHeight);
            var font = Root.AppearanceGroup.Font ?? Font;
            var textSize = TextRenderer.MeasureText(Root.Text ?? "", font);
            var image = Root.CaptionImage;
            var imageWidth = image == null ? 0 : image.Width + Root.CaptionImagePadding.Left + Root.CaptionImagePadding.Right;
            var left = Math.Max(0, (Width - imageWidth - textSize.Width - CaptionHeight) / 2);
            if (image != null)
            {
                g.DrawImage(image, left + Root.CaptionImagePadding.Left, (CaptionHeight - image.Height) / 2, image.Width, image.Height);
            }
            TextRenderer.DrawText(g, Root.Text, font, new Point(left + imageWidth, (CaptionHeight - textSize.Height) / 2), ForeColor);
            expandButton = Rectangle.Empty;
            if (Root.ExpandButtonVisible)
            {
                var x = Root.ExpandButtonLocation == GroupElementLocation.AfterText ? left + imageWidth + textSize.Width + 4 : Width - 20;
                expandButton = new Rectangle(x, (CaptionHeight - 13) / 2, 13, 13);
                g.DrawRectangle(SystemPens.ControlDarkDark, expandButton);
                TextRenderer.DrawText(g, Root.Expanded ? "-" : "+", Font, expandButton, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (expandButton.Contains(e.Location))
            {
                Root.Expanded = !Root.Expanded;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (Root.ExpandOnDoubleClick && e.Y < CaptionHeight && !expandButton.Contains(e.Location))
            {
                Root.Expanded = !Root.Expanded;
            }
        }
    }
}
