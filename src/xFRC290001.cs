/*
 * A ribbon form that shows a side menu of hotel buildings and their floors, and opens a floor view
 * inside its right-hand panel when a menu item is clicked. On load it reads the buildings table,
 * and each building becomes a menu group with an occupancy tooltip, one item per floor, and a
 * closing item for all of that building's floors. When there are two or more buildings, one more
 * group is added for the whole hotel. Its tooltip comes from a stored procedure, and the
 * percentages are worked out here. Each item's Tag holds a "floor-building" key. The click handler
 * uses that key to find an open child form or to create one, so a floor is never opened twice.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using FrontCore.BusinessLayer;
using FrontCore.EntityObjects;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.GLOBAL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FrontCore.Properties;
using FrontWinForms.Properties;

namespace FrontWinForms.Forms
{
    /// <summary>
    /// The left pane holds the navigation menu and the right pane holds embedded xFRC300001 child
    /// forms, one for each clicked item.
    /// </summary>
    public class xFRC290001 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Double buffering cuts flicker while the menu and the child forms are redrawn.
        /// </summary>
        public xFRC290001()
        {
            InitializeComponent();
            DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }




        #region Variables
        /// <summary>
        /// The business-layer objects in the fields below start as null and are created on first
        /// use by the helper that needs them.
        /// </summary>
        private CLS_EDIFICIO_BAL edificio_Bal;
        private CLS_TAB_IH_BAL tabih_Bal;
        private CLS_PISOS_65_BAL piso_Bal;

        /// <summary>
        /// These are the row labels of both tooltips. Some of them end with a space, and that space
        /// counts toward the PadRight width used later.
        /// </summary>
        private const string HABITACIONESOCUPADAS = "HABITACIONES OCUPADAS ";
        private const string HABITACIONESBLOQUEADAS = "HABITACIONES BLOQUEADAS";
        private const string HABITACIONESDESOCUPADAS = "HABITACIONES DESOCUPADAS";
        private const string HABITACIONESPREASIGNADAS = "HABITACIONES PREASIGNADAS";
        private const string TOTALDEHABITACIONES = "TOTAL DE HABITACIONES";
        private const string HABITACIONESOCUPAYER = "HABITACIONES OCUPADAS (AYER)";
        private const string LLEGADASREALESCONRESERVACION = "LLEGADAS REALES CON RESERVACIÓN";
        private const string LLEGADASREALESSINRESERVACION = "LLEGADAS REALES SIN RESERVACIÓN";
        private const string TOTALDELLEGADASREALES = "TOTAL DE LLEGADAS REALES";
        private const string SALIDASREALES = "SALIDAS REALES";
        private const string LLEGADASGARANTIZADAS = "LLEGADAS GARANTIZADAS";
        private const string LLEGADASPROBABLES = "LLEGADAS PROBABLES";
        private const string SALIDASPROBABLES = "SALIDAS PROBABLES";
        private const string OCUPACIONPROBHOY = "OCUPACIÓN PROBABLE HOY";
        private const string HABITACIONESDISPONIBLES = "HABITACIONES DISPONIBLES ";
        /// <summary>
        /// This value is also the building key of the synthetic whole-hotel group.
        /// createGroupNavBar compares against it to choose which tooltip to build.
        /// </summary>
        public const string titleLastGroup = "TODO EL HOTEL";
        public const string titleLastItemGroup = "TODOS LOS PISOS";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl MenuNavBarControl;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel ChildFormpanel;
        #endregion
        #region Methods
        /// <summary>
        /// The menu has to be filled after the nav bar's look is set, so loadNavBarControl runs
        /// last.
        /// </summary>
        private void xFRC290001_Load(object sender, EventArgs e)
        {
            FormNameBarStaticItem.Caption = nameof(xFRC290001);
            this.WindowState = FormWindowState.Maximized;

            ToolTipController toolTipController1 = new ToolTipController();
            // The delay is 60000 ms, so a tooltip stays up for about a minute before it closes on
            // its own.
            toolTipController1.AutoPopDelay = 60000;
            toolTipController1.Appearance.BackColor = Color.White;
            MenuNavBarControl.ToolTipController = toolTipController1;
            MenuNavBarControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            MenuNavBarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            MenuNavBarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            MenuNavBarControl.Appearance.Background.BorderColor = Color.LightGray;
            loadNavBarControl();
        }

        /// <summary>
        /// This handles clicks on every floor item and every all-floors item. The item's Tag
        /// matches the Name given to its child form in openChildForm, so a recursive Find either
        /// brings the existing form forward or a new one is opened.
        /// </summary>
        private void ItemGroup1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

            // The sender is the NavBarItem whose LinkClicked event was wired in
            // createItemGroupNavBar or createLastItemGroupNavBar.
            NavBarItem tempItem = (NavBarItem)sender;
            Control[] child = ChildFormpanel.Controls.Find(tempItem.Tag.ToString(), true);

            if (child.Length > 0)
            {
                ((xFRC300001)child[0]).BringToFront();
            }
            else
                openChildForm(new xFRC300001(), tempItem);


        }
        #endregion
        #region Helpers
        /// <summary>
        /// This builds one menu group per building row, in table order. With no rows it adds
        /// nothing.
        /// </summary>
        private void loadNavBarControl()
        {
            if (this.edificio_Bal == null)
            {
                this.edificio_Bal = new CLS_EDIFICIO_BAL();
            }

            CLS_EDIFICIO_Info tempEdificio;
            DataTable tableBuilding = edificio_Bal.GetTable();
            if (tableBuilding.Rows.Count <= 0)
                return;

            foreach (DataRow dr in tableBuilding.Rows)
            {
                tempEdificio = new CLS_EDIFICIO_Info();
                // The entity is filled from the current data row before its group and floor items
                // are built.
                tempEdificio = edificio_Bal.GetEntityObject(dr);
                createGroupNavBar(tempEdificio);
            }

            //** Último Grupo que representa a los todos lo pisos de los todos los edificios, este representa al todo hotel *** 
            if (tableBuilding.Rows.Count <= 1) return;

            // This synthetic building is added only when there are at least two real buildings.
            // Its name and key are both titleLastGroup, so it gets the whole-hotel tooltip, and
            // getFlatsOfTheBuilding is called with the flag set.
            tempEdificio = new CLS_EDIFICIO_Info();
            tempEdificio.nombre = titleLastGroup;
            tempEdificio.clave = titleLastGroup;
            createGroupNavBar(tempEdificio, true);
        }

        /// <summary>
        /// The group is added to the nav bar before its floors are looked up. As a result, a
        /// building with no floors still shows as an empty group, without the all-floors item and
        /// with the default style.
        /// </summary>
        private void createGroupNavBar(CLS_EDIFICIO_Info building, bool iscreateLastItem = false)
        {
            if (this.tabih_Bal == null)
            {
                this.tabih_Bal = new CLS_TAB_IH_BAL();
            }

            List<CLS_TAB_IH_Info> extensionTable = new List<CLS_TAB_IH_Info>();
            NavBarGroup navBarGroup = new NavBarGroup();
            navBarGroup.Caption = building.nombre;
            // Real buildings get a tooltip from the per-building query. The sentinel key gets the
            // hotel-wide stored-procedure tooltip instead.
            if (building.clave != titleLastGroup)
                navBarGroup.SuperTip = tooltipMenu(building.clave);

            if (building.clave == titleLastGroup)
                navBarGroup.SuperTip = toltipMenuStatusActual();

            //Icono del grupo
            Image imag = new Bitmap(FrontCore.Properties.Resources.Bank_2_Check, new Size(20, 20));
            navBarGroup.SmallImage = imag;
            MenuNavBarControl.Groups.Add(navBarGroup);

            //Recuperar los pisos que posee en EDIFICIO:

            extensionTable = tabih_Bal.getFlatsOfTheBuilding(building, iscreateLastItem);
            if (extensionTable.Count <= 0)
                return;


            // Each floor item is followed by a separator, so separators alternate with items. The
            // all-floors item comes last, after the final separator.
            foreach (CLS_TAB_IH_Info Flat in extensionTable)
            {
                //Crear item por piso
                navBarGroup.ItemLinks.Add(createItemGroupNavBar(Flat));
                ////Crear separadores
                navBarGroup.ItemLinks.Add(new NavBarSeparatorItem());
            }
            //Crear item todos los pisos
            navBarGroup.ItemLinks.Add(createLastItemGroupNavBar(building));

            //Set estilo de grupo
            navBarGroup.GroupStyle = NavBarGroupStyle.LargeIconsText;
        }

        //MÉTODO PARA EL FORM ACTUAL
        private SuperToolTip toltipMenuStatusActual()
        {

            // Only the first row of the stored procedure's result is used.
            DataRow queryDataRow = SqlHelper.GetTableFromStoredProcedure("[dbo].[SP_REPORTE_ESTATUS_ACTUAL]", CONFIG.SystemConnectionString).Rows[0];

            // Each count is read as an integer but stored as a float, so the divisions below are
            // done in floating point instead of truncating integer division.
            float HabOcupadas = Convert.ToInt32(queryDataRow["CuarOcu99"]);
            float HabBloqueadas = Convert.ToInt32(queryDataRow["CuarBlo99"]);
            float HabDesocupadas = Convert.ToInt32(queryDataRow["CuarDes99"]);
            float HabPreasignadas = Convert.ToInt32(queryDataRow["CuarPre99"]);
            float TotalDeHab = Convert.ToInt32(queryDataRow["Cant_Cua99"]);
            float HabOcupYer = Convert.ToInt32(queryDataRow["Cua_Ayer99"]);
            float LlegadasRealesConRes = Convert.ToInt32(queryDataRow["Lleg_Real99"]);
            float LLegadasRealesSinRes = Convert.ToInt32(queryDataRow["Lleg_Realsin99"]);
            float LlegadasReales = Convert.ToInt32(queryDataRow["TotLlegReales"]);
            float SalidasReales = Convert.ToInt32(queryDataRow["Sali_Real99"]);
            float LlegadasGarantizadas = Convert.ToInt32(queryDataRow["Lleg_Prb_Gz99"]);
            float LLegadasProbables = Convert.ToInt32(queryDataRow["Lleg_Prob99"]);
            float SalidasProbables = Convert.ToInt32(queryDataRow["Sali_Prob99"]);
            float OcupProbHoy = Convert.ToInt32(queryDataRow["Cuar_Prob99"]);
            float HabisponiblesHoy = Convert.ToInt32(queryDataRow["habDisp"]);

            // Each percentage is the count divided by the total number of rooms, times 100. For
            // example, 45 occupied out of 120 gives 37.5, which N2 formats as 37.50.
            float HabOcupPor = (HabOcupadas / TotalDeHab) * 100;
            float HabBloqPor = (HabBloqueadas / TotalDeHab) * 100;
            float HabDesocPor = (HabDesocupadas / TotalDeHab) * 100;
            float HabPreasigPor = (HabPreasignadas / TotalDeHab) * 100;
            // This divides the total by itself, so the total row shows 100.00 whenever the total
            // is nonzero.
            float TotalHabPor = (TotalDeHab / TotalDeHab) * 100;
            float HabOcupYerPor = (HabOcupYer / TotalDeHab) * 100;
            float LlegadasRealesConResPor = (LlegadasRealesConRes / TotalDeHab) * 100;
            float LlegadasRealesSinResPor = (LLegadasRealesSinRes / TotalDeHab) * 100;
            float TotalLlegadasRealesPor = (LlegadasReales / TotalDeHab) * 100;
            float SalidasRealesPor = (SalidasReales / TotalDeHab) * 100;
            float LlegadasGarantizadasPor = (LlegadasGarantizadas / TotalDeHab) * 100;
            float LlegadasProbablesPor = (LLegadasProbables / TotalDeHab) * 100;
            float SalidasProbablesPor = (SalidasProbables / TotalDeHab) * 100;
            float OcupacionProbHoyPor = (OcupProbHoy / TotalDeHab) * 100;
            float habdisponiblePor = (HabisponiblesHoy / TotalDeHab) * 100;



            SuperToolTip superToolTip = new SuperToolTip();
            SuperToolTipSetupArgs args1 = new SuperToolTipSetupArgs();

            args1.Title.Text = "Estatus Actual \n  Todo el hotel";
            args1.Title.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

            // PadLeft(83) right-aligns the column header in an 83-character field, placing it
            // above the number and percentage columns.
            string columns = "Número - Porcentaje";

            // Each label is padded on the right to its own width before the count is added. For
            // example, "SALIDAS REALES" has 14 characters and PadRight(58) adds 44 spaces. The
            // blank lines split the rows into current status, actual movements and expected
            // movements.
            args1.Contents.Text = columns.PadLeft(83) + "\n"
                + HABITACIONESOCUPADAS.PadRight(47) + HabOcupadas + " - " + HabOcupPor.ToString("N2") + "% \n"
                + HABITACIONESBLOQUEADAS.PadRight(45) + HabBloqueadas + " - " + HabBloqPor.ToString("N2") + "% \n"
                + HABITACIONESDESOCUPADAS.PadRight(44) + HabDesocupadas + " - " + HabDesocPor.ToString("N2") + "% \n"
                + HABITACIONESPREASIGNADAS.PadRight(44) + HabPreasignadas + " - " + HabPreasigPor.ToString("N2") + "% \n"
                + TOTALDEHABITACIONES.PadRight(50) + TotalDeHab + " - " + TotalHabPor.ToString("N2") + "% \n"

                + "\n"
                + HABITACIONESOCUPAYER.PadRight(42) + HabOcupYer + " - " + HabOcupYerPor.ToString("N2") + "% \n"
                + LLEGADASREALESCONRESERVACION.PadRight(39) + LlegadasRealesConRes + " - " +
                        LlegadasRealesConResPor.ToString("N2") + "% \n"
                + LLEGADASREALESSINRESERVACION.PadRight(41) + LLegadasRealesSinRes + " - " + LlegadasRealesSinResPor.ToString("N2") + "% \n"
                + TOTALDELLEGADASREALES.PadRight(48) + LlegadasReales +
                    " - " + TotalLlegadasRealesPor.ToString("N2") + "% \n"
                + SALIDASREALES.PadRight(58) + SalidasReales + " - " +
                    SalidasRealesPor.ToString("N2") + "% \n"

                + "\n"

                + LLEGADASGARANTIZADAS.PadRight(50) + LlegadasGarantizadas +
                    " - " + LlegadasGarantizadasPor.ToString("N2") + "% \n"
                + LLEGADASPROBABLES.PadRight(54) + LLegadasProbables + " - " +
                    LlegadasProbablesPor.ToString("N2") + "% \n"
                + SALIDASPROBABLES.PadRight(56) + SalidasProbables + " - " +
                    SalidasProbablesPor.ToString("N2") + "% \n"
                + OCUPACIONPROBHOY.PadRight(48) + OcupProbHoy + " - " +
                    OcupacionProbHoyPor.ToString("N2") + "% \n"
                + HABITACIONESDISPONIBLES.PadRight(49) + HabisponiblesHoy + " - " + habdisponiblePor.ToString("N2") + "% \n";
            superToolTip.Setup(args1);
            superToolTip.AllowHtmlText = DefaultBoolean.True;

            return superToolTip;
        }

        /// <summary>
        /// This is the per-building tooltip. Unlike the hotel version, the percentages arrive
        /// already computed as text from the query, and the tooltip shows fewer rows.
        /// </summary>
        private SuperToolTip tooltipMenu(string building)
        {

            // The building key replaces the #FILTRO# placeholder as a quoted literal, with
            // embedded single quotes doubled and null sent as an empty string. For example, A'B
            // becomes 'A''B'.
            DataRow queryDataRow = SqlHelper.ExecuteDatatable(FrontCore.Properties.Resources.DetallesMenuRackVisual
                .Replace("#FILTRO#", "'" + (building ?? string.Empty).Replace("'", "''") + "'"), CONFIG.SystemConnectionString).Rows[0];
            float HabTotTemp = Convert.ToInt32(queryDataRow["Cant_Cua99"]);

            // A building with zero total rooms returns null, so its group is shown with no
            // tooltip.
            if (HabTotTemp <= 0)
                return null;

            string HabOcupadas = queryDataRow["CuarOcu99"].ToString();
            string HabBloqueadas = queryDataRow["CuarBlo99"].ToString();
            string HabDesocupadas = queryDataRow["CuarDes99"].ToString();
            string HabPreasignadas = queryDataRow["CuarPre99"].ToString();
            string LlegadasRealesConRes = queryDataRow["Lleg_Real99"].ToString();
            string LLegadasRealesSinRes = queryDataRow["Lleg_Realsin99"].ToString();
            string LlegadasReales = queryDataRow["TotLlegReales"].ToString();
            string SalidasReales = queryDataRow["Sali_Real99"].ToString();
            string SalidasProbables = queryDataRow[ "Sali_Prob99"].ToString();
         

            string HabOcupPor = queryDataRow["CuarOcu99Por"].ToString();
            string HabBloqPor = queryDataRow["CuarBlo99Por"].ToString();
            string HabDesocPor = queryDataRow["CuarDes99Por"].ToString();
            string HabPreasigPor = queryDataRow["CuarPre99Por"].ToString();
            string TotalHabPor = queryDataRow["Cant_Cua99Por"].ToString();
            string LlegadasRealesConResPor = queryDataRow["Lleg_Real99Por"].ToString();
            string LlegadasRealesSinResPor = queryDataRow["Lleg_Realsin99Por"].ToString();
            string TotalLlegadasRealesPor = queryDataRow["TotLlegRealesPor"].ToString();
            string SalidasRealesPor = queryDataRow["Sali_Real99Por"].ToString();
            string SalidasProbablesPor = queryDataRow["Sali_Prob99Por"].ToString();


            // The title names the building by its key, not by its display name.
            string superToolTipContent = "Estatus Actual \n  Edificio " + building;

            SuperToolTip superToolTip = new SuperToolTip();
            SuperToolTipSetupArgs args1 = new SuperToolTipSetupArgs();

            args1.Title.Text = superToolTipContent;
            args1.Title.Appearance.TextOptions.HAlignment = HorzAlignment.Center;


            string columns = "Número - Porcentaje";

            args1.Contents.Text = columns.PadLeft(83) + "\n"
            + HABITACIONESOCUPADAS.PadRight(47) + HabOcupadas + " - " + HabOcupPor + "% \n"
            + HABITACIONESBLOQUEADAS.PadRight(45) + HabBloqueadas + " - " + HabBloqPor + "% \n"
            + HABITACIONESDESOCUPADAS.PadRight(44) + HabDesocupadas + " - " + HabDesocPor + "% \n"
            + HABITACIONESPREASIGNADAS.PadRight(44) + HabPreasignadas + " - " + HabPreasigPor + "% \n"
            + TOTALDEHABITACIONES.PadRight(50) + HabTotTemp + " - " + TotalHabPor + "% \n"

            + "\n"
            + LLEGADASREALESCONRESERVACION.PadRight(39) + LlegadasRealesConRes + " - " + LlegadasRealesConResPor + "% \n"
            + LLEGADASREALESSINRESERVACION.PadRight(41) + LLegadasRealesSinRes + " - " + LlegadasRealesSinResPor + "% \n"
            + TOTALDELLEGADASREALES.PadRight(48) + LlegadasReales + " - " + TotalLlegadasRealesPor + "% \n"
            + SALIDASREALES.PadRight(58) + SalidasReales + " - " + SalidasRealesPor + "% \n"

            + "\n"

            + SALIDASPROBABLES.PadRight(54) + SalidasProbables + " - " + SalidasProbablesPor + "% \n";

            superToolTip.Setup(args1);
            superToolTip.AllowHtmlText = DefaultBoolean.True;

            return superToolTip;

        }

        /// <summary>
        /// This builds one floor item. The floor number is looked up in the floors catalog to get
        /// its code and description.
        /// </summary>
        private NavBarItem createItemGroupNavBar(CLS_TAB_IH_Info TabIh)
        {
            if (this.piso_Bal == null)
            {
                this.piso_Bal = new CLS_PISOS_65_BAL();
            }

            CLS_PISOS_65_Info pInfo = new CLS_PISOS_65_Info();
            List<CLS_PISOS_65_Info> tp = new List<CLS_PISOS_65_Info>();
            NavBarItem navBarItem = new NavBarItem();

            // The floor value is converted to decimal because the catalog lookup matches on a
            // decimal number.
            pInfo.numpis65 = Convert.ToDecimal(TabIh.pisoih);
            tp = piso_Bal.FindBy(pInfo);

            // If the floor is not in the catalog, the item comes back with no caption, tag or
            // click handler, so clicking it opens nothing.
            if (tp.Count > 0)
            {
                pInfo = tp[0];
                navBarItem.Caption = "(" + pInfo.cvepis65 + ") " + pInfo.despis65;
                // The Tag holds the key later split by openChildForm. For example, floor 3 of
                // building A gives "3-A".
                navBarItem.Tag = string.Format("{0}-{1}", pInfo.numpis65, TabIh.edifih);
                navBarItem.LinkClicked += new NavBarLinkEventHandler(ItemGroup1_LinkClicked);
                navBarItem.SmallImage = global::FrontWinForms.Properties.Resources.info_16x16;

            }
            return navBarItem;
        }

        /// <summary>
        /// The all-floors item uses "flats" where a floor number would go. For example, building A
        /// gives the Tag "flats-A", which openChildForm splits into flat "flats" and building "A".
        /// </summary>
        private NavBarItem createLastItemGroupNavBar(CLS_EDIFICIO_Info building)
        {
            NavBarItem navBarItem = new NavBarItem();
            navBarItem.Caption = building.nombre + " - " + titleLastItemGroup;
            navBarItem.Tag = "flats-" + building.clave;
            navBarItem.LinkClicked += new NavBarLinkEventHandler(ItemGroup1_LinkClicked);
            navBarItem.SmallImage = global::FrontWinForms.Properties.Resources.info_16x16;

            return navBarItem;
        }
        private void openChildForm(xFRC300001 frm, NavBarItem item)
        {
            // The key is split on '-'. Index 0 becomes the floor and index 1 becomes the building.
            string[] numberAndBuilding = item.Tag.ToString().Split('-');
            frm.flat = numberAndBuilding[0];
            frm.building = numberAndBuilding[1];
            // For example, the Tag "3-A" gives the nameFlat "PISO3-A".
            frm.nameFlat = "PISO" + numberAndBuilding[0]
                            + "-" + numberAndBuilding[1];
            // Naming the form after the Tag lets ItemGroup1_LinkClicked find it again and bring it
            // forward instead of opening a second copy.
            frm.Name = item.Tag.ToString();
            frm.Text = item.Caption.ToString();
            // A form can be added to a panel's control collection only when it is not top-level,
            // so this must be set before the Add below.
            frm.TopLevel = false;
            frm.Tag = frm;

            // The panel holds the form, so the form is disposed together with the panel.
            ChildFormpanel.Controls.Add(frm);
            frm.BringToFront();
            frm.Show();
        }
        #endregion

        #region Designer
        /// <summary>
        /// This disposes the designer container of components, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The split container puts the nav bar in a 241-pixel left panel and the child-form panel
        /// in the right panel. The setup also wires the Load handler that fills the menu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xFRC290001));
            this.MenuNavBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ChildFormpanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuNavBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonControl.ApplicationButtonImageOptions.Image")));
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.RibbonControl.SearchEditItem.EditWidth = 150;
            this.RibbonControl.SearchEditItem.Id = -5000;
            this.RibbonControl.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.RibbonControl.Size = new System.Drawing.Size(800, 49);
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.splitContainerControl1);
            this.ClientPanel.Size = new System.Drawing.Size(800, 370);
            // 
            // GeneralSmallImageCollection
            // 
            this.GeneralSmallImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("GeneralSmallImageCollection.ImageStream")));
            this.GeneralSmallImageCollection.Images.SetKeyName(0, "exit_24_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(1, "user_32.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(2, "win_32_hot.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(3, "Help.png");
            this.GeneralSmallImageCollection.Images.SetKeyName(4, "1412975925_Revert.png");
            // 
            // MenuNavBarControl
            // 
            this.MenuNavBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuNavBarControl.Location = new System.Drawing.Point(0, 0);
            this.MenuNavBarControl.Name = "MenuNavBarControl";
            this.MenuNavBarControl.OptionsNavPane.ExpandedWidth = 241;
            this.MenuNavBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            this.MenuNavBarControl.Size = new System.Drawing.Size(241, 370);
            this.MenuNavBarControl.TabIndex = 0;
            this.MenuNavBarControl.Text = "navBarControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.MenuNavBarControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.ChildFormpanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(800, 370);
            this.splitContainerControl1.SplitterPosition = 241;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // ChildFormpanel
            // 
            this.ChildFormpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChildFormpanel.Location = new System.Drawing.Point(0, 0);
            this.ChildFormpanel.Name = "ChildFormpanel";
            this.ChildFormpanel.Size = new System.Drawing.Size(554, 370);
            this.ChildFormpanel.TabIndex = 0;
            // 
            // xFRC290001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("xFRC290001.IconOptions.Icon")));
            this.Name = "xFRC290001";
            this.Text = "xFRC290001";
            this.Load += new System.EventHandler(this.xFRC290001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralSmallImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuNavBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


    }
}
