/*
 * Checks how the xFRC180001 configuration form loads confi record 1 into its panels, fills its
 * task boxes through the xFRC080001 picker, looks up keys in a second database, and switches each
 * module between a route box and an id box. Every test runs inside Ui.Run, resets the database,
 * inserts the confi and lookup rows it needs, and opens the form with Open, which sets nOp before
 * showing it. Controls are found by name with Ui.Get. Shown reads a layout item's visibility, and
 * DoubleClick fires a box's double-click to open its picker or lookup, while Dialogs scopes answer
 * or drive the forms that appear.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using FrontWinForms.Forms;
using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.GLOBAL;
using Npgsql;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FrontWinForms.Tests
{
    public class xFRC180001Tests
    {
        /// <summary>Connect check, route check, route layout, id layout, route box, id box of each PCP module.</summary>
        private static readonly string[][] Modules =
        {
            new[] { "PCPConectWAyBChk", "PCPconRutaAyBChk", "PCPRutaAyBLayout", "PCPIdAyBLayout", "PCPRutaAyB", "PCPIdAyB" },
            new[] { "PCPConectWTelChk", "PCPconRutaTelefonosChk", "PCPRutaTelefLayout", "PCPIdTelefLayout", "PCPRutaTelef", "PCPIdTelef" },
            new[] { "PCPConectWHistHuesChk", "PCPconRutaHistHuesChk", "PCPRutaHistHuesLayout", "PCPIdHistHuesLayout", "PCPRutaHistHues", "PCPIdHistHues" },
            new[] { "PCPConectWRepDiaChk", "PCPconRutaRepDiaChk", "PCPRutaRepDiaLayout", "PCPIdRepDiaLayout", "PCPRutaRepDia", "PCPIdRepDia" },
            new[] { "PCPConectWProvLlavesChk", "PCPconRutaProvLlavesChk", "PCPRutaProvLlavesLayout", "PCPIdProvLlavesLayout", "PCPRutaProvLlaves", "PCPIdProvLlaves" },
        };

        /// <summary>The accounting stand-in beside the system database (setup-db.sh: frontoffice, contabilidad).</summary>
        private static string Contabilidad
        {
            get
            {
                // The system connection string is copied with its database name changed from
                // frontoffice to contabilidad. A name without frontoffice comes back unchanged,
                // and the lookups would then read the system database.
                var builder = new NpgsqlConnectionStringBuilder(CONFIG.SystemConnectionString);
                builder.Database = builder.Database.Replace("frontoffice", "contabilidad");
                return builder.ConnectionString;
            }
        }

        private static xFRC180001 Open(int nOp = 0)
        {
            // nOp is set in the initializer, after the constructor but before Show, so loading
            // sees it: 0 loads the panels, while 1 and 2 end in a message and close.
            return Ui.Show(new xFRC180001 { nOp = nOp });
        }

        private static void DoubleClick(Form form, string box)
        {
            // Calls the box's protected OnDoubleClick through Ui.Call, which raises its
            // DoubleClick handlers as a user's double-click would.
            Ui.Call(Ui.Get<TextEdit>(form, box), "OnDoubleClick", EventArgs.Empty);
        }

        private static bool Shown(Form form, string layout)
        {
            // Only LayoutVisibility.Always counts as shown; Never or OnlyInCustomization count as
            // hidden.
            return Ui.Get<LayoutControlItem>(form, layout).Visibility == LayoutVisibility.Always;
        }

        [Fact]
        public void Load_ShowsRecord1InTheAccountingAndConnectionsPanels()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                // taskids 'A,B|C' holds two lists split at '|': "A,B" for the tasks box and "C"
                // for the report-group box. dircont contains a backslash, so accounting opens in
                // route mode; dir_tele '7' has none and goes to the id box.
                Db.Exec("INSERT INTO confi (id, taskids, dircont, contaconex, empsinf, cvetin, ctaiva, cveimport, dir_ayb, aybconex, dir_tele, telconex, din_eurlapi, din_eidprojectapi, din_euserapi, din_epassapi) " +
                        "VALUES (1, 'A,B|C', 'C:\\Conta', 'Host=conta', 'EMP1', 3, 110101, 'IMP1', 'C:\\AyB', 'Host=ayb', '7', 'Host=tel', 'https://de', 'P1', 'usr', 'pw')");
                using (var form = Open())
                {
                    Assert.Equal("CONFIGURACION GENERAL", form.Text);
                    Assert.Equal(new[] { "A,B", "C" }, new[] { Ui.Get<TextEdit>(form, "PGCGTaskidsTxtEdit").Text, Ui.Get<TextEdit>(form, "PGCGGrupRepCDANTxtEdit").Text });
                    Assert.True(Ui.Get<CheckEdit>(form, "PCCconRutaContChk").Checked);
                    Assert.True(Shown(form, "PCCRutaContabLayout") && !Shown(form, "PCCIdContabilidadLayout"));
                    // PCCCtaISH reads "0" because the record leaves it unset, whereas
                    // Load_WithoutRecord1 expects "" when there is no record at all.
                    Assert.Equal("C:\\Conta|Host=conta|EMP1|3|110101|0|IMP1", string.Join("|", new[] { "PCCRutaContab", "PCCConnContabilidad", "PCCEmpresa", "PCCTipInfo", "PCCCuentaIVA", "PCCCtaISH", "PCCCveProImport" }.Select(b => Ui.Get<TextEdit>(form, b).Text)));
                    Assert.Equal(20, Ui.Get<TextEdit>(form, "PCCEmpresa").MaxLength);
                    // Only AyB and telephones have connection values in the record, so only their
                    // connect checks are on.
                    Assert.Equal(new[] { true, true, false, false, false }, Modules.Select(m => Ui.Get<CheckEdit>(form, m[0]).Checked));
                    Assert.Equal("C:\\AyB|Host=ayb|7|Host=tel", string.Join("|", new[] { "PCPRutaAyB", "PCPConnAyB", "PCPIdTelef", "PCPConnTelef" }.Select(b => Ui.Get<TextEdit>(form, b).Text)));
                    Assert.True(Ui.Get<GroupControl>(form, "PCPGroupConfigDineroElectronico").Enabled);
                    Assert.Equal("https://de|P1|usr|pw", string.Join("|", new[] { "UrlApiDE", "IdProyectDE", "UsrApiDE", "PassApiDE" }.Select(b => Ui.Get<TextEdit>(form, b).Text)));
                }
            });
        }

        [Fact]
        public void Load_WithoutRecord1_LeavesThePanelsEmpty()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                using (var form = Open())
                {
                    // With no confi row every TextEdit stays empty and the electronic-money group
                    // stays disabled.
                    Assert.All(Ui.Descendants(form).OfType<TextEdit>(), box => Assert.Equal("", box.Text));
                    Assert.False(Ui.Get<GroupControl>(form, "PCPGroupConfigDineroElectronico").Enabled);
                }
            });
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void OtherOption_SaysItDoesNotExistAndCloses(int nOp)
        {
            Ui.Run(() =>
            {
                Db.Reset();
                using (var dialogs = new Dialogs())
                using (var form = Open(nOp))
                {
                    // The message title is empty, which leaves ": " before the text; the form is
                    // then either disposed or hidden.
                    Assert.Equal(new[] { ": No existe la opción a ejecutar" }, dialogs.Seen);
                    Assert.True(form.IsDisposed || !form.Visible);
                }
            });
        }

        [Fact]
        public void TaskPicker_MarksTheBoxIdsAndPutsTheChosenOnes()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Exec("INSERT INTO tareas VALUES ('A', 'Limpieza'), ('B', 'Mantenimiento'), ('C', 'Reporte'), ('D', 'Lavanderia')");
                // Four tasks exist and the tasks box holds A and B, so the picker should open with
                // the first two checked.
                Db.Exec("INSERT INTO confi (id, taskids) VALUES (1, 'A,B|C')");
                using (var form = Open())
                {
                    string seen = null;
                    // The Action receives the picker when it opens. It records the picker's nOp
                    // and check marks, unchecks A, checks D and accepts.
                    using (new Dialogs((Action<Form>)(picker =>
                    {
                        var list = Ui.Descendants(picker).OfType<CheckedListBox>().Single();
                        seen = ((xFRC080001)picker).nOp + ":" + string.Join(",", list.Items.Cast<object>().Select((item, i) => list.GetItemChecked(i) ? "x" : "-"));
                        list.SetItemChecked(0, false);
                        list.SetItemChecked(3, true);
                        Dialogs.Press(picker, "Aceptar");
                    })))
                        DoubleClick(form, "PGCGTaskidsTxtEdit");
                    // The picker is opened with nOp 1 for the tasks box, and the accepted choice
                    // replaces the box text with "B,D".
                    Assert.Equal("1:x,x,-,-", seen);
                    Assert.Equal("B,D", Ui.Get<TextEdit>(form, "PGCGTaskidsTxtEdit").Text);
                }
            });
        }

        [Theory]
        [InlineData("PGCGTaskidsTxtEdit", "A,B|C", "A,B")]
        [InlineData("PGCGGrupRepCDANTxtEdit", "A,B|C", "C")]
        [InlineData("PGCGGrupRepCDANTxtEdit", "A,B", "")]
        [InlineData("PGCGTaskidsTxtEdit", null, "")]
        public void TaskPicker_Cancelled_RestoresTheSavedPart(string box, string taskids, string saved)
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Exec("INSERT INTO tareas VALUES ('A', 'Limpieza')");
                // Without taskids no confi row is inserted at all, so the saved part is "" and the
                // accounting box stays empty.
                if (taskids != null)
                    Db.Exec("INSERT INTO confi (id, taskids) VALUES (1, @p0)", taskids);
                using (var form = Open())
                {
                    // The load ran to its end: the accounting panel shows its numbers ("0" when unset).
                    Assert.Equal(taskids == null ? "" : "0", Ui.Get<TextEdit>(form, "PCCTipInfo").Text);
                    // The box is changed to "A" first, so Cancelar must restore the saved part
                    // rather than keep what is typed. That part is the first list for tasks and
                    // the second for report groups, or "" when there is no '|'.
                    Ui.Get<TextEdit>(form, box).Text = "A";
                    using (new Dialogs("Cancelar"))
                        DoubleClick(form, box);
                    Assert.Equal(saved, Ui.Get<TextEdit>(form, box).Text);
                }
            });
        }

        [Theory]
        [InlineData("PCCEmpresa", "E1")]
        [InlineData("PCCCveBusq2", "B1")]
        [InlineData("PCCDepComis", "12")]
        [InlineData("PCCTipInfo", "3")]
        [InlineData("PCCCveProImport", "I1")]
        [InlineData("PCCCtaComis", "110101")]
        public void Lookup_ListsItsTableAndPutsTheChosenKey_CancelKeepsIt(string box, string key)
        {
            Ui.Run(() =>
            {
                Db.Reset();
                // The six lookup tables are emptied and filled in the contabilidad database
                // through SqlHelper. Departments and accounts get two rows each, yet every list
                // must show exactly one row, so those two lookups leave one of their rows out.
                SqlHelper.ExecuteDatatable("TRUNCATE eFact_CompanyInfo, eClaveBusqueda, eDepartamentoContable, TiposDeCuenta, eConfigImportaPoliza, eCuentaContable; " +
                    "INSERT INTO eFact_CompanyInfo VALUES ('E1', 'Hotel'); INSERT INTO eClaveBusqueda VALUES ('B1', 'Busqueda'); " +
                    "INSERT INTO eDepartamentoContable VALUES (12, 'Ventas', 8), (10, 'Total', 2); INSERT INTO TiposDeCuenta VALUES (3, 'Tipo'); " +
                    "INSERT INTO eConfigImportaPoliza VALUES ('I1', 'Polizas'); INSERT INTO eCuentaContable VALUES (110101, 'IVA', 8), (110000, 'Activo', 4)", Contabilidad);
                // contaconex points the form at the database just filled, and the lookups read
                // from it.
                Db.Exec("INSERT INTO confi (id, contaconex) VALUES (1, @p0)", Contabilidad);
                using (var form = Open())
                {
                    int rows = 0;
                    using (new Dialogs((Action<Form>)(list =>
                    {
                        // The first row's key is chosen and Aceptar puts it in the box; the later
                        // Cancelar must leave it there.
                        var grid = Ui.Descendants(list).OfType<DataGridView>().Single(g => g.Name == "ListaDataGridView");
                        rows = grid.Rows.Count;
                        grid.CurrentCell = grid[0, 0];
                        Dialogs.Press(list, "Aceptar");
                    })))
                        DoubleClick(form, box);
                    Assert.Equal(1, rows);
                    Assert.Equal(key, Ui.Get<TextEdit>(form, box).Text);
                    using (new Dialogs("Cancelar"))
                        DoubleClick(form, box);
                    Assert.Equal(key, Ui.Get<TextEdit>(form, box).Text);
                }
            });
        }

        [Fact]
        public void Lookup_WithoutConnection_AsksForTheProject()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                // The record has ctacomis 5 but no contaconex, so the lookup cannot open: one
                // message appears and the box keeps 5.
                Db.Exec("INSERT INTO confi (id, ctacomis) VALUES (1, 5)");
                using (var form = Open())
                using (var dialogs = new Dialogs())
                {
                    DoubleClick(form, "PCCCtaComis");
                    Assert.Equal(new[] { "Ayuda de Contabilidad: No se ha encontrado un string de conexión para aperturar las ayudas, por favor seleccione de nueva cuenta el id o ruta de proyecto." }, dialogs.Seen);
                    Assert.Equal("5", Ui.Get<TextEdit>(form, "PCCCtaComis").Text);
                }
            });
        }

        [Theory]
        [InlineData("PCPconRutaAyBChk", "PCPRutaAyBLayout", "PCPIdAyBLayout")]
        [InlineData("PCPconRutaTelefonosChk", "PCPRutaTelefLayout", "PCPIdTelefLayout")]
        [InlineData("PCPconRutaHistHuesChk", "PCPRutaHistHuesLayout", "PCPIdHistHuesLayout")]
        [InlineData("PCPconRutaRepDiaChk", "PCPRutaRepDiaLayout", "PCPIdRepDiaLayout")]
        [InlineData("PCPconRutaProvLlavesChk", "PCPRutaProvLlavesLayout", "PCPIdProvLlavesLayout")]
        [InlineData("PCCconRutaContChk", "PCCRutaContabLayout", "PCCIdContabilidadLayout")]
        public void RouteCheck_ChangedByTheUser_ShowsRouteOrId(string check, string route, string id)
        {
            Ui.Run(() =>
            {
                Db.Reset();
                // The record holds only its id, so each check starts off with the id layout shown.
                // The first click turns route mode on and the second turns it back off.
                Db.Exec("INSERT INTO confi (id) VALUES (1)");
                using (var form = Open())
                {
                    Ui.Call(Ui.Get<CheckEdit>(form, check), "OnClick", EventArgs.Empty);
                    Assert.True(Shown(form, route) && !Shown(form, id));
                    Ui.Call(Ui.Get<CheckEdit>(form, check), "OnClick", EventArgs.Empty);
                    Assert.True(!Shown(form, route) && Shown(form, id));
                }
            });
        }

        [Theory]
        [InlineData("C:\\Conta", true)]
        [InlineData("7", false)]
        [InlineData(null, false)]
        public void FillPCC_ShowsDircontInTheRouteOrIdBox(string dircont, bool route)
        {
            Ui.Run(() =>
            {
                Db.Reset();
                // null is written as DBNull so the column is NULL. A value with a backslash counts
                // as a route (check on, route box filled); any other value, or none, goes to the
                // id box with the check off.
                Db.Exec("INSERT INTO confi (id, dircont) VALUES (1, @p0)", (object)dircont ?? DBNull.Value);
                using (var form = Open())
                {
                    Assert.Equal(route, Ui.Get<CheckEdit>(form, "PCCconRutaContChk").Checked);
                    Assert.Equal(route ? new[] { dircont, "" } : new[] { "", dircont ?? "" }, new[] { Ui.Get<TextEdit>(form, "PCCRutaContab").Text, Ui.Get<TextEdit>(form, "PCCIdContabilidad").Text });
                    Assert.Equal(route, Shown(form, "PCCRutaContabLayout"));
                }
            });
        }

        [Fact]
        public void FillPCCWithRouteOrID_RouteMarkedButNoRoute_FillsTheIdBox()
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Exec("INSERT INTO confi (id, dircont) VALUES (1, '7')");
                using (var form = Open())
                {
                    // The click turns route mode on although the saved "7" is no route. With the
                    // id box cleared, FillPCCWithRouteOrID must refill it with "7" and leave the
                    // route box empty.
                    Ui.Call(Ui.Get<CheckEdit>(form, "PCCconRutaContChk"), "OnClick", EventArgs.Empty);
                    Ui.Get<TextEdit>(form, "PCCIdContabilidad").Text = "";
                    Ui.Call(form, "FillPCCWithRouteOrID");
                    Assert.Equal(new[] { "", "7" }, new[] { Ui.Get<TextEdit>(form, "PCCRutaContab").Text, Ui.Get<TextEdit>(form, "PCCIdContabilidad").Text });
                }
            });
        }

        [Theory]
        [InlineData("C:\\Mod")]
        [InlineData("42")]
        [InlineData(null)]
        public void FillPCP_SetsEachModuleFromItsSavedValue(string dir)
        {
            Ui.Run(() =>
            {
                Db.Reset();
                Db.Exec("INSERT INTO confi (id, dir_ayb, dir_tele, dirhist, dirrepd, dirintvinc, din_eidprojectapi) VALUES (1, @p0, @p0, @p0, @p0, @p0, @p0)", (object)dir ?? DBNull.Value);
                // All six module columns get the same value. A module counts as connected when it
                // is not null and as route mode when it contains a backslash: "C:\Mod" is a route,
                // "42" an id, and null neither.
                bool connected = dir != null, route = dir != null && dir.Contains("\\");
                using (var form = Open())
                {
                    foreach (string[] m in Modules)
                    {
                        // Each Modules row is read by index: [0] and [1] are the two checks, [2]
                        // and [3] the layouts, and [4] and [5] the boxes that receive the saved
                        // value.
                        Assert.Equal(new[] { connected, route }, new[] { Ui.Get<CheckEdit>(form, m[0]).Checked, Ui.Get<CheckEdit>(form, m[1]).Checked });
                        Assert.Equal(new[] { route, !route }, new[] { Shown(form, m[2]), Shown(form, m[3]) });
                        Assert.Equal(route ? new[] { dir, "" } : new[] { "", dir ?? "" }, new[] { Ui.Get<TextEdit>(form, m[4]).Text, Ui.Get<TextEdit>(form, m[5]).Text });
                    }
                    // The route checks of AyB and telephones stay visible unless the module is
                    // connected by id.
                    Assert.Equal(!connected || route, Shown(form, "PCPconRutaAyBChkLayout"));
                    Assert.Equal(!connected || route, Shown(form, "PCPRutaTelefChkLayout"));
                    // The electronic-money group follows din_eidprojectapi and is enabled only
                    // when that column holds a value.
                    Assert.Equal(connected, Ui.Get<GroupControl>(form, "PCPGroupConfigDineroElectronico").Enabled);
                }
            });
        }
    }
}
