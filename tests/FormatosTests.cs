using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraEditors;
using SPC;
using Xunit;
using static Tests.SPCTests;

namespace Tests
{
    public class FormatosTests : IClassFixture<EsquemasInstalados>
    {
        public FormatosTests(EsquemasInstalados e) { csGlobal.idRol = 1; csGlobal.idEmpresa = 1; csGlobal.usuarioProg = 1; }

        // Como Principal.bsvBtnFormatos_ItemClick arma el diseñador.
        static ReportsDesignerMySQL Disenador(int tipoMovimiento)
        {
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
            Opera(OBro, () => Control<SimpleButton>(OBro, "btnAltas").PerformClick());
            Assert.Equal(1, OBro.TipoMov);
            OBro.Dispose();

            ReportsDesignerMySQL alta = Disenador(1);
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
            // Las tablas de pólizas y cuentas son de otros issues: sin ellas no hay póliza que mostrar.
            if (DB.ComandosDB.Ejecuta("SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() " +
                "AND TABLE_NAME IN ('polizas', 'partpolizas', 'catalogocuentas')", true).Rows.Count < 3)
                return;
            int idPoliza = Convert.ToInt32(DB.ComandosDB.Ejecuta(
                "INSERT INTO catalogocuentas (Cuenta, Nombre) VALUES ('F101', 'CAJA F'), ('F401', 'VENTAS F'); " +
                "INSERT INTO polizas (IdPeriodo, Folio, Fecha, Concepto) VALUES (" + csGlobal.idPeriodo + ", 'F1', CURDATE(), 'VENTA'); " +
                "SET @p = LAST_INSERT_ID(); " +
                "INSERT INTO partpolizas (IdPoliza, IdPeriodo, IdCuenta, Concepto, Cargo, Abono) " +
                "SELECT @p, " + csGlobal.idPeriodo + ", IdCuenta, 'VENTA', IF(Cuenta = 'F101', 1500, 0), IF(Cuenta = 'F401', 1500, 0) " +
                "FROM catalogocuentas WHERE Cuenta IN ('F101', 'F401') ORDER BY Cuenta; SELECT @p", true).Rows[0][0]);
            int idFormato = Convert.ToInt32(new csqlFormatos().LeeFormatoxNombre("POLIZA CONTABLE").Rows[0]["IdReporte"]);

            // La vista previa es modal: el timer lee sus renglones y la cierra.
            string[][] renglones = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form vista = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<DataGridView>().Any());
                if (vista == null) return;
                timer.Stop();
                renglones = vista.Controls.OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
                vista.Close();
            };
            timer.Start();
            try { new csVisorFormatos().MuestraReporte(idPoliza, idFormato); }
            finally { timer.Dispose(); }

            Assert.Equal(2, renglones.Length);
            string importe = string.Format("{0:N2}", 1500m);
            Assert.Equal(new[] { "F1", "F101", "CAJA F", "VENTA", importe, string.Format("{0:N2}", 0m) }, renglones[0].Where((c, i) => i != 1));
            Assert.Equal("F401", renglones[1][2]);
            Assert.Equal(importe, renglones[1][6]);
        }
    }
}
