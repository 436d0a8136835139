// Stand-in for DevExpress XtraNavBar (not the real library): a scrolling panel that draws each group as a
// bold header over one flat button per item link; a button raises its item's LinkClicked, and a header
// shows the group's SuperTip through the nav bar's ToolTipController.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        LargeIconsText
    }

    public enum NavBarViewKind
    {
        Default,
        ExplorerBar
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItem : Component
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public Image SmallImage { get; set; }

        public event NavBarLinkEventHandler LinkClicked;

        // The sender is the item itself.
        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarSeparatorItem : NavBarItem
    {
    }

    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; }
    }

    public class NavBarItemLinkCollection
    {
        private readonly NavBarGroup group;
        private readonly List<NavBarItemLink> links = new List<NavBarItemLink>();

        internal NavBarItemLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public int Count
        {
            get { return links.Count; }
        }

        public NavBarItemLink this[int index]
        {
            get { return links[index]; }
        }

        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            links.Add(link);
            group.NavBar?.RebuildContent();
            return link;
        }
    }

    public class NavBarGroup : Component
    {
        public NavBarGroup()
        {
            ItemLinks = new NavBarItemLinkCollection(this);
        }

        /// <summary>
        /// Changing Caption, SuperTip or SmallImage after the group is added does not redraw the
        /// bar in this stub, because only adding a group or a link rebuilds the content; DevExpress
        /// updates the bar when these properties change.
        /// </summary>
        public string Caption { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Image SmallImage { get; set; }
        /// <summary>
        /// GroupStyle is stored but never read in this stub, so every group is drawn the same way;
        /// in DevExpress, LargeIconsText shows the group's items as large icons with text.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }

        // The control the group was added to, told about new item links.
        internal NavBarControl NavBar { get; set; }
    }

    public class NavBarGroupCollection
    {
        private readonly NavBarControl owner;
        private readonly List<NavBarGroup> groups = new List<NavBarGroup>();

        internal NavBarGroupCollection(NavBarControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return groups.Count; }
        }

        public NavBarGroup this[int index]
        {
            get { return groups[index]; }
        }

        public void Add(NavBarGroup group)
        {
            group.NavBar = owner;
            groups.Add(group);
            owner.RebuildContent();
        }
    }

    public class NavBarAppearances
    {
        public AppearanceObject Background { get; } = new AppearanceObject();
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private const int ItemIndent = 12;
        private BorderStyles borderStyle = BorderStyles.Default;
        private Font headerFont;

        public NavBarControl()
        {
            AutoScroll = true;
            Groups = new NavBarGroupCollection(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public NavBarGroupCollection Groups { get; }
        public ToolTipController ToolTipController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        /// <summary>
        /// PaintStyleKind is stored but never read here, and the stub always stacks headers and
        /// buttons; in DevExpress it picks the view that paints the bar, such as the explorer-bar
        /// look.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }

        public new BorderStyles BorderStyle
        {
            get
            {
                return borderStyle;
            }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        // Replaces the child controls with a header per group and a button (or a line) per item link.
        internal void RebuildContent()
        {
            SuspendLayout();
            var old = new List<Control>();
            foreach (Control c in Controls)
            {
                old.Add(c);
            }
            Controls.Clear();
            foreach (Control c in old)
            {
                c.Dispose();
            }
            for (int g = 0; g < Groups.Count; g++)
            {
                NavBarGroup group = Groups[g];
                var header = new GroupHeader(group.SmallImage)
                {
                    Text = group.Caption ?? string.Empty,
                    Font = headerFont ?? (headerFont = new Font(Font, FontStyle.Bold)),
                    Height = Math.Max(24, (group.SmallImage?.Height ?? 0) + 6),
                    Margin = new Padding(0, g == 0 ? 0 : 6, 0, 2)
                };
                header.MouseEnter += (s, e) => ToolTipController?.ShowHint(group.SuperTip, header);
                header.MouseLeave += (s, e) => ToolTipController?.HideHint();
                Controls.Add(header);
                for (int i = 0; i < group.ItemLinks.Count; i++)
                {
                    NavBarItemLink link = group.ItemLinks[i];
                    if (link.Item is NavBarSeparatorItem)
                    {
                        Color lineColor = Appearance.Background.BorderColor.IsEmpty ? SystemColors.ControlDark : Appearance.Background.BorderColor;
                        Controls.Add(new Panel { Height = 1, BackColor = lineColor, Margin = new Padding(ItemIndent, 3, 4, 3) });
                        continue;
                    }
                    var button = new Button
                    {
                        Text = link.Item?.Caption ?? string.Empty,
                        Image = link.Item?.SmallImage,
                        FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft,
                        ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        Height = Math.Max(24, (link.Item?.SmallImage?.Height ?? 0) + 8),
                        Margin = new Padding(ItemIndent, 0, 4, 0),
                        Tag = link,
                        UseVisualStyleBackColor = false
                    };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => link.Item?.RaiseLinkClicked(link);
                    Controls.Add(button);
                }
            }
            ResumeLayout(true);
        }

        // Stacks the children top to bottom in the order added, each as wide as the panel minus its margins.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            int y = AutoScrollPosition.Y;
            int width = ClientSize.Width;
            foreach (Control c in Controls)
            {
                y += c.Margin.Top;
                c.SetBounds(c.Margin.Left, y, Math.Max(10, width - c.Margin.Horizontal), c.Height);
                y += c.Height + c.Margin.Bottom;
            }
            Size minSize = new Size(0, y - AutoScrollPosition.Y);
            if (AutoScrollMinSize != minSize)
            {
                AutoScrollMinSize = minSize;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && headerFont != null)
            {
                headerFont.Dispose();
                headerFont = null;
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each group or link added while the bar
        /// is being initialized rebuilds every child control at once; DevExpress holds updates from
        /// BeginInit until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        // A group header: the group's image then its caption, drawn by hand so they do not overlap.
        private sealed class GroupHeader : Label
        {
            private readonly Image image;

            public GroupHeader(Image image)
            {
                this.image = image;
                AutoSize = false;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(BackColor);
                int x = 4;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, x, (Height - image.Height) / 2, image.Width, image.Height);
                    x += image.Width + 4;
                }
                var textBounds = new Rectangle(x, 0, Math.Max(0, Width - x), Height);
                TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
