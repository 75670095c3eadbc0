/*
 * Drives the RFC catalog form for the three kinds of party the tests open: Tipo 1 with permission
 * tag 26, Tipo 2 with tag 27 and Tipo 3 with tag 28. Each form is opened in new (1) or edit (2)
 * mode, its private fields are set, and Aceptar is clicked. A timer in the constructor records the
 * text of every modal form and closes it, so `mensajes` being empty shows that no message
 * appeared. Results are read from the form's error provider, from its rfc object after reopening
 * it, or from the rfcs table.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TorvaDor;
using TorvaDor.Capturas;
using Xunit;

namespace Tests
{
    // Catálogo de RFCs como lo abre Principal (rbntClientes/rbtnProveedores/rbtnEmpleados_ItemClick).
    [Collection("BD")]
    public class RFCsTests : IDisposable
    {
        /// <summary>
        /// Every 300 ms the timer looks for modal forms; it is disposed in Dispose.
        /// </summary>
        readonly Timer dialogos = new Timer { Interval = 300 };
        readonly System.Collections.Generic.List<string> mensajes = new System.Collections.Generic.List<string>();

        public RFCsTests(EsquemasInstalados e)
        {
            csGlobal.idRol = 1;
            csGlobal.usuarioProg = 1;
            // Los mensajes (MessageBox) se anotan y se cierran.
            dialogos.Tick += (s, a) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList())
                {
                    // Joins all private string fields of the modal form with "|", so a failed
                    // assertion shows the message text whichever field holds it.
                    mensajes.Add(string.Join("|", m.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(m))));
                    m.Close();
                }
            };
            dialogos.Start();
        }

        /// <summary>
        /// Disposing the timer also stops its ticks.
        /// </summary>
        public void Dispose() { dialogos.Dispose(); }

        static DataTable Sql(string sql) { return new Dbase.DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta(sql, true); }
        static T Campo<T>(object o, string nombre) { return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        // Como el caso 1 (alta) o 2 (edición) del ciclo de Principal.
        static RFCs Abre(int tipoMov, int tipo, int id, string tag)
        {
            csPermiso permiso = new csPermiso();
            // GetPermiso is called on the new object itself, which is then given to the form.
            permiso.GetPermiso(tag);
            RFCs f = new RFCs();
            f.Permiso = permiso;
            f.TipoMovimiento = tipoMov;
            f.Tipo = tipo;
            f.BtnCancelarCaption = tipoMov == 1 ? "Limpiar" : "Eliminar";
            // The id is set only in edit mode; new records start empty.
            if (tipoMov == 2) f.Id = id;
            f.Show();
            return f;
        }

        [Fact]
        public void ProveedorConDIOTYConfiguracionSeReabrePorId()
        {
            // The account this supplier's voucher line will use.
            int cuenta = Convert.ToInt32(Sql("INSERT INTO catalogocuentas (Cuenta, Nombre) VALUES ('9201-001', 'PROVEEDOR EXTRANJERO'); SELECT LAST_INSERT_ID()").Rows[0][0]);
            RFCs f = Abre(1, 2, 0, "27");
            Campo<SPC.txtBox>(f, "txtRFC").Text = "EXT990101AB1";
            Campo<TextEdit>(f, "txtNombre").EditValue = "PROVEEDOR EXTRANJERO";
            Campo<SearchLookUpEdit>(f, "luTipoTercero").EditValue = "05";
            Campo<SearchLookUpEdit>(f, "luTipoOperacion").EditValue = "07";
            // Sin Id fiscal se pide el Id fiscal: el vacío de otro RFC no cuenta como repetido.
            Sql("INSERT INTO rfcs (Tipo, RFC, Nombre) VALUES (3, 'SIN800101AAA', 'SIN ID FISCAL')");
            // This first Aceptar runs without an Id fiscal, so the only error checked is the one
            // on txtRFC, which must be empty.
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();
            Assert.Equal("", Campo<ErrorProvider>(f, "errorProv").GetError(Campo<SPC.txtBox>(f, "txtRFC")));
            Campo<SPC.txtBox>(f, "txtIdFiscal").Text = "98-7654321";
            Campo<SearchLookUpEdit>(f, "luPaisDIOT").EditValue = "USA";

            // Configura la compra PPD con el botón Configurar de su tarjeta.
            Ventanas.ClicEnCelda(Campo<GridControl>(f, "gComprobantes"), 0, "ConfigurarComprobante");
            DevExpress.Utils.FlyoutPanel panel = Ventanas.Todos(f).OfType<DevExpress.Utils.FlyoutPanel>().Single(x => x.Visible);
            GridView partidas = (GridView)Ventanas.Todos(panel).OfType<GridControl>().Single().MainView;
            // Reads ColumnView's private ValidateRow event delegate from the panel grid's view and
            // takes its Target, which is the object holding the handler, here the
            // ucConfiguraComprobante.
            var uc = (ucConfiguraComprobante)((Delegate)typeof(DevExpress.XtraGrid.Views.Base.ColumnView).GetField("ValidateRow", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(partidas)).Target;
            int h = partidas.AddNewRow();
            partidas.SetRowCellValue(h, "IdCuenta", cuenta);
            // Sin cargo ni abono la partida no pasa.
            object[] args = { partidas, h, null, null };
            Assert.False((bool)typeof(ucConfiguraComprobante).GetMethod("ValidaGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, args));
            // A debit of 12 makes the line valid before the panel's Aceptar button, found in its
            // FlowLayoutPanel, is clicked.
            partidas.SetRowCellValue(h, "Cargo", 12);
            panel.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First(b => b.Text == "Aceptar").PerformClick();
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();
            f.Dispose();
            // No message may have appeared while saving.
            Assert.True(mensajes.Count == 0, string.Join("\n", mensajes));

            // El catálogo lo lista con su configuración y Editar lo devuelve; Principal lo abre por su Id.
            BrowserRFC frmCatalogo = new BrowserRFC { TipoRFC = 2, Caption = "Proveedores" };
            frmCatalogo.Show();
            // Handles pending window messages before Editar is clicked.
            Application.DoEvents();
            Campo<BarButtonItem>(frmCatalogo, "rbtnEditar").PerformClick();
            Assert.Equal(2, frmCatalogo.TipoMov);
            Assert.Equal("EXT990101AB1", frmCatalogo.RFC.RFC);
            // NumConfig 1 reflects the one voucher configured above.
            Assert.Equal(1, frmCatalogo.RFC.NumConfig);
            // Reopens the supplier in edit mode by the IdRFC the browser returned, as the main
            // window does.
            f = Abre(2, 2, frmCatalogo.RFC.IdRFC, "27");
            frmCatalogo.Dispose();
            Assert.True(mensajes.Count == 0, string.Join("\n", mensajes));
            Assert.Equal("05", Campo<SearchLookUpEdit>(f, "luTipoTercero").EditValue);
            Assert.Equal("07", Campo<SearchLookUpEdit>(f, "luTipoOperacion").EditValue);
            Assert.Equal("98-7654321", Campo<SPC.txtBox>(f, "txtIdFiscal").Text);
            Assert.Equal("USA", Campo<SearchLookUpEdit>(f, "luPaisDIOT").EditValue);
            // The saved configuration must come back with its single line, its account and the
            // debit of 12.
            csPartComprobante p = f.rfc.LstComprobantes[0].LstPartidasComprobante.Single();
            Assert.Equal(cuenta, p.IdCuenta);
            Assert.Equal(12, p.Cargo);
            f.Dispose();
        }

        [Fact]
        public void ClienteConRFCRepetidoSeRechaza()
        {
            Sql("INSERT INTO rfcs (Tipo, RFC, Nombre) VALUES (1, 'CLI010101AAA', 'CLIENTE')");
            RFCs f = Abre(1, 1, 0, "26");
            Campo<SPC.txtBox>(f, "txtRFC").Text = "CLI010101AAA";
            Campo<TextEdit>(f, "txtNombre").EditValue = "OTRO CLIENTE";
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();
            // The second client with the same RFC gets this error on the RFC box.
            Assert.Equal("El RFC indicado ya existe, favor de verificar", Campo<ErrorProvider>(f, "errorProv").GetError(Campo<SPC.txtBox>(f, "txtRFC")));
            f.Dispose();
            // COUNT(*) comes back as a long, so it is compared with 1L; only the first client
            // exists.
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM rfcs WHERE RFC = 'CLI010101AAA'").Rows[0][0]);
        }

        [Fact]
        public void EmpleadoSeAbreEnEdicion()
        {
            int id = Convert.ToInt32(Sql("INSERT INTO rfcs (Tipo, RFC, Nombre) VALUES (3, 'EMP800101AAA', 'EMPLEADO'); SELECT LAST_INSERT_ID()").Rows[0][0]);
            RFCs f = Abre(2, 3, id, "28");
            // In edit mode the RFC cannot be changed, and Tipo 3 hides the DIOT group.
            Assert.True(Campo<SPC.txtBox>(f, "txtRFC").ReadOnly);
            Assert.False(Campo<GroupBox>(f, "gbDIOT").Visible);
            Campo<TextEdit>(f, "txtNombre").EditValue = "EMPLEADO CAMBIADO";
            Campo<BarButtonItem>(f, "rbtnAceptar").PerformClick();
            // After saving, the form may be either disposed or only hidden, so both outcomes pass.
            Assert.True(f.IsDisposed || !f.Visible);
            Assert.Equal("EMPLEADO CAMBIADO", Sql("SELECT Nombre FROM rfcs WHERE IdRFC = " + id).Rows[0][0]);
        }
    }
}
