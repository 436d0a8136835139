/*
 * Drives the xFRC030001 form for origins 0, 1, 2, 3, 4, 6 and 7 against freshly seeded tables.
 * Each test types values into the form's grid and checks the row cells, the total boxes and the
 * dialog texts that come back. With runs inside Ui.Run: it seeds, opens a Dialogs scope holding
 * the queued answers, shows the form, passes the test the grid and the table (dtGen for origin 0,
 * dtpay for any other), then closes the form. Add puts rows straight into that table instead of
 * typing them, and Box and Cells turn box texts and cell values into single strings for
 * comparison. The ValidaCuenta theory calls the static method after Seed alone, with no form.
 */
using DevExpress.XtraGrid;
using FrontWinForms.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontWinForms.Tests
{
    public class xFRC030001Tests
    {
        /// <summary>
        /// Accounts 101 Renta (R, the rate account), 102 Restaurante and 202 Bar (N), 300 Efectivo (P),
        /// 16 IVA and 17 ISH (taxes of 16 % and 3 %), 900 the internal account. Guests in house: room 1
        /// (credit N, saved charges 500 and payments 200 in three movements, a 10.00 discount on 101),
        /// room 5 (credit S, limit 1000, charges 900), room 7; reservations 7001 (saved payments 100)
        /// and 7002. User luis (password pw) holds permission 49.
        /// </summary>
        private static void Seed()
        {
            // Reset runs before the inserts so the row positions the tests rely on hold: room 1's
            // three saved movements put the first added row at index 3 in origins 1, 2 and 3, and
            // at index 0 in origins 0, 4, 6 and 7.
            Db.Reset();
            // Room 5's limit of 1000 less its 900 of charges leaves 100, so the 200 typed in the
            // credit tests goes past it. Room 1's 500 of charges less 200 of payments gives the
            // 300.00 balance the room-1 tests start from. The confi row names 900, the account
            // origin 4 refuses as internal-only.
            Db.Exec(@"INSERT INTO tab_tc (clave_tc, nombre_tc, tipocta) VALUES (101, 'Renta', 'R'), (102, 'Restaurante', 'N'), (202, 'Bar', 'N'), (300, 'Efectivo', 'P'), (16, 'IVA', 'N'), (17, 'ISH', 'N'), (900, 'Interna', 'N');
                      INSERT INTO tab_ht VALUES (1, 101, 900, 16, 3, 16, 17);
                      INSERT INTO confi (id, cuemaein, cuemaefi) VALUES (1, 900, 999);
                      INSERT INTO db_datos (numhabda, numresda, numhuesda, nombreda, statusda, creditoda, moncreda, cargosda, pagosda) VALUES
                        (1, 5001, 11, 'Ana Pérez', 'O', 'N', 0, 500, 200), (5, 5005, 55, 'Beto Ruiz', 'O', 'S', 1000, 900, 0),
                        (7, 5007, 77, 'Eva Gil', 'O', 'N', 0, 0, 0), (0, 7001, 70, 'Carla Soto', 'R', 'N', 0, 0, 100), (0, 7002, 72, 'Raúl Díaz', 'R', 'N', 0, 0, 0);
                      INSERT INTO db_capct (numhab, numres, numhues, nummov, cuenta, descrip, cargo, pago, usuario) VALUES
                        (1, 5001, 11, 1, 101, 'Renta', 400, 0, 'ana'), (1, 5001, 11, 2, 102, 'Restaurante', 100, 0, 'ana'), (1, 5001, 11, 3, 300, 'Efectivo', 0, 200, 'ana');
                      INSERT INTO tab_desh VALUES (1, 11, 10, 101);
                      INSERT INTO usuarios VALUES ('luis', 'Luis', 'pw'); INSERT INTO usuarios_permisos VALUES ('luis', 49);");
        }

        /// <summary>Seeds, opens the form for the origin and number, and runs the test on its grid and table.</summary>
        private static void With(int origin, decimal numero, Action<xFRC030001, DataGridView, DataTable, Dialogs> test, params object[] answers)
        {
            Ui.Run(() =>
            {
                // Seeding inside the Ui.Run body puts the rows in place before the form below is
                // built, so whatever it loads comes from them.
                Seed();
                // The Dialogs scope opens before the form is built, so messages raised while it
                // loads or closes are recorded in Seen too, and answers supplies the replies those
                // messages receive.
                using (var dialogs = new Dialogs(answers))
                {
                    var form = Ui.Show(new xFRC030001(origin, numero));
                    // Origin 0's rows are read from the form's table dtGen and every other
                    // origin's from dtpay; the test then edits and reads that table directly.
                    test(form, Ui.Get<GridControl>(form, "CargosGridControl"), Ui.Get<DataTable>(form, origin == 0 ? "dtGen" : "dtpay"), dialogs);
                    // Close runs inside the using block, so anything the form shows while closing
                    // still meets the Dialogs scope.
                    form.Close();
                }
            });
        }

        /// <summary>A row added to the grid's table (it starts as the form starts new rows), then the given values.</summary>
        private static DataRow Add(DataTable table, params object[] values)
        {
            DataRow row = table.NewRow();
            // values alternates column name and value: Add(table, "Cuenta", 102m, "Cargo", 50m)
            // sets two cells, and Add(table) sets none. An odd count makes values[i + 1] throw
            // IndexOutOfRangeException on the last name.
            for (int i = 0; i < values.Length; i += 2)
                row[(string)values[i]] = values[i + 1];
            // The row joins the table only after its cells are set, so table events raised by Add
            // see the finished values, not each one in turn.
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Returns the box text as the form formats it, e.g. "300.00", so totals are compared with
        /// two decimals.
        /// </summary>
        private static string Box(Form form, string name) => Ui.Get<Control>(form, name).Text;

        /// <summary>
        /// columns is split on commas and each cell is turned into text with Convert.ToString.
        /// DBNull gives "", and a decimal keeps its own scale: 50m set by Add shows as "50", while
        /// 300.00 worked out by the form shows as "300.00".
        /// </summary>
        private static string Cells(DataRow row, string columns) => string.Join("|", columns.Split(',').Select(c => Convert.ToString(row[c])));

        [Fact]
        public void Origin1_NewRowTakesAccountChargeAndRentTaxes()
        {
            With(1, 1, (form, grid, table, dialogs) =>
            {
                // Room 1's saved charges and payments are loaded before any edit, so the boxes
                // read 500.00 and 200.00 with the balance as their difference, 300.00.
                Assert.Equal("500.00|200.00|300.00", string.Join("|", Box(form, "TotalCargosTextEdit"), Box(form, "TotalPagosTextEdit"), Box(form, "SaldoHuespedTextEdit")));
                // Insert adds a fourth row at index 3, after the three saved movements. It starts
                // as new and not cancelled, carrying room 1's reservation and guest.
                Keyboard.Press(grid, Keys.Insert);
                Ui.Type(grid, 3, "Cuenta", 102);
                // Referencia is built as account/description/room/, here 102/Restaurante/1/.
                Assert.Equal("1|0|1|5001|11|ana|Restaurante|102/Restaurante/1/", Cells(table.Rows[3], "isNew,isCanceled,NumHab,NumRes,NumHues,Usuario,Descrip,Referencia"));
                Ui.Type(grid, 3, "Cargo", 100);
                // The 100 charge raises the balance from 300 to 400.
                Assert.Equal("400.00", Box(form, "SaldoHuespedTextEdit"));
                // Switching the same row to rent account 101 adds one row per tax: 16 % and 3 % of
                // the 100 charge give 16.00 on account 16 and 3.00 on account 17. That lifts the
                // balance to 400 + 16 + 3 = 419.
                Ui.Type(grid, 3, "Cuenta", 101);
                var taxes = table.Select("Cuenta IN (16, 17)").Select(r => Cells(r, "Cuenta,Cargo,Referencia"));
                Assert.Equal(new[] { "16|16.00|16/IVA/1/", "17|3.00|17/ISH/1/" }, taxes);
                Assert.Equal("419.00", Box(form, "SaldoHuespedTextEdit"));
                // Matches room 1's credit limit of 0 less the 419 balance.
                Assert.Equal("-419.00", Box(form, "CreditoTextEdit"));
                Assert.Empty(dialogs.Seen);
            });
        }

        [Fact]
        public void Origin1_PaymentAccountTakesTheAmountAsPayment()
        {
            With(1, 1, (form, grid, table, dialogs) =>
            {
                // Row 3 starts as a 50 charge on 102. Moving it to payment account 300 carries the
                // 50 over to Pago and clears Cargo, so the balance goes from 300 to 250.
                Add(table, "Cuenta", 102m, "Cargo", 50m);
                Ui.Type(grid, 3, "Cuenta", 300);
                Assert.Equal("Efectivo|0|50", Cells(table.Rows[3], "Descrip,Cargo,Pago"));
                Assert.Equal("250.00", Box(form, "SaldoHuespedTextEdit"));
            });
        }

        [Theory]
        [InlineData(300, "Cargo", 40, "Cuenta es de [PAGO], no es posible editar.")]
        [InlineData(102, "Pago", 40, "Cuenta es de [CARGO], no es posible editar.")]
        [InlineData(102, "Cargo", -5, "Cargo solo puede ser mayor a cero, por favor reingrese.")]
        [InlineData(102, "Pago", -1, "Pago solo puede ser mayor a cero, por favor reingrese.")]
        [InlineData(102, "Cuenta", 555, "Cuenta [555] no es válida para este movimiento, por favor reingrese.")]
        public void Origin1_RefusedEditsRollTheRowBack(int cuenta, string column, int value, string message)
        {
            With(1, 1, (form, grid, table, dialogs) =>
            {
                // Each case starts from a row of the given account with no amounts, so after the
                // refusal Cargo and Pago must still read 0.
                Add(table, "Cuenta", cuenta);
                Ui.Type(grid, 3, column, value);
                // The account refusal is titled "Editar Cuenta" and the others "Editar"; Replace
                // folds both into one shape, and Single asserts exactly one message.
                Assert.Equal("Editar: " + message, dialogs.Seen.Single().Replace("Editar Cuenta:", "Editar:"));
                Assert.Equal(cuenta + "|0|0", Cells(table.Rows[3], "Cuenta,Cargo,Pago"));
            });
        }

        [Fact]
        public void Origin0_AccountAndRoomFillTheRow()
        {
            With(0, 1, (form, grid, table, dialogs) =>
            {
                // Row 0 holds a 50 charge on 102 and row 1 starts blank; only row 1 is edited.
                Add(table, "Cuenta", 102m, "Cargo", 50m);
                Add(table);
                Ui.Type(grid, 1, "Cuenta", 101);
                // Account 101 fills the name and type from the account table and Dcto 10.00 from
                // the guest's discount on 101. NumRef is the account followed by the room: 101
                // then 1 gives 1011.
                Assert.Equal("Renta|R|101/Renta/1/|1011|10.00", Cells(table.Rows[1], "Desc,TipoCta,Referencia,NumRef,Dcto"));
                Assert.Equal(2, table.Select("Cuenta IN (16, 17)").Length);
                // Moving the row to room 7 takes that room's reservation 5007 and guest 77, and
                // rewrites the room part of Referencia and NumRef, so 1011 becomes 1017.
                Ui.Type(grid, 1, "NumHab", 7);
                Assert.Equal("7|5007|77|101/Renta/7/|1017", Cells(table.Rows[1], "NumHab,NumRes,NumHues,Referencia,NumRef"));
                // 350.00 matches room 1's saved 300 plus row 0's 50; row 1 has no amount.
                Assert.Equal("350.00", Box(form, "SaldoHuespedTextEdit"));
                Assert.Empty(dialogs.Seen);
            });
        }

        [Theory]
        [InlineData("NumHab", 99, "Editar Cuenta Maestra: Habitación no existe, por favor reingrese")]
        [InlineData("NumHab", 0, "Editar Cuenta Maestra: Habitación no puede ser menor o igual a cero, por favor reingrese")]
        [InlineData("Cuenta", 300, "Editar Cuenta: Cuenta [300] no es válida para este movimiento, por favor reingrese.")]
        [InlineData("Cargo", 0, "Editar: Cargo no puede ser menor o igual a cero, por favor reingrese")]
        [InlineData("Usuario", "otro", null)]
        public void Origin0_RefusedEditsRollTheRowBack(string column, object value, string message)
        {
            With(0, 1, (form, grid, table, dialogs) =>
            {
                // The row carries a full reference and a 20 charge. Every case checks that after
                // the edit its room, account, charge and user read back unchanged.
                Add(table, "Cuenta", 102m, "Referencia", "102/Restaurante/1/", "Cargo", 20m);
                Ui.Type(grid, 0, column, value);
                // A null message means the edit must be undone with no dialog at all, as for
                // Usuario.
                Assert.Equal(message == null ? new string[0] : new[] { message }, dialogs.Seen);
                Assert.Equal("1|102|20|ana", Cells(table.Rows[0], "NumHab,Cuenta,Cargo,Usuario"));
            });
        }

        [Theory]
        [InlineData("ana", "20", new[] { "No" })]
        [InlineData("ana", "200", new[] { "Yes", "Yes", "luis|pw" })]
        [InlineData("ana", "20", new[] { "Yes", "Yes", "luis|mal", "OK" })]
        [InlineData("ana", "20", new[] { "Yes", "No" })]
        [InlineData("luis", "200", new[] { "Yes" })]
        public void Origin0_ChargePastTheCreditNeedsPermission49(string login, string cargo, string[] answers)
        {
            // Room 5 allows 100 more, so raising the 20 charge to 200 asks for confirmation. An
            // answer with "|" becomes a filled login form (user, password) confirmed with Aceptar.
            // The right password makes the charge 200; a wrong one is followed by OK and the
            // charge stays 20, as it does after any No. A login already holding permission 49
            // needs only the first Yes.
            With(0, 5, (form, grid, table, dialogs) =>
            {
                // The global login is set after the form opens but before the edit, so the
                // permission check at edit time sees it.
                LORVAVEX.PROCNASA.GLOBAL.GLOBAL.gUsuario.Login = login;
                Add(table, "Cuenta", 102m, "Cargo", 20m);
                Ui.Type(grid, 0, "Cargo", 200);
                Assert.Equal(cargo, Convert.ToString(table.Rows[0]["Cargo"]));
                Assert.StartsWith("Crédito: Huesped no posee crédito o excedió el crédito.", dialogs.Seen[0]);
                // The dialog count must equal the number of answers given, so every queued answer
                // was asked for.
                Assert.Equal(answers.Length, dialogs.Seen.Count);
            }, answers.Select(a => a.Contains("|") ? (object)Dialogs.Fill("Aceptar", a.Split('|')) : a).ToArray());
        }

        [Fact]
        public void Origin0_RoomOfAGuestPastItsCreditAsksForTheDestination()
        {
            With(0, 1, (form, grid, table, dialogs) =>
            {
                Add(table, "Cuenta", 102m, "Referencia", "102/Restaurante/1/", "Cargo", 200m);
                // The 200 charge would take room 5 past the 100 it has left, so the move asks.
                // Answering No keeps room 1 and its reservation 5001.
                Ui.Type(grid, 0, "NumHab", 5);
                Assert.StartsWith("Crédito: Huesped de destino no posee crédito", dialogs.Seen.Single());
                Assert.Equal("1|5001", Cells(table.Rows[0], "NumHab,NumRes"));
            }, "No");
        }

        [Theory]
        [InlineData(0, "101", true)]
        [InlineData(0, "102", true)]
        [InlineData(0, "300", false)]
        [InlineData(0, "000000", false)]
        [InlineData(0, "0000000", false)]
        [InlineData(1, "300", true)]
        [InlineData(4, "555", false)]
        [InlineData(2, "300", true)]
        [InlineData(2, "101", false)]
        [InlineData(3, "101", false)]
        public void ValidaCuenta_AcceptsTheAccountTypesOfEachOrigin(int origin, string cuenta, bool valid)
        {
            // Only Seed runs here, outside Ui.Run and with no form, since ValidaCuenta is static.
            // Origin 0 takes accounts 101 and 102 but not payment account 300. Origins 1 and 2
            // take 300, origins 2 and 3 refuse 101, and the unlisted 555 fails for origin 4.
            // Strings of six and seven zeros are refused.
            Seed();
            Assert.Equal(valid, xFRC030001.ValidaCuenta(cuenta, origin));
        }

        [Fact]
        public void Origin2_PaymentOfZeroTakesTheOpenBalance()
        {
            With(2, 1, (form, grid, table, dialogs) =>
            {
                Add(table);
                Ui.Type(grid, 3, "Cuenta", 300);
                // Choosing account 300 fills the description, NumRef 3001 (300 then room 1) and
                // the reference.
                Assert.Equal("Efectivo|3001|300/Efectivo/1/", Cells(table.Rows[3], "Descrip,NumRef,Referencia"));
                Ui.Type(grid, 3, "Pago", 50);
                Assert.Equal("250.00", Box(form, "SaldoHuespedTextEdit"));
                // A payment of 0 is replaced by the open balance. That is room 1's 300, not
                // counting the 50 just typed, so Pago becomes 300.00 and the balance 0.00.
                Ui.Type(grid, 3, "Pago", 0);
                Assert.Equal("300.00", Convert.ToString(table.Rows[3]["Pago"]));
                Assert.Equal("0.00", Box(form, "SaldoHuespedTextEdit"));
                // The 10 charge is dropped without a message. Moving to 102 is refused with the
                // single message, leaving account 300, no charge and the 300.00 payment.
                Ui.Type(grid, 3, "Cargo", 10);
                Ui.Type(grid, 3, "Cuenta", 102);
                Assert.Equal("300|0|300.00", Cells(table.Rows[3], "Cuenta,Cargo,Pago"));
                Assert.Equal(new[] { "Editar: Solo se permiten cuentas de tipo PAGO, por favor reingrese" }, dialogs.Seen);
            });
        }

        [Fact]
        public void Origin3_StartsWithTheSavedMovementsAndCreditsReduceTheTotalPayments()
        {
            With(3, 1, (form, grid, table, dialogs) =>
            {
                // Origin 3 loads room 1's saved movements as rows that are neither new nor
                // cancelled, numbered 1 to 3, with the payment's charge as 0.00.
                Assert.Equal(new[] { "1|101|400.00|0|0", "2|102|100.00|0|0", "3|300|0.00|0|0" }, table.Rows.Cast<DataRow>().Select(r => Cells(r, "NumMov,Cuenta,Cargo,isNew,isCanceled")));
                Add(table);
                // A 30 credit on the new row brings the payments box to 470.00, which equals the
                // 500 of saved charges less 30.
                Ui.Type(grid, 3, "Credito", 30);
                Assert.Equal("470.00", Box(form, "TotalPagosTextEdit"));
                // A 0 credit is refused and the row keeps 30. A credit on saved row 0 is refused
                // because that row is not new, so it keeps 0.00.
                Ui.Type(grid, 3, "Credito", 0);
                Ui.Type(grid, 0, "Credito", 5);
                Assert.Equal("30|1|0|0.00", Cells(table.Rows[3], "Credito,isNew,isCanceled") + "|" + table.Rows[0]["Credito"]);
                Assert.Equal(new[] { "Editar Credito: Credito no puede ser menor o igual a cero, por favor reingrese.", "Editar: Movimientos antiguos o cancelados no pueden ser editados." }, dialogs.Seen);
            });
        }

        [Fact]
        public void Origin4_AccountChangesInPlaceAndTheBalanceKeepsTheSavedPayments()
        {
            With(4, 1, (form, grid, table, dialogs) =>
            {
                Add(table, "Cuenta", 102m, "Cargo", 60m);
                // Moving the row to room 7 fills that guest's name and number. The box reads
                // 360.00, room 1's 300 plus the row's 60.
                Ui.Type(grid, 0, "NumHab", 7);
                Assert.Equal("Eva Gil|77", Cells(table.Rows[0], "Nombre,NumHuesHab"));
                Assert.Equal("360.00", Box(form, "SaldoHuespedTextEdit"));
                // Account 900 is refused as internal-only. 202 then replaces 102 in place,
                // rewriting the description, NumRef 2021 and the reference, while the 60 stays a
                // charge.
                Ui.Type(grid, 0, "Cuenta", 900);
                Ui.Type(grid, 0, "Cuenta", 202);
                Assert.Equal("Bar|2021|202/Bar/1/|60|0", Cells(table.Rows[0], "Descrip,NumRef,Referencia,Cargo,Pago"));
                // Tax rows follow the new account: 16 % of 60 is 9.60 and 3 % is 1.80, so the
                // balance becomes 360 + 9.60 + 1.80 = 371.40.
                Assert.Equal(new[] { "9.60", "1.80" }, table.Select("Cuenta IN (16, 17)").Select(r => Convert.ToString(r["Cargo"])));
                Assert.Equal("371.40", Box(form, "SaldoHuespedTextEdit"));
                Assert.Equal(new[] { "Editar Cuenta: Cuenta [900] es solo de uso interno." }, dialogs.Seen);
            });
        }

        [Theory]
        [InlineData(102, "Cargo", 300, "Efectivo|0|60")]
        [InlineData(300, "Pago", 102, "Restaurante|60|0")]
        public void Origin4_AccountOfTheOtherKindMovesTheAmountAcross(int cuenta, string column, int nueva, string cells)
        {
            With(4, 1, (form, grid, table, dialogs) =>
            {
                // When the account changes kind, the 60 moves to the other column: a 102 charge
                // becomes a 300 payment, or a 300 payment becomes a 102 charge, with no dialog.
                Add(table, "Cuenta", cuenta, column, 60m);
                Ui.Type(grid, 0, "Cuenta", nueva);
                Assert.Equal(cells, Cells(table.Rows[0], "Descrip,Cargo,Pago"));
                Assert.Empty(dialogs.Seen);
            });
        }

        [Fact]
        public void Origin4_GuestWithCreditMustDeleteTheRowFirst()
        {
            With(4, 5, (form, grid, table, dialogs) =>
            {
                Add(table, "Cuenta", 102m, "Cargo", 10m);
                // Room 5's guest has credit, so in origin 4 the account change is refused with a
                // request to delete the row first, and 102 stays.
                Ui.Type(grid, 0, "Cuenta", 202);
                Assert.Equal("102", Convert.ToString(table.Rows[0]["Cuenta"]));
                Assert.Equal(new[] { "Cambio de Cuenta: Para editar cuenta, por favor elimine el registro primero." }, dialogs.Seen);
            });
        }

        [Fact]
        public void Origin6_MasterAccountMovesToAnOccupiedRoom()
        {
            With(6, 1, (form, grid, table, dialogs) =>
            {
                Add(table, "Cuenta", 101m, "Referencia", "101/Renta/1/");
                // CtaMtra moves the row's master account to room 7, taking that room's guest and
                // reservation and rewriting the room in the reference. The balance stays 300.00
                // because the row has no amount.
                Ui.Type(grid, 0, "CtaMtra", 7);
                Assert.Equal("7|101/Renta/7/|77|5007", Cells(table.Rows[0], "CtaMtra,Referencia,MtraNumHues,MtraNumRes"));
                Assert.Equal("300.00", Box(form, "SaldoHuespedTextEdit"));
                // Room 99 does not exist, so this edit is refused and 7 stays.
                Ui.Type(grid, 0, "CtaMtra", 99);
                Assert.Equal("7", Convert.ToString(table.Rows[0]["CtaMtra"]));
                Assert.Equal(new[] { "Editar Cuenta Maestra: Cuenta Maestra no existe, por favor reingrese" }, dialogs.Seen);
            });
        }

        [Fact]
        public void Origin7_DepositsOfTheReservationAreNumbered()
        {
            With(7, 7001, (form, grid, table, dialogs) =>
            {
                // Origin 7 works on reservation 7001, whose saved payments of 100 fill the
                // payments box.
                Assert.Equal("100.00", Box(form, "TotalPagosTextEdit"));
                Add(table, "Cargo", 20m);
                Add(table);
                Ui.Type(grid, 1, "Credito", 250);
                // -130.00 equals the saved 100 plus row 0's 20 charge less row 1's 250 credit. The
                // rows are numbered 1 and 2 in order.
                Assert.Equal("-130.00", Box(form, "TotalPagosTextEdit"));
                Assert.Equal(new[] { "1", "2" }, table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["NumMov"])));
                // Reservation 7002 sets NumRef to the new reservation. The unknown 9999 and the
                // zero deposit are then refused, leaving 7002 and 250; the expected text keeps the
                // message's double space.
                Ui.Type(grid, 1, "NumRes", 7002);
                Assert.Equal("7002", Convert.ToString(table.Rows[1]["NumRef"]));
                Ui.Type(grid, 1, "NumRes", 9999);
                Ui.Type(grid, 1, "Credito", 0);
                Assert.Equal("7002|250", Cells(table.Rows[1], "NumRes,Credito"));
                Assert.Equal(new[] { "Editar: Número de reserva no existe, por favor reingrese", "Editar: Depósito no puede ser menor o igual a  cero, por favor reingrese" }, dialogs.Seen);
            });
        }
    }
}
