namespace FrontWinForms.Forms
{
    partial class xFRC180001
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ConfigTabControl = new System.Windows.Forms.TabControl();
            this.PGTabPage = new System.Windows.Forms.TabPage();
            this.PGFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PGCGTaskidsTxtEdit = new DevExpress.XtraEditors.TextEdit();
            this.PGCGTaskidsLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PGCGGrupRepCDANTxtEdit = new DevExpress.XtraEditors.TextEdit();
            this.PGCGGrupRepCDANLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCTabPage = new System.Windows.Forms.TabPage();
            this.PCCFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PCCconRutaContChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCCRutaContab = new DevExpress.XtraEditors.TextEdit();
            this.PCCRutaContabLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCIdContabilidad = new DevExpress.XtraEditors.TextEdit();
            this.PCCIdContabilidadLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCConnContabilidad = new DevExpress.XtraEditors.TextEdit();
            this.PCCConnContabilidadLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.PCCEmpresaLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCTipInfo = new DevExpress.XtraEditors.TextEdit();
            this.PCCTipInfoLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCuentaIVA = new DevExpress.XtraEditors.TextEdit();
            this.PCCCuentaIVALayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaISH = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaISHLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaHues = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaHuesLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaIVAPag = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaIVAPagLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCveBusq1 = new DevExpress.XtraEditors.TextEdit();
            this.PCCCveBusq1Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCveBusq2 = new DevExpress.XtraEditors.TextEdit();
            this.PCCCveBusq2Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaComis = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaComisLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCDepComis = new DevExpress.XtraEditors.TextEdit();
            this.PCCDepComisLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaCheqLocal = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaCheqLocalLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaCheqNac = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaCheqNacLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaCheqExtr = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaCheqExtrLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaFlujoLoc = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaFlujoLocLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaFlujoNac = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaFlujoNacLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaFlujoExt = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaFlujoExtLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtrlFolioCheq = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtrlFolioCheqLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCtaComplem = new DevExpress.XtraEditors.TextEdit();
            this.PCCCtaComplemLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCCCveProImport = new DevExpress.XtraEditors.TextEdit();
            this.PCCCveProImportLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPTabPage = new System.Windows.Forms.TabPage();
            this.PCPFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PCPConectWAyBChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPconRutaAyBChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPconRutaAyBChkLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPRutaAyB = new DevExpress.XtraEditors.TextEdit();
            this.PCPRutaAyBLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPIdAyB = new DevExpress.XtraEditors.TextEdit();
            this.PCPIdAyBLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConnAyB = new DevExpress.XtraEditors.TextEdit();
            this.PCPConnAyBLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConectWTelChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPconRutaTelefonosChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPRutaTelefChkLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPRutaTelef = new DevExpress.XtraEditors.TextEdit();
            this.PCPRutaTelefLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPIdTelef = new DevExpress.XtraEditors.TextEdit();
            this.PCPIdTelefLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConnTelef = new DevExpress.XtraEditors.TextEdit();
            this.PCPConnTelefLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConectWHistHuesChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPconRutaHistHuesChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPRutaHistHues = new DevExpress.XtraEditors.TextEdit();
            this.PCPRutaHistHuesLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPIdHistHues = new DevExpress.XtraEditors.TextEdit();
            this.PCPIdHistHuesLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConnHistHues = new DevExpress.XtraEditors.TextEdit();
            this.PCPConnHistHuesLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConectWRepDiaChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPconRutaRepDiaChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPRutaRepDia = new DevExpress.XtraEditors.TextEdit();
            this.PCPRutaRepDiaLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPIdRepDia = new DevExpress.XtraEditors.TextEdit();
            this.PCPIdRepDiaLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConnRepDia = new DevExpress.XtraEditors.TextEdit();
            this.PCPConnRepDiaLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConectWProvLlavesChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPconRutaProvLlavesChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPRutaProvLlaves = new DevExpress.XtraEditors.TextEdit();
            this.PCPRutaProvLlavesLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPIdProvLlaves = new DevExpress.XtraEditors.TextEdit();
            this.PCPIdProvLlavesLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConnProvLlaves = new DevExpress.XtraEditors.TextEdit();
            this.PCPConnProvLlavesLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PCPConnectDinElChk = new DevExpress.XtraEditors.CheckEdit();
            this.PCPGroupConfigDineroElectronico = new DevExpress.XtraEditors.GroupControl();
            this.PCPDineroElectronicoFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UrlApiDE = new DevExpress.XtraEditors.TextEdit();
            this.UrlApiDELayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.IdProyectDE = new DevExpress.XtraEditors.TextEdit();
            this.IdProyectDELayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.UsrApiDE = new DevExpress.XtraEditors.TextEdit();
            this.UsrApiDELayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.PassApiDE = new DevExpress.XtraEditors.TextEdit();
            this.PassApiDELayout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).BeginInit();
            this.ClientPanel.SuspendLayout();
            this.ConfigTabControl.SuspendLayout();
            this.PGTabPage.SuspendLayout();
            this.PCCTabPage.SuspendLayout();
            this.PCPTabPage.SuspendLayout();
            this.PGFlowLayoutPanel.SuspendLayout();
            this.PCCFlowLayoutPanel.SuspendLayout();
            this.PCPFlowLayoutPanel.SuspendLayout();
            this.PCPGroupConfigDineroElectronico.SuspendLayout();
            this.PCPDineroElectronicoFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ClientPanel
            // 
            this.ClientPanel.Controls.Add(this.ConfigTabControl);
            this.ClientPanel.Size = new System.Drawing.Size(1000, 560);
            // 
            // ConfigTabControl
            // 
            this.ConfigTabControl.Controls.Add(this.PGTabPage);
            this.ConfigTabControl.Controls.Add(this.PCCTabPage);
            this.ConfigTabControl.Controls.Add(this.PCPTabPage);
            this.ConfigTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConfigTabControl.Name = "ConfigTabControl";
            this.ConfigTabControl.SelectedIndex = 0;
            this.ConfigTabControl.TabIndex = 0;
            // 
            // PGTabPage
            // 
            this.PGTabPage.Controls.Add(this.PGFlowLayoutPanel);
            this.PGTabPage.Name = "PGTabPage";
            this.PGTabPage.TabIndex = 0;
            this.PGTabPage.Text = "General";
            this.PGTabPage.UseVisualStyleBackColor = true;
            // 
            // PGFlowLayoutPanel
            // 
            this.PGFlowLayoutPanel.AutoScroll = true;
            this.PGFlowLayoutPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.PGCGTaskidsLayout,
            this.PGCGGrupRepCDANLayout});
            this.PGFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PGFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PGFlowLayoutPanel.Name = "PGFlowLayoutPanel";
            this.PGFlowLayoutPanel.TabIndex = 0;
            // 
            // PGCGTaskidsLayout
            // 
            this.PGCGTaskidsLayout.Control = this.PGCGTaskidsTxtEdit;
            this.PGCGTaskidsLayout.Name = "PGCGTaskidsLayout";
            this.PGCGTaskidsLayout.Text = "Tareas";
            // 
            // PGCGTaskidsTxtEdit
            // 
            this.PGCGTaskidsTxtEdit.Name = "PGCGTaskidsTxtEdit";
            this.PGCGTaskidsTxtEdit.Size = new System.Drawing.Size(250, 20);
            this.PGCGTaskidsTxtEdit.TabIndex = 0;
            // 
            // PGCGGrupRepCDANLayout
            // 
            this.PGCGGrupRepCDANLayout.Control = this.PGCGGrupRepCDANTxtEdit;
            this.PGCGGrupRepCDANLayout.Name = "PGCGGrupRepCDANLayout";
            this.PGCGGrupRepCDANLayout.Text = "Tareas (grupo rep. CDAN)";
            // 
            // PGCGGrupRepCDANTxtEdit
            // 
            this.PGCGGrupRepCDANTxtEdit.Name = "PGCGGrupRepCDANTxtEdit";
            this.PGCGGrupRepCDANTxtEdit.Size = new System.Drawing.Size(250, 20);
            this.PGCGGrupRepCDANTxtEdit.TabIndex = 1;
            // 
            // PCCTabPage
            // 
            this.PCCTabPage.Controls.Add(this.PCCFlowLayoutPanel);
            this.PCCTabPage.Name = "PCCTabPage";
            this.PCCTabPage.TabIndex = 1;
            this.PCCTabPage.Text = "Contabilidad";
            this.PCCTabPage.UseVisualStyleBackColor = true;
            // 
            // PCCFlowLayoutPanel
            // 
            this.PCCFlowLayoutPanel.AutoScroll = true;
            this.PCCFlowLayoutPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.PCCconRutaContChk,
            this.PCCRutaContabLayout,
            this.PCCIdContabilidadLayout,
            this.PCCConnContabilidadLayout,
            this.PCCEmpresaLayout,
            this.PCCTipInfoLayout,
            this.PCCCuentaIVALayout,
            this.PCCCtaISHLayout,
            this.PCCCtaHuesLayout,
            this.PCCCtaIVAPagLayout,
            this.PCCCveBusq1Layout,
            this.PCCCveBusq2Layout,
            this.PCCCtaComisLayout,
            this.PCCDepComisLayout,
            this.PCCCtaCheqLocalLayout,
            this.PCCCtaCheqNacLayout,
            this.PCCCtaCheqExtrLayout,
            this.PCCCtaFlujoLocLayout,
            this.PCCCtaFlujoNacLayout,
            this.PCCCtaFlujoExtLayout,
            this.PCCCtrlFolioCheqLayout,
            this.PCCCtaComplemLayout,
            this.PCCCveProImportLayout});
            this.PCCFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PCCFlowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PCCFlowLayoutPanel.Name = "PCCFlowLayoutPanel";
            this.PCCFlowLayoutPanel.TabIndex = 0;
            this.PCCFlowLayoutPanel.SetFlowBreak(this.PCCConnContabilidadLayout, true);
            // 
            // PCCconRutaContChk
            // 
            this.PCCconRutaContChk.Name = "PCCconRutaContChk";
            this.PCCconRutaContChk.Size = new System.Drawing.Size(150, 20);
            this.PCCconRutaContChk.TabIndex = 2;
            this.PCCconRutaContChk.Text = "Con ruta";
            // 
            // PCCRutaContabLayout
            // 
            this.PCCRutaContabLayout.Control = this.PCCRutaContab;
            this.PCCRutaContabLayout.Name = "PCCRutaContabLayout";
            this.PCCRutaContabLayout.Text = "Ruta de contabilidad";
            this.PCCRutaContabLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PCCRutaContab
            // 
            this.PCCRutaContab.Name = "PCCRutaContab";
            this.PCCRutaContab.Size = new System.Drawing.Size(250, 20);
            this.PCCRutaContab.TabIndex = 3;
            // 
            // PCCIdContabilidadLayout
            // 
            this.PCCIdContabilidadLayout.Control = this.PCCIdContabilidad;
            this.PCCIdContabilidadLayout.Name = "PCCIdContabilidadLayout";
            this.PCCIdContabilidadLayout.Text = "Id de contabilidad";
            // 
            // PCCIdContabilidad
            // 
            this.PCCIdContabilidad.Name = "PCCIdContabilidad";
            this.PCCIdContabilidad.Size = new System.Drawing.Size(250, 20);
            this.PCCIdContabilidad.TabIndex = 4;
            // 
            // PCCConnContabilidadLayout
            // 
            this.PCCConnContabilidadLayout.Control = this.PCCConnContabilidad;
            this.PCCConnContabilidadLayout.Name = "PCCConnContabilidadLayout";
            this.PCCConnContabilidadLayout.Text = "Conexión";
            // 
            // PCCConnContabilidad
            // 
            this.PCCConnContabilidad.Name = "PCCConnContabilidad";
            this.PCCConnContabilidad.Size = new System.Drawing.Size(300, 20);
            this.PCCConnContabilidad.TabIndex = 5;
            // 
            // PCCEmpresaLayout
            // 
            this.PCCEmpresaLayout.Control = this.PCCEmpresa;
            this.PCCEmpresaLayout.Name = "PCCEmpresaLayout";
            this.PCCEmpresaLayout.Text = "Empresa";
            // 
            // PCCEmpresa
            // 
            this.PCCEmpresa.Name = "PCCEmpresa";
            this.PCCEmpresa.Size = new System.Drawing.Size(120, 20);
            this.PCCEmpresa.TabIndex = 6;
            // 
            // PCCTipInfoLayout
            // 
            this.PCCTipInfoLayout.Control = this.PCCTipInfo;
            this.PCCTipInfoLayout.Name = "PCCTipInfoLayout";
            this.PCCTipInfoLayout.Text = "Tipo de información";
            // 
            // PCCTipInfo
            // 
            this.PCCTipInfo.Name = "PCCTipInfo";
            this.PCCTipInfo.Size = new System.Drawing.Size(120, 20);
            this.PCCTipInfo.TabIndex = 7;
            // 
            // PCCCuentaIVALayout
            // 
            this.PCCCuentaIVALayout.Control = this.PCCCuentaIVA;
            this.PCCCuentaIVALayout.Name = "PCCCuentaIVALayout";
            this.PCCCuentaIVALayout.Text = "Cuenta de IVA";
            // 
            // PCCCuentaIVA
            // 
            this.PCCCuentaIVA.Name = "PCCCuentaIVA";
            this.PCCCuentaIVA.Size = new System.Drawing.Size(120, 20);
            this.PCCCuentaIVA.TabIndex = 8;
            // 
            // PCCCtaISHLayout
            // 
            this.PCCCtaISHLayout.Control = this.PCCCtaISH;
            this.PCCCtaISHLayout.Name = "PCCCtaISHLayout";
            this.PCCCtaISHLayout.Text = "Cuenta de ISH";
            // 
            // PCCCtaISH
            // 
            this.PCCCtaISH.Name = "PCCCtaISH";
            this.PCCCtaISH.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaISH.TabIndex = 9;
            // 
            // PCCCtaHuesLayout
            // 
            this.PCCCtaHuesLayout.Control = this.PCCCtaHues;
            this.PCCCtaHuesLayout.Name = "PCCCtaHuesLayout";
            this.PCCCtaHuesLayout.Text = "Cuenta de huéspedes";
            // 
            // PCCCtaHues
            // 
            this.PCCCtaHues.Name = "PCCCtaHues";
            this.PCCCtaHues.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaHues.TabIndex = 10;
            // 
            // PCCCtaIVAPagLayout
            // 
            this.PCCCtaIVAPagLayout.Control = this.PCCCtaIVAPag;
            this.PCCCtaIVAPagLayout.Name = "PCCCtaIVAPagLayout";
            this.PCCCtaIVAPagLayout.Text = "Cuenta de IVA pagado";
            // 
            // PCCCtaIVAPag
            // 
            this.PCCCtaIVAPag.Name = "PCCCtaIVAPag";
            this.PCCCtaIVAPag.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaIVAPag.TabIndex = 11;
            // 
            // PCCCveBusq1Layout
            // 
            this.PCCCveBusq1Layout.Control = this.PCCCveBusq1;
            this.PCCCveBusq1Layout.Name = "PCCCveBusq1Layout";
            this.PCCCveBusq1Layout.Text = "Clave de búsqueda 1";
            // 
            // PCCCveBusq1
            // 
            this.PCCCveBusq1.Name = "PCCCveBusq1";
            this.PCCCveBusq1.Size = new System.Drawing.Size(120, 20);
            this.PCCCveBusq1.TabIndex = 12;
            // 
            // PCCCveBusq2Layout
            // 
            this.PCCCveBusq2Layout.Control = this.PCCCveBusq2;
            this.PCCCveBusq2Layout.Name = "PCCCveBusq2Layout";
            this.PCCCveBusq2Layout.Text = "Clave de búsqueda 2";
            // 
            // PCCCveBusq2
            // 
            this.PCCCveBusq2.Name = "PCCCveBusq2";
            this.PCCCveBusq2.Size = new System.Drawing.Size(120, 20);
            this.PCCCveBusq2.TabIndex = 13;
            // 
            // PCCCtaComisLayout
            // 
            this.PCCCtaComisLayout.Control = this.PCCCtaComis;
            this.PCCCtaComisLayout.Name = "PCCCtaComisLayout";
            this.PCCCtaComisLayout.Text = "Cuenta de comisiones";
            // 
            // PCCCtaComis
            // 
            this.PCCCtaComis.Name = "PCCCtaComis";
            this.PCCCtaComis.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaComis.TabIndex = 14;
            // 
            // PCCDepComisLayout
            // 
            this.PCCDepComisLayout.Control = this.PCCDepComis;
            this.PCCDepComisLayout.Name = "PCCDepComisLayout";
            this.PCCDepComisLayout.Text = "Departamento de comisiones";
            // 
            // PCCDepComis
            // 
            this.PCCDepComis.Name = "PCCDepComis";
            this.PCCDepComis.Size = new System.Drawing.Size(120, 20);
            this.PCCDepComis.TabIndex = 15;
            // 
            // PCCCtaCheqLocalLayout
            // 
            this.PCCCtaCheqLocalLayout.Control = this.PCCCtaCheqLocal;
            this.PCCCtaCheqLocalLayout.Name = "PCCCtaCheqLocalLayout";
            this.PCCCtaCheqLocalLayout.Text = "Cuenta de cheques locales";
            // 
            // PCCCtaCheqLocal
            // 
            this.PCCCtaCheqLocal.Name = "PCCCtaCheqLocal";
            this.PCCCtaCheqLocal.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaCheqLocal.TabIndex = 16;
            // 
            // PCCCtaCheqNacLayout
            // 
            this.PCCCtaCheqNacLayout.Control = this.PCCCtaCheqNac;
            this.PCCCtaCheqNacLayout.Name = "PCCCtaCheqNacLayout";
            this.PCCCtaCheqNacLayout.Text = "Cuenta de cheques nacionales";
            // 
            // PCCCtaCheqNac
            // 
            this.PCCCtaCheqNac.Name = "PCCCtaCheqNac";
            this.PCCCtaCheqNac.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaCheqNac.TabIndex = 17;
            // 
            // PCCCtaCheqExtrLayout
            // 
            this.PCCCtaCheqExtrLayout.Control = this.PCCCtaCheqExtr;
            this.PCCCtaCheqExtrLayout.Name = "PCCCtaCheqExtrLayout";
            this.PCCCtaCheqExtrLayout.Text = "Cuenta de cheques extranjeros";
            // 
            // PCCCtaCheqExtr
            // 
            this.PCCCtaCheqExtr.Name = "PCCCtaCheqExtr";
            this.PCCCtaCheqExtr.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaCheqExtr.TabIndex = 18;
            // 
            // PCCCtaFlujoLocLayout
            // 
            this.PCCCtaFlujoLocLayout.Control = this.PCCCtaFlujoLoc;
            this.PCCCtaFlujoLocLayout.Name = "PCCCtaFlujoLocLayout";
            this.PCCCtaFlujoLocLayout.Text = "Cuenta de flujo local";
            // 
            // PCCCtaFlujoLoc
            // 
            this.PCCCtaFlujoLoc.Name = "PCCCtaFlujoLoc";
            this.PCCCtaFlujoLoc.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaFlujoLoc.TabIndex = 19;
            // 
            // PCCCtaFlujoNacLayout
            // 
            this.PCCCtaFlujoNacLayout.Control = this.PCCCtaFlujoNac;
            this.PCCCtaFlujoNacLayout.Name = "PCCCtaFlujoNacLayout";
            this.PCCCtaFlujoNacLayout.Text = "Cuenta de flujo nacional";
            // 
            // PCCCtaFlujoNac
            // 
            this.PCCCtaFlujoNac.Name = "PCCCtaFlujoNac";
            this.PCCCtaFlujoNac.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaFlujoNac.TabIndex = 20;
            // 
            // PCCCtaFlujoExtLayout
            // 
            this.PCCCtaFlujoExtLayout.Control = this.PCCCtaFlujoExt;
            this.PCCCtaFlujoExtLayout.Name = "PCCCtaFlujoExtLayout";
            this.PCCCtaFlujoExtLayout.Text = "Cuenta de flujo extranjero";
            // 
            // PCCCtaFlujoExt
            // 
            this.PCCCtaFlujoExt.Name = "PCCCtaFlujoExt";
            this.PCCCtaFlujoExt.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaFlujoExt.TabIndex = 21;
            // 
            // PCCCtrlFolioCheqLayout
            // 
            this.PCCCtrlFolioCheqLayout.Control = this.PCCCtrlFolioCheq;
            this.PCCCtrlFolioCheqLayout.Name = "PCCCtrlFolioCheqLayout";
            this.PCCCtrlFolioCheqLayout.Text = "Control de folio de cheques";
            // 
            // PCCCtrlFolioCheq
            // 
            this.PCCCtrlFolioCheq.Name = "PCCCtrlFolioCheq";
            this.PCCCtrlFolioCheq.Size = new System.Drawing.Size(120, 20);
            this.PCCCtrlFolioCheq.TabIndex = 22;
            // 
            // PCCCtaComplemLayout
            // 
            this.PCCCtaComplemLayout.Control = this.PCCCtaComplem;
            this.PCCCtaComplemLayout.Name = "PCCCtaComplemLayout";
            this.PCCCtaComplemLayout.Text = "Cuenta complementaria";
            // 
            // PCCCtaComplem
            // 
            this.PCCCtaComplem.Name = "PCCCtaComplem";
            this.PCCCtaComplem.Size = new System.Drawing.Size(120, 20);
            this.PCCCtaComplem.TabIndex = 23;
            // 
            // PCCCveProImportLayout
            // 
            this.PCCCveProImportLayout.Control = this.PCCCveProImport;
            this.PCCCveProImportLayout.Name = "PCCCveProImportLayout";
            this.PCCCveProImportLayout.Text = "Clave de importación de pólizas";
            // 
            // PCCCveProImport
            // 
            this.PCCCveProImport.Name = "PCCCveProImport";
            this.PCCCveProImport.Size = new System.Drawing.Size(120, 20);
            this.PCCCveProImport.TabIndex = 24;
            // 
            // PCPTabPage
            // 
            this.PCPTabPage.Controls.Add(this.PCPFlowLayoutPanel);
            this.PCPTabPage.Name = "PCPTabPage";
            this.PCPTabPage.TabIndex = 2;
            this.PCPTabPage.Text = "Conexiones";
            this.PCPTabPage.UseVisualStyleBackColor = true;
            // 
            // PCPFlowLayoutPanel
            // 
            this.PCPFlowLayoutPanel.AutoScroll = true;
            this.PCPFlowLayoutPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.PCPConectWAyBChk,
            this.PCPconRutaAyBChkLayout,
            this.PCPRutaAyBLayout,
            this.PCPIdAyBLayout,
            this.PCPConnAyBLayout,
            this.PCPConectWTelChk,
            this.PCPRutaTelefChkLayout,
            this.PCPRutaTelefLayout,
            this.PCPIdTelefLayout,
            this.PCPConnTelefLayout,
            this.PCPConectWHistHuesChk,
            this.PCPconRutaHistHuesChk,
            this.PCPRutaHistHuesLayout,
            this.PCPIdHistHuesLayout,
            this.PCPConnHistHuesLayout,
            this.PCPConectWRepDiaChk,
            this.PCPconRutaRepDiaChk,
            this.PCPRutaRepDiaLayout,
            this.PCPIdRepDiaLayout,
            this.PCPConnRepDiaLayout,
            this.PCPConectWProvLlavesChk,
            this.PCPconRutaProvLlavesChk,
            this.PCPRutaProvLlavesLayout,
            this.PCPIdProvLlavesLayout,
            this.PCPConnProvLlavesLayout,
            this.PCPConnectDinElChk,
            this.PCPGroupConfigDineroElectronico});
            this.PCPFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PCPFlowLayoutPanel.Name = "PCPFlowLayoutPanel";
            this.PCPFlowLayoutPanel.TabIndex = 0;
            this.PCPFlowLayoutPanel.SetFlowBreak(this.PCPConnAyBLayout, true);
            this.PCPFlowLayoutPanel.SetFlowBreak(this.PCPConnTelefLayout, true);
            this.PCPFlowLayoutPanel.SetFlowBreak(this.PCPConnHistHuesLayout, true);
            this.PCPFlowLayoutPanel.SetFlowBreak(this.PCPConnRepDiaLayout, true);
            this.PCPFlowLayoutPanel.SetFlowBreak(this.PCPConnProvLlavesLayout, true);
            this.PCPFlowLayoutPanel.SetFlowBreak(this.PCPConnectDinElChk, true);
            // 
            // PCPConectWAyBChk
            // 
            this.PCPConectWAyBChk.Name = "PCPConectWAyBChk";
            this.PCPConectWAyBChk.Size = new System.Drawing.Size(220, 20);
            this.PCPConectWAyBChk.TabIndex = 25;
            this.PCPConectWAyBChk.Text = "Conectar con Alimentos y Bebidas";
            // 
            // PCPconRutaAyBChkLayout
            // 
            this.PCPconRutaAyBChkLayout.Control = this.PCPconRutaAyBChk;
            this.PCPconRutaAyBChkLayout.Name = "PCPconRutaAyBChkLayout";
            this.PCPconRutaAyBChkLayout.Text = "";
            // 
            // PCPconRutaAyBChk
            // 
            this.PCPconRutaAyBChk.Name = "PCPconRutaAyBChk";
            this.PCPconRutaAyBChk.Size = new System.Drawing.Size(80, 20);
            this.PCPconRutaAyBChk.TabIndex = 26;
            this.PCPconRutaAyBChk.Text = "Con ruta";
            // 
            // PCPRutaAyBLayout
            // 
            this.PCPRutaAyBLayout.Control = this.PCPRutaAyB;
            this.PCPRutaAyBLayout.Name = "PCPRutaAyBLayout";
            this.PCPRutaAyBLayout.Text = "Ruta";
            this.PCPRutaAyBLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PCPRutaAyB
            // 
            this.PCPRutaAyB.Name = "PCPRutaAyB";
            this.PCPRutaAyB.Size = new System.Drawing.Size(200, 20);
            this.PCPRutaAyB.TabIndex = 27;
            // 
            // PCPIdAyBLayout
            // 
            this.PCPIdAyBLayout.Control = this.PCPIdAyB;
            this.PCPIdAyBLayout.Name = "PCPIdAyBLayout";
            this.PCPIdAyBLayout.Text = "Id";
            // 
            // PCPIdAyB
            // 
            this.PCPIdAyB.Name = "PCPIdAyB";
            this.PCPIdAyB.Size = new System.Drawing.Size(200, 20);
            this.PCPIdAyB.TabIndex = 28;
            // 
            // PCPConnAyBLayout
            // 
            this.PCPConnAyBLayout.Control = this.PCPConnAyB;
            this.PCPConnAyBLayout.Name = "PCPConnAyBLayout";
            this.PCPConnAyBLayout.Text = "Conexión";
            // 
            // PCPConnAyB
            // 
            this.PCPConnAyB.Name = "PCPConnAyB";
            this.PCPConnAyB.Size = new System.Drawing.Size(250, 20);
            this.PCPConnAyB.TabIndex = 29;
            // 
            // PCPConectWTelChk
            // 
            this.PCPConectWTelChk.Name = "PCPConectWTelChk";
            this.PCPConectWTelChk.Size = new System.Drawing.Size(220, 20);
            this.PCPConectWTelChk.TabIndex = 30;
            this.PCPConectWTelChk.Text = "Conectar con Teléfonos";
            // 
            // PCPRutaTelefChkLayout
            // 
            this.PCPRutaTelefChkLayout.Control = this.PCPconRutaTelefonosChk;
            this.PCPRutaTelefChkLayout.Name = "PCPRutaTelefChkLayout";
            this.PCPRutaTelefChkLayout.Text = "";
            // 
            // PCPconRutaTelefonosChk
            // 
            this.PCPconRutaTelefonosChk.Name = "PCPconRutaTelefonosChk";
            this.PCPconRutaTelefonosChk.Size = new System.Drawing.Size(80, 20);
            this.PCPconRutaTelefonosChk.TabIndex = 31;
            this.PCPconRutaTelefonosChk.Text = "Con ruta";
            // 
            // PCPRutaTelefLayout
            // 
            this.PCPRutaTelefLayout.Control = this.PCPRutaTelef;
            this.PCPRutaTelefLayout.Name = "PCPRutaTelefLayout";
            this.PCPRutaTelefLayout.Text = "Ruta";
            this.PCPRutaTelefLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PCPRutaTelef
            // 
            this.PCPRutaTelef.Name = "PCPRutaTelef";
            this.PCPRutaTelef.Size = new System.Drawing.Size(200, 20);
            this.PCPRutaTelef.TabIndex = 32;
            // 
            // PCPIdTelefLayout
            // 
            this.PCPIdTelefLayout.Control = this.PCPIdTelef;
            this.PCPIdTelefLayout.Name = "PCPIdTelefLayout";
            this.PCPIdTelefLayout.Text = "Id";
            // 
            // PCPIdTelef
            // 
            this.PCPIdTelef.Name = "PCPIdTelef";
            this.PCPIdTelef.Size = new System.Drawing.Size(200, 20);
            this.PCPIdTelef.TabIndex = 33;
            // 
            // PCPConnTelefLayout
            // 
            this.PCPConnTelefLayout.Control = this.PCPConnTelef;
            this.PCPConnTelefLayout.Name = "PCPConnTelefLayout";
            this.PCPConnTelefLayout.Text = "Conexión";
            // 
            // PCPConnTelef
            // 
            this.PCPConnTelef.Name = "PCPConnTelef";
            this.PCPConnTelef.Size = new System.Drawing.Size(250, 20);
            this.PCPConnTelef.TabIndex = 34;
            // 
            // PCPConectWHistHuesChk
            // 
            this.PCPConectWHistHuesChk.Name = "PCPConectWHistHuesChk";
            this.PCPConectWHistHuesChk.Size = new System.Drawing.Size(220, 20);
            this.PCPConectWHistHuesChk.TabIndex = 35;
            this.PCPConectWHistHuesChk.Text = "Conectar con Historial de Huéspedes";
            // 
            // PCPconRutaHistHuesChk
            // 
            this.PCPconRutaHistHuesChk.Name = "PCPconRutaHistHuesChk";
            this.PCPconRutaHistHuesChk.Size = new System.Drawing.Size(80, 20);
            this.PCPconRutaHistHuesChk.TabIndex = 36;
            this.PCPconRutaHistHuesChk.Text = "Con ruta";
            // 
            // PCPRutaHistHuesLayout
            // 
            this.PCPRutaHistHuesLayout.Control = this.PCPRutaHistHues;
            this.PCPRutaHistHuesLayout.Name = "PCPRutaHistHuesLayout";
            this.PCPRutaHistHuesLayout.Text = "Ruta";
            this.PCPRutaHistHuesLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PCPRutaHistHues
            // 
            this.PCPRutaHistHues.Name = "PCPRutaHistHues";
            this.PCPRutaHistHues.Size = new System.Drawing.Size(200, 20);
            this.PCPRutaHistHues.TabIndex = 37;
            // 
            // PCPIdHistHuesLayout
            // 
            this.PCPIdHistHuesLayout.Control = this.PCPIdHistHues;
            this.PCPIdHistHuesLayout.Name = "PCPIdHistHuesLayout";
            this.PCPIdHistHuesLayout.Text = "Id";
            // 
            // PCPIdHistHues
            // 
            this.PCPIdHistHues.Name = "PCPIdHistHues";
            this.PCPIdHistHues.Size = new System.Drawing.Size(200, 20);
            this.PCPIdHistHues.TabIndex = 38;
            // 
            // PCPConnHistHuesLayout
            // 
            this.PCPConnHistHuesLayout.Control = this.PCPConnHistHues;
            this.PCPConnHistHuesLayout.Name = "PCPConnHistHuesLayout";
            this.PCPConnHistHuesLayout.Text = "Conexión";
            // 
            // PCPConnHistHues
            // 
            this.PCPConnHistHues.Name = "PCPConnHistHues";
            this.PCPConnHistHues.Size = new System.Drawing.Size(250, 20);
            this.PCPConnHistHues.TabIndex = 39;
            // 
            // PCPConectWRepDiaChk
            // 
            this.PCPConectWRepDiaChk.Name = "PCPConectWRepDiaChk";
            this.PCPConectWRepDiaChk.Size = new System.Drawing.Size(220, 20);
            this.PCPConectWRepDiaChk.TabIndex = 40;
            this.PCPConectWRepDiaChk.Text = "Conectar con Reporte Diario";
            // 
            // PCPconRutaRepDiaChk
            // 
            this.PCPconRutaRepDiaChk.Name = "PCPconRutaRepDiaChk";
            this.PCPconRutaRepDiaChk.Size = new System.Drawing.Size(80, 20);
            this.PCPconRutaRepDiaChk.TabIndex = 41;
            this.PCPconRutaRepDiaChk.Text = "Con ruta";
            // 
            // PCPRutaRepDiaLayout
            // 
            this.PCPRutaRepDiaLayout.Control = this.PCPRutaRepDia;
            this.PCPRutaRepDiaLayout.Name = "PCPRutaRepDiaLayout";
            this.PCPRutaRepDiaLayout.Text = "Ruta";
            this.PCPRutaRepDiaLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PCPRutaRepDia
            // 
            this.PCPRutaRepDia.Name = "PCPRutaRepDia";
            this.PCPRutaRepDia.Size = new System.Drawing.Size(200, 20);
            this.PCPRutaRepDia.TabIndex = 42;
            // 
            // PCPIdRepDiaLayout
            // 
            this.PCPIdRepDiaLayout.Control = this.PCPIdRepDia;
            this.PCPIdRepDiaLayout.Name = "PCPIdRepDiaLayout";
            this.PCPIdRepDiaLayout.Text = "Id";
            // 
            // PCPIdRepDia
            // 
            this.PCPIdRepDia.Name = "PCPIdRepDia";
            this.PCPIdRepDia.Size = new System.Drawing.Size(200, 20);
            this.PCPIdRepDia.TabIndex = 43;
            // 
            // PCPConnRepDiaLayout
            // 
            this.PCPConnRepDiaLayout.Control = this.PCPConnRepDia;
            this.PCPConnRepDiaLayout.Name = "PCPConnRepDiaLayout";
            this.PCPConnRepDiaLayout.Text = "Conexión";
            // 
            // PCPConnRepDia
            // 
            this.PCPConnRepDia.Name = "PCPConnRepDia";
            this.PCPConnRepDia.Size = new System.Drawing.Size(250, 20);
            this.PCPConnRepDia.TabIndex = 44;
            // 
            // PCPConectWProvLlavesChk
            // 
            this.PCPConectWProvLlavesChk.Name = "PCPConectWProvLlavesChk";
            this.PCPConectWProvLlavesChk.Size = new System.Drawing.Size(220, 20);
            this.PCPConectWProvLlavesChk.TabIndex = 45;
            this.PCPConectWProvLlavesChk.Text = "Conectar con Proveedor de Llaves";
            // 
            // PCPconRutaProvLlavesChk
            // 
            this.PCPconRutaProvLlavesChk.Name = "PCPconRutaProvLlavesChk";
            this.PCPconRutaProvLlavesChk.Size = new System.Drawing.Size(80, 20);
            this.PCPconRutaProvLlavesChk.TabIndex = 46;
            this.PCPconRutaProvLlavesChk.Text = "Con ruta";
            // 
            // PCPRutaProvLlavesLayout
            // 
            this.PCPRutaProvLlavesLayout.Control = this.PCPRutaProvLlaves;
            this.PCPRutaProvLlavesLayout.Name = "PCPRutaProvLlavesLayout";
            this.PCPRutaProvLlavesLayout.Text = "Ruta";
            this.PCPRutaProvLlavesLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // PCPRutaProvLlaves
            // 
            this.PCPRutaProvLlaves.Name = "PCPRutaProvLlaves";
            this.PCPRutaProvLlaves.Size = new System.Drawing.Size(200, 20);
            this.PCPRutaProvLlaves.TabIndex = 47;
            // 
            // PCPIdProvLlavesLayout
            // 
            this.PCPIdProvLlavesLayout.Control = this.PCPIdProvLlaves;
            this.PCPIdProvLlavesLayout.Name = "PCPIdProvLlavesLayout";
            this.PCPIdProvLlavesLayout.Text = "Id";
            // 
            // PCPIdProvLlaves
            // 
            this.PCPIdProvLlaves.Name = "PCPIdProvLlaves";
            this.PCPIdProvLlaves.Size = new System.Drawing.Size(200, 20);
            this.PCPIdProvLlaves.TabIndex = 48;
            // 
            // PCPConnProvLlavesLayout
            // 
            this.PCPConnProvLlavesLayout.Control = this.PCPConnProvLlaves;
            this.PCPConnProvLlavesLayout.Name = "PCPConnProvLlavesLayout";
            this.PCPConnProvLlavesLayout.Text = "Conexión";
            // 
            // PCPConnProvLlaves
            // 
            this.PCPConnProvLlaves.Name = "PCPConnProvLlaves";
            this.PCPConnProvLlaves.Size = new System.Drawing.Size(250, 20);
            this.PCPConnProvLlaves.TabIndex = 49;
            // 
            // PCPConnectDinElChk
            // 
            this.PCPConnectDinElChk.Name = "PCPConnectDinElChk";
            this.PCPConnectDinElChk.Size = new System.Drawing.Size(220, 20);
            this.PCPConnectDinElChk.TabIndex = 50;
            this.PCPConnectDinElChk.Text = "Conectar con Dinero Electrónico";
            // 
            // UrlApiDELayout
            // 
            this.UrlApiDELayout.Control = this.UrlApiDE;
            this.UrlApiDELayout.Name = "UrlApiDELayout";
            this.UrlApiDELayout.Text = "URL de la API";
            // 
            // UrlApiDE
            // 
            this.UrlApiDE.Name = "UrlApiDE";
            this.UrlApiDE.Size = new System.Drawing.Size(200, 20);
            this.UrlApiDE.TabIndex = 51;
            // 
            // IdProyectDELayout
            // 
            this.IdProyectDELayout.Control = this.IdProyectDE;
            this.IdProyectDELayout.Name = "IdProyectDELayout";
            this.IdProyectDELayout.Text = "Id del proyecto";
            // 
            // IdProyectDE
            // 
            this.IdProyectDE.Name = "IdProyectDE";
            this.IdProyectDE.Size = new System.Drawing.Size(100, 20);
            this.IdProyectDE.TabIndex = 52;
            // 
            // UsrApiDELayout
            // 
            this.UsrApiDELayout.Control = this.UsrApiDE;
            this.UsrApiDELayout.Name = "UsrApiDELayout";
            this.UsrApiDELayout.Text = "Usuario";
            // 
            // UsrApiDE
            // 
            this.UsrApiDE.Name = "UsrApiDE";
            this.UsrApiDE.Size = new System.Drawing.Size(100, 20);
            this.UsrApiDE.TabIndex = 53;
            // 
            // PassApiDELayout
            // 
            this.PassApiDELayout.Control = this.PassApiDE;
            this.PassApiDELayout.Name = "PassApiDELayout";
            this.PassApiDELayout.Text = "Contraseña";
            // 
            // PassApiDE
            // 
            this.PassApiDE.Name = "PassApiDE";
            this.PassApiDE.Size = new System.Drawing.Size(100, 20);
            this.PassApiDE.TabIndex = 54;
            // 
            // PCPGroupConfigDineroElectronico
            // 
            this.PCPGroupConfigDineroElectronico.Controls.Add(this.PCPDineroElectronicoFlowLayoutPanel);
            this.PCPGroupConfigDineroElectronico.Enabled = false;
            this.PCPGroupConfigDineroElectronico.Name = "PCPGroupConfigDineroElectronico";
            this.PCPGroupConfigDineroElectronico.Size = new System.Drawing.Size(900, 55);
            this.PCPGroupConfigDineroElectronico.TabIndex = 55;
            this.PCPGroupConfigDineroElectronico.Text = "Configuración de Dinero Electrónico";
            // 
            // PCPDineroElectronicoFlowLayoutPanel
            // 
            this.PCPDineroElectronicoFlowLayoutPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.UrlApiDELayout,
            this.IdProyectDELayout,
            this.UsrApiDELayout,
            this.PassApiDELayout});
            this.PCPDineroElectronicoFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PCPDineroElectronicoFlowLayoutPanel.Name = "PCPDineroElectronicoFlowLayoutPanel";
            this.PCPDineroElectronicoFlowLayoutPanel.TabIndex = 0;
            // 
            // xFRC180001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Name = "xFRC180001";
            this.Text = "xFRC180001";
            this.Load += new System.EventHandler(this.xFRC180001_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ClientPanel)).EndInit();
            this.ClientPanel.ResumeLayout(false);
            this.ConfigTabControl.ResumeLayout(false);
            this.PGTabPage.ResumeLayout(false);
            this.PCCTabPage.ResumeLayout(false);
            this.PCPTabPage.ResumeLayout(false);
            this.PGFlowLayoutPanel.ResumeLayout(false);
            this.PCCFlowLayoutPanel.ResumeLayout(false);
            this.PCPFlowLayoutPanel.ResumeLayout(false);
            this.PCPGroupConfigDineroElectronico.ResumeLayout(false);
            this.PCPDineroElectronicoFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl ConfigTabControl;
        private System.Windows.Forms.TabPage PGTabPage;
        private System.Windows.Forms.FlowLayoutPanel PGFlowLayoutPanel;
        private DevExpress.XtraEditors.TextEdit PGCGTaskidsTxtEdit;
        private DevExpress.XtraLayout.LayoutControlItem PGCGTaskidsLayout;
        private DevExpress.XtraEditors.TextEdit PGCGGrupRepCDANTxtEdit;
        private DevExpress.XtraLayout.LayoutControlItem PGCGGrupRepCDANLayout;
        private System.Windows.Forms.TabPage PCCTabPage;
        private System.Windows.Forms.FlowLayoutPanel PCCFlowLayoutPanel;
        private DevExpress.XtraEditors.CheckEdit PCCconRutaContChk;
        private DevExpress.XtraEditors.TextEdit PCCRutaContab;
        private DevExpress.XtraLayout.LayoutControlItem PCCRutaContabLayout;
        private DevExpress.XtraEditors.TextEdit PCCIdContabilidad;
        private DevExpress.XtraLayout.LayoutControlItem PCCIdContabilidadLayout;
        private DevExpress.XtraEditors.TextEdit PCCConnContabilidad;
        private DevExpress.XtraLayout.LayoutControlItem PCCConnContabilidadLayout;
        private DevExpress.XtraEditors.TextEdit PCCEmpresa;
        private DevExpress.XtraLayout.LayoutControlItem PCCEmpresaLayout;
        private DevExpress.XtraEditors.TextEdit PCCTipInfo;
        private DevExpress.XtraLayout.LayoutControlItem PCCTipInfoLayout;
        private DevExpress.XtraEditors.TextEdit PCCCuentaIVA;
        private DevExpress.XtraLayout.LayoutControlItem PCCCuentaIVALayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaISH;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaISHLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaHues;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaHuesLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaIVAPag;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaIVAPagLayout;
        private DevExpress.XtraEditors.TextEdit PCCCveBusq1;
        private DevExpress.XtraLayout.LayoutControlItem PCCCveBusq1Layout;
        private DevExpress.XtraEditors.TextEdit PCCCveBusq2;
        private DevExpress.XtraLayout.LayoutControlItem PCCCveBusq2Layout;
        private DevExpress.XtraEditors.TextEdit PCCCtaComis;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaComisLayout;
        private DevExpress.XtraEditors.TextEdit PCCDepComis;
        private DevExpress.XtraLayout.LayoutControlItem PCCDepComisLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaCheqLocal;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaCheqLocalLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaCheqNac;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaCheqNacLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaCheqExtr;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaCheqExtrLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaFlujoLoc;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaFlujoLocLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaFlujoNac;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaFlujoNacLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaFlujoExt;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaFlujoExtLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtrlFolioCheq;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtrlFolioCheqLayout;
        private DevExpress.XtraEditors.TextEdit PCCCtaComplem;
        private DevExpress.XtraLayout.LayoutControlItem PCCCtaComplemLayout;
        private DevExpress.XtraEditors.TextEdit PCCCveProImport;
        private DevExpress.XtraLayout.LayoutControlItem PCCCveProImportLayout;
        private System.Windows.Forms.TabPage PCPTabPage;
        private System.Windows.Forms.FlowLayoutPanel PCPFlowLayoutPanel;
        private DevExpress.XtraEditors.CheckEdit PCPConectWAyBChk;
        private DevExpress.XtraEditors.CheckEdit PCPconRutaAyBChk;
        private DevExpress.XtraLayout.LayoutControlItem PCPconRutaAyBChkLayout;
        private DevExpress.XtraEditors.TextEdit PCPRutaAyB;
        private DevExpress.XtraLayout.LayoutControlItem PCPRutaAyBLayout;
        private DevExpress.XtraEditors.TextEdit PCPIdAyB;
        private DevExpress.XtraLayout.LayoutControlItem PCPIdAyBLayout;
        private DevExpress.XtraEditors.TextEdit PCPConnAyB;
        private DevExpress.XtraLayout.LayoutControlItem PCPConnAyBLayout;
        private DevExpress.XtraEditors.CheckEdit PCPConectWTelChk;
        private DevExpress.XtraEditors.CheckEdit PCPconRutaTelefonosChk;
        private DevExpress.XtraLayout.LayoutControlItem PCPRutaTelefChkLayout;
        private DevExpress.XtraEditors.TextEdit PCPRutaTelef;
        private DevExpress.XtraLayout.LayoutControlItem PCPRutaTelefLayout;
        private DevExpress.XtraEditors.TextEdit PCPIdTelef;
        private DevExpress.XtraLayout.LayoutControlItem PCPIdTelefLayout;
        private DevExpress.XtraEditors.TextEdit PCPConnTelef;
        private DevExpress.XtraLayout.LayoutControlItem PCPConnTelefLayout;
        private DevExpress.XtraEditors.CheckEdit PCPConectWHistHuesChk;
        private DevExpress.XtraEditors.CheckEdit PCPconRutaHistHuesChk;
        private DevExpress.XtraEditors.TextEdit PCPRutaHistHues;
        private DevExpress.XtraLayout.LayoutControlItem PCPRutaHistHuesLayout;
        private DevExpress.XtraEditors.TextEdit PCPIdHistHues;
        private DevExpress.XtraLayout.LayoutControlItem PCPIdHistHuesLayout;
        private DevExpress.XtraEditors.TextEdit PCPConnHistHues;
        private DevExpress.XtraLayout.LayoutControlItem PCPConnHistHuesLayout;
        private DevExpress.XtraEditors.CheckEdit PCPConectWRepDiaChk;
        private DevExpress.XtraEditors.CheckEdit PCPconRutaRepDiaChk;
        private DevExpress.XtraEditors.TextEdit PCPRutaRepDia;
        private DevExpress.XtraLayout.LayoutControlItem PCPRutaRepDiaLayout;
        private DevExpress.XtraEditors.TextEdit PCPIdRepDia;
        private DevExpress.XtraLayout.LayoutControlItem PCPIdRepDiaLayout;
        private DevExpress.XtraEditors.TextEdit PCPConnRepDia;
        private DevExpress.XtraLayout.LayoutControlItem PCPConnRepDiaLayout;
        private DevExpress.XtraEditors.CheckEdit PCPConectWProvLlavesChk;
        private DevExpress.XtraEditors.CheckEdit PCPconRutaProvLlavesChk;
        private DevExpress.XtraEditors.TextEdit PCPRutaProvLlaves;
        private DevExpress.XtraLayout.LayoutControlItem PCPRutaProvLlavesLayout;
        private DevExpress.XtraEditors.TextEdit PCPIdProvLlaves;
        private DevExpress.XtraLayout.LayoutControlItem PCPIdProvLlavesLayout;
        private DevExpress.XtraEditors.TextEdit PCPConnProvLlaves;
        private DevExpress.XtraLayout.LayoutControlItem PCPConnProvLlavesLayout;
        private DevExpress.XtraEditors.CheckEdit PCPConnectDinElChk;
        private DevExpress.XtraEditors.GroupControl PCPGroupConfigDineroElectronico;
        private System.Windows.Forms.FlowLayoutPanel PCPDineroElectronicoFlowLayoutPanel;
        private DevExpress.XtraEditors.TextEdit UrlApiDE;
        private DevExpress.XtraLayout.LayoutControlItem UrlApiDELayout;
        private DevExpress.XtraEditors.TextEdit IdProyectDE;
        private DevExpress.XtraLayout.LayoutControlItem IdProyectDELayout;
        private DevExpress.XtraEditors.TextEdit UsrApiDE;
        private DevExpress.XtraLayout.LayoutControlItem UsrApiDELayout;
        private DevExpress.XtraEditors.TextEdit PassApiDE;
        private DevExpress.XtraLayout.LayoutControlItem PassApiDELayout;
    }
}
