using DevExpress.Data;
using FrontCore.BusinessLayer;
using FrontCore.EntityObjects;
using FrontWinForms.Classes;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.GLOBAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FrontWinForms.Forms
{
    /// <summary>
    /// Charges and payments of a guest. OriginType says what is entered: 0 charges to rooms, 1 charges
    /// and payments, 2 payments, 3 credits, 4 master account, 6 transfers to another master account,
    /// 7 reservation deposits. The grid of origins 1, 2 and 3 starts with the guest's saved movements;
    /// the others hold the movements entered here, with the guest's saved totals shown beside them.
    /// </summary>
    public partial class xFRC030001 : eBookGeneralRibbonForm
    {
        /// <param name="OriginType">The origin of the movements.</param>
        /// <param name="Numero">The guest's room, or the reservation number for origin 7.</param>
        public xFRC030001(int OriginType, decimal Numero)
        {
            InitializeComponent();
            this.OriginType = OriginType;
            this.Numero = Numero;
        }

        #region Variables
        private int OriginType;
        private decimal Numero;
        private bool ForEdit;
        private DataTable dtGen;
        private DataTable dtpay;
        private CLS_DB_DATOS_Info InformationHuesp;
        private CLS_TAB_HT_Info TabHtInfo;
        private CLS_CONFI_Info ConfiInfo;
        private CLS_TAB_TC_BAL TabTcBAL;
        private CLS_DB_DATOS_BAL DbDatosBAL;
        private CLS_TAB_DESH_BAL TabDeshBAL;
        private CLS_DB_CAPCT_BAL DbCapctBAL;
        private CLS_Utilerias Utils;

        /// <summary>The columns that each origin's part of GridView1_CellValueChanged reads.</summary>
        private static readonly Dictionary<int, string> Columnas = new Dictionary<int, string>
        {
            { 0, "NumHab,NumRes,NumHues,Folio,Cuenta,Desc,TipoCta,Impuestos,Dcto,Cargo,Referencia,NumRef,isNew,isCanceled,Usuario,Fecha" },
            { 1, "NumHab,Cuenta,Descrip,Cargo,Pago,Referencia,NumRef,NumRes,NumHues,isNew,isCanceled,Usuario,Fecha" },
            { 2, "NumHab,Cuenta,Descrip,Cargo,Pago,Referencia,NumRef,NumRes,NumHues,isNew,isCanceled,Usuario,Fecha" },
            { 3, "NumMov,NumRes,Cuenta,Descrip,Cargo,Credito,Usuario,Fecha,isNew,isCanceled" },
            { 4, "CtaMtra,NumHab,Nombre,NumHuesHab,Cuenta,Descrip,Cargo,Pago,Referencia,NumRef,isNew,isCanceled,Usuario,Fecha" },
            { 6, "CtaMtra,MtraNumHues,MtraNumRes,NumHab,Nombre,NumHuesHab,Folio,Cuenta,Descrip,Cargo,Pago,Referencia,NumRef,isNew,isCanceled,Usuario,Fecha" },
            { 7, "NumMov,NumRes,NumRef,Cuenta,Descrip,Cargo,Credito,Usuario,Fecha,Id,isNew" }
        };
        private static readonly string[] TextColumns = { "Folio", "Desc", "Descrip", "TipoCta", "Referencia", "NumRef", "Nombre", "Usuario" };
        #endregion

        #region Methods
        private void xFRC030001_Load(object sender, EventArgs e)
        {
            FormNameBarStaticItem.Caption = nameof(xFRC030001);
            Utils = new CLS_Utilerias();
            TabTcBAL = new CLS_TAB_TC_BAL();
            DbDatosBAL = new CLS_DB_DATOS_BAL();
            TabDeshBAL = new CLS_TAB_DESH_BAL();
            DbCapctBAL = new CLS_DB_CAPCT_BAL();
            TabHtInfo = new CLS_TAB_HT_BAL().GetEntityObject(1);
            ForEdit = true;

            FillInformationHuesp();
            if (InformationHuesp == null || !Columnas.ContainsKey(OriginType))
            {
                Utils.ShowMessage(OriginType == 7 ? $"Reservación [{Numero}] no existe, por favor verifique." : $"Habitación [{Numero}] no se encuentra ocupada o no existe, por favor verifique.", "Cargos y Pagos", MessageBoxIcon.Error);
                Close();
                return;
            }
            this.Text = "CARGOS Y PAGOS - " + InformationHuesp.nombreda + " (" + (OriginType == 7 ? InformationHuesp.numresda : InformationHuesp.numhabda) + ")";

            DataTable movimientos = new DataTable();
            foreach (string name in Columnas[OriginType].Split(','))
            {
                Type type = TextColumns.Contains(name) ? typeof(string) : name == "Fecha" ? typeof(DateTime) : name == "isNew" || name == "isCanceled" || name == "Id" ? typeof(int) : typeof(decimal);
                movimientos.Columns.Add(name, type).DefaultValue = type == typeof(string) ? string.Empty : type == typeof(DateTime) ? (object)DBNull.Value : Convert.ChangeType(0, type);
            }
            // Saved movements enter as they were saved (isNew 0, isCanceled as saved).
            if (OriginType >= 1 && OriginType <= 3)
                movimientos.Merge(DbCapctBAL.GetMovimientos(InformationHuesp), false, MissingSchemaAction.Ignore);
            movimientos.TableNewRow += Movimientos_TableNewRow;
            if (OriginType == 0)
                dtGen = movimientos;
            else
                dtpay = movimientos;
            CargosGridControl.DataSource = movimientos;
            foreach (string amount in new[] { "Cargo", "Pago", "Credito" }.Where(movimientos.Columns.Contains))
                gridView1.Columns[amount].SummaryItem.SummaryType = SummaryItemType.Sum;
        }

        /// <summary>A row entered in the grid starts as a new movement of the loaded guest, by the signed-in user, now.</summary>
        private void Movimientos_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            Set(e.Row, "isNew", 1);
            Set(e.Row, "isCanceled", 0);
            Set(e.Row, "NumHab", InformationHuesp.numhabda);
            Set(e.Row, "CtaMtra", InformationHuesp.numhabda);
            Set(e.Row, "NumRes", InformationHuesp.numresda);
            Set(e.Row, "NumHues", InformationHuesp.numhuesda);
            Set(e.Row, "Usuario", GLOBAL.gUsuario.Login);
            Set(e.Row, "Fecha", DateTime.Now);
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Checks the row's account, or the given one, with ValidaCuenta for this origin; a refused
        /// account is told to the user.
        /// </summary>
        private bool CheckCta(int rowHandle, string cuenta)
        {
            string cta = !string.IsNullOrEmpty(cuenta) ? cuenta : Convert.ToString(gridView1.GetRowCellValue(rowHandle, "Cuenta"));
            if (ValidaCuenta(cta, OriginType))
                return true;
            Utils.ShowMessage($"Cuenta [{cta}] no es válida para este movimiento, por favor reingrese.", "Editar Cuenta", MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Adds the tax rows (IVA and ISH of the hotel settings, each on its own account) of a row's
        /// charge and payment. Each tax row keeps the row's guest data.
        /// </summary>
        private void MakeImpsrows(int rowHandle, bool isNew, decimal charge, decimal payment)
        {
            DataTable movimientos = OriginType == 0 ? dtGen : dtpay;
            foreach (var impuesto in new[] { new { Cuenta = TabHtInfo.ctaiva, Tasa = TabHtInfo.iva }, new { Cuenta = TabHtInfo.ctaish, Tasa = TabHtInfo.ish } }.Where(i => i.Tasa > 0))
            {
                CLS_TAB_TC_Info cuenta = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = impuesto.Cuenta }) ?? new CLS_TAB_TC_Info { clave_tc = impuesto.Cuenta };
                DataRow row = movimientos.NewRow();
                foreach (DataColumn column in movimientos.Columns)
                    row[column] = gridView1.GetRowCellValue(rowHandle, column.ColumnName) ?? DBNull.Value;
                string numHab = row.Table.Columns.Contains("NumHab") ? row["NumHab"].ToString() : string.Empty;
                Set(row, "Cuenta", cuenta.clave_tc);
                Set(row, "Desc", cuenta.nombre_tc);
                Set(row, "Descrip", cuenta.nombre_tc);
                Set(row, "TipoCta", cuenta.tipocta);
                Set(row, "Referencia", cuenta.clave_tc + "/" + cuenta.nombre_tc + "/" + numHab + "/");
                Set(row, "NumRef", cuenta.clave_tc + numHab);
                Set(row, "Cargo", Math.Round(charge * impuesto.Tasa / 100, 2));
                Set(row, "Pago", Math.Round(payment * impuesto.Tasa / 100, 2));
                Set(row, "isNew", isNew ? 1 : 0);
                movimientos.Rows.Add(row);
            }
        }

        /// <summary>
        /// Reloads the guest (the room's guest in house, or the reservation for origin 7) and shows
        /// its saved balance and totals.
        /// </summary>
        private void FillInformationHuesp()
        {
            InformationHuesp = (CLS_DB_DATOS_Info)DbDatosBAL.GetInfoTable((int)Enums.Enums.InfoTable.InfoHuespedCompletoPorHabitacion, OriginType == 7 ? "'R'" : "'O'", (OriginType == 7 ? "numresda = " : "numhabda = ") + Numero, false);
            if (InformationHuesp == null)
                return;
            TotalCargosTextEdit.Text = InformationHuesp.cargosda.ToString();
            TotalPagosTextEdit.Text = InformationHuesp.pagosda.ToString();
            SaldoHuespedTextEdit.Text = (InformationHuesp.cargosda - InformationHuesp.pagosda).ToString();
        }

        /// <summary>
        /// Shows the credit the guest has left: its limit less its saved balance and less the new
        /// rows' charges net of payments.
        /// </summary>
        private void UpdateCredito()
        {
            decimal nuevos = dtpay.Select("isNew = 1").Sum(row => Convert.ToDecimal(row["Cargo"]) - Convert.ToDecimal(row["Pago"]));
            CreditoTextEdit.Text = (InformationHuesp.moncreda - (InformationHuesp.cargosda - InformationHuesp.pagosda) - nuevos).ToString();
        }

        /// <summary>Numbers the movements 1..n in the order the grid shows them.</summary>
        private void RenumRows()
        {
            for (int i = 0; i < dtpay.DefaultView.Count; i++)
                dtpay.DefaultView[i].Row["NumMov"] = i + 1;
            dtpay.AcceptChanges();
        }

        private static void Set(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
                row[column] = value ?? DBNull.Value;
        }
        #endregion
    }
}
