/*
 * Drives the journal entry (Polizas) form the way the main window opens it. For editing, a browser
 * picks the entry first; the form is filled through its private editors and grid, and its Aceptar
 * and Cancelar buttons are clicked. Results are read back through csqlPolizas, csqlPartPolizas or
 * raw SQL. The constructor seeds accounts 9601 and 9602, makes sure a "PZ" folio exists and starts
 * the dialog timer that answers browsers with the id in elegida; Dispose stops that timer and
 * disposes any Polizas form still open. Edit tests set elegida before calling Abre(2).
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dbase;
using DevExpress.Utils;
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
    // Pólizas del periodo como las abre Principal (rbtnPolizas_ItemClick), con dos cuentas de detalle.
    [Collection("BD")]
    public class PolizasTests : IDisposable
    {
        /// <summary>
        /// Started in the constructor and stopped in Dispose, so it handles dialogs for the whole
        /// test.
        /// </summary>
        readonly Timer dialogos;
        /// <summary>
        /// Id of the PZ folio, used as the entry type in luTipo and checked against the saved
        /// header.
        /// </summary>
        readonly int idFolio;
        /// <summary>
        /// The timer's lambda reads this field on each use, so a value set later in a test still
        /// reaches the browser.
        /// </summary>
        int elegida; // la póliza que se elige en los browsers

        public PolizasTests(EsquemasInstalados e)
        {
            csGlobal.idRol = 1;
            csGlobal.usuarioProg = 1;
            // Takes the period code from the row of the current csGlobal.idPeriodo; Rows[0] throws
            // if no such period exists.
            csGlobal.periodo = Convert.ToInt32(new csqlPeriodos().GetPeriodoXIdPerido(csGlobal.idPeriodo).Rows[0]["Periodo"]);
            // INSERT IGNORE with fixed ids lets this run before every test without failing once
            // the accounts exist: 9601 BANCOS with debit nature and 9602 VENTAS with credit
            // nature.
            Sql("INSERT IGNORE INTO catalogocuentas (IdCuenta, ParentId, Nivel, Cuenta, Nombre, Tipo, Naturaleza) VALUES" +
                " (9601, 0, 0, '9601', 'BANCOS', 1, 'D'), (9602, 0, 0, '9602', 'VENTAS', 4, 'A')");
            DataTable folio = new csqlFolios().LeeUsaFolioxCodigo("PZ");
            // The folio is created only when the lookup finds none; it is then read again so
            // idFolio comes from the stored row.
            if (folio.Rows.Count == 0)
            {
                var p = DbaseTests.Folio("PZ");
                p[7].Value = string.Empty; // sin máscara de fecha
                // The parameters built by DbaseTests.Folio go to the ActualizaFolios stored
                // procedure.
                new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SP", "ActualizaFolios", p, true);
                folio = new csqlFolios().LeeUsaFolioxCodigo("PZ");
            }
            // If several PZ folios exist, the first row returned is used.
            idFolio = Convert.ToInt32(folio.Rows[0]["IdFolio"]);
            // Los browsers eligen la fila de 'elegida'; las confirmaciones se aceptan y los avisos se cierran.
            dialogos = AtiendeDialogos("IdPoliza", () => elegida);
        }

        public void Dispose()
        {
            dialogos.Stop();
            // The forms are copied into a list first, so disposing them does not change
            // Application.OpenForms while it is being looped over.
            foreach (Form f in Application.OpenForms.OfType<Polizas>().ToList()) f.Dispose();
        }

        /// <summary>
        /// Runs SQL text as given on the company connection and returns its table.
        /// </summary>
        static DataTable Sql(string sql) { return new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta(sql, true); }
        /// <summary>
        /// Same reflection lookup as a private field read, on any object; a wrong name throws
        /// NullReferenceException.
        /// </summary>
        static T Campo<T>(object o, string nombre) { return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        // Como Principal.rbtnPolizas_ItemClick: alta (1) o edición (2) de la póliza que da el browser.
        Polizas Abre(int tipo)
        {
            csPermiso permiso = new csPermiso();
            permiso.Titulo = "Pólizas";
            // The browser lists only the current period's entries, ordered by folio and id.
            permiso.Sql = @"SELECT IdPoliza, Folio, Fecha, Concepto, TotalCargos, TotalAbonos,        IdUsuario, FechaCreacion, FechaActualizacion   FROM polizas  WHERE IdPeriodo = " + csGlobal.idPeriodo + " ORDER BY IdFolioPoliza, IdPoliza";
            BrowserMySQLSvg OBro = permiso.BrowserSvg("22");
            Polizas f = new Polizas();
            f.Text = tipo == 1 ? "Alta de pólizas" : "Edición de pólizas";
            f.Permiso = permiso;
            f.TipoMovimiento = tipo;
            f.BtnCancelarCaption = tipo == 1 ? "Limpiar" : "Eliminar";
            // Only editing shows the browser; the dialog timer picks the row whose IdPoliza equals
            // elegida, and TipoMov 2 confirms that an entry was returned for editing.
            if (tipo == 2)
            {
                OBro.ShowDialog();
                Assert.Equal(2, OBro.TipoMov);
                f.Id = Convert.ToInt32(OBro.Seleccion[0]);
            }
            // For a new entry the browser is built but never shown, and it is disposed the same
            // way.
            OBro.Dispose();
            // Show is modeless, so the test keeps control and fills the form directly.
            f.Show();
            return f;
        }

        // Tipo, fecha, concepto y dos partidas: cargo a 9601 y abono a 9602.
        void Captura(Polizas f, DateTime fecha, string concepto, decimal cargo, decimal abono)
        {
            // Fills the editors first, then appends two grid rows; columns not set keep the grid's
            // defaults.
            Campo<DevExpress.XtraEditors.SearchLookUpEdit>(f, "luTipo").EditValue = idFolio;
            Campo<DateTimePicker>(f, "dtFecha").Value = fecha;
            Campo<TextEdit>(f, "txtConcepto").Text = concepto;
            ColumnView v = Campo<ColumnView>(f, "gvPartidas");
            int r = v.AddNewRow();
            v.SetRowCellValue(r, "IdCuenta", 9601);
            v.SetRowCellValue(r, "Cargo", cargo);
            r = v.AddNewRow();
            v.SetRowCellValue(r, "IdCuenta", 9602);
            v.SetRowCellValue(r, "Abono", abono);
        }

        static void Oprime(Polizas f, string boton) { Campo<BarButtonItem>(f, boton).PerformClick(); }

        /// <summary>
        /// Saves a balanced 150/150 entry and returns MAX(IdPoliza), taken as the entry just saved.
        /// </summary>
        int Guarda(DateTime fecha, string concepto)
        {
            Polizas f = Abre(1);
            Captura(f, fecha, concepto, 150m, 150m);
            Oprime(f, "rbtnAceptar");
            f.Dispose();
            return Convert.ToInt32(Sql("SELECT MAX(IdPoliza) FROM polizas").Rows[0][0]);
        }

        [Fact]
        public void AltaCuadradaGuardaEncabezadoFolioYPartidas()
        {
            int id = Guarda(new DateTime(2025, 3, 10), "ALTA CUADRADA");

            DataRow p = new csqlPolizas().LeePolizaXIdPoliza(id).Rows[0];
            Assert.Equal("ALTA CUADRADA", p["Concepto"]);
            Assert.Equal(idFolio, Convert.ToInt32(p["IdFolioPoliza"]));
            // The folio is eight characters long and starts with the PZ code.
            Assert.Equal(8, p["Folio"].ToString().Length);
            Assert.StartsWith("PZ", p["Folio"].ToString());
            Assert.Equal(150m, Convert.ToDecimal(p["TotalCargos"]));
            DataTable partidas = new csqlPartPolizas().LeePartidasXIdPoliza(id);
            // Lines come back in the order they were captured: 9601 first, then 9602.
            Assert.Equal(new[] { "9601", "9602" }, partidas.Rows.Cast<DataRow>().Select(r => r["Cuenta"].ToString()));
            Assert.Equal(150m, Convert.ToDecimal(partidas.Rows[1]["Abono"]));
        }

        [Fact]
        public void DescuadradaNoSeGuarda()
        {
            Polizas f = Abre(1);
            // A 100 debit against a 90 credit does not balance.
            Captura(f, new DateTime(2025, 3, 10), "DESCUADRADA", 100m, 90m);
            Oprime(f, "rbtnAceptar");

            // Nothing is stored under this concept, and the form still holds both lines, so the
            // captured data is not cleared.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM polizas WHERE Concepto = 'DESCUADRADA'").Rows[0][0]));
            Assert.Equal(2, Campo<ColumnView>(f, "gvPartidas").DataRowCount);
        }

        [Fact]
        public void EdicionCambiaImportesYLaBajaBorraPolizaYPartidas()
        {
            elegida = Guarda(new DateTime(2025, 3, 10), "POR EDITAR");
            Polizas f = Abre(2);
            Campo<TextEdit>(f, "txtConcepto").Text = "EDITADA";
            ColumnView v = Campo<ColumnView>(f, "gvPartidas");
            // Both sides change to 300 so the entry stays balanced.
            v.SetRowCellValue(0, "Cargo", 300m);
            v.SetRowCellValue(1, "Abono", 300m);
            Oprime(f, "rbtnAceptar");
            Assert.True(f.IsDisposed);

            DataRow p = new csqlPolizas().LeePolizaXIdPoliza(elegida).Rows[0];
            Assert.Equal("EDITADA", p["Concepto"]);
            Assert.Equal(300m, Convert.ToDecimal(p["TotalAbonos"]));
            // Still two lines after the edit: the saved lines are replaced and not added to the
            // old ones.
            Assert.Equal(2, new csqlPartPolizas().LeePartidasXIdPoliza(elegida).Rows.Count);

            f = Abre(2);
            // In edit mode the Cancel button is captioned "Eliminar"; the click removes the header
            // and every line of the entry.
            Oprime(f, "rbtnCancelar");
            Assert.Equal(0, new csqlPolizas().LeePolizaXIdPoliza(elegida).Rows.Count);
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM partpolizas WHERE IdPoliza = " + elegida).Rows[0][0]));
        }

        // Insert en la rejilla de partidas sin renglones agrega uno, y con un renglón enfocado agrega otro antes de él.
        [Fact]
        public void InsertAgregaPartidaAunConLaRejillaVacia()
        {
            Polizas f = Abre(1);
            // Takes the first DataGridView found among the grid control's child controls and sends
            // it key messages directly.
            DataGridView r = Todos(Campo<GridControl>(f, "gPartidas")).OfType<DataGridView>().First();
            for (int i = 0; i < 2; i++)
                Mensaje(r, 0x100, (IntPtr)Keys.Insert, IntPtr.Zero); // WM_KEYDOWN
            // Two Insert presses on an empty grid must leave two lines.
            Assert.Equal(2, Campo<ColumnView>(f, "gvPartidas").DataRowCount);
        }

        [Fact]
        public void CopiarPolizaTraeTipoConceptoYCuentas()
        {
            elegida = Guarda(new DateTime(2025, 3, 10), "ORIGEN");
            Polizas f = Abre(1);
            // In a new entry, Copy uses the browser, which the timer answers with elegida.
            Oprime(f, "rbtnCopiaPoliza");

            Assert.Equal(idFolio, Convert.ToInt32(Campo<DevExpress.XtraEditors.SearchLookUpEdit>(f, "luTipo").EditValue));
            Assert.Equal("ORIGEN", Campo<TextEdit>(f, "txtConcepto").Text);
            ColumnView v = Campo<ColumnView>(f, "gvPartidas");
            Assert.Equal(new object[] { 9601, 9602 }, new[] { v.GetRowCellValue(0, "IdCuenta"), v.GetRowCellValue(1, "IdCuenta") });
            // The lines come back with their accounts but without amounts: the debit of the first
            // line is 0.
            Assert.Equal(0m, v.GetRowCellValue(0, "Cargo"));
        }

        // Asociar DIOT abre el panel del año de la póliza; lo capturado se guarda en la partida.
        [Theory]
        [InlineData(2024)]
        [InlineData(2025)]
        public void DIOTDelPanelSeGuardaEnLaPartida(int anio)
        {
            Polizas f = Abre(1);
            Captura(f, new DateTime(anio, 3, 10), "DIOT " + anio, 1000m, 1000m);
            ClicEnCelda(Campo<GridControl>(f, "gPartidas"), 0, "AsociarDIOT");

            FlyoutPanel panel = Todos(f).OfType<FlyoutPanel>().Single(p => p.Visible);
            ColumnView diot = (ColumnView)Todos(panel).OfType<GridControl>().Single(g => g.Name == "gDIOT").MainView;
            diot.SetRowCellValue(0, "RFC", "XEXX010101000");
            diot.SetRowCellValue(0, "TipoTercero", "05");
            diot.SetRowCellValue(0, "TipoOperacion", "85");
            // Elegir después el RFC genérico de la lista conserva el tipo de tercero y la operación.
            diot.SetRowCellValue(0, "RFC", "XEXX010101000");
            // The 2025 format needs these extra fields; 2024 fills only the three above.
            if (anio == 2025)
            {
                diot.SetRowCellValue(0, "IdFiscal", "99-123");
                diot.SetRowCellValue(0, "NombreExtranjero", "PROVEEDOR SA");
                diot.SetRowCellValue(0, "PaisExtranjero", "USA");
                diot.SetRowCellValue(0, "IVA0", 1000m);
                diot.SetRowCellValue(0, "EfectosFiscales", "01");
            }
            Todos(panel).OfType<Button>().First(b => b.Text == "Aceptar").PerformClick();
            // The panel's Aceptar must hide it before the entry is saved.
            Assert.False(panel.Visible);
            Oprime(f, "rbtnAceptar");

            DataTable partidas = new csqlPartPolizas().LeePartidasXIdPoliza(Convert.ToInt32(Sql("SELECT MAX(IdPoliza) FROM polizas").Rows[0][0]));
            byte[] blob = (byte[])partidas.Rows[0]["DIOT"];
            // The blob is decoded with the decoder for the entry's year, and TipoOperacion must
            // come back as "85".
            Assert.Equal("85", anio == 2024 ? xBasic.DecodificaDIOT2024(blob).TipoOperacion : xBasic.DecodificaDIOT2025(blob).TipoOperacion);
            Assert.Equal(DBNull.Value, partidas.Rows[1]["DIOT"]);
        }
    }
}
