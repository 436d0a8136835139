using System;
using System.Linq;
using System.Windows.Forms;
using LORVAVEX.MINETRA.WinForms;
using FrontCore.EntityObjects;
using FrontWinForms.Classes;
using FrontCore.BusinessLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace FrontWinForms.Forms
{
    public partial class xFRC180001 : eBookGeneralRibbonForm
    {
        #region ======================================== InitialSettings ======================================

        private void LoadAppearance() //Configuración de la Ventana
        {
            FormNameBarStaticItem.Caption = "xFRC180001";
            switch (nOp)
            {
                case 0:
                    this.Text = "CONFIGURACION GENERAL";
                    LengthOfControls();
                    break;
                default:
                    // Any nOp value other than 0 closes the form. LoadVariables, LoadEvents and
                    // LoadData also act only on 0, so they do nothing for other values.
                    MessageBox.Show("No existe la opción a ejecutar");
                    this.Close();
                    break;
            }
        }

        private void LoadVariables() //Inicialización de Variables
        {
            switch (nOp)
            {
                case 0:
                    LimExcedCtaMa = false;
                    Utils = new CLS_Utilerias();
                    ConfiBAL = new CLS_CONFI_BAL();
                    // The saved configuration is always read from record 1. LoadData fills the
                    // panels only when this returns something, so on a null result the screen
                    // stays empty.
                    ConfiSaved = ConfiBAL.GetEntityObject(1);
                    break;
                default:
                    break;
            }
        }

        private void LoadEvents() //Inicialización de Eventos
        {
            switch (nOp)
            {
                case 0:
                    // The events are wired here in LoadEvents, apart from LoadData, which sets
                    // control values. Which of the two runs first decides whether setting those
                    // values fires the handlers.
                    EventsGeneral();
                    EventsPG();
                    EventsPCE();
                    EventsPT();
                    EventsPCD();
                    EventsPCF();
                    EventsPCC();
                    EventsPCP();
                    break;
                default:
                    break;
            }
        }

        private void LoadData() //Carga de Datos
        {
            switch (nOp)
            {
                case 0:
                    if (ConfiSaved != null)
                    {
                        FillPG();
                        FillPCE();
                        FillPT();
                        FillPCD();
                        FillPCF();
                        FillPCC();
                        FillPCP();
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region ========================================== Functions =====================================

        private void FillTaskidsTxt(object sender) //Llenar txt de los taskids
        {
            //Se obtiene el nombre del componente
            string name = sender.GetType().GetProperty("Name").GetValue(sender).ToString();
            //Se obtiene el valor del componente
            string DatoLista = sender.GetType().GetProperty("Text").GetValue(sender).ToString();
            //Se crea un objeto de tipo xFRC080001 y se le envia la opción 1 y el valor del componente
            xFRC080001 dForm = new xFRC080001()
            {
                nOp = 1,
                Taskids = DatoLista,
            };
            // This call is modal, so Taskids is read only after the dialog is closed. Whatever
            // xFRC080001 leaves in Taskids is taken as the user's choice.
            dForm.ShowDialog();
            //Se obtiene el valor que regresa el xFRC080001 (la opción seleccionado)
            string dr = dForm.Taskids;
            //Sí el valor es válido, se envía para llenar el componente
            if (!string.IsNullOrWhiteSpace(dr)) sender.GetType().GetProperty("Text").SetValue(sender, dr);
            else
            {//Si no, se llena con el valor de los Taskids guardados en la base de datos
                // When nothing is saved, or record 1 does not exist, the fallback "|" splits into
                // two empty parts. A saved value with no '|' is the first part alone, and the
                // second part is then empty.
                string ss = !string.IsNullOrWhiteSpace(ConfiSaved?.taskids) ? ConfiSaved.taskids : "|";
                // The saved taskids hold two lists joined by '|'. The PGCGGrupRepCDANTxtEdit box
                // gets the second part and every other box the first; for example "A,B|C" gives
                // "C" to that box and "A,B" to the rest.
                sender.GetType().GetProperty("Text").SetValue(sender, name == nameof(PGCGGrupRepCDANTxtEdit) ? ss.Split('|').ElementAtOrDefault(1) ?? string.Empty : ss.Split('|')[0]);
            }
            // The dialog is disposed here because a form shown with ShowDialog is not disposed
            // when it closes.
            dForm.Close();  dForm.Dispose();
        }

        #endregion

        #region ============================================== PCC ==================================================

        /// <summary>
        /// Se llena los TextEdit cuando las configuraciones se guardaron con rutas
        /// </summary>
        private void FillPCCWithRouteOrID()
        {
            //PanelContabilidad
            if (PCCconRutaContChk.CheckState == Marcado && ConfiSaved.dircont.Contains("\\"))
            {
                PCCRutaContab.Text = ConfiSaved.dircont;
                PCCConnContabilidad.Text = ConfiSaved.contaconex;
            }
            else
            {
                PCCIdContabilidad.Text = ConfiSaved.dircont;
                PCCConnContabilidad.Text = ConfiSaved.contaconex;
            }

            // The numeric fields are shown with ToString(), so a stored zero appears as "0" rather
            // than as an empty box.
            PCCEmpresa.Text = ConfiSaved.empsinf;
            PCCTipInfo.Text = ConfiSaved.cvetin.ToString();
            PCCCuentaIVA.Text = ConfiSaved.ctaiva.ToString();
            PCCCtaISH.Text = ConfiSaved.ctahosp.ToString();
            PCCCtaHues.Text = ConfiSaved.ctahuesp.ToString();
            PCCCtaIVAPag.Text = ConfiSaved.ivapag.ToString();
            PCCCveBusq1.Text = ConfiSaved.cvebusq1;
            PCCCveBusq2.Text = ConfiSaved.cvebusq2;
            PCCCtaComis.Text = ConfiSaved.ctacomis.ToString();
            PCCDepComis.Text = ConfiSaved.depcom.ToString();
            PCCCtaCheqLocal.Text = ConfiSaved.ctachloc.ToString();
            PCCCtaCheqNac.Text = ConfiSaved.ctachnac.ToString();
            PCCCtaCheqExtr.Text = ConfiSaved.ctachext.ToString();
            PCCCtaFlujoLoc.Text = ConfiSaved.ctaflulo.ToString();
            PCCCtaFlujoNac.Text = ConfiSaved.ctafluna.ToString();
            PCCCtaFlujoExt.Text = ConfiSaved.ctafluex.ToString();
            PCCCtrlFolioCheq.Text = ConfiSaved.ctrlco.ToString();
            PCCCtaComplem.Text = ConfiSaved.ctacpl.ToString();
            PCCCveProImport.Text = ConfiSaved.cveimport;
        }

        private void FillContabilidadHelps(object sender) //Llenar los TextEdit's de Contabilidad
        {
            try
            {
                // No lookup can run without a connection string. The exception thrown below is
                // only there to reach the catch, which shows its message to the user.
                if (!string.IsNullOrWhiteSpace(PCCConnContabilidad.Text))
                {
                    string dataSearched = sender.GetType().GetProperty("Text").GetValue(sender).ToString();
                    string name = sender.GetType().GetProperty("Name").GetValue(sender).ToString();
                    // The saved connection text is passed through Utils.Decodifica_ before use.
                    // Every lookup below goes through this decoded string, not the raw text in the
                    // box.
                    string result = string.Empty, connToProyect = Utils.Decodifica_(PCCConnContabilidad.Text);

                    switch (name)
                    {
                        case "PCCEmpresa":
                            result = Utils.GetInformationOtherProject("eFact_CompanyInfo", connToProyect);
                            break;
                        // PCCCveBusq1 and PCCCveBusq2 share one lookup source, so both boxes are
                        // offered the same list.
                        case string x when "PCCCveBusq1".Equals(x) || "PCCCveBusq2".Equals(x):
                            result = Utils.GetInformationOtherProject("eClaveBusqueda", connToProyect);
                            break;
                        case "PCCDepComis":
                            result = Utils.GetInformationOtherProject("eDepartamentoContable", connToProyect, "NivelSum = 8") as string;
                            break;
                        case "PCCTipInfo":
                            result = Utils.GetInformationOtherProject("TiposDeCuenta", connToProyect);
                            break;
                        case "PCCCveProImport":
                            result = Utils.GetInformationOtherProject("eConfigImportaPoliza", connToProyect);
                            break;
                        // The route and id boxes have no lookup, so result stays empty and the box
                        // keeps the text it had.
                        case "PCCRutaContab":
                        case "PCCIdContabilidad":
                            break;
                        // Any account box that is not named above falls here, including every Cta*
                        // box. A new non-account box therefore needs its own case, or it will be
                        // offered accounts.
                        default:
                            result = Utils.GetInformationOtherProject("eCuentaContable", connToProyect, "NivelSum = 8") as string;
                            break;
                    }

                    // An empty result, which is what a cancelled or failed lookup leaves, restores
                    // the text the box had before. Typed values are never wiped.
                    sender.GetType().GetProperty("Text").SetValue(sender, !string.IsNullOrWhiteSpace(result) ? result : dataSearched);
                }
                else
                    throw new Exception("No se ha encontrado un string de conexión para aperturar " +
                                        "las ayudas, por favor seleccione de nueva cuenta el id o ruta de proyecto.");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Ayuda de Contabilidad", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        #endregion

        #region ======================================= PanelConexiones ==============================================

        private void FillPCP() //Se llena el panel de Conexiones
        {
            try
            {
                // floatingPoint is simply LayoutVisibility.Always. Within each block, the route
                // and id layouts always get opposite values, so exactly one of them is shown.
                DevExpress.XtraLayout.Utils.LayoutVisibility floatingPoint = DevExpress.XtraLayout.Utils.LayoutVisibility.Always, hidden = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                //a&b
                PCPConectWAyBChk.CheckState = string.IsNullOrWhiteSpace(ConfiSaved.dir_ayb) ? DesMarcado : Marcado;
                if (PCPConectWAyBChk.CheckState == Marcado)
                {
                    // ConfiSaved.dir_ayb is known not to be blank here because the connect check
                    // was set from it just above, so Contains does not hit a null.
                    PCPconRutaAyBChk.CheckState = ConfiSaved.dir_ayb.Contains("\\") ? Marcado : DesMarcado;
                    PCPconRutaAyBChkLayout.Visibility = PCPconRutaAyBChk.CheckState == Marcado ? floatingPoint : hidden;
                    PCPRutaAyBLayout.Visibility = PCPconRutaAyBChk.CheckState == Marcado ? floatingPoint : hidden;
                    PCPIdAyBLayout.Visibility = PCPconRutaAyBChk.CheckState == Marcado ? hidden : floatingPoint;

                    if (PCPconRutaAyBChk.CheckState == Marcado)
                        PCPRutaAyB.Text = ConfiSaved.dir_ayb;
                    else
                        PCPIdAyB.Text = ConfiSaved.dir_ayb;

                    PCPConnAyB.Text = ConfiSaved.aybconex;
                }

                //telefonos
                PCPConectWTelChk.CheckState = string.IsNullOrWhiteSpace(ConfiSaved.dir_tele) ? DesMarcado : Marcado;
                if (PCPConectWTelChk.CheckState == Marcado)
                {
                    PCPconRutaTelefonosChk.CheckState = ConfiSaved.dir_tele.Contains("\\") ? Marcado : DesMarcado;
                    PCPRutaTelefChkLayout.Visibility = PCPconRutaTelefonosChk.CheckState == Marcado ? floatingPoint : hidden;
                    PCPRutaTelefLayout.Visibility = PCPconRutaTelefonosChk.CheckState == Marcado ? floatingPoint : hidden;
                    PCPIdTelefLayout.Visibility = PCPconRutaTelefonosChk.CheckState == Marcado ? hidden : floatingPoint;

                    if (PCPconRutaTelefonosChk.CheckState == Marcado)
                        PCPRutaTelef.Text = ConfiSaved.dir_tele;
                    else
                        PCPIdTelef.Text = ConfiSaved.dir_tele;

                    PCPConnTelef.Text = ConfiSaved.telconex;
                }

                //HistHues
                PCPConectWHistHuesChk.CheckState = string.IsNullOrWhiteSpace(ConfiSaved.dirhist) ? DesMarcado : Marcado;
                if (PCPConectWHistHuesChk.CheckState == Marcado)
                {
                    PCPconRutaHistHuesChk.CheckState = ConfiSaved.dirhist.Contains("\\") ? Marcado : DesMarcado;
                    PCPRutaHistHuesLayout.Visibility = PCPconRutaHistHuesChk.CheckState == Marcado ? floatingPoint : hidden;
                    // Unlike the other modules, guest history sets no visibility for its route
                    // check, so that layout keeps whatever visibility it already has.
                    PCPIdHistHuesLayout.Visibility = PCPconRutaHistHuesChk.CheckState == Marcado ? hidden : floatingPoint;

                    if (PCPconRutaHistHuesChk.CheckState == Marcado)
                        PCPRutaHistHues.Text = ConfiSaved.dirhist;
                    else
                        PCPIdHistHues.Text = ConfiSaved.dirhist;

                    PCPConnHistHues.Text = ConfiSaved.hishuesconex;
                }

                //reporte diario
                PCPConectWRepDiaChk.CheckState = string.IsNullOrWhiteSpace(ConfiSaved.dirrepd) ? DesMarcado : Marcado;
                if (PCPConectWRepDiaChk.CheckState == Marcado)
                {
                    PCPconRutaRepDiaChk.CheckState = ConfiSaved.dirrepd.Contains("\\") ? Marcado : DesMarcado;
                    PCPRutaRepDiaLayout.Visibility = PCPconRutaRepDiaChk.CheckState == Marcado ? floatingPoint : hidden;
                    // This line repeats the one above it. The route check layout is not given a
                    // visibility here, and the same happens in the key provider block.
                    PCPRutaRepDiaLayout.Visibility = PCPconRutaRepDiaChk.CheckState == Marcado ? floatingPoint : hidden;
                    PCPIdRepDiaLayout.Visibility = PCPconRutaRepDiaChk.CheckState == Marcado ? hidden : floatingPoint;

                    if (PCPconRutaRepDiaChk.CheckState == Marcado)
                        PCPRutaRepDia.Text = ConfiSaved.dirrepd;
                    else
                        PCPIdRepDia.Text = ConfiSaved.dirrepd;

                    PCPConnRepDia.Text = ConfiSaved.repdiaconex;
                }

                //prov-llaves
                PCPConectWProvLlavesChk.CheckState = string.IsNullOrWhiteSpace(ConfiSaved.dirintvinc) ? DesMarcado : Marcado;
                if (PCPConectWProvLlavesChk.CheckState == Marcado)
                {
                    PCPconRutaProvLlavesChk.CheckState = ConfiSaved.dirintvinc.Contains("\\") ? Marcado : DesMarcado;
                    PCPRutaProvLlavesLayout.Visibility = PCPconRutaProvLlavesChk.CheckState == Marcado ? floatingPoint : hidden;
                    PCPRutaProvLlavesLayout.Visibility = PCPconRutaProvLlavesChk.CheckState == Marcado ? floatingPoint : hidden;
                    PCPIdProvLlavesLayout.Visibility = PCPconRutaProvLlavesChk.CheckState == Marcado ? hidden : floatingPoint;

                    if (PCPconRutaProvLlavesChk.CheckState == Marcado)
                        PCPRutaProvLlaves.Text = ConfiSaved.dirintvinc;
                    else
                        PCPIdProvLlaves.Text = ConfiSaved.dirintvinc;

                    PCPConnProvLlaves.Text = ConfiSaved.provllavconex;
                }

                // Electronic money counts as connected when a project id is saved, not a URL. The
                // group is enabled only in that case and is never disabled from this method.
                PCPConnectDinElChk.CheckState = string.IsNullOrWhiteSpace(ConfiSaved.din_eidprojectapi) ? DesMarcado : Marcado;
                if (PCPConnectDinElChk.CheckState == Marcado)
                {
                    PCPGroupConfigDineroElectronico.Enabled = true;

                    if (PCPConnectDinElChk.CheckState == Marcado)
                    {
                        UrlApiDE.Text = ConfiSaved.din_eurlapi;
                        IdProyectDE.Text = ConfiSaved.din_eidprojectapi;
                        UsrApiDE.Text = ConfiSaved.din_euserapi;
                        PassApiDE.Text = ConfiSaved.din_epassapi;
                    }
                }
            }
            catch (Exception ex) { throw new Exception(".FillPCP(): " + ex.Message); }
        }

        #endregion

        #region ========================================= Constructor ============================================

        public xFRC180001()
        {
            InitializeComponent();
        }

        private void xFRC180001_Load(object sender, EventArgs e)
        {
            // LoadEvents runs before LoadData, so the route checks that LoadData marks move their
            // route and id layouts through their handlers, as a user's click does.
            LoadVariables();
            LoadAppearance();
            LoadEvents();
            LoadData();
        }

        #endregion

        #region ========================================== Variables =============================================

        private bool LimExcedCtaMa;
        private CLS_Utilerias Utils;
        private CLS_CONFI_BAL ConfiBAL;
        private CLS_CONFI_Info ConfiSaved;
        private const CheckState Marcado = CheckState.Checked, DesMarcado = CheckState.Unchecked;

        #endregion

        #region ======================================= LengthOfControls ==========================================

        private void LengthOfControls() //Longitud de los TextEdit según el tamaño de su columna en confi
        {
            PGCGTaskidsTxtEdit.Properties.MaxLength = 200;
            PGCGGrupRepCDANTxtEdit.Properties.MaxLength = 200;

            PCCRutaContab.Properties.MaxLength = 200;
            PCCIdContabilidad.Properties.MaxLength = 200;
            PCCConnContabilidad.Properties.MaxLength = 300;
            PCCEmpresa.Properties.MaxLength = 20;
            PCCTipInfo.Properties.MaxLength = 4;
            PCCCuentaIVA.Properties.MaxLength = 12;
            PCCCtaISH.Properties.MaxLength = 12;
            PCCCtaHues.Properties.MaxLength = 12;
            PCCCtaIVAPag.Properties.MaxLength = 12;
            PCCCveBusq1.Properties.MaxLength = 20;
            PCCCveBusq2.Properties.MaxLength = 20;
            PCCCtaComis.Properties.MaxLength = 12;
            PCCDepComis.Properties.MaxLength = 6;
            PCCCtaCheqLocal.Properties.MaxLength = 12;
            PCCCtaCheqNac.Properties.MaxLength = 12;
            PCCCtaCheqExtr.Properties.MaxLength = 12;
            PCCCtaFlujoLoc.Properties.MaxLength = 12;
            PCCCtaFlujoNac.Properties.MaxLength = 12;
            PCCCtaFlujoExt.Properties.MaxLength = 12;
            PCCCtrlFolioCheq.Properties.MaxLength = 6;
            PCCCtaComplem.Properties.MaxLength = 12;
            PCCCveProImport.Properties.MaxLength = 20;

            PCPRutaAyB.Properties.MaxLength = PCPIdAyB.Properties.MaxLength = 200;
            PCPConnAyB.Properties.MaxLength = 300;
            PCPRutaTelef.Properties.MaxLength = PCPIdTelef.Properties.MaxLength = 200;
            PCPConnTelef.Properties.MaxLength = 300;
            PCPRutaHistHues.Properties.MaxLength = PCPIdHistHues.Properties.MaxLength = 200;
            PCPConnHistHues.Properties.MaxLength = 300;
            PCPRutaRepDia.Properties.MaxLength = PCPIdRepDia.Properties.MaxLength = 200;
            PCPConnRepDia.Properties.MaxLength = 300;
            PCPRutaProvLlaves.Properties.MaxLength = PCPIdProvLlaves.Properties.MaxLength = 200;
            PCPConnProvLlaves.Properties.MaxLength = 300;
            UrlApiDE.Properties.MaxLength = 200;
            IdProyectDE.Properties.MaxLength = 60;
            UsrApiDE.Properties.MaxLength = 60;
            PassApiDE.Properties.MaxLength = 60;
        }

        #endregion

        #region ============================================ Fill ================================================

        private void FillPG() //Se llena el panel General
        {
            // The saved taskids hold two lists joined by '|', split as FillTaskidsTxt does: the
            // first part goes to PGCGTaskidsTxtEdit and the second to PGCGGrupRepCDANTxtEdit.
            string ss = !string.IsNullOrWhiteSpace(ConfiSaved.taskids) ? ConfiSaved.taskids : "|";
            PGCGTaskidsTxtEdit.Text = ss.Split('|')[0];
            PGCGGrupRepCDANTxtEdit.Text = ss.Split('|').ElementAtOrDefault(1) ?? string.Empty;
        }

        private void FillPCE() //No line names a control of this panel, so there is nothing to fill
        {
        }

        private void FillPT() //No line names a control of this panel, so there is nothing to fill
        {
        }

        private void FillPCD() //No line names a control of this panel, so there is nothing to fill
        {
        }

        private void FillPCF() //No line names a control of this panel, so there is nothing to fill
        {
        }

        private void FillPCC() //Se llena el panel de Contabilidad
        {
            // As FillPCP does for its modules, a saved dircont holding a '\' is a route and marks
            // the route check, whose handler then shows the route layout instead of the id one.
            PCCconRutaContChk.CheckState = !string.IsNullOrWhiteSpace(ConfiSaved.dircont) && ConfiSaved.dircont.Contains("\\") ? Marcado : DesMarcado;
            FillPCCWithRouteOrID();
        }

        #endregion

        #region =========================================== Events ===============================================

        private void EventsGeneral() //No line names a control outside the panels, so there is nothing to join
        {
        }

        private void EventsPG() //Eventos del panel General
        {
            PGCGTaskidsTxtEdit.DoubleClick += (sender, e) => FillTaskidsTxt(sender);
            PGCGGrupRepCDANTxtEdit.DoubleClick += (sender, e) => FillTaskidsTxt(sender);
        }

        private void EventsPCE() //No line names a control of this panel, so there is nothing to join
        {
        }

        private void EventsPT() //No line names a control of this panel, so there is nothing to join
        {
        }

        private void EventsPCD() //No line names a control of this panel, so there is nothing to join
        {
        }

        private void EventsPCF() //No line names a control of this panel, so there is nothing to join
        {
        }

        private void EventsPCC() //Eventos del panel de Contabilidad
        {
            PCCconRutaContChk.CheckStateChanged += (sender, e) => ShowRouteOrId(PCCconRutaContChk, PCCRutaContabLayout, PCCIdContabilidadLayout);

            // The connection box and the folio control box are left out: FillContabilidadHelps
            // would offer them accounts.
            foreach (TextEdit box in new[] { PCCRutaContab, PCCIdContabilidad, PCCEmpresa, PCCTipInfo, PCCCuentaIVA, PCCCtaISH, PCCCtaHues,
                                             PCCCtaIVAPag, PCCCveBusq1, PCCCveBusq2, PCCCtaComis, PCCDepComis, PCCCtaCheqLocal, PCCCtaCheqNac,
                                             PCCCtaCheqExtr, PCCCtaFlujoLoc, PCCCtaFlujoNac, PCCCtaFlujoExt, PCCCtaComplem, PCCCveProImport })
                box.DoubleClick += (sender, e) => FillContabilidadHelps(sender);
        }

        private void EventsPCP() //Eventos del panel de Conexiones
        {
            PCPconRutaAyBChk.CheckStateChanged += (sender, e) => ShowRouteOrId(PCPconRutaAyBChk, PCPRutaAyBLayout, PCPIdAyBLayout);
            PCPconRutaTelefonosChk.CheckStateChanged += (sender, e) => ShowRouteOrId(PCPconRutaTelefonosChk, PCPRutaTelefLayout, PCPIdTelefLayout);
            PCPconRutaHistHuesChk.CheckStateChanged += (sender, e) => ShowRouteOrId(PCPconRutaHistHuesChk, PCPRutaHistHuesLayout, PCPIdHistHuesLayout);
            PCPconRutaRepDiaChk.CheckStateChanged += (sender, e) => ShowRouteOrId(PCPconRutaRepDiaChk, PCPRutaRepDiaLayout, PCPIdRepDiaLayout);
            PCPconRutaProvLlavesChk.CheckStateChanged += (sender, e) => ShowRouteOrId(PCPconRutaProvLlavesChk, PCPRutaProvLlavesLayout, PCPIdProvLlavesLayout);
        }

        /// <summary>
        /// Shows the route layout and hides the id layout while the route check is marked, and the
        /// reverse otherwise, as FillPCP sets them. The check's own layout stays shown, so the user
        /// can change it back.
        /// </summary>
        private void ShowRouteOrId(CheckEdit routeChk, DevExpress.XtraLayout.LayoutControlItem routeLayout, DevExpress.XtraLayout.LayoutControlItem idLayout)
        {
            routeLayout.Visibility = routeChk.CheckState == Marcado ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            idLayout.Visibility = routeChk.CheckState == Marcado ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        #endregion
    }
}
