// Stand-in for DevExpress XtraLayout (not the real library): a layout item that is a panel showing its
// caption on the left and its control beside it, and that hides itself unless its visibility is Always.
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never
    }
}

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : Panel
    {
        private readonly FlowLayoutPanel flow;
        private readonly Label caption;
        private Control control;
        private LayoutVisibility visibility = LayoutVisibility.Always;

        public LayoutControlItem()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flow = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                FlowDirection = FlowDirection.LeftToRight,
                Location = new System.Drawing.Point(0, 0)
            };
            caption = new Label
            {
                AutoSize = true,
                Anchor = AnchorStyles.Left,
                TextAlign = System.Drawing.ContentAlignment.MiddleLeft
            };
            flow.Controls.Add(caption);
            Controls.Add(flow);
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                caption.Text = value;
            }
        }

        // Setting it puts the control beside the caption (replacing the previous one).
        public Control Control
        {
            get
            {
                return control;
            }
            set
            {
                if (control != null)
                {
                    flow.Controls.Remove(control);
                }
                control = value;
                if (control != null)
                {
                    flow.Controls.Add(control);
                }
            }
        }

        public LayoutVisibility Visibility
        {
            get
            {
                return visibility;
            }
            set
            {
                visibility = value;
                Visible = value == LayoutVisibility.Always;
            }
        }
    }
}
