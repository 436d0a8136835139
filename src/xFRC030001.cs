/*
 * Validates and propagates edits made in the grid of charges, payments and credits, choosing one
 * of several rule sets by OriginType. Each branch checks the edited column, looks up account
 * records through TabTcBAL and guest records through DbDatosBAL, and writes derived cells such as
 * Descrip, NumRef and Referencia back into the same row. Rejected edits are undone with
 * CancelUpdateCurrentRow. Each of those writes raises CellValueChanged again, so the handler
 * re-enters itself once per derived column; the ForEdit field and the pass-through column lists in
 * each default case decide what those nested calls check. After the switch, most branches refresh
 * the grid, accept the pending changes of dtGen or dtpay, and rewrite the balance text boxes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FrontCore.EntityObjects;
using LORVAVEX.MINETRA.WinForms;
using LORVAVEX.PROCNASA.DataAccess;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FrontWinForms.Forms
{
    public partial class xFRC030001 : eBookGeneralRibbonForm
    {
        /// <summary>
        /// Runs after a cell in gridView1 has already taken its new value, so e.Value is in the
        /// row; rejecting an edit means rolling it back with CancelUpdateCurrentRow rather than
        /// refusing it. An OriginType other than 0, 1, 2, 3, 4, 6 or 7 matches no case, and the
        /// edit is kept with no checks.
        /// </summary>
        private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Every conversion and lookup below can throw, for example Convert.ToDecimal on a cell
            // that does not hold a number. The single catch at the end turns any such exception
            // into a message box.
            try
            {
                // The branches repeat rules rather than share them, for example the Cargo and Pago
                // swap in branches 1, 4 and 6. A rule changed in one branch has to be changed in
                // each copy.
                switch (OriginType)
                {
                    // Branch 0 works on dtGen. Unless an early return happens, it recomputes the
                    // guest balance from the rows whose NumHab matches the guest's room after
                    // every edit, including rolled-back ones.
                    case 0:
                        switch (e.Column.FieldName)
                        {
                            // Moving a row to another room requires a positive room number that
                            // passes CheckCta and has a guest record, and CanChargeInOtherRoom
                            // must accept the row's current Cuenta for that guest. On success, the
                            // row takes the guest's numresda and numhuesda, and its NumRef and
                            // Referencia are rebuilt around the new room.
                            case "NumHab":
                                decimal NumHab1 = Convert.ToDecimal(e.Value);
                                // The row's account is read only so that CanChargeInOtherRoom can
                                // decide whether it may be charged to the new room's guest.
                                decimal Cuenta1 = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta"));
                                // A zero or negative room number goes to the else branch, which
                                // shows an error and rolls back; CheckCta is not called for it.
                                if (NumHab1 > 0)
                                {
                                    if (CheckCta(e.RowHandle, ""))
                                    {
                                        // The filter is built by inserting the room number into
                                        // the text; for example, room 310 gives "numhabda = 310".
                                        // A null result means no guest record matched, and the
                                        // else branch reports that as a missing room.
                                        CLS_DB_DATOS_Info DatosHuepInfo1 = (CLS_DB_DATOS_Info)DbDatosBAL.GetInfoTable((int)Enums.Enums.InfoTable.InfoHuespedCompletoPorHabitacion, "'O'", $@"numhabda = {NumHab1}", false);
                                        if (DatosHuepInfo1 != null)
                                        {
                                            if (CanChargeInOtherRoom(DatosHuepInfo1, Cuenta1))
                                            {
                                                // Each SetRowCellValue here raises CellValueChanged
                                                // again. NumRes, Referencia, NumRef and NumHues are
                                                // all in the default case's pass-through list, so
                                                // those nested calls skip validation but still run
                                                // the refresh and balance code after the switch.
                                                gridView1.SetRowCellValue(e.RowHandle, "NumRes", DatosHuepInfo1.numresda);

                                                // Referencia is held as "account/name/room/", so
                                                // parts[2] is the room. For example, "101/Room
                                                // charge/205/" with a new room of 310 becomes
                                                // "101/Room charge/310/". Fewer than three parts
                                                // throws, and the catch below shows the message.
                                                string[] parts = gridView1.GetRowCellValue(e.RowHandle, "Referencia").ToString().Split('/');
                                                parts[2] = NumHab1.ToString();
                                                // Only the third part, the room, changes.
                                                string new_reference = string.Join("/", parts);

                                                gridView1.SetRowCellValue(e.RowHandle, "Referencia", new_reference);
                                                // NumRef joins the account and room digits with no
                                                // separator; for example, account 101 and room 310
                                                // give "101310".
                                                gridView1.SetRowCellValue(e.RowHandle, "NumRef", gridView1.GetRowCellValue(e.RowHandle, "Cuenta").ToString() + NumHab1);
                                                gridView1.SetRowCellValue(e.RowHandle, "NumHues", DatosHuepInfo1.numhuesda);
                                            }
                                            else
                                            {
                                                // No message is shown in this path when
                                                // CanChargeInOtherRoom refuses; the edit is only
                                                // rolled back.
                                                gridView1.CancelUpdateCurrentRow();
                                            }
                                        }
                                        else
                                        {
                                            Utils.ShowMessage("Habitación no existe, por favor reingrese", "Editar Cuenta Maestra", MessageBoxIcon.Error);
                                            gridView1.CancelUpdateCurrentRow();
                                        }
                                    }
                                }
                                else
                                {
                                    Utils.ShowMessage("Habitación no puede ser menor o igual a cero, por favor reingrese", "Editar Cuenta Maestra", MessageBoxIcon.Error);
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                            // Folio edits only need CheckCta to pass. ForEdit is true just around
                            // that call and is set back to false afterwards, whatever the outcome.
                            case "Folio":
                                ForEdit = true;
                                if (!CheckCta(e.RowHandle, ""))
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                ForEdit = false;
                                break;
                            // Changing the account requires a positive value that passes CheckCta
                            // and exists in the account table with a tipocta other than "P". Desc,
                            // NumRef, Referencia, Impuestos, TipoCta and Dcto are then all derived
                            // from the account record and the row's NumHab and NumHues.
                            case "Cuenta":
                                decimal Cuenta = Convert.ToDecimal(e.Value);
                                if (Cuenta > 0)
                                {
                                    if (CheckCta(e.RowHandle, ""))
                                    {
                                        CLS_TAB_TC_Info TabTcInfo = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = Cuenta });
                                        if (TabTcInfo != null)
                                        {
                                            if (TabTcInfo.tipocta != "P")
                                            {
                                                gridView1.SetRowCellValue(e.RowHandle, "Desc", TabTcInfo.nombre_tc);
                                                // This uses the same concatenation as the NumHab
                                                // case; for example, account 205 and room 101 give
                                                // "205101".
                                                gridView1.SetRowCellValue(e.RowHandle, "NumRef", Cuenta.ToString() + gridView1.GetRowCellValue(e.RowHandle, "NumHab").ToString());
                                                // Referencia is rebuilt in the "account/name/room/"
                                                // shape that the NumHab case later splits on '/'.
                                                // For example, "205/Name/101/" splits into "205",
                                                // "Name", "101" and an empty fourth part from the
                                                // trailing slash, so index 2 is the room.
                                                gridView1.SetRowCellValue(e.RowHandle, "Referencia", TabTcInfo.clave_tc + "/" + TabTcInfo.nombre_tc + "/" + gridView1.GetRowCellValue(e.RowHandle, "NumHab").ToString() + "/");
                                                gridView1.SetRowCellValue(e.RowHandle, "Impuestos", TabTcInfo.impuesto);
                                                gridView1.SetRowCellValue(e.RowHandle, "TipoCta", TabTcInfo.tipocta);

                                                // VerifDto receives the room, the number of guests
                                                // and the account as strings; only the first row it
                                                // returns is used.
                                                DataTable dtVer = TabDeshBAL.VerifDto(gridView1.GetRowCellValue(e.RowHandle, "NumHab").ToString(), gridView1.GetRowCellValue(e.RowHandle, "NumHues").ToString(), TabTcInfo.clave_tc.ToString());

                                                // The discount is the third item of the first
                                                // returned row; when VerifDto returns no rows, Dcto
                                                // is set to "0".
                                                gridView1.SetRowCellValue(e.RowHandle, "Dcto", dtVer.Rows.Count > 0 ? dtVer.Rows[0].ItemArray[2].ToString() : "0");
                                                // Only for the account held in TabHtInfo.no_tarifa,
                                                // MakeImpsrows is called for this row with the row's
                                                // current Cargo and a zero second amount.
                                                if (TabTcInfo.clave_tc == TabHtInfo.no_tarifa)
                                                {
                                                    decimal cargo = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cargo"));
                                                    MakeImpsrows(e.RowHandle, true, cargo, 0);
                                                }
                                            }
                                            else
                                            {
                                                Utils.ShowMessage("Solo se permite cuentas de tipo Normal o Renta, por favor reingrese.", "Editar Cuenta", MessageBoxIcon.Error);
                                                gridView1.CancelUpdateCurrentRow();
                                            }
                                        }
                                        else
                                        {
                                            Utils.ShowMessage("Clave de cuenta no existe, por favor reingrese otro", "Editar Cuenta", MessageBoxIcon.Error);
                                            gridView1.CancelUpdateCurrentRow();
                                            // Unlike the other failure paths in this branch, this
                                            // return skips the refresh, dtGen.AcceptChanges and
                                            // the balance recalculation after the switch.
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                            // Cargo edits run CheckCta with ForEdit set to true. A zero or
                            // negative Cargo is reported and rolled back. Separately, when the
                            // row's room equals InformationHuesp.numhabda, CanCharge is asked
                            // about the row's account with a zero amount, and a refusal rolls the
                            // edit back.
                            case "Cargo":
                                ForEdit = true;
                                if (CheckCta(e.RowHandle, ""))
                                {
                                    decimal cargo = Convert.ToDecimal(e.Value);
                                    decimal CuentaCargo = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta"));
                                    if (cargo <= 0)
                                    {
                                        Utils.ShowMessage("Cargo no puede ser menor o igual a cero, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                    if (Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "NumHab")) == InformationHuesp.numhabda && !CanCharge(CuentaCargo, 0))
                                    {
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                ForEdit = false;
                                break;

                            default:
                                // This list holds the columns that the NumHab and Cuenta cases
                                // write, plus isNew, so their nested events pass untouched. An
                                // edit to any other column not handled above is rolled back, which
                                // keeps those columns fixed in this branch.
                                if (new string[] { "NumRes", "NumRef", "Referencia", "NumHues", "Impuestos", "TipoCta", "Dcto", "isNew", "Desc" }.Contains(e.Column.FieldName))
                                {
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                        }
                        // This block runs after every case in branch 0, including the nested calls
                        // raised by SetRowCellValue, so the summary and balance are recomputed
                        // once per derived column too.
                        CargosGridControl.Refresh();
                        gridView1.UpdateSummary();
                        // AcceptChanges marks every dtGen row as unchanged, so the edit no longer
                        // shows as a pending change in the table after this point.
                        dtGen.AcceptChanges();
                        // FillInformationHuesp runs before the balance below, which reads
                        // InformationHuesp.numhabda as the room to sum.
                        FillInformationHuesp();
                        // The starting amount is the current text of SaldoHuespedTextEdit with "$"
                        // removed; a blank box counts as zero.
                        decimal saldo1 = !string.IsNullOrWhiteSpace(SaldoHuespedTextEdit.Text) ? Convert.ToDecimal(SaldoHuespedTextEdit.Text.Replace("$", "")) : 0;
                        // The Select count guards Compute, because SUM over no matching rows
                        // yields DBNull, which Convert.ToDecimal cannot convert. For example, rows
                        // for room 205 with Cargo 80 and 20 give 100.
                        decimal dtCargos1 = dtGen.Select($@"NumHab = '{InformationHuesp.numhabda}'").Count() > 0 ? Convert.ToDecimal(dtGen.Compute("SUM([Cargo])", $@"NumHab = '{InformationHuesp.numhabda}'")) : 0;
                        // The box's previous amount plus the room's Cargo sum is written back; for
                        // example, a box showing "$150" with a sum of 100 becomes "250".
                        SaldoHuespedTextEdit.Text = (dtCargos1 + saldo1).ToString();
                        break;
                    // Branch 1 acts only on rows whose isNew is 1 and isCanceled is 0. On any
                    // other row, the edit is neither checked nor rolled back, and nothing is
                    // refreshed.
                    case 1:
                        if (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "isNew")) == 1 && Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "isCanceled")) == 0)
                        {
                            // The success flag gates the refresh and balance code at the end of
                            // this branch; rejection paths set it to false so that a rolled-back
                            // edit does not recompute totals.
                            bool success = true;
                            switch (e.Column.FieldName)
                            {
                                // Cargo and Pago are checked only while ForEdit is true. The
                                // Cuenta case below sets ForEdit to false while it writes these
                                // two columns, so those nested events pass without checks.
                                case "Cargo":
                                case "Pago":
                                    if (ForEdit)
                                    {
                                        if (CheckCta(e.RowHandle, ""))
                                        {
                                            // CuentaBuscar is the account record for the row's
                                            // Cuenta; it supplies tipocta and clave_tc to the
                                            // checks below.
                                            var CuentaBuscar = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta")) });
                                            if (e.Column.FieldName == "Cargo")
                                            {
                                                decimal carg = Convert.ToDecimal(e.Value);
                                                // vi is the Pago column's summary value as the grid
                                                // holds it at this moment; it is compared against
                                                // the new Cargo further down.
                                                decimal vi = Convert.ToDecimal(gridView1.Columns["Pago"].SummaryItem.SummaryValue);
                                                // A positive Cargo is refused on a "P" account and
                                                // otherwise needs CanCharge with a zero amount to
                                                // pass. Zero or less is refused with a message.
                                                if (carg > 0)
                                                {
                                                    if (CuentaBuscar.tipocta == "P")
                                                    {
                                                        Utils.ShowMessage("Cuenta es de [PAGO], no es posible editar.", "Editar", MessageBoxIcon.Error);
                                                        gridView1.CancelUpdateCurrentRow();
                                                        success = false;
                                                    }
                                                    else if (!CanCharge(CuentaBuscar.clave_tc, 0))
                                                    {
                                                        gridView1.CancelUpdateCurrentRow();
                                                        success = false;
                                                    }
                                                }
                                                else
                                                {
                                                    Utils.ShowMessage("Cargo solo puede ser mayor a cero, por favor reingrese.", "Editar", MessageBoxIcon.Error);
                                                    gridView1.CancelUpdateCurrentRow();
                                                    success = false;
                                                }
                                                // A second check runs when the Cargo exceeds the
                                                // Pago summary, for example a Cargo of 300 against a
                                                // Pago total of 200. CanCharge must then accept the
                                                // account, or the edit is rolled back.
                                                if (carg > vi && !CanCharge(CuentaBuscar.clave_tc, 0))
                                                {
                                                    gridView1.CancelUpdateCurrentRow();
                                                    success = false;
                                                }
                                            }
                                            else
                                            {
                                                // Pago mirrors the Cargo rules: only positive values
                                                // are allowed, and the account must be of type "P".
                                                // When the Cargo summary exceeds the new Pago, for
                                                // example 500 against 200, CanCharge decides.
                                                decimal pag = Convert.ToDecimal(e.Value);
                                                if (pag > 0)
                                                {
                                                    if (CuentaBuscar.tipocta != "P")
                                                    {
                                                        Utils.ShowMessage("Cuenta es de [CARGO], no es posible editar.", "Editar", MessageBoxIcon.Error);
                                                        gridView1.CancelUpdateCurrentRow();
                                                        success = false;
                                                    }
                                                    decimal ch = Convert.ToDecimal(gridView1.Columns["Cargo"].SummaryItem.SummaryValue);
                                                    if (ch > pag && !CanCharge(CuentaBuscar.clave_tc, 0))
                                                    {
                                                        gridView1.CancelUpdateCurrentRow();
                                                        success = false;
                                                    }
                                                }
                                                else
                                                {
                                                    Utils.ShowMessage("Pago solo puede ser mayor a cero, por favor reingrese.", "Editar", MessageBoxIcon.Error);
                                                    gridView1.CancelUpdateCurrentRow();
                                                    success = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            gridView1.CancelUpdateCurrentRow();
                                            success = false;
                                        }
                                    }
                                    break;
                                case "Cuenta":

                                    // Changing a new row's account rebuilds Descrip and Referencia
                                    // and moves the amount into the column that matches the
                                    // account's type. MakeImpsrows is called for "R" accounts or
                                    // the TabHtInfo.no_tarifa account.
                                    decimal dusc = Convert.ToDecimal(e.Value);
                                    if (dusc > 0)
                                    {
                                        if (CheckCta(e.RowHandle, ""))
                                        {
                                            CLS_TAB_TC_Info TabTcInfo = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = dusc });
                                            if (TabTcInfo != null)
                                            {
                                                // Referencia has the "account/name/room/" shape; for
                                                // example, account 310, name "Name" and room 205
                                                // give "310/Name/205/".
                                                string reference = dusc.ToString() + "/" + TabTcInfo.nombre_tc.ToString() + "/" + gridView1.GetRowCellValue(e.RowHandle, "NumHab").ToString() + "/";
                                                gridView1.SetRowCellValue(e.RowHandle, "Descrip", TabTcInfo.nombre_tc);
                                                gridView1.SetRowCellValue(e.RowHandle, "Referencia", reference);
                                                decimal vl = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cargo"));
                                                decimal vl1 = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Pago"));
                                                // Amounts follow the account type. A "P" account
                                                // moves a Cargo into Pago when Pago is empty, so
                                                // Cargo 50 and Pago 0 become Cargo 0 and Pago 50;
                                                // other types move a lone Pago into Cargo the same
                                                // way. When both or neither column holds a positive
                                                // amount, nothing moves.
                                                if (TabTcInfo.tipocta == "P")
                                                {
                                                    if (vl > 0 && vl1 <= 0)
                                                    {
                                                        vl1 = vl;
                                                        vl = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    if (vl1 > 0 && vl <= 0)
                                                    {
                                                        vl = vl1;
                                                        vl1 = 0;
                                                    }
                                                }
                                                // ForEdit is false while Cargo and Pago are written,
                                                // so the nested events for those columns skip the
                                                // checks above. Afterwards, it is set to true
                                                // whatever it was before.
                                                ForEdit = false;
                                                gridView1.SetRowCellValue(e.RowHandle, "Cargo", vl);
                                                gridView1.SetRowCellValue(e.RowHandle, "Pago", vl1);
                                                ForEdit = true;

                                                // MakeImpsrows receives the amounts after the swap,
                                                // not the values the row held before the account
                                                // changed.
                                                if ((TabTcInfo.tipocta == "R") || (TabTcInfo.clave_tc == TabHtInfo.no_tarifa))
                                                {
                                                    MakeImpsrows(e.RowHandle, true, vl, vl1);
                                                }
                                                // UpdateCredito runs here and again in the success
                                                // block below, so a successful account change calls
                                                // it twice.
                                                UpdateCredito();
                                            }
                                            else
                                            {
                                                Utils.ShowMessage("Cuenta ingresada no existe, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                                gridView1.CancelUpdateCurrentRow();
                                                success = false;
                                            }

                                        }
                                        else
                                        {
                                            gridView1.CancelUpdateCurrentRow();
                                        }
                                    }
                                    else
                                    {
                                        Utils.ShowMessage("Cuenta no puede ser menor o igual a cero, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                        success = false;

                                    }
                                    break;
                                default:
                                    // Referencia, Descrip and NumRef are the columns the Cuenta
                                    // case writes, so their nested events pass. Edits to any other
                                    // column not handled above are rolled back.
                                    if (new string[] { "Referencia", "Descrip", "NumRef" }.Contains(e.Column.FieldName))
                                    {
                                    }
                                    else
                                    {
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                    break;
                            }
                            if (success)
                            {
                                CargosGridControl.Refresh();
                                gridView1.UpdateSummary();
                                dtpay.AcceptChanges();
                                UpdateCredito();
                                // The balance is the rounded Cargo summary minus the rounded Pago
                                // summary; for example, 250.456 and 100.004 round to 250.46 and
                                // 100.00 and give "150.46".
                                SaldoHuespedTextEdit.Text = (Math.Round(Convert.ToDecimal(gridView1.Columns["Cargo"].SummaryItem.SummaryValue), 2) - Math.Round(Convert.ToDecimal(gridView1.Columns["Pago"].SummaryItem.SummaryValue), 2)).ToString(); ;
                            }
                        }
                        break;
                    // Branch 2 leaves Referencia edits alone and rolls back every Cargo edit. It
                    // lets new rows take accounts of any type except "R" or "N" and set Pago
                    // amounts.
                    case 2:
                        switch (e.Column.FieldName)
                        {
                            case "Referencia":
                                break;
                            case "Cargo":
                                gridView1.CancelUpdateCurrentRow();
                                break;
                            case "Pago":
                                // Pago is handled only on rows whose isNew text is "1"; on other
                                // rows, the edit is kept with no checks or refresh.
                                if (gridView1.GetRowCellValue(e.RowHandle, "isNew").ToString() == "1")
                                {
                                    if (CheckCta(e.RowHandle, ""))
                                    {
                                        // On a "P" account, a zero or negative Pago is replaced by
                                        // the outstanding amount: total Cargo minus total Pago
                                        // over all of dtpay. For example, Cargo 500 and Pago 300,
                                        // where this row's 0 adds nothing, give 200.
                                        if (Convert.ToDecimal(e.Value) <= 0)
                                        {
                                            var TabTcInfo8 = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta")) });
                                            if (TabTcInfo8.tipocta == "P")
                                            {
                                                decimal cargocuents = Convert.ToDecimal(dtpay.Compute("SUM([Cargo])", string.Empty))
                               - Convert.ToDecimal(dtpay.Compute("SUM([Pago])", string.Empty));
                                                // This write raises CellValueChanged for Pago again.
                                                // The new value is positive, so the nested call
                                                // skips the fill and only refreshes and recomputes
                                                // the totals.
                                                gridView1.SetRowCellValue(e.RowHandle, "Pago", cargocuents);

                                            }
                                        }

                                    }

                                    CargosGridControl.Refresh();
                                    dtpay.AcceptChanges();
                                    gridView1.UpdateSummary();
                                    UpdateCredito();
                                    // The balance here comes from dtpay directly rather than from
                                    // the grid summaries, rounded to two places.
                                    SaldoHuespedTextEdit.Text = Math.Round(Convert.ToDecimal(dtpay.Compute("SUM([Cargo])", string.Empty))
                                    - Convert.ToDecimal(dtpay.Compute("SUM([Pago])", string.Empty)), 2).ToString();
                                }
                                break;
                            case "Cuenta":
                                // The account must be positive and must exist. A tipocta of "R" or
                                // "N" is refused; any other type, including "P", is accepted.
                                decimal Cuenta = Convert.ToDecimal(e.Value);
                                if (Cuenta > 0)
                                {
                                    var TabTcInfo14 = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = Cuenta });
                                    if (TabTcInfo14 != null)
                                    {
                                        if (new string[] { "R", "N" }.Contains(TabTcInfo14.tipocta))
                                        {
                                            Utils.ShowMessage("Solo se permiten cuentas de tipo PAGO, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                            gridView1.CancelUpdateCurrentRow();
                                        }
                                        else
                                        {
                                            // ForEdit is false during these writes so that the
                                            // default case, which rolls back Descrip and NumRef
                                            // only while ForEdit is true, lets the nested events
                                            // pass.
                                            ForEdit = false;
                                            gridView1.SetRowCellValue(e.RowHandle, "Descrip", TabTcInfo14.nombre_tc);
                                            gridView1.SetRowCellValue(e.RowHandle, "NumRef", TabTcInfo14.clave_tc.ToString() + gridView1.GetRowCellValue(e.RowHandle, "NumHab").ToString());
                                            gridView1.SetRowCellValue(e.RowHandle, "Referencia", TabTcInfo14.clave_tc.ToString() + "/" + TabTcInfo14.nombre_tc + "/" + gridView1.GetRowCellValue(e.RowHandle, "NumHab").ToString() + "/");
                                            ForEdit = true;
                                        }


                                    }
                                    else
                                    {
                                        Utils.ShowMessage("Cuenta ingresada no existe, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                }
                                else
                                {
                                    Utils.ShowMessage("Cuenta no puede ser menor o igual a cero, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                    gridView1.CancelUpdateCurrentRow();
                                }

                                // This refresh runs for accepted and rejected account edits alike.
                                CargosGridControl.Refresh();
                                dtpay.AcceptChanges();
                                gridView1.UpdateSummary();
                                break;
                            default:
                                // Descrip and NumRef are kept only while ForEdit is false, that
                                // is, when this handler writes them itself. An edit to them while
                                // ForEdit is true is rolled back, as is an edit to any other
                                // column not handled above.
                                if (new string[] { "Descrip", "NumRef" }.Contains(e.Column.FieldName))
                                {
                                    if (ForEdit)
                                    {
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                        }
                        break;
                    case 3:
                        // Branch 3 ignores NumMov edits entirely. Other columns can be edited only
                        // on new, non-cancelled rows; otherwise, a message says old or cancelled
                        // movements cannot be edited, and the edit is rolled back.
                        if (e.Column.FieldName != "NumMov")
                        {
                            if (gridView1.GetRowCellValue(e.RowHandle, "isNew").ToString() == "1" && gridView1.GetRowCellValue(e.RowHandle, "isCanceled").ToString() == "0")
                            {
                                // A Credito must be positive. An accepted value refreshes the grid
                                // and sets TotalPagosTextEdit to total Cargo minus total Credito
                                // over dtpay; for example, 400 and 150 give "250".
                                if (e.Column.FieldName == "Credito")
                                {
                                    if (Convert.ToDecimal(e.Value) <= 0)
                                    {
                                        Utils.ShowMessage("Credito no puede ser menor o igual a cero, por favor reingrese.", "Editar Credito", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                    else
                                    {
                                        CargosGridControl.Refresh();
                                        dtpay.AcceptChanges();
                                        gridView1.UpdateSummary();
                                        TotalPagosTextEdit.Text = Math.Round(Convert.ToDecimal(dtpay.Compute("SUM([Cargo])", string.Empty))
                                                                                            - Convert.ToDecimal(dtpay.Compute("SUM([Credito])", string.Empty)), 2).ToString();
                                    }
                                }
                                else if (new string[] { "NumMov", "NumRes", "Usuario", "Fecha", "Cuenta", "Descrip", "Cargo" }.Contains(e.Column.FieldName))
                                {
                                    // These columns are fixed in this branch. Columns outside this
                                    // list, other than Credito, keep their new value without a
                                    // refresh.
                                    gridView1.CancelUpdateCurrentRow();
                                }
                            }
                            else
                            {
                                Utils.ShowMessage("Movimientos antiguos o cancelados no pueden ser editados.", "Editar", MessageBoxIcon.Error);
                                gridView1.CancelUpdateCurrentRow();
                            }
                        }
                        break;
                    // Branch 4 handles Cuenta, NumHab, Cargo and Pago; the balance it rebuilds
                    // sums the rows whose CtaMtra equals the guest's room. The flag variable
                    // decides whether that balance is rewritten, and v records whether the row's
                    // account has tipocta "P" (1) or not (0).
                    case 4:
                        bool flag = true;
                        var v = 0;
                        switch (e.Column.FieldName)
                        {
                            case "Cuenta":
                                // The row's current Cargo and Pago are read before anything is
                                // written so that the swap below can move the amount between them.
                                decimal bolcargopag8 = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cargo"));
                                decimal cargocuents8 = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Pago"));
                                decimal dusc = Convert.ToDecimal(e.Value);
                                if (dusc > 0)
                                {
                                    // The account stored in TabHtInfo.dephuesp is refused with a
                                    // message that it is for internal use only.
                                    if (dusc != TabHtInfo.dephuesp)
                                    {
                                        if (CheckCta(e.RowHandle, ""))
                                        {
                                            CLS_TAB_TC_Info TabTcInfo = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = dusc });
                                            if (TabTcInfo == null)
                                            {
                                                Utils.ShowMessage("Clave de cuenta no existe, por favor reingrese otro", "Editar Cuenta", MessageBoxIcon.Error);
                                                gridView1.CancelUpdateCurrentRow();
                                                return;
                                            }
                                            // The account can be changed only when
                                            // InformationHuesp.creditoda is "N". Otherwise, the
                                            // user is told to delete the record first, and the
                                            // edit is rolled back.
                                            if (InformationHuesp.creditoda == "N")
                                            {
                                                var getInfo = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = Convert.ToDecimal(gridView1.ActiveEditor != null ? gridView1.ActiveEditor.OldEditValue : gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Cuenta")) });
                                                // Descrip, NumRef and Referencia use the guest's
                                                // room InformationHuesp.numhabda rather than the
                                                // row's NumHab; for example, account 120 and room
                                                // 205 give NumRef "120205" and Referencia
                                                // "120/Name/205/".
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Descrip", TabTcInfo.nombre_tc);
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "NumRef", TabTcInfo.clave_tc.ToString() + InformationHuesp.numhabda.ToString());
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Referencia", TabTcInfo.clave_tc.ToString() + "/" + TabTcInfo.nombre_tc + "/" + InformationHuesp.numhabda.ToString() + "/");
                                                dtpay.AcceptChanges();
                                                // This is the same swap as in branch 1; for example,
                                                // Pago 75 and Cargo 0 on a non-"P" account become
                                                // Cargo 75 and Pago 0. MakeImpsrows runs only for
                                                // non-"P" accounts, with the swapped amounts.
                                                if (TabTcInfo.tipocta == "P")
                                                {
                                                    if (bolcargopag8 > 0 && cargocuents8 <= 0)
                                                    {
                                                        cargocuents8 = bolcargopag8;
                                                        bolcargopag8 = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    if (cargocuents8 > 0 && bolcargopag8 <= 0)
                                                    {
                                                        bolcargopag8 = cargocuents8;
                                                        cargocuents8 = 0;
                                                    }
                                                    MakeImpsrows(gridView1.FocusedRowHandle, true, bolcargopag8, cargocuents8);

                                                }

                                                // ForEdit is cleared before writing Pago and Cargo
                                                // so the re-entrant calls for those columns do not
                                                // report a zero amount or the account's type as an
                                                // error; a moved amount leaves the other column at
                                                // zero.
                                                ForEdit = false;

                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Pago", cargocuents8);
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Cargo", bolcargopag8);

                                                ForEdit = true;

                                                CargosGridControl.Refresh();
                                                gridView1.UpdateSummary();
                                                dtpay.AcceptChanges();
                                                // This sets the balance from the rounded column
                                                // summaries. Because flag stays true on this path,
                                                // the block after the switch overwrites the balance
                                                // again.
                                                SaldoHuespedTextEdit.Text = (Math.Round(Convert.ToDecimal(gridView1.Columns["Cargo"].SummaryItem.SummaryValue), 2) - Math.Round(Convert.ToDecimal(gridView1.Columns["Pago"].SummaryItem.SummaryValue), 2)).ToString();
                                            }
                                            else
                                            {
                                                Utils.ShowMessage("Para editar cuenta, por favor elimine el registro primero.", "Cambio de Cuenta", MessageBoxIcon.Information);
                                                gridView1.CancelUpdateCurrentRow();
                                            }
                                        }
                                        else
                                        {
                                            gridView1.CancelUpdateCurrentRow();
                                        }
                                    }
                                    else
                                    {
                                        Utils.ShowMessage($"Cuenta [{dusc}] es solo de uso interno.", "Editar Cuenta", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }

                                break;
                            // A found guest fills Nombre through GetNameHuesp and NumHuesHab from
                            // the guest record. A missing guest returns early, which skips the
                            // refresh and UpdateCredito. A zero or negative room is kept with no
                            // lookup and no message.
                            case "NumHab":
                                decimal numab = Convert.ToDecimal(e.Value);
                                if (numab > 0)
                                {
                                    var DatosHuepInfo17 = (CLS_DB_DATOS_Info)DbDatosBAL.GetInfoTable((int)Enums.Enums.InfoTable.InfoHuespedCompletoPorHabitacion, "'O'", $@"numhabda = {numab}", false);

                                    if (DatosHuepInfo17 != null )
                                    {
                                        gridView1.SetRowCellValue(e.RowHandle, "Nombre", DbDatosBAL.GetNameHuesp(DatosHuepInfo17.Id));
                                        gridView1.SetRowCellValue(e.RowHandle, "NumHuesHab", DatosHuepInfo17.numhuesda);
                                    }
                                    else
                                    {
                                        Utils.ShowMessage($"Habitación [{numab}] no se encuentra ocupada o no existe, por favor reingrese.", "Editar Habitación", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                        return;
                                    }
                                }
                                break;
                            // On a non-"P" account, a positive Cargo needs CanCharge only when the
                            // row's Cargo exceeds the Pago column summary, for example 120 against
                            // 100. A zero or negative Cargo is refused only while ForEdit is true,
                            // so the nested write from the Cuenta case can set 0.
                            case "Cargo":
                                if (CheckCta(e.RowHandle, ""))
                                {
                                    decimal bolcargopag = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cargo"));
                                    decimal cargocuents = Convert.ToDecimal(gridView1.Columns["Pago"].SummaryItem.SummaryValue);
                                    decimal ctasd = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta"));
                                    // v is 0 for accounts whose tipocta is not "P" and 1 for "P"
                                    // accounts; the Pago case computes the same value from the
                                    // same lookup.
                                    v = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = ctasd })
                                            .tipocta != "P"
                                            ? 0
                                            : 1;
                                    if (v == 0)
                                    {
                                        if (Convert.ToDecimal(e.Value) > 0)
                                        {
                                            if (bolcargopag > cargocuents && !CanCharge(Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta")), 0))
                                            {
                                                gridView1.CancelUpdateCurrentRow();
                                                flag = false;
                                            }
                                        }
                                        else
                                        {
                                            if (ForEdit)
                                            {
                                                Utils.ShowMessage("Cargo no puede ser menor o igual a cero, por favor reingrese.", "Editar Cargo", MessageBoxIcon.Error);
                                                gridView1.CancelUpdateCurrentRow();
                                                flag = false;
                                            }
                                        }

                                    }
                                    else if (ForEdit)
                                    {
                                        // A Cargo edit on a "P" account is refused only while
                                        // ForEdit is true, so nested writes from the Cuenta case
                                        // pass.
                                        flag = false;
                                        Utils.ShowMessage("Cuenta de tipo Pago, no es posible editar el cargo.", "Cargo", MessageBoxIcon.Information);
                                        gridView1.CancelUpdateCurrentRow();
                                    }


                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                    flag = false;
                                }

                                break;
                            case "Pago":
                                if (CheckCta(e.RowHandle, ""))
                                {
                                    // Pago mirrors Cargo with the roles swapped: bolcargopag1 is
                                    // the Cargo column summary and cargocuents1 is the row's Pago.
                                    // A positive Pago on a "P" account therefore needs CanCharge
                                    // when total Cargo exceeds it, for example 500 against 200.
                                    decimal bolcargopag1 = Convert.ToDecimal(gridView1.Columns["Cargo"].SummaryItem.SummaryValue);
                                    decimal cargocuents1 = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Pago"));
                                    decimal ctasd = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta"));
                                    v = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = ctasd }).tipocta == "P" ? 1 : 0;
                                    if (v == 1)
                                    {
                                        if (Convert.ToDecimal(e.Value) > 0)
                                        {
                                            if (bolcargopag1 > cargocuents1 && !CanCharge(Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta")), 0))
                                            {
                                                gridView1.CancelUpdateCurrentRow();
                                                flag = false;
                                            }
                                        }
                                        else
                                        {
                                            if (ForEdit)
                                            {
                                                Utils.ShowMessage("Pago no puede ser menor o igual a cero, por favor reingrese.", "Editar Pago", MessageBoxIcon.Error);
                                                gridView1.CancelUpdateCurrentRow();
                                                flag = false;
                                            }
                                        }
                                    }
                                    else if (ForEdit)
                                    {
                                        flag = false;
                                        Utils.ShowMessage("Cuenta no es de tipo Pago, no es posible editar.", "Pago", MessageBoxIcon.Information);
                                        gridView1.CancelUpdateCurrentRow();
                                    }

                                }
                                else
                                {
                                    flag = false;
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                            default:
                                // These are the columns the Cuenta and NumHab cases write. Edits
                                // to other columns not handled above are rolled back.
                                if (new string[] { "NumRef", "Referencia", "Nombre", "Descrip", "NumHuesHab" }.Contains(e.Column.FieldName))
                                {
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                        }
                        // This block runs after every case except the early returns, including
                        // rejected edits. UpdateCredito runs whether or not flag is set.
                        CargosGridControl.Refresh();
                        gridView1.UpdateSummary();
                        dtpay.AcceptChanges();
                        UpdateCredito();
                        if (flag)
                        {
                            // TotalCargosTextEdit and TotalPagosTextEdit are read as numbers after
                            // "$" is removed; blank boxes count as zero.
                            decimal saldo = !string.IsNullOrWhiteSpace(TotalCargosTextEdit.Text) ? Convert.ToDecimal(TotalCargosTextEdit.Text.Replace("$", "")) : 0;
                            decimal cargosmas = !string.IsNullOrWhiteSpace(TotalPagosTextEdit.Text) ? Convert.ToDecimal(TotalPagosTextEdit.Text.Replace("$", "")) : 0;
                            // This counts the dtpay rows whose CtaMtra matches the guest's room,
                            // which decides whether Compute can be called without returning
                            // DBNull.
                            var CountTmp = dtpay.Select($@"CtaMtra = '{InformationHuesp.numhabda}'").Count();
                            if (CountTmp > 0)
                            {
                                // The charges add the number read from the total-charges box and
                                // the payments the total-payments box, with "$" removed and a
                                // blank box counted as zero.
                                decimal sumatoriaCargos = dtpay.Rows.Count > 0 ? Convert.ToDecimal(dtpay.Compute("SUM([Cargo])", $@"[CtaMtra] = '{InformationHuesp.numhabda}'")) + saldo : 0 + saldo;
                                // For example, matching rows with Cargo 300 and Pago 100, with
                                // boxes of 50 and 20, give 350 minus 120, so the balance shows
                                // "230".
                                decimal sumatoriaAbonos = dtpay.Rows.Count > 0 ? Convert.ToDecimal(dtpay.Compute("SUM([Pago])", $@"[CtaMtra] = '{InformationHuesp.numhabda}'")) + cargosmas : 0 + cargosmas;
                                SaldoHuespedTextEdit.Text = (sumatoriaCargos - sumatoriaAbonos).ToString();
                            }
                            else
                            {
                                // With no matching rows, the balance is just the charges box minus
                                // the payments box; for example, 50 and 20 give "30".
                                decimal cargodespues = 0 + saldo;
                                decimal abonopreviocargos = 0 + cargosmas;
                                SaldoHuespedTextEdit.Text = (cargodespues - abonopreviocargos).ToString();
                            }
                        }
                        break;
                    // Branch 6 follows branch 4 with an extra CtaMtra column, which takes a master
                    // account number checked against guest records by room. Here, Cargo and Pago
                    // are checked only while ForEdit is true.
                    case 6:
                        switch (e.Column.FieldName)
                        {
                            case "CtaMtra":
                                // CtaMtra edits on rows that are not new, or that are cancelled,
                                // keep the new value with no checks.
                                if (gridView1.GetRowCellValue(e.RowHandle, "isNew").ToString() == "1" && gridView1.GetRowCellValue(e.RowHandle, "isCanceled").ToString() == "0")
                                {
                                    decimal CuentaMaestra = Convert.ToDecimal(e.Value);
                                    if (CuentaMaestra > 0)
                                    {
                                        // The master account number is used as the room number in
                                        // the guest lookup; for example, 205 gives the filter
                                        // "numhabda = 205".
                                        var DatosHuepInfo = (CLS_DB_DATOS_Info)DbDatosBAL.GetInfoTable((int)Enums.Enums.InfoTable.InfoHuespedCompletoPorHabitacion, "'O'", $@"numhabda = {CuentaMaestra}", false);
                                        if (DatosHuepInfo != null)
                                        {
                                            if (CanChargeInOtherRoom(DatosHuepInfo, CuentaMaestra))
                                            {
                                                // The reference swaps the editor's previous value
                                                // for the new master account where it stands as the
                                                // third part of "account/name/room/", so the account
                                                // and name keep their digits. ActiveEditor must
                                                // exist at this point, or the call throws into the
                                                // catch below.
                                                string OldValue = gridView1.ActiveEditor.OldEditValue.ToString();
                                                string[] parts = gridView1.GetRowCellValue(e.RowHandle, "Referencia").ToString().Split('/');
                                                // Referencia changes only when it has at least three
                                                // parts and the third equals the old value as text;
                                                // for example, "120/Name/205/" with an old value of
                                                // 205 and a new value of 310 becomes
                                                // "120/Name/310/". Any other reference is written
                                                // back unchanged.
                                                if (parts.Length > 2 && parts[2] == OldValue) parts[2] = CuentaMaestra.ToString();
                                                string new_referencie = string.Join("/", parts);
                                                gridView1.SetRowCellValue(e.RowHandle, "Referencia", new_referencie);
                                                // MtraNumHues and MtraNumRes take the new guest's
                                                // numbers, and their nested events pass through the
                                                // default case.
                                                gridView1.SetRowCellValue(e.RowHandle, "MtraNumHues", DatosHuepInfo.numhuesda);
                                                gridView1.SetRowCellValue(e.RowHandle, "MtraNumRes", DatosHuepInfo.numresda);
                                            }
                                            else
                                            {

                                                gridView1.CancelUpdateCurrentRow();
                                            }
                                        }
                                        else
                                        {
                                            Utils.ShowMessage("Cuenta Maestra no existe, por favor reingrese", "Editar Cuenta Maestra", MessageBoxIcon.Error);
                                            gridView1.CancelUpdateCurrentRow();
                                        }

                                    }
                                    else
                                    {
                                        Utils.ShowMessage("Cuenta Maestra no puede ser menor o igual a cero, por favor reingrese", "Editar Cuenta Maestra", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                }
                                break;
                            // Folio edits in this branch run CheckCta without touching ForEdit.
                            case "Folio":
                                if (!CheckCta(e.RowHandle, ""))
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                            case "Cuenta":
                                decimal bolcargopag8 = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cargo"));
                                decimal cargocuents8 = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Pago"));
                                decimal dusc = Convert.ToDecimal(e.Value);
                                if (dusc > 0)
                                {
                                    if (CheckCta(e.RowHandle, ""))
                                    {
                                        CLS_TAB_TC_Info TabTcInfo = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = dusc });
                                        if (TabTcInfo == null)
                                        {
                                            Utils.ShowMessage("Clave de cuenta no existe, por favor reingrese otro", "Editar Cuenta", MessageBoxIcon.Error);
                                            gridView1.CancelUpdateCurrentRow();
                                            return;
                                        }

                                        // Only accounts whose tipocta is not "P" are accepted
                                        // here, and the TabHtInfo.dephuesp account is refused as
                                        // internal. Unlike branch 4, creditoda is not consulted.
                                        if (TabTcInfo.tipocta != "P")
                                        {
                                            if (dusc != TabHtInfo.dephuesp)
                                            {

                                                var CuentaCargoMaestra = TabTcBAL.GetOneRegister(new CLS_TAB_TC_Info { clave_tc = Convert.ToDecimal(gridView1.ActiveEditor != null ? gridView1.ActiveEditor.OldEditValue : gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Cuenta")) });
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Descrip", TabTcInfo.nombre_tc);
                                                // As in branch 4, NumRef and Referencia use
                                                // InformationHuesp.numhabda, not the row's NumHab.
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "NumRef", TabTcInfo.clave_tc.ToString() + InformationHuesp.numhabda.ToString());
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Referencia", TabTcInfo.clave_tc.ToString() + "/" + TabTcInfo.nombre_tc + "/" + InformationHuesp.numhabda.ToString() + "/");
                                                CargosGridControl.Refresh();
                                                dtpay.AcceptChanges();
                                                if (TabTcInfo.tipocta == "P")
                                                {
                                                    if (bolcargopag8 > 0 && cargocuents8 <= 0)
                                                    {
                                                        cargocuents8 = bolcargopag8;
                                                        bolcargopag8 = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    // For a non-"P" account, a lone Pago moves to Cargo;
                                                    // for example, Pago 60 and Cargo 0 become Cargo 60
                                                    // and Pago 0. MakeImpsrows then gets those amounts.
                                                    if (cargocuents8 > 0 && bolcargopag8 <= 0)
                                                    {
                                                        bolcargopag8 = cargocuents8;
                                                        cargocuents8 = 0;
                                                    }
                                                    MakeImpsrows(gridView1.FocusedRowHandle, true, bolcargopag8, cargocuents8);
                                                }

                                                // ForEdit is false while Pago and Cargo are written.
                                                // The nested Cargo and Pago cases below check only
                                                // while ForEdit is true, so they accept the moved
                                                // zero.
                                                ForEdit = false;

                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Pago", cargocuents8);
                                                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Cargo", bolcargopag8);

                                                ForEdit = true;
                                            }
                                            else
                                            {
                                                Utils.ShowMessage($"Cuenta [{dusc}] es solo de uso interno.", "Editar Cuenta", MessageBoxIcon.Error);
                                                gridView1.CancelUpdateCurrentRow();
                                            }
                                        }
                                        else
                                        {
                                            Utils.ShowMessage("Solo se aceptan cuentas de tipo Normal o Renta, por favor reingrese.", "Editar Cuenta", MessageBoxIcon.Error);
                                            gridView1.CancelUpdateCurrentRow();
                                        }
                                    }
                                    else
                                    {
                                        gridView1.CancelUpdateCurrentRow();
                                    }
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                            // This is the same lookup as in branch 4: a found guest fills Nombre
                            // and NumHuesHab, a missing one returns before the refresh, and a zero
                            // or negative room is kept silently.
                            case "NumHab":
                                decimal numab = Convert.ToDecimal(e.Value);
                                if (numab > 0)
                                {
                                    var DatosHuepInfo17 = (CLS_DB_DATOS_Info)DbDatosBAL.GetInfoTable((int)Enums.Enums.InfoTable.InfoHuespedCompletoPorHabitacion, "'O'", $@"numhabda = {numab}", false);

                                    if (DatosHuepInfo17 != null)
                                    {
                                        gridView1.SetRowCellValue(e.RowHandle, "Nombre", DbDatosBAL.GetNameHuesp(DatosHuepInfo17.Id));
                                        gridView1.SetRowCellValue(e.RowHandle, "NumHuesHab", DatosHuepInfo17.numhuesda);
                                    }
                                    else
                                    {
                                        Utils.ShowMessage($"Habitación [{numab}] no se encuentra ocupada o no existe, por favor reingrese.", "Editar Habitación", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                        return;
                                    }
                                }
                                break;
                            // Cargo edits made while ForEdit is true must be positive, and
                            // CanCharge must accept the row's account with a zero amount. Nested
                            // writes with ForEdit false skip all of this.
                            case "Cargo":
                                if (ForEdit)
                                {
                                    if (CheckCta(e.RowHandle, ""))
                                    {
                                        if (Convert.ToDecimal(e.Value) <= 0)
                                        {
                                            Utils.ShowMessage("Cargo no puede ser menor o igual a cero, por favor reingrese.", "Editar Cargo", MessageBoxIcon.Error);
                                            gridView1.CancelUpdateCurrentRow();
                                        }
                                        else
                                        {
                                            var cargo = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cargo"));
                                            decimal ctasd = Convert.ToDecimal(gridView1.GetRowCellValue(e.RowHandle, "Cuenta"));
                                            if (!CanCharge(ctasd, 0))
                                            {
                                                gridView1.CancelUpdateCurrentRow();
                                            }
                                        }

                                    }
                                    else
                                    {
                                        gridView1.CancelUpdateCurrentRow();
                                    }

                                }
                                break;
                            // Pago edits made while ForEdit is true must pass CheckCta and be
                            // positive; a positive Pago needs no CanCharge check in this branch.
                            case "Pago":
                                if (ForEdit)
                                {
                                    if (CheckCta(e.RowHandle, ""))
                                    {
                                        if (Convert.ToDecimal(e.Value) <= 0)
                                        {
                                            if (ForEdit == true)
                                            {
                                                Utils.ShowMessage("Pago no puede ser menor o igual a cero, por favor reingrese.", "Editar Pago", MessageBoxIcon.Error);
                                                gridView1.CancelUpdateCurrentRow();

                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (ForEdit)
                                        {
                                            gridView1.CancelUpdateCurrentRow();
                                        }
                                    }

                                }
                                break;
                            default:
                                // This list adds Folio, MtraNumHues and MtraNumRes to branch 4's
                                // pass-through columns; the CtaMtra case writes the last two.
                                if (new string[] { "NumRef", "Referencia", "Nombre", "Descrip", "NumHuesHab", "Folio", "MtraNumHues", "MtraNumRes" }.Contains(e.Column.FieldName))
                                {
                                }
                                else
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                }
                                break;
                        }
                        // This balance block matches branch 4's, except that it has no flag and
                        // runs unless an early return happened, and UpdateCredito is called after
                        // the text is set.
                        CargosGridControl.Refresh();
                        gridView1.UpdateSummary();
                        dtpay.AcceptChanges();
                        // The sums below add the total-charges box to the charges and the
                        // total-payments box to the payments, with "$" removed and a blank box
                        // counted as zero.
                        decimal saldo3 = !string.IsNullOrWhiteSpace(TotalCargosTextEdit.Text) ? Convert.ToDecimal(TotalCargosTextEdit.Text.Replace("$", "")) : 0;
                        decimal cargosmas3 = !string.IsNullOrWhiteSpace(TotalPagosTextEdit.Text) ? Convert.ToDecimal(TotalPagosTextEdit.Text.Replace("$", "")) : 0;
                        var v1 = dtpay.Select($@"CtaMtra = '{InformationHuesp.numhabda}'").Count();
                        if (v1 > 0)
                        {
                            // For example, CtaMtra rows with Cargo 200 and Pago 50, with boxes of
                            // 30 and 10, give 230 minus 60, so the balance shows "170".
                            decimal sumatoriaCargos = dtpay.Rows.Count > 0 ? Convert.ToDecimal(dtpay.Compute("SUM([Cargo])", $@"[CtaMtra] = '{InformationHuesp.numhabda}'")) + saldo3 : 0 + saldo3;
                            decimal sumatoriaAbonos = dtpay.Rows.Count > 0 ? Convert.ToDecimal(dtpay.Compute("SUM([Pago])", $@"[CtaMtra] = '{InformationHuesp.numhabda}'")) + cargosmas3 : 0 + cargosmas3;
                            SaldoHuespedTextEdit.Text = (sumatoriaCargos - sumatoriaAbonos).ToString();
                            UpdateCredito();
                        }
                        else
                        {
                            decimal cargodespues = 0 + saldo3;
                            decimal abonopreviocargos = 0 + cargosmas3;
                            SaldoHuespedTextEdit.Text = (cargodespues - abonopreviocargos).ToString();
                            UpdateCredito();
                        }
                        break;
                    // Branch 7 checks NumRes and Credito edits and rolls back the listed fixed
                    // columns. Each rejection returns before the refresh and RenumRows.
                    case 7:
                        switch (e.Column.FieldName)
                        {
                            case "NumRes":
                                decimal numres = Convert.ToDecimal(e.Value);
                                if (numres > 0)
                                {

                                    // The lookup passes "'R'" and filters by numresda; for
                                    // example, reservation 4512 gives "numresda = 4512". A null
                                    // result reports a missing reservation number and returns.
                                    var DatosResInfo = (CLS_DB_DATOS_Info)DbDatosBAL.GetInfoTable((int)Enums.Enums.InfoTable.InfoHuespedCompletoPorHabitacion, "'R'", $@"numresda = {numres}", false);
                                    if (DatosResInfo != null)
                                    {
                                        // NumRef takes the reservation number that was found, not
                                        // a concatenation as in the other branches.
                                        gridView1.SetRowCellValue(e.RowHandle, "NumRef", DatosResInfo.numresda);
                                    }
                                    else
                                    {
                                        Utils.ShowMessage("Número de reserva no existe, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                        gridView1.CancelUpdateCurrentRow();
                                        return;
                                    }
                                }
                                else
                                {
                                    Utils.ShowMessage("Número de reserva no puede ser menor o igual a  cero, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                    gridView1.CancelUpdateCurrentRow();
                                    return;
                                }
                                break;
                            case "Credito":
                                // Credito must be positive; a rejected value returns before the
                                // refresh and RenumRows.
                                if (Convert.ToDecimal(e.Value) <= 0)
                                {
                                    Utils.ShowMessage("Depósito no puede ser menor o igual a  cero, por favor reingrese", "Editar", MessageBoxIcon.Error);
                                    gridView1.CancelUpdateCurrentRow();
                                    return;
                                }
                                break;
                            default:
                                // Columns in this list are rolled back, and the handler returns.
                                // Any column not listed and not handled above keeps its value and
                                // continues to the refresh.
                                if (new string[] { "NumMov", "Usuario", "Fecha", "Cuenta", "Descrip", "Cargo", "Id", "isNew" }.Contains(e.Column.FieldName))
                                {
                                    gridView1.CancelUpdateCurrentRow();
                                    return;
                                }
                                break;
                        }
                        CargosGridControl.Refresh();
                        dtpay.AcceptChanges();
                        gridView1.UpdateSummary();
                        // With an empty dtpay, the total is set to "0", and FillInformationHuesp
                        // is not called.
                        if (dtpay.Rows.Count > 0)
                        {
                            FillInformationHuesp();
                            decimal saldoRes = !string.IsNullOrWhiteSpace(TotalPagosTextEdit.Text) ? Convert.ToDecimal(TotalPagosTextEdit.Text.Replace("$", "")) : 0;
                            // Both sums use the Select count as a guard against DBNull from
                            // Compute when no row has the reservation number. For example, a box
                            // of 40 with Cargo 200 and Credito 150 for the reservation gives 200
                            // minus 150 plus 40, so "90".
                            decimal cargoRes = dtpay.Select($@"NumRes = '{InformationHuesp.numresda}'").Count() > 0 ? Convert.ToDecimal(dtpay.Compute("SUM([Cargo])", $@"NumRes = '{InformationHuesp.numresda}'")) : 0;
                            decimal abonoRes = dtpay.Select($@"NumRes = '{InformationHuesp.numresda}'").Count() > 0 ? Convert.ToDecimal(dtpay.Compute("SUM([Credito])", $@"NumRes = '{InformationHuesp.numresda}'")) : 0;
                            TotalPagosTextEdit.Text = (cargoRes - abonoRes + saldoRes).ToString();
                        }
                        else
                        {
                            TotalPagosTextEdit.Text = "0";
                        }
                        // RenumRows runs last, after the totals, and only when no early return
                        // happened.
                        RenumRows();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The message shows ex.Message with an "Error: " prefix. Nothing is rolled back
                // here, so a cell changed before the exception keeps its value, and ForEdit keeps
                // whatever value it had when the exception was thrown.
                Utils.ShowMessage("Error: " + ex.Message, "Error", MessageBoxIcon.None);
            }
        }
    }
}
