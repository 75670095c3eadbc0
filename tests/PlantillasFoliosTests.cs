/*
 * These tests open the Folios, PlantillasContables and PolizasModelo forms the way Principal does:
 * a browser built from a csPermiso, then the form in add or edit mode. They fill private controls
 * through reflection and press ribbon buttons. They then read the database back with SQL to check
 * what was saved or deleted. The constructor sets the globals, seeds two accounts and starts a
 * timer that answers every modal window. Dispose stops that timer and disposes any of these forms
 * still open.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using SPC;
using TorvaDor.Capturas;
using Xunit;

using static Tests.Ventanas;

namespace Tests
{
    // Folios, plantillas contables y pólizas modelo como los abren los manejadores de Principal.
    [Collection("BD")]
    public class PlantillasFoliosTests : IDisposable
    {
        /// <summary>
        /// Polls modal windows every 300 ms from the constructor until Dispose stops it.
        /// </summary>
        readonly Timer dialogos;
        /// <summary>
        /// The timer reads this through a lambda on each tick, so setting it just before a browser
        /// opens decides which row gets picked.
        /// </summary>
        string elegido; // el código que se elige en los browsers

        public PlantillasFoliosTests(EsquemasInstalados e)
        {
            csGlobal.idRol = 1;
            csGlobal.usuarioProg = 1;
            csGlobal.periodoCerrado = false;
            // INSERT IGNORE lets the constructor run again over the same schema without failing on
            // a duplicate IdCuenta. Accounts 9701 and 9702 are the ones the partida tests use.
            Sql("INSERT IGNORE INTO catalogocuentas (IdCuenta, ParentId, Nivel, Cuenta, Nombre, Tipo, Naturaleza) VALUES" +
                " (9701, 0, 0, '9701', 'CLIENTES', 1, 'D'), (9702, 0, 0, '9702', 'INGRESOS', 4, 'A')");
            // Los browsers eligen la fila de 'elegido'; las confirmaciones se aceptan y los avisos se cierran.
            dialogos = AtiendeDialogos("Codigo", () => elegido);
        }

        public void Dispose()
        {
            dialogos.Stop();
            // ToList takes a snapshot first, because disposing a form removes it from OpenForms
            // while the loop is still walking it. Forms left open by an edit test or a failed
            // assertion are closed here.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Folios || f is PlantillasContables || f is PolizasModelo).ToList())
                f.Dispose();
        }

        static DataTable Sql(string sql) { return new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta(sql, true); }
        /// <summary>
        /// Reads a private instance field by name. A misspelled name makes GetField return null, so
        /// GetValue throws NullReferenceException.
        /// </summary>
        static T Campo<T>(object o, string nombre) { return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        static void Pon(object o, string propiedad, object valor) { o.GetType().GetProperty(propiedad).SetValue(o, valor); }
        static void Oprime(Form f, string boton) { Campo<BarButtonItem>(f, boton).PerformClick(); }
        /// <summary>
        /// Returns the first column of the first row as a string. DBNull becomes an empty string.
        /// </summary>
        static string Dato(string sql) { return Convert.ToString(Sql(sql).Rows[0][0]); }

        // Como Principal: el browser de la tabla y, sobre él, la captura en alta (1) o en edición (2) del Id elegido.
        T Abre<T>(string sql, object tag, int tipo, string codigo = null) where T : Form, new()
        {
            csPermiso permiso = new csPermiso();
            permiso.Sql = sql;
            // The browser is created even in add mode, but it is only shown in edit mode.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(tag);
            T f = new T();
            Pon(f, "Permiso", permiso);
            Pon(f, "TipoMovimiento", tipo);
            Pon(f, "BtnCancelarCaption", tipo == 1 ? "Limpiar" : "Eliminar");
            if (tipo == 2)
            {
                // Must be set before ShowDialog, which blocks until the timer focuses the row
                // whose Codigo matches and presses Editar.
                elegido = codigo;
                OBro.ShowDialog();
                // A TipoMov of 2 shows the browser was closed through Editar and not by some other
                // path.
                Assert.Equal(2, OBro.TipoMov);
                Pon(f, "Id", Convert.ToInt32(OBro.Seleccion[0]));
            }
            // The browser is disposed in both modes, after its selection has been copied into the
            // form's Id.
            OBro.Dispose();
            f.Show();
            return f;
        }

        // Cuenta y cargo o abono (IdImporte) en una partida nueva.
        static void Partida(Form f, int cuenta, string lado, int importe)
        {
            ColumnView v = Campo<ColumnView>(f, "gvPartidas");
            // AddNewRow returns the handle of the new row, which the following SetRowCellValue
            // calls write into.
            int r = v.AddNewRow();
            v.SetRowCellValue(r, "IdCuenta", cuenta);
            // A null side leaves Cargo and Abono unset, as the model-entry test needs.
            if (lado != null) v.SetRowCellValue(r, lado, importe);
        }

        [Fact]
        public void FolioAltaEdicionYBajaNegadaMientrasLoUsanPolizas()
        {
            string sql = "SELECT *   FROM folios  WHERE IdPeriodo = " + csGlobal.idPeriodo;
            Folios f = Abre<Folios>(sql, 6, 1);
            Campo<Control>(f, "txtCodigo").Text = "FP";
            Campo<Control>(f, "txtDescripcion").Text = "FOLIO DE PRUEBA";
            Campo<Control>(f, "txtConsecutivo").Text = "7";
            Campo<ComboBox>(f, "cmbAncho").Text = "5";
            Oprime(f, "rbtnAceptar");
            // After a successful add the form stays open, so the test disposes it itself.
            f.Dispose();
            string id = Dato("SELECT IdFolio FROM folios WHERE Codigo = 'FP' AND IdPeriodo = " + csGlobal.idPeriodo);
            // The combo's text "5" ends up stored in the Ancho column.
            Assert.Equal("5", Dato("SELECT Ancho FROM folios WHERE IdFolio = " + id));

            f = Abre<Folios>(sql, 6, 2, "FP");
            Assert.Equal("7", Campo<Control>(f, "txtConsecutivo").Text);
            Campo<Control>(f, "txtDescripcion").Text = "CAMBIADO";
            Oprime(f, "rbtnAceptar");
            // In edit mode a successful save closes the form.
            Assert.True(f.IsDisposed);
            Assert.Equal("CAMBIADO", Dato("SELECT Descripcion FROM folios WHERE IdFolio = " + id));

            // A poliza that points at this folio makes the delete below be refused.
            Sql("INSERT INTO polizas (IdPeriodo, IdFolioPoliza) VALUES (" + csGlobal.idPeriodo + ", " + id + ")");
            f = Abre<Folios>(sql, 6, 2, "FP");
            // In edit mode Cancelar is the Eliminar button (see Abre). The timer answers the
            // confirmation with Yes.
            Oprime(f, "rbtnCancelar");
            Assert.Equal("1", Dato("SELECT COUNT(*) FROM folios WHERE IdFolio = " + id));
            // After the refused delete, both buttons are still enabled for another try.
            Assert.True(Campo<BarButtonItem>(f, "rbtnAceptar").Enabled && Campo<BarButtonItem>(f, "rbtnCancelar").Enabled);
        }

        // Un guardado que la base rechaza deja los datos pendientes: en alta (código repetido) Salir vuelve a
        // preguntar y no cierra; en edición (consecutivo fuera de rango) la ventana sigue abierta.
        [Fact]
        public void FolioQueNoSeGuardaSigueAbierto()
        {
            string sql = "SELECT *   FROM folios  WHERE IdPeriodo = " + csGlobal.idPeriodo;
            Folios f = Abre<Folios>(sql, 6, 1);
            // The first pass saves FX. The second pass repeats the code, so the database rejects
            // that save and the data stays pending.
            for (int i = 0; i < 2; i++)
            {
                Campo<Control>(f, "txtCodigo").Text = "FX";
                Campo<Control>(f, "txtDescripcion").Text = "FOLIO";
                Campo<Control>(f, "txtConsecutivo").Text = "1";
                Oprime(f, "rbtnAceptar");
            }
            Oprime(f, "rbtnSalir");
            Assert.False(f.IsDisposed);
            f.Dispose();

            f = Abre<Folios>(sql, 6, 2, "FX");
            // An eleven-digit consecutive number is outside the column's range, so this save fails
            // too.
            Campo<Control>(f, "txtConsecutivo").Text = "99999999999";
            Oprime(f, "rbtnAceptar");
            Assert.False(f.IsDisposed);
        }

        [Fact]
        public void PlantillaAltaEdicionCodigoRepetidoYCopia()
        {
            const string sql = "Select * from plantillascontables";
            PlantillasContables f = Abre<PlantillasContables>(sql, "23", 1);
            Campo<Control>(f, "txtCodigo").Text = "PV";
            Campo<Control>(f, "txtDescripcion").Text = "VENTAS";
            // 12 goes to Cargo on 9701 and 3 to Abono on 9702, which gives "9701:12:0 9702:0:3".
            Partida(f, 9701, "Cargo", 12); // TOTAL
            Partida(f, 9702, "Abono", 3);  // SUBTOTAL
            Oprime(f, "rbtnAceptar");
            string id = Dato("SELECT IdPlantillaContable FROM plantillascontables WHERE Codigo = 'PV'");

            // Mismo código: no se guarda; con otro, copia las partidas de PV.
            Campo<Control>(f, "txtCodigo").Text = "PV";
            Campo<Control>(f, "txtDescripcion").Text = "COPIA";
            // The browser opened by Copiar takes its row from elegido, so the partidas of PV are
            // loaded.
            elegido = "PV";
            Oprime(f, "rbtnCopiar");
            Oprime(f, "rbtnAceptar");
            // The save with the repeated code PV was rejected, so only one PV row remains.
            Assert.Equal("1", Dato("SELECT COUNT(*) FROM plantillascontables WHERE Codigo = 'PV'"));
            Campo<Control>(f, "txtCodigo").Text = "PC";
            Oprime(f, "rbtnAceptar");
            f.Dispose();
            // PC has the same partidas as PV, which shows that the copy carried them across.
            Assert.Equal("9701:12:0 9702:0:3", Dato("SELECT GROUP_CONCAT(IdCuenta, ':', Cargo, ':', Abono ORDER BY IdCuenta SEPARATOR ' ')" +
                " FROM partplantillascontables p INNER JOIN plantillascontables c USING (IdPlantillaContable) WHERE c.Codigo = 'PC'"));

            f = Abre<PlantillasContables>(sql, "23", 2, "PV");
            // Row handle 1 is the 9702 partida, because the partidas are ordered by IdCuenta. Its
            // Abono goes from 3 to 4.
            Campo<ColumnView>(f, "gvPartidas").SetRowCellValue(1, "Abono", 4); // IVA
            Oprime(f, "rbtnAceptar");
            Assert.Equal("9701:12:0 9702:0:4", Dato("SELECT GROUP_CONCAT(IdCuenta, ':', Cargo, ':', Abono ORDER BY IdCuenta SEPARATOR ' ')" +
                " FROM partplantillascontables WHERE IdPlantillaContable = " + id));
        }

        [Fact]
        public void PolizaModeloAltaEdicionYBaja()
        {
            const string sql = "Select * from polizasmodelo";
            PolizasModelo f = Abre<PolizasModelo>(sql, "50", 1);
            Campo<Control>(f, "txtCodigo").Text = "PROV";
            Campo<Control>(f, "txtDescripcion").Text = "PROVISION";
            Partida(f, 9701, null, 0);
            Partida(f, 9702, null, 0);
            Oprime(f, "rbtnAceptar");
            // Tras guardar, la forma limpia queda con el foco en el código vacío: Salir la cierra.
            Oprime(f, "rbtnSalir");
            Assert.True(f.IsDisposed);
            string id = Dato("SELECT IdPolizaModelo FROM polizasmodelo WHERE Codigo = 'PROV'");

            f = Abre<PolizasModelo>(sql, "50", 2, "PROV");
            // Edit mode reloads both saved partidas.
            Assert.Equal(2, Campo<ColumnView>(f, "gvPartidas").DataRowCount);
            Campo<Control>(f, "txtDescripcion").Text = "PROVISION MENSUAL";
            Oprime(f, "rbtnAceptar");
            Assert.Equal("PROVISION MENSUAL", Dato("SELECT Descripcion FROM polizasmodelo WHERE IdPolizaModelo = " + id));
            Assert.Equal("2", Dato("SELECT COUNT(*) FROM partpolizasmodelo WHERE IdPolizaModelo = " + id));

            f = Abre<PolizasModelo>(sql, "50", 2, "PROV");
            // In edit mode Eliminar removes the header and its partidas, and then closes the form.
            Oprime(f, "rbtnCancelar");
            Assert.True(f.IsDisposed);
            Assert.Equal("0", Dato("SELECT COUNT(*) FROM polizasmodelo WHERE IdPolizaModelo = " + id));
            Assert.Equal("0", Dato("SELECT COUNT(*) FROM partpolizasmodelo WHERE IdPolizaModelo = " + id));
        }
    }
}
