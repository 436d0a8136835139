/*
 * Validates account numbers against the account table and decides whether a charge may be posted
 * to a guest who has credit. ValidaCuenta is static and picks its lookup by an origin code.
 * CanCharge and CanChargeInOtherRoom read form state: OriginType, the dtGen and dtpay tables, and
 * ConfiInfo, which they reload. They total the matching rows and run the credit-limit check. When
 * that check fails, they ask the user and then check for permission 49. CanCharge checks
 * InformationHuesp, and CanChargeInOtherRoom runs the same calculation for a guest passed in.
 */
using System;
using LORVAVEX.MINETRA.WinForms;
using System.Windows.Forms;
using DevExpress.XtraBars;
using FrontWinForms.Classes;
using FrontCore.BusinessLayer;
using FrontCore.EntityObjects;
using LORVAVEX.MINETRA.WinForms.TouchMessageBox;
using LORVAVEX.PROCNASA.GLOBAL;
using System.Linq;
using System.Data;

namespace FrontWinForms.Forms {
    public partial class xFRC030001 : eBookGeneralRibbonForm {

        /// <summary>
        /// Returns true when at least one account row matches. Origins 0 and 6 query with tipocta
        /// "R" and then "N". Origins 1 and 4 set only clave_tc, and origin 2 uses tipocta "P". Any
        /// other origin returns false without a query.
        /// </summary>
        public static bool ValidaCuenta(string NumCuenta, int Origen = 0) {
            try {
                var TabcuentsBAL = new CLS_TAB_TC_BAL();
                var TabcuentsInfoR = new CLS_TAB_TC_Info();
                var TabcuentsInfoN = new CLS_TAB_TC_Info();
                switch (Origen) {
                    case 0:
                    case 6:
                        // Only all-zero strings of one to six characters are rejected here, so
                        // "0000000" goes on to the lookup. Non-numeric text makes
                        // Convert.ToDecimal throw, which lands in the catch below.
                        if (NumCuenta == "0" || NumCuenta == "00" || NumCuenta == "000" || NumCuenta == "0000" || NumCuenta == "00000" || NumCuenta == "000000")
                            return false;
                        else {
                            TabcuentsInfoR.clave_tc = Convert.ToDecimal(NumCuenta);
                            TabcuentsInfoR.tipocta = "R";
                            TabcuentsInfoN.clave_tc = Convert.ToDecimal(NumCuenta);
                            TabcuentsInfoN.tipocta = "N";
                            var count = TabcuentsBAL.FindBy(TabcuentsInfoR);
                            // Two queries are made because each filter object carries a single
                            // tipocta.
                            var otherCount = TabcuentsBAL.FindBy(TabcuentsInfoN);
                            if (count.Count > 0 || otherCount.Count > 0)
                                return true;
                            else
                                return false;
                        }
                    case 1:
                    case 4:
                        // No tipocta is set here, unlike the other origins.
                        TabcuentsInfoR.clave_tc = Convert.ToDecimal(NumCuenta);
                        if (TabcuentsBAL.FindBy(TabcuentsInfoR).Count > 0)
                            return true;
                        else
                            return false;
                    case 2:
                        TabcuentsInfoR.clave_tc = Convert.ToDecimal(NumCuenta);
                        TabcuentsInfoR.tipocta = "P";
                        if (TabcuentsBAL.FindBy(TabcuentsInfoR).Count > 0)
                            return true;
                        else
                            return false;
                    default:
                        return false;
                }
            } catch (Exception ex) {
                // Every failure is rethrown as a plain Exception holding only the prefixed
                // message, so the original type and stack trace are lost.
                throw new Exception(string.Format("FrontWinForms.xFRC030001.ValidaCuenta: {0}", ex.Message));
            }
        }

        public bool CanCharge(decimal Cta, decimal Subtotal = 0) {
            try {
                var isPermitted = true;
                // Guests whose creditoda is not "S" skip the check entirely and are permitted.
                if (InformationHuesp.creditoda == "S") {
                    // With OriginType 0, this selects the dtGen rows for the room. Otherwise it
                    // selects only dtpay rows flagged isNew, matched on CtaMtra for origins 4 and
                    // 6 and on NumHab for the rest.
                    var filter = OriginType == 0 ? this.dtGen.Select(string.Format("NumHab = {0}", InformationHuesp.numhabda)) : this.dtpay.Select(string.Format("{0} = {1} and isNew = 1", OriginType == 4 || this.OriginType == 6 ? "CtaMtra" : "NumHab", InformationHuesp.numhabda));
                    var debitTotal = default(decimal);
                    foreach (var row in filter)
                        debitTotal += Convert.ToDecimal(row["Cargo"]);

                    var paymentTotal = default(decimal);
                    // Payments are subtracted only outside origin 0. For example, Cargo 300 and
                    // 200 with Pago 100 gives a debt of 400, but under origin 0 it stays 500.
                    if (OriginType != 0) {
                        foreach (var row in filter)
                            paymentTotal += Convert.ToDecimal(row["Pago"]);
                    }

                    // A nonzero Subtotal replaces the computed debt entirely, and the row totals
                    // are ignored.
                    var debt = Subtotal != 0 ? Subtotal : Convert.ToDecimal(debitTotal) - Convert.ToDecimal(paymentTotal);
                    // The limit check is skipped when the debt equals moncreda exactly.
                    if (debt != InformationHuesp.moncreda && !DbCapctBAL.ValidaLimCredito(InformationHuesp, Subtotal != 0 ? Subtotal : debt, Cta)) {
                        ConfiInfo = new CLS_CONFI_BAL().GetEntityObject(1);
                        // The label depends on whether the room number lies in the master-account
                        // range of configuration record 1. Answering No returns false, and Yes
                        // defers to permission 49.
                        isPermitted = this.Utils.ShowMessage((InformationHuesp.numhabda >= ConfiInfo.cuemaein && InformationHuesp.numhabda <= ConfiInfo.cuemaefi ? "Cuenta Maestra" : "Huesped") + " no posee crédito o excedió el crédito. ¿Desea aplicar el cargo?", "Crédito", TouchMessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes
                            ? this.Utils.ValidPermissive(49, "Usuario " + GLOBAL.gUsuario.Login + " no posee el permiso para agregar cargos sin límite de crédito. ¿Desea intentar con otro usuario?")
                            : false;
                    }
                }
                return isPermitted;
            } catch (Exception ex) {
                // Errors are shown and turned into false, so the charge is refused rather than the
                // exception propagating.
                this.Utils.ShowMessage("CanCharge(): " + ex.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// Same rules as CanCharge, applied to the destination guest of a charge moved to another
        /// room.
        /// </summary>
        public bool CanChargeInOtherRoom(CLS_DB_DATOS_Info NewGuest, decimal Cta, decimal Subtotal = 0) {
            try {
                var isPermitted = true;
                if (NewGuest.creditoda == "S") {
                    // Rows come from the same form tables as in CanCharge, but they are matched on
                    // the destination guest's room number.
                    var filter = OriginType == 0 ? this.dtGen.Select(string.Format("NumHab = {0}", NewGuest.numhabda)) : this.dtpay.Select(string.Format("{0} = {1} and isNew = 1", OriginType == 4 || this.OriginType == 6 ? "CtaMtra" : "NumHab", NewGuest.numhabda));
                    var debitTotal = default(decimal);
                    foreach (var row in filter)
                        debitTotal += Convert.ToDecimal(row["Cargo"]);

                    var paymentTotal = default(decimal);
                    if (OriginType != 0) {
                        foreach (var row in filter)
                            paymentTotal += Convert.ToDecimal(row["Pago"]);
                    }

                    var debt = Subtotal != 0 ? Subtotal : Convert.ToDecimal(debitTotal) - Convert.ToDecimal(paymentTotal);
                    if (debt != NewGuest.moncreda && !DbCapctBAL.ValidaLimCredito(NewGuest, Subtotal != 0 ? Subtotal : debt, Cta)) {
                        ConfiInfo = new CLS_CONFI_BAL().GetEntityObject(1);
                        // The messages name the destination master account or guest so that the
                        // user can tell it from the current one.
                        isPermitted = this.Utils.ShowMessage((NewGuest.numhabda >= ConfiInfo.cuemaein && NewGuest.numhabda <= ConfiInfo.cuemaefi ? "Cuenta Maestra de destino" : "Huesped de destino") + " no posee crédito o excedió el crédito. ¿Desea aplicar el cargo?", "Crédito", TouchMessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes
                            ? this.Utils.ValidPermissive(49, "Usuario " + GLOBAL.gUsuario.Login + " no posee el permiso para agregar cargos sin límite de crédito. ¿Desea intentar con otro usuario?")
                            : false;
                    }
                }
                return isPermitted;
            } catch (Exception ex) {
                // As in CanCharge, any error is shown and denies the charge.
                this.Utils.ShowMessage("CanChargeInOtherRoom(): " + ex.Message, "Error");
                return false;
            }
        }
    }
}
