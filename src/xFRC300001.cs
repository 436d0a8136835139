/*
 * Shows the rooms of one floor and building as bordered tiles. On Load the caption takes nameFlat,
 * then loadRooms asks CLS_TAB_IH_BAL for the matching rooms and adds one label per room to a
 * scrolling flow panel, so flat, building and nameFlat must be set before the form loads.
 */
using FrontCore.BusinessLayer;
using FrontCore.EntityObjects;
using LORVAVEX.MINETRA.WinForms;
using System;
using System.Windows.Forms;

namespace FrontWinForms.Forms
{
    /// <summary>
    /// Room view hosted by xFRC290001 inside its ChildFormpanel: one tile per room, with its number
    /// and status, of one floor of one building.
    /// </summary>
    public class xFRC300001 : eBookGeneralRibbonForm
    {
        public xFRC300001()
        {
            InitializeComponent();
        }

        #region Variables
        // Set by xFRC290001.openChildForm from the item's Tag "floor-building": flat is "flats" for
        // every floor, building is xFRC290001.titleLastGroup for every building.
        public string flat;
        public string building;
        public string nameFlat;

        /// <summary>
        /// Created on the first loadRooms call and reused after that.
        /// </summary>
        private CLS_TAB_IH_BAL tabih_Bal;

        private System.Windows.Forms.FlowLayoutPanel RoomsFlowLayoutPanel;
        #endregion

        #region Methods
        private void xFRC300001_Load(object sender, EventArgs e)
        {
            FormNameBarStaticItem.Caption = nameFlat;
            loadRooms();
        }
        #endregion

        #region Helpers
        private void loadRooms()
        {
            if (this.tabih_Bal == null)
            {
                this.tabih_Bal = new CLS_TAB_IH_BAL();
            }

            // The sentinel values are passed as flags instead of a floor number. flat "flats"
            // sends 0 with allFlats true, while flat "3" sends 3m with false. Any other floor text
            // that is not a number makes Convert.ToDecimal throw.
            bool allFlats = flat == "flats";
            bool allBuildings = building == xFRC290001.titleLastGroup;
            foreach (CLS_TAB_IH_Info room in tabih_Bal.getRoomsOfTheFlat(allFlats ? 0 : Convert.ToDecimal(flat), allFlats, building, allBuildings))
            {
                //Crear mosaico por habitación
                Label roomLabel = new Label();
                // The name "HAB" plus the room number identifies each tile among the panel's
                // controls.
                roomLabel.Name = "HAB" + room.numhabih;
                roomLabel.Text = room.numhabih + "\n" + room.estatusih;
                roomLabel.Size = new System.Drawing.Size(110, 50);
                roomLabel.BorderStyle = BorderStyle.FixedSingle;
                roomLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // The flow panel lays the 110x50 tiles out in wrapping rows and scrolls once they
                // overflow.
                RoomsFlowLayoutPanel.Controls.Add(roomLabel);
            }
        }
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.RoomsFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.RoomsFlowLayoutPanel);
            // 
            // RoomsFlowLayoutPanel
            // 
            this.RoomsFlowLayoutPanel.AutoScroll = true;
            this.RoomsFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RoomsFlowLayoutPanel.Name = "RoomsFlowLayoutPanel";
            this.RoomsFlowLayoutPanel.TabIndex = 0;
            // 
            // xFRC300001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 370);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "xFRC300001";
            this.Text = "xFRC300001";
            this.Load += new System.EventHandler(this.xFRC300001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
