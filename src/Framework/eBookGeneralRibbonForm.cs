/*
 * Base form of the xFRC forms: a ribbon, a status bar and a ClientPanel that fills the space
 * between them. Derived forms put their content in ClientPanel and set FormNameBarStaticItem's
 * caption.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Windows.Forms;

namespace LORVAVEX.MINETRA.WinForms
{
    /// <summary>
    /// Base of every xFRC form: the ribbon on top, the client panel that holds the form's content
    /// and a status bar that shows the form's name. nOp is the option the form is opened with.
    /// </summary>
    public class eBookGeneralRibbonForm : RibbonForm
    {
        public eBookGeneralRibbonForm()
        {
            InitializeComponent();
        }

        #region Variables
        /// <summary>
        /// Callers set nOp with an object initializer, which runs after the constructor, so it is
        /// still 0 inside InitializeComponent and any derived constructor.
        /// </summary>
        public int nOp { get; set; }

        /// <summary>
        /// Owns the image collection and the progress-bar repository item, so Dispose frees them
        /// with the form.
        /// </summary>
        private IContainer components;
        private StatusStrip StatusBar;
        protected RibbonControl RibbonControl;
        protected PanelControl ClientPanel;
        protected ImageCollection GeneralSmallImageCollection;
        protected RepositoryItemProgressBar RepositoryItemProgressBar1;
        protected BarStaticItem FormNameBarStaticItem;
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ClientPanel is added before the status bar and the ribbon. WinForms docks the last-added
        /// controls first, so the Fill panel gets only the space the other two leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ClientPanel = new DevExpress.XtraEditors.PanelControl();
            this.GeneralSmallImageCollection = new DevExpress.Utils.ImageCollection();
            this.RepositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.FormNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.StatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientPanel
            // 
            this.ClientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientPanel.Name = "ClientPanel";
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FormNameBarStaticItem });
            this.StatusBar.Name = "StatusBar";
            // 
            // eBookGeneralRibbonForm
            // 
            this.Controls.Add(this.ClientPanel);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.RibbonControl);
            this.components.Add(this.GeneralSmallImageCollection);
            this.components.Add(this.RepositoryItemProgressBar1);
            this.Name = "eBookGeneralRibbonForm";
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
