/*
 * Exercises print formats as the main window does. It creates a format in the report designer,
 * finds it through the formats query and reopens it for editing. It also saves a balanced journal
 * entry and checks the rows the format viewer shows for it. Window driving and control lookup come
 * from `SPCTests` through `using static`. The class sits in the "BD" collection, so xUnit never
 * runs it in parallel with other tests in that collection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraEditors;
using SPC;
using TorvaDor;
using Xunit;
using static Tests.SPCTests;

namespace Tests
{
    [Collection("BD")]
    public class FormatosTests
    {
        /// <summary>
        /// Each test starts with role, company and user 1 in the shared globals.
        /// </summary>
        public FormatosTests() { csGlobal.idRol = 1; csGlobal.idEmpresa = 1; csGlobal.usuarioProg = 1; }

        // Como Principal.bsvBtnFormatos_ItemClick arma el diseñador.
        static ReportsDesignerMySQL Disenador(int tipoMovimiento)
        {
            // `TipoMovimiento` 1 opens the designer to create a format, 2 to edit the one in
            // `IdReporte`.
            ReportsDesignerMySQL reporte = new ReportsDesignerMySQL();
            reporte.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            reporte.Icon = xBasic.setIcon();
            reporte.NombreDataSet = "FORMATOS";
            reporte.Modulo = "FORMATOS";
            reporte.IdUsuario = csGlobal.usuarioProg;
            reporte.TipoMovimiento = tipoMovimiento;
            reporte.MultiEmpresa = true;
            reporte.NombreEsquema = csGlobal.esquema;
            return reporte;
        }

        [Fact]
        public void DisenadorDaDeAltaFormatoQueSeListaYSeEdita()
        {
            csPermiso permiso = new csPermiso();
            permiso.Titulo = "Administración de formatos de impresión";
            permiso.Sql = "SELECT IdReporte,Modulo,Nombre  FROM reportes  WHERE modulo = 'FORMATOS'";
            BrowserMySQLSvg OBro = permiso.BrowserSvg(0);
            // Clicking Altas in the browser must put it in create mode (1).
            Opera(OBro, () => Control<SimpleButton>(OBro, "btnAltas").PerformClick());
            Assert.Equal(1, OBro.TipoMov);
            OBro.Dispose();

            ReportsDesignerMySQL alta = Disenador(1);
            // The data list is cleared so the new format starts with no data sources.
            alta.LstDatosReporte.Clear();
            Opera(alta, () =>
            {
                Control<TextEdit>(alta, "txtNombre").Text = "FORMATO PRUEBA";
                var diseno = Control<MemoEdit>(alta, "txtDiseno");
                diseno.Text = diseno.Text.Replace("procedimiento", "FormatoPoliza");
                Control<SimpleButton>(alta, "btnGuardar").PerformClick();
            });
            alta.Dispose();

            // Folios ofrece los formatos con LeeformatosTodos.
            DataRow fila = new csqlFormatos().LeeformatosTodos().Select("Nombre = 'FORMATO PRUEBA'").Single();
            ReportsDesignerMySQL edicion = Disenador(2);
            edicion.IdReporte = Convert.ToInt32(fila["IdReporte"]);
            string leido = null;
            Opera(edicion, () => leido = Control<MemoEdit>(edicion, "txtDiseno").Text);
            edicion.Dispose();
            Assert.True(leido.Contains(".FormatoPoliza\""), leido);
        }

        [Fact]
        public void VisorMuestraLasPartidasDeLaPoliza()
        {
            var DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            DB.ComandosDB.Ejecuta("INSERT INTO catalogocuentas (Cuenta, Nombre) VALUES ('F101', 'CAJA F'), ('F401', 'VENTAS F')", true);
            // Sorting by account number puts F101 in row 0 and F401 in row 1, and the entry's
            // lines below rely on that order.
            DataTable cuentas = DB.ComandosDB.Ejecuta("SELECT IdCuenta FROM catalogocuentas WHERE Cuenta IN ('F101', 'F401') ORDER BY Cuenta", true);
            var parametros = DbaseTests.Folio("FP");
            DB.ComandosDB.Ejecuta("SP", "ActualizaFolios", parametros, true);

            // Como Polizas.GuardarDatos guarda una póliza nueva.
            prPolizas poliza = new prPolizas();
            poliza.DBPoliza = DB;
            poliza.TipoMov = 1;
            poliza.Periodo = DateTime.Now.ToString("yyyyMM");
            poliza.Fecha = DateTime.Today;
            poliza.Concepto = "VENTA";
            // The folio id is read from the last parameter after the stored procedure has run.
            poliza.IdFolio = Convert.ToInt32(parametros[parametros.Length - 1].Value);
            // Charges and credits both total 1500: one charge line to F101 and one credit line to
            // F401.
            poliza.TotalCargos = poliza.TotalAbonos = 1500m;
            poliza.LstPartidas.Add(new csPoliza { IdCuenta = Convert.ToInt32(cuentas.Rows[0][0]), Concepto = "COBRO", Cargo = 1500m });
            poliza.LstPartidas.Add(new csPoliza { IdCuenta = Convert.ToInt32(cuentas.Rows[1][0]), Concepto = "VENTA", Abono = 1500m });
            // The connection is opened around `GuardaDatos` and closed afterwards.
            DB.ComandosDB.AbreConexion();
            poliza.GuardaDatos();
            DB.ComandosDB.CierraConexion();
            int idPoliza = poliza.IdPoliza;
            // Uses the first format named POLIZA CONTABLE.
            int idFormato = Convert.ToInt32(new csqlFormatos().LeeFormatoxNombre("POLIZA CONTABLE").Rows[0]["IdReporte"]);

            // La vista previa es modal: el timer lee sus renglones y la cierra.
            string[][] renglones = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form vista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<DataGridView>().Any());
                if (vista == null) return;
                // The timer stops before reading the rows, so it cannot fire again while the
                // preview closes.
                timer.Stop();
                // Turns each grid row into an array of cell texts, with null values becoming empty
                // strings.
                renglones = vista.Controls.OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
                vista.Close();
            };
            timer.Start();
            try { new csVisorFormatos().MuestraReporte(idPoliza, idFormato); }
            finally { timer.Dispose(); }

            Assert.Equal(2, renglones.Length);
            // Amounts are formatted with N2 in the current culture rather than written out, so the
            // test does not depend on the separators in use.
            string importe = string.Format("{0:N2}", 1500m);
            // Skips column 1 and compares the rest of the charge row: folio, account, name,
            // concept, charge 1500 and credit 0.
            Assert.Equal(new[] { "FP000001", "F101", "CAJA F", "COBRO", importe, string.Format("{0:N2}", 0m) }, renglones[0].Where((c, i) => i != 1));
            Assert.Equal("F401", renglones[1][2]);
            // In the credit row, column 2 holds the account and column 6 the credited 1500.
            Assert.Equal(importe, renglones[1][6]);
        }
    }
}
