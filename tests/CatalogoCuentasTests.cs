/*
 * Drives the chart-of-accounts form the way a user would, reaching its private controls by
 * reflection, and checks the rows it writes to catalogocuentas in the shared "BD" database. The
 * constructor resets the global session (role, user, four levels of 4-3-3-3 digits) and empties
 * both tables, so each test starts with no accounts and no postings. Abre starts a timer that
 * answers modal windows: it fills a save dialog with guardaEn and closes any other modal. Tests
 * then call Captura and Navega, and press the Aceptar bar button, which disposes the form when the
 * save succeeds. Dispose stops the timer and closes whatever form is still open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using TorvaDor;
using TorvaDor.Capturas;
using Xunit;

using static Tests.Ventanas;

namespace Tests
{
    // Catálogo de cuentas como lo abre Principal (rbtnCatalogoCuentas_ItemClick), con 4 niveles 4-3-3-3.
    [Collection("BD")]
    public class CatalogoCuentasTests : IDisposable
    {
        /// <summary>
        /// The last form Abre opened, kept so Dispose can close it even when an assertion fails
        /// midway through a test.
        /// </summary>
        CatalogoCuentas frm;
        /// <summary>
        /// A Windows Forms timer raises Tick on the thread that pumps its messages. A modal
        /// dialog's own message loop on the test thread therefore keeps it ticking every 300 ms
        /// while the form code is blocked waiting on that dialog.
        /// </summary>
        readonly Timer dialogos = new Timer { Interval = 300 };
        /// <summary>
        /// The path typed into the save dialog; it is null unless the layout test sets it.
        /// </summary>
        string guardaEn;

        public CatalogoCuentasTests(EsquemasInstalados e)
        {
            csGlobal.idRol = 1;
            csGlobal.usuarioProg = 1;
            csGlobal.niveles = 4;
            // With this mask, a captured "1100-001" is stored padded as "1100-001-000-000", which
            // the first test asserts.
            csGlobal.nivel = new[] { 4, 3, 3, 3 };
            Sql("DELETE FROM partpolizas; DELETE FROM catalogocuentas");
            // Los diálogos modales: el de guardar escribe en guardaEn; los mensajes se cierran.
            dialogos.Tick += (s, a) =>
            {
                // The list is copied first because closing a form changes Application.OpenForms,
                // and enumerating it directly would throw.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A modal window with an editable drop-down combo is taken to be the save
                    // dialog, and the combo is its file-name box. Every other modal, such as a
                    // message box, is simply closed.
                    ComboBox nombre = Todos(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (nombre == null) { f.Close(); continue; }
                    nombre.Text = guardaEn;
                    // The "&" mnemonic marker is stripped, so a button captioned "&Save" also
                    // matches.
                    Todos(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                }
            };
        }

        public void Dispose()
        {
            dialogos.Stop();
            // Only a form that a successful Aceptar has not already disposed gets closed here.
            if (frm != null && !frm.IsDisposed) { frm.lstCuentasBD.Clear(); frm.Close(); }
        }

        static DataTable Sql(string sql) { return new Dbase.DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta(sql, true); }
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// call fails with a NullReferenceException.
        /// </summary>
        static T Campo<T>(object o, string nombre) { return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        CatalogoCuentas Abre()
        {
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso("16");
            dialogos.Start(); // en el hilo de la prueba, el que corre los diálogos
            CatalogoCuentas f = new CatalogoCuentas();
            f.Icon = xBasic.setIcon();
            f.Permiso = permiso;
            f.Show();
            // The form is recorded in frm before it is returned, which is what lets Dispose find
            // it.
            return frm = f;
        }

        void Navega(CatalogoCuentas f, string boton)
        {
            ControlNavigator nav = Campo<ControlNavigator>(f, "navControl");
            // The navigator's custom buttons are matched on their Tag string ("Mayor",
            // "Subcuenta", "Eliminar"). First throws if no button carries that tag.
            nav.PerformClick(nav.CustomButtons.First(b => (string)b.Tag == boton));
        }

        void Captura(CatalogoCuentas f, string boton, string cuenta, string nombre)
        {
            // With a null button no new account is started, so the capture edits the account
            // already loaded in the user control, as happens after a double click in the tree.
            if (boton != null) Navega(f, boton);
            ucCuentaContable uc = Campo<ucCuentaContable>(f, "ucCuenta");
            Campo<TextEdit>(uc, "txtCuenta").EditValue = cuenta;
            Campo<TextEdit>(uc, "txtNombre").EditValue = nombre;
            // Every capture uses type 1 and nature "D"; only the code and the name vary between
            // calls.
            Campo<LookUpEdit>(uc, "luTipo").EditValue = 1;
            Campo<RadioGroup>(uc, "rgNaturaleza").EditValue = "D";
            Todos(uc.Panel).OfType<Button>().First(b => b.Text == "Aceptar").PerformClick();
        }

        [Fact]
        public void AltaDeMayorYSubcuentaGuardaLaSubcuentaBajoSuMayor()
        {
            CatalogoCuentas f = Abre();
            Captura(f, "Mayor", "1100", "CAJA");
            TreeList arbol = Campo<TreeList>(f, "tlCuentas");
            // The new major account must have focus so that the "Subcuenta" button creates the
            // subaccount under it.
            arbol.FocusedNode = arbol.Nodes[0];
            Captura(f, "Subcuenta", "1100-001", "CAJA GENERAL");
            Assert.Equal("1100-001-000-000", csGlobal.cuenta);

            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();

            DataTable dt = Sql("SELECT IdCuenta, ParentId, Nivel, Cuenta FROM catalogocuentas ORDER BY Cuenta");
            // Two rows are expected: the major account with ParentId 0, and the subaccount at
            // Nivel 1 whose ParentId is the major account's IdCuenta.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(0, Convert.ToInt32(dt.Rows[0]["ParentId"]));
            Assert.Equal(dt.Rows[0]["IdCuenta"], dt.Rows[1]["ParentId"]);
            Assert.Equal(1, Convert.ToInt32(dt.Rows[1]["Nivel"]));
            Assert.True(f.IsDisposed);

            // Reabierto, la subcuenta guardada se edita con doble clic en el árbol y se renombra.
            f = Abre();
            // The first child of the first root is 1100-001, saved just above.
            TreeNode sub = Campo<TreeList>(f, "tlCuentas").Nodes[0].Nodes[0];
            // Calls the protected Control.OnMouseDown with a click count of 2, two pixels inside
            // the node's bounds, which stands in for a double click on the tree view that holds
            // the node.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sub.TreeView,
                new object[] { new MouseEventArgs(MouseButtons.Left, 2, sub.Bounds.X + 2, sub.Bounds.Y + 2, 0) });
            Captura(f, null, "1100-001", "CAJA CHICA");
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();
            // The row is looked up by its padded code, so the rename must keep the account code
            // unchanged.
            Assert.Equal("CAJA CHICA", Sql("SELECT Nombre FROM catalogocuentas WHERE Cuenta = '1100-001-000-000'").Rows[0][0]);
        }

        // Una alta borrada antes de guardar no llega a la base, ni sus subcuentas; tras un guardado que falla
        // a medias (otro usuario dio de alta la misma cuenta) el segundo guarda cada subcuenta bajo su mayor.
        [Fact]
        public void AltasPendientesSeGuardanBajoSuMayorTrasBorrarUnaYTrasUnFallo()
        {
            CatalogoCuentas f = Abre();
            TreeList arbol = Campo<TreeList>(f, "tlCuentas");
            // Searches only the root nodes, which hold the major accounts, by their padded code;
            // for example "1300" matches "1300-000-000-000".
            Func<string, TreeListNode> nodo = c => arbol.Nodes.Cast<TreeListNode>().First(n => (string)n.GetValue("Cuenta") == c + "-000-000-000");
            Captura(f, "Mayor", "1100", "CAJA");
            arbol.FocusedNode = nodo("1100");
            Captura(f, "Subcuenta", "1100-001", "CAJA GENERAL");
            Captura(f, "Mayor", "1300", "CLIENTES");
            arbol.FocusedNode = nodo("1300");
            Captura(f, "Subcuenta", "1300-001", "NACIONALES");
            arbol.FocusedNode = nodo("1300");
            // Deleting the pending major 1300 must also drop its pending subaccount 1300-001; the
            // final query expects neither of them.
            Navega(f, "Eliminar");
            Captura(f, "Mayor", "1200", "BANCOS");

            // A row inserted directly with code 1200 makes the first save fail part way through,
            // so the form must stay open.
            Sql("INSERT INTO catalogocuentas (ParentId, Nivel, Cuenta, Nombre) VALUES (0, 0, '1200-000-000-000', 'OTRO')");
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();
            Assert.False(f.IsDisposed);
            Sql("DELETE FROM catalogocuentas");
            // The table is emptied and the save is repeated. The result must be 1100, then
            // 1100-001 under 1100, then 1200 with no parent.
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();

            DataTable dt = Sql("SELECT c.Cuenta, IFNULL(p.Cuenta, '') AS Padre FROM catalogocuentas c" +
                " LEFT JOIN catalogocuentas p ON p.IdCuenta = c.ParentId ORDER BY c.Cuenta");
            Assert.Equal(new[] { "1100-000-000-000:", "1100-001-000-000:1100-000-000-000", "1200-000-000-000:" },
                dt.Rows.Cast<DataRow>().Select(r => r["Cuenta"] + ":" + r["Padre"]));
        }

        [Fact]
        public void NoEliminaUnaMayorConPolizasEnSuSubcuenta()
        {
            // Account 901 is a major account and 902 is its subaccount, and one posting line in
            // partpolizas uses 902.
            Sql("INSERT INTO catalogocuentas (IdCuenta, ParentId, Nivel, Cuenta, Nombre, Tipo, Naturaleza, CuentaSAT) VALUES" +
                " (901, 0, 0, '6000-000-000-000', 'GASTOS', 6, 'D', '600'), (902, 901, 1, '6000-001-000-000', 'RENTA', 6, 'D', '601.84');" +
                " INSERT INTO partpolizas (IdPoliza, IdCuenta) VALUES (1, 902)");
            CatalogoCuentas f = Abre();
            TreeList arbol = Campo<TreeList>(f, "tlCuentas");
            arbol.FocusedNode = arbol.Nodes[0];

            Navega(f, "Eliminar");

            // Deletion of the major account is refused: both accounts stay listed, and
            // lstCuentasBD stays empty.
            Assert.Equal(2, f.lstCuentas.Count);
            Assert.Empty(f.lstCuentasBD);
        }

        [Fact]
        public void CargaDeExcelGuardaElArbolConSusPadres()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "catalogo_prueba.xlsx");
            using (var libro = new XLWorkbook())
            {
                IXLWorksheet hoja = libro.AddWorksheet("Catalogo");
                // A header row followed by three levels of one branch: 2100, then 2100-001, then
                // 2100-001-001.
                object[][] filas =
                {
                    new object[] { "Cuenta", "Nombre", "Tipo", "Naturaleza", "Cuenta SAT" },
                    new object[] { "2100-000-000-000", "PROVEEDORES", 2, "A", "201" },
                    new object[] { "2100-001-000-000", "NACIONALES", 2, "A", "201.01" },
                    new object[] { "2100-001-001-000", "ACME", 2, "A", "201.01" },
                };
                // ClosedXML numbers rows and cells from 1, hence the +1 on each index.
                for (int r = 0; r < filas.Length; r++)
                    for (int c = 0; c < 5; c++)
                        hoja.Cell(r + 1, c + 1).Value = filas[r][c];
                libro.SaveAs(archivo);
            }
            CatalogoCuentas f = Abre();
            object[] args = { archivo, null };

            // MethodInfo.Invoke copies out-parameter values back into the args array, so args[1]
            // holds ValidaExcel's message once the call returns.
            bool valido = (bool)typeof(CatalogoCuentas).GetMethod("ValidaExcel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
            Assert.True(valido, (string)args[1]);
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();

            DataTable dt = Sql("SELECT c.Cuenta, IFNULL(p.Cuenta, '') AS Padre, c.CuentaSAT FROM catalogocuentas c" +
                " LEFT JOIN catalogocuentas p ON p.IdCuenta = c.ParentId ORDER BY c.Cuenta");
            // Rows are sorted by code, so the expected parents run: none, then 2100, then
            // 2100-001. Each level hangs under the level before it.
            Assert.Equal(new[] { "", "2100-000-000-000", "2100-001-000-000" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["Padre"]));
            Assert.Equal("201.01", dt.Rows[2]["CuentaSAT"]);
        }

        [Fact]
        public void LayoutEscribeUnLibroConLasColumnasDeLaCarga()
        {
            guardaEn = Path.Combine(Path.GetTempPath(), "Layout_CatalogoContable.xlsx");
            // File.Delete does not throw for a missing file. Deleting first ensures the workbook
            // read below was written by this run.
            File.Delete(guardaEn);
            CatalogoCuentas f = Abre();

            // The layout button opens a save dialog, and the timer fills it with guardaEn and
            // presses Save.
            Campo<BarButtonItem>(f, "rbtnLayout").PerformClick();

            using (var libro = new XLWorkbook(guardaEn))
                Assert.Equal(new[] { "Cuenta", "Nombre", "Tipo", "Naturaleza", "Cuenta SAT" },
                    libro.Worksheet(1).Row(1).CellsUsed().Select(c => c.GetString()));
        }
    }
}
