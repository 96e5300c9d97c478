// Stand-in for the DevExpress bars (main menu and status bar), written on Windows Forms for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }

    public enum BarItemPaintStyle { CaptionInMenu }

    public enum BarDockStyle { Top, Bottom }

    public enum BarCanDockStyle { Bottom }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// One place of an item in a bar or submenu; beginGroup puts a separator before it.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>
    /// Base of the bar items; keeps the menu or status items built for it in step with Caption, Enabled and Visibility.
    /// </summary>
    public abstract class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public int Id { get; set; }
        public string Name { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Update(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Update(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Update(); }
        }

        internal abstract ToolStripItem CreateView();

        /// <summary>
        /// Builds the item's view, with the separator that its link asks for before it.
        /// </summary>
        internal IEnumerable<ToolStripItem> CreateViews(LinkPersistInfo link)
        {
            var created = new List<ToolStripItem>();
            if (link.BeginGroup)
            {
                created.Add(new ToolStripSeparator());
            }
            created.Add(CreateView());
            views.AddRange(created);
            Update();
            return created;
        }

        protected virtual void Update()
        {
            foreach (var view in views)
            {
                view.Available = Visibility != BarItemVisibility.Never;
                if (view is ToolStripSeparator) continue;
                view.Text = Caption;
                view.Enabled = Enabled;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        private Image glyph;

        public event ItemClickEventHandler ItemClick;

        public BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>
        /// A Glyph set after the menu item is built does not reach it, because Update copies only
        /// the caption, Enabled and Visibility; a DevExpress item redraws with its new glyph.
        /// </summary>
        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Update(); }
        }

        internal override ToolStripItem CreateView()
        {
            var view = new ToolStripMenuItem { Image = Glyph };
            view.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            return view;
        }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem CreateView()
        {
            var view = new ToolStripMenuItem();
            foreach (var link in LinksPersistInfo)
            {
                view.DropDownItems.AddRange(link.Item.CreateViews(link).ToArray());
            }
            return view;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }
        public ItemAppearance ItemAppearance { get; } = new ItemAppearance();
        public StringAlignment TextAlignment { get; set; }

        /// <summary>
        /// Any TextAlignment but Near centres the text, so Far also centres, unlike DevExpress,
        /// which puts Far text at the right; the font is copied once here, so later appearance
        /// changes are not shown.
        /// </summary>
        internal override ToolStripItem CreateView()
        {
            return new ToolStripStatusLabel
            {
                Font = ItemAppearance.Normal.Font,
                TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter
            };
        }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    public class BarDockControl : Panel
    {
    }

    /// <summary>
    /// Builds its main menu and status bar on its form when initialization ends, each in the dock control on its side.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        public Form Form { get; set; }
        /// <summary>
        /// Only MainMenu and StatusBar are built in EndInit, and other bars in Bars are never
        /// shown, unlike DevExpress, which docks every bar in its Bars collection.
        /// </summary>
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            if (MainMenu != null)
            {
                var menu = new MenuStrip();
                Form.MainMenuStrip = menu;
                Place(MainMenu, menu);
            }
            if (StatusBar != null)
            {
                Place(StatusBar, new StatusStrip { SizingGrip = false });
            }
        }

        private void Place(Bar bar, ToolStrip strip)
        {
            foreach (var link in bar.LinksPersistInfo)
            {
                strip.Items.AddRange(link.Item.CreateViews(link).ToArray());
            }
            var dock = bar.DockStyle == BarDockStyle.Top ? DockStyle.Top : DockStyle.Bottom;
            strip.Dock = dock;
            Control host = DockControls.FirstOrDefault(x => x.Dock == dock) ?? (Control)Form;
            host.Controls.Add(strip);
        }
    }
}
