// Stand-in for DevExpress XtraBars (not the real library): a ribbon form and a ribbon strip on plain
// WinForms, and a status-bar item that is a ToolStripStatusLabel.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default,
        Right
    }

    /// <summary>
    /// In this stub BarStaticItem is a ToolStripStatusLabel, and Caption just reads and writes its
    /// Text. In DevExpress it is a bar item, not a ToolStrip item.
    /// </summary>
    public class BarStaticItem : ToolStripStatusLabel
    {
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonFormIconOptions
    {
        private readonly Form form;

        internal RibbonFormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return form.Icon; }
            set { form.Icon = value; }
        }
    }

    public class RibbonForm : Form
    {
        public RibbonForm()
        {
            IconOptions = new RibbonFormIconOptions(this);
        }

        public RibbonFormIconOptions IconOptions { get; }
    }

    public class RibbonApplicationButtonImageOptions
    {
        private readonly RibbonControl owner;
        private Image image;

        internal RibbonApplicationButtonImageOptions(RibbonControl owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
                owner.ShowApplicationImage(value);
            }
        }
    }

    public class RibbonExpandCollapseItem
    {
        public int Id { get; set; }
    }

    public class RibbonSearchEditImageOptions
    {
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class RibbonSearchEditItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        public int EditWidth { get; set; }
        public int Id { get; set; }
        public RibbonSearchEditImageOptions ImageOptions { get; } = new RibbonSearchEditImageOptions();
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    // A strip docked at the top of the form; the application button image is shown at its left.
    public class RibbonControl : Panel, ISupportInitialize
    {
        private readonly PictureBox applicationButton;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 49;
            applicationButton = new PictureBox
            {
                Dock = DockStyle.Left,
                SizeMode = PictureBoxSizeMode.CenterImage,
                Visible = false
            };
            Controls.Add(applicationButton);
            ApplicationButtonImageOptions = new RibbonApplicationButtonImageOptions(this);
        }

        public RibbonApplicationButtonImageOptions ApplicationButtonImageOptions { get; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        /// <summary>
        /// SearchEditItem and Toolbar are only stored here and nothing is drawn for them, while the
        /// DevExpress ribbon shows a search box and a quick access toolbar.
        /// </summary>
        public RibbonSearchEditItem SearchEditItem { get; } = new RibbonSearchEditItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        internal void ShowApplicationImage(Image image)
        {
            applicationButton.Image = image;
            applicationButton.Width = image == null ? 0 : image.Width + 8;
            applicationButton.Visible = image != null;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
