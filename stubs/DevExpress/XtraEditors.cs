// Stand-in for DevExpress XtraEditors (not the real library): editors and containers that are the plain
// WinForms controls underneath, plus a split container that keeps its splitter position until it fits.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // The Properties of a BaseEdit: forwards to the editor's TextBox.
    public class RepositoryItemTextEdit
    {
        private readonly TextBox owner;

        internal RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public int MaxLength
        {
            get { return owner.MaxLength; }
            set { owner.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return owner.ReadOnly; }
            set { owner.ReadOnly = value; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class BaseEdit : TextBox
    {
        public BaseEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        // For a grid cell editor: the value the cell held when the edit began.
        public object OldEditValue { get; set; }

        public RepositoryItemTextEdit Properties { get; }
    }

    public class TextEdit : BaseEdit
    {
    }

    public class CheckEdit : CheckBox
    {
    }

    public class GroupControl : GroupBox
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    // Panel1 keeps its width when the control is resized. The designer sets SplitterPosition before
    // the control has its final size, so a position that does not fit yet is kept and applied on a
    // later layout or resize.
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int? pendingPosition;

        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
        }

        public int SplitterPosition
        {
            get
            {
                return pendingPosition ?? SplitterDistance;
            }
            set
            {
                pendingPosition = value;
                ApplyPendingPosition();
            }
        }

        private void ApplyPendingPosition()
        {
            if (pendingPosition == null)
            {
                return;
            }
            int value = pendingPosition.Value;
            int room = Orientation == Orientation.Vertical ? Width : Height;
            if (value >= Panel1MinSize && value <= room - Panel2MinSize - SplitterWidth)
            {
                SplitterDistance = value;
                pendingPosition = null;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            ApplyPendingPosition();
            base.OnLayout(e);
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPendingPosition();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ApplyPendingPosition();
        }
    }
}
