/*
 * Fills a checked list from the task table through the business layer and hands the choice back
 * through Taskids and DialogResult. Taskids must be set before the form loads, because Load both
 * reads and clears it.
 */
using FrontCore.BusinessLayer;
using FrontCore.EntityObjects;
using LORVAVEX.MINETRA.WinForms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FrontWinForms.Forms
{
    /// <summary>
    /// Task picker. With nOp 1 it lists the task catalogue with the ids given in Taskids checked;
    /// Aceptar leaves the checked ids joined by ',' in Taskids.
    /// </summary>
    public class xFRC080001 : eBookGeneralRibbonForm
    {
        public xFRC080001()
        {
            InitializeComponent();
        }

        #region Variables
        /// <summary>In: the ids to check, joined by ','. Out: the chosen ids joined by ',', or "" when cancelled.</summary>
        public string Taskids { get; set; }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox TareasCheckedListBox;
        private System.Windows.Forms.FlowLayoutPanel BotonesFlowLayoutPanel;
        private System.Windows.Forms.Button AceptarButton;
        private System.Windows.Forms.Button CancelarButton;
        #endregion

        #region Methods
        private void xFRC080001_Load(object sender, EventArgs e)
        {
            FormNameBarStaticItem.Caption = nameof(xFRC080001);
            // For any other nOp the list stays empty and Taskids keeps its input, so Aceptar would
            // return "".
            if (nOp == 1)
            {
                this.Text = "TAREAS";
                CLS_TAREAS_BAL tareasBal = new CLS_TAREAS_BAL();
                // Matching is exact string equality on each piece, so "3, 5" checks 3 but not 5,
                // whose piece is " 5". A null Taskids throws here.
                string[] marcadas = Taskids.Split(',');
                // The entity objects themselves are the items, so Aceptar can cast them back.
                foreach (CLS_TAREAS_Info tarea in tareasBal.GetTable().Rows.Cast<DataRow>().Select(row => tareasBal.GetEntityObject(row)))
                    TareasCheckedListBox.Items.Add(tarea, marcadas.Contains(tarea.taskid));
                // Only Aceptar gives back a choice: closing the picker any other way leaves "".
                Taskids = string.Empty;
            }
        }

        private void AceptarButton_Click(object sender, EventArgs e)
        {
            // Ids come out in list order, not input order: with input "7,2", 7 unchecked and 4
            // checked, the result is "2,4".
            Taskids = string.Join(",", TareasCheckedListBox.CheckedItems.Cast<CLS_TAREAS_Info>().Select(tarea => tarea.taskid));
            // Assigning DialogResult closes the modal form.
            this.DialogResult = DialogResult.OK;
        }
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

        private void InitializeComponent()
        {
            this.TareasCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.BotonesFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AceptarButton = new System.Windows.Forms.Button();
            this.CancelarButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            this.BotonesFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.TareasCheckedListBox);
            this.ClientPanel.Controls.Add(this.BotonesFlowLayoutPanel);
            this.ClientPanel.Size = new System.Drawing.Size(400, 380);
            // 
            // TareasCheckedListBox
            // 
            this.TareasCheckedListBox.CheckOnClick = true;
            this.TareasCheckedListBox.DisplayMember = "descripcion";
            this.TareasCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TareasCheckedListBox.Name = "TareasCheckedListBox";
            this.TareasCheckedListBox.TabIndex = 0;
            // 
            // BotonesFlowLayoutPanel
            // 
            this.BotonesFlowLayoutPanel.AutoSize = true;
            this.BotonesFlowLayoutPanel.Controls.Add(this.CancelarButton);
            this.BotonesFlowLayoutPanel.Controls.Add(this.AceptarButton);
            this.BotonesFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BotonesFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.BotonesFlowLayoutPanel.Name = "BotonesFlowLayoutPanel";
            this.BotonesFlowLayoutPanel.TabIndex = 1;
            // 
            // AceptarButton
            // 
            this.AceptarButton.Name = "AceptarButton";
            this.AceptarButton.TabIndex = 0;
            this.AceptarButton.Text = "Aceptar";
            this.AceptarButton.Click += new System.EventHandler(this.AceptarButton_Click);
            // 
            // CancelarButton
            // 
            this.CancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelarButton.Name = "CancelarButton";
            this.CancelarButton.TabIndex = 1;
            this.CancelarButton.Text = "Cancelar";
            // 
            // xFRC080001
            // 
            this.AcceptButton = this.AceptarButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelarButton;
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Name = "xFRC080001";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFRC080001";
            this.Load += new System.EventHandler(this.xFRC080001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            this.ClientPanel.PerformLayout();
            this.BotonesFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
