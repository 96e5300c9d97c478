// Stand-in for the DevExpress navigation bar, written on Windows Forms for this project.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarImage { Small }

    public enum NavBarGroupStyle { ControlContainer }

    public class OptionsNavPane
    {
        /// <summary>
        /// ExpandedWidth is only stored in this stub and does not size the control, whereas in
        /// DevExpress it sets the navigation pane's width when the pane is expanded.
        /// </summary>
        public int ExpandedWidth { get; set; }
    }

    public class NavBarGroupControlContainer : Panel
    {
    }

    /// <summary>
    /// A caption line over its ControlContainer, which is GroupClientHeight high while the group is expanded.
    /// </summary>
    public class NavBarGroup : Component
    {
        private string caption;
        private Image smallImage;
        private bool expanded;
        private int groupClientHeight;

        internal NavBarControl NavBar { get; set; }

        internal Button CaptionButton { get; } = new Button
        {
            FlatStyle = FlatStyle.Flat,
            TextAlign = ContentAlignment.MiddleLeft,
            ImageAlign = ContentAlignment.MiddleLeft,
            TextImageRelation = TextImageRelation.ImageBeforeText,
            Height = 24
        };

        public NavBarGroup()
        {
            CaptionButton.Click += (s, e) => Expanded = !Expanded;
        }

        public string Name { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; CaptionButton.Text = value; }
        }

        public Image SmallImage
        {
            get { return smallImage; }
            set { smallImage = value; CaptionButton.Image = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; NavBar?.LayoutGroups(); }
        }

        public int GroupClientHeight
        {
            get { return groupClientHeight; }
            set { groupClientHeight = value; NavBar?.LayoutGroups(); }
        }
    }

    /// <summary>
    /// Stacks its groups top to bottom.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl()
        {
            AutoScroll = true;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        /// <summary>
        /// ActiveGroup is only stored in this stub and nothing reads it, whereas DevExpress uses it
        /// to choose the group that the navigation pane shows.
        /// </summary>
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (var group in Groups)
            {
                group.NavBar = this;
                Controls.Add(group.CaptionButton);
            }
            LayoutGroups();
        }

        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            LayoutGroups();
        }

        internal void LayoutGroups()
        {
            var y = AutoScrollPosition.Y;
            var width = ClientSize.Width;
            foreach (var group in Groups)
            {
                group.CaptionButton.SetBounds(0, y, width, group.CaptionButton.Height);
                y += group.CaptionButton.Height;
                var container = group.ControlContainer;
                if (container == null) continue;
                container.Visible = group.Expanded;
                if (group.Expanded)
                {
                    container.SetBounds(0, y, width, group.GroupClientHeight);
                    y += group.GroupClientHeight;
                }
            }
        }
    }
}
