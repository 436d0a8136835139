namespace FrontWinForms.Forms
{
    partial class xFRC030001
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl CargosGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.FlowLayoutPanel TotalesFlowLayoutPanel;
        private DevExpress.XtraLayout.LayoutControlItem TotalCargosLayout;
        private DevExpress.XtraEditors.TextEdit TotalCargosTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem TotalPagosLayout;
        private DevExpress.XtraEditors.TextEdit TotalPagosTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem SaldoHuespedLayout;
        private DevExpress.XtraEditors.TextEdit SaldoHuespedTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem CreditoLayout;
        private DevExpress.XtraEditors.TextEdit CreditoTextEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CargosGridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TotalesFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TotalCargosLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.TotalCargosTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalPagosLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.TotalPagosTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SaldoHuespedLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.SaldoHuespedTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CreditoLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.CreditoTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CargosGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.TotalesFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.CargosGridControl);
            this.ClientPanel.Controls.Add(this.TotalesFlowLayoutPanel);
            // 
            // CargosGridControl
            // 
            this.CargosGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CargosGridControl.MainView = this.gridView1;
            this.CargosGridControl.Name = "CargosGridControl";
            this.CargosGridControl.TabIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GridView1_CellValueChanged);
            // 
            // TotalesFlowLayoutPanel
            // 
            this.TotalesFlowLayoutPanel.AutoSize = true;
            this.TotalesFlowLayoutPanel.Controls.Add(this.TotalCargosLayout);
            this.TotalesFlowLayoutPanel.Controls.Add(this.TotalPagosLayout);
            this.TotalesFlowLayoutPanel.Controls.Add(this.SaldoHuespedLayout);
            this.TotalesFlowLayoutPanel.Controls.Add(this.CreditoLayout);
            this.TotalesFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TotalesFlowLayoutPanel.Name = "TotalesFlowLayoutPanel";
            this.TotalesFlowLayoutPanel.TabIndex = 1;
            // 
            // TotalCargosLayout
            // 
            this.TotalCargosLayout.Control = this.TotalCargosTextEdit;
            this.TotalCargosLayout.Name = "TotalCargosLayout";
            this.TotalCargosLayout.Text = "Total cargos";
            // 
            // TotalCargosTextEdit
            // 
            this.TotalCargosTextEdit.Name = "TotalCargosTextEdit";
            this.TotalCargosTextEdit.Properties.ReadOnly = true;
            // 
            // TotalPagosLayout
            // 
            this.TotalPagosLayout.Control = this.TotalPagosTextEdit;
            this.TotalPagosLayout.Name = "TotalPagosLayout";
            this.TotalPagosLayout.Text = "Total pagos";
            // 
            // TotalPagosTextEdit
            // 
            this.TotalPagosTextEdit.Name = "TotalPagosTextEdit";
            this.TotalPagosTextEdit.Properties.ReadOnly = true;
            // 
            // SaldoHuespedLayout
            // 
            this.SaldoHuespedLayout.Control = this.SaldoHuespedTextEdit;
            this.SaldoHuespedLayout.Name = "SaldoHuespedLayout";
            this.SaldoHuespedLayout.Text = "Saldo";
            // 
            // SaldoHuespedTextEdit
            // 
            this.SaldoHuespedTextEdit.Name = "SaldoHuespedTextEdit";
            this.SaldoHuespedTextEdit.Properties.ReadOnly = true;
            // 
            // CreditoLayout
            // 
            this.CreditoLayout.Control = this.CreditoTextEdit;
            this.CreditoLayout.Name = "CreditoLayout";
            this.CreditoLayout.Text = "Crédito disponible";
            // 
            // CreditoTextEdit
            // 
            this.CreditoTextEdit.Name = "CreditoTextEdit";
            this.CreditoTextEdit.Properties.ReadOnly = true;
            // 
            // xFRC030001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Name = "xFRC030001";
            this.Text = "xFRC030001";
            this.Load += new System.EventHandler(this.xFRC030001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            this.ClientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CargosGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.TotalesFlowLayoutPanel.ResumeLayout(false);
            this.TotalesFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
