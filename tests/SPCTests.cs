/*
 * Drives SPC dialogs against the company database the way the main window opens them: the folio
 * browser, the SQL interpreter and the table editor. Opera shows a form modally, runs the
 * simulated user actions on the UI thread once the form is visible, closes it if it is still open
 * and rethrows any captured exception. Control finds named controls at any depth. AltaFolio
 * inserts folio rows through the ActualizaFolios procedure and returns the new id, which the tests
 * use to pick or delete rows. Each test acts inside Opera, then asserts on form state or on rows
 * read back from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SPC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit creates the EsquemasInstalados fixture once for the class, before the first test runs.
    /// </summary>
    public class SPCTests : IClassFixture<EsquemasInstalados>
    {
        /// <summary>
        /// xUnit builds a new instance per test, so the role is set again before every test.
        /// </summary>
        public SPCTests(EsquemasInstalados e) { csGlobal.idRol = 1; }

        // Muestra la forma modal y, ya visible, hace lo que haría el usuario; si sigue abierta la cierra.
        internal static void Opera(Form forma, Action accion)
        {
            // The action runs inside the dialog's message loop, so its exception is kept here and
            // rethrown after ShowDialog returns, instead of being lost.
            Exception falla = null;
            EventHandler alMostrar = (s, e) =>
            {
                // VisibleChanged also fires when the form hides; checking Visible makes only the
                // showing run the action.
                if (forma.Visible)
                    forma.BeginInvoke((MethodInvoker)(() =>
                    {
                        // BeginInvoke defers this until the modal loop is running; catching lets
                        // the close below still happen so ShowDialog returns.
                        try { accion(); } catch (Exception ex) { falla = ex; }
                        // The action may already have closed the form, for example via a button
                        // that ends the dialog, so the form is closed only if still showing.
                        if (forma.Visible) forma.Close();
                    }));
            };
            forma.VisibleChanged += alMostrar;
            forma.ShowDialog();
            // Unsubscribing means that reopening the same form in a later Opera call runs only
            // that call's action.
            forma.VisibleChanged -= alMostrar;
            if (falla != null) throw falla;
        }

        internal static T Control<T>(Form forma, string nombre) where T : Control
        {
            // Find with true searches nested controls; [0] throws when no control has the name,
            // and the cast throws when the type differs.
            return (T)forma.Controls.Find(nombre, true)[0];
        }

        static int AltaFolio(string codigo)
        {
            var parametros = DbaseTests.Folio(codigo);
            new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SP", "ActualizaFolios", parametros, true);
            // The procedure's last parameter carries the new folio's id back after execution.
            return Convert.ToInt32(parametros[parametros.Length - 1].Value);
        }

        [Fact]
        public void BrowserDeFoliosDevuelveLaFilaElegidaParaEditar()
        {
            // A second folio ensures the browser holds more than one row, so the right row must
            // actually be chosen.
            AltaFolio("BA");
            int id = AltaFolio("BB");

            // Como Principal.bsvBtnFolios_ItemClick.
            csPermiso permiso = new csPermiso();
            permiso.Titulo = "Administración de folios";
            // Restricting to the current period matches the rows AltaFolio inserted.
            permiso.Sql = "SELECT *   FROM folios  WHERE IdPeriodo = " + csGlobal.idPeriodo;
            BrowserMySQLSvg OBro = permiso.BrowserSvg(6);
            OBro.IconOptions.Icon = xBasic.setIcon();
            OBro.ConScroll = true;

            Opera(OBro, () =>
            {
                var vista = (GridView)Control<GridControl>(OBro, "gcBrowser").MainView;
                // Focuses the row whose IdFolio equals the new id; if none matches, the assertion
                // on Seleccion below fails.
                for (int i = 0; i < vista.DataRowCount; i++)
                    if (Convert.ToInt32(vista.GetRowCellValue(i, "IdFolio")) == id)
                        vista.FocusedRowHandle = i;
                Control<SimpleButton>(OBro, "btnEditar").PerformClick();
            });
            // 2 is the move type left by Editar, and 0 is the one left by Salir below.
            Assert.Equal(2, OBro.TipoMov);
            Assert.Equal(id, Convert.ToInt32(OBro.Seleccion[0]));

            // Reabierta en el ciclo de Principal, Salir deja TipoMov en 0 y el ciclo termina.
            Opera(OBro, () => Control<SimpleButton>(OBro, "btnSalir").PerformClick());
            Assert.Equal(0, OBro.TipoMov);
            // The form is disposed explicitly because ShowDialog does not dispose it on close.
            OBro.Dispose();
        }

        [Fact]
        public void InterpreteEjecutaCambioConsultaYMuestraElErrorDelServidor()
        {
            // Exactly one folio with Codigo IN makes the UPDATE report one affected row.
            AltaFolio("IN");
            // Como Principal.bsvBtnInterpreteSQL_ItemClick.
            InterpreteMySQLDevex EditorSQL = new InterpreteMySQLDevex();
            EditorSQL.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            // Filled inside the dialog and asserted after Opera returns, once the form is closed.
            string cambio = null, consulta = null, error = null;
            DataTable filas = null;

            Opera(EditorSQL, () =>
            {
                var sql = Control<MemoEdit>(EditorSQL, "txtSQL");
                var ejecutar = Control<SimpleButton>(EditorSQL, "btnEjecutar");
                var mensaje = Control<LabelControl>(EditorSQL, "lblMensaje");
                sql.Text = "UPDATE folios SET Descripcion = 'CAMBIADA' WHERE Codigo = 'IN'";
                ejecutar.PerformClick();
                cambio = mensaje.Text;
                sql.Text = "SELECT Codigo, Descripcion FROM folios WHERE Codigo = 'IN'";
                ejecutar.PerformClick();
                consulta = mensaje.Text;
                filas = (DataTable)Control<GridControl>(EditorSQL, "gcResultado").DataSource;
                // The misspelled keyword makes the server reject the statement, so the label shows
                // the server's error text.
                sql.Text = "SELEC * FROM folios";
                ejecutar.PerformClick();
                error = mensaje.Text;
            });
            EditorSQL.Dispose();

            Assert.Equal("1 filas afectadas", cambio);
            Assert.Equal("1 filas", consulta);
            Assert.Equal("CAMBIADA", filas.Rows[0]["Descripcion"]);
            Assert.True(error.Contains("SQL syntax"), error);
        }
    
        [Fact]
        public void EditorDeTablasGuardaAltaCambioYBaja()
        {
            // The id of EB is kept so the loop can delete that row; EC is the row to change.
            int baja = AltaFolio("EB");
            AltaFolio("EC");
            // Como Principal.bsvBtnEditarTablas_ItemClick.
            EditorMySQLDevex EditorSQL = new EditorMySQLDevex();
            EditorSQL.DB = new DefineBase(csGlobal.connEmpresa, 3, "");

            Opera(EditorSQL, () =>
            {
                // Choosing the table fills gcTabla with its rows.
                Control<ComboBoxEdit>(EditorSQL, "cbTablas").EditValue = "folios";
                var vista = (GridView)Control<GridControl>(EditorSQL, "gcTabla").MainView;
                int nueva = vista.AddNewRow();
                vista.SetRowCellValue(nueva, "IdPeriodo", csGlobal.idPeriodo);
                vista.SetRowCellValue(nueva, "Codigo", "EA");
                // Walking backwards keeps DeleteRow from shifting the indexes of rows not yet
                // visited.
                for (int i = vista.DataRowCount - 1; i >= 0; i--)
                {
                    if (Convert.ToString(vista.GetRowCellValue(i, "Codigo")) == "EC")
                        vista.SetRowCellValue(i, "Descripcion", "CAMBIADA");
                    // Equals(object, object) compares the boxed cell value with the boxed int id.
                    if (Equals(vista.GetRowCellValue(i, "IdFolio"), baja))
                        vista.DeleteRow(i);
                }
                Control<SimpleButton>(EditorSQL, "btnGuardar").PerformClick();
            });
            EditorSQL.Dispose();

            // A separate DefineBase reads what the editor actually saved, after the editor is
            // disposed.
            DataTable folios = new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta(
                "SELECT Codigo, Descripcion FROM folios WHERE Codigo IN ('EA', 'EB', 'EC') ORDER BY Codigo", true);
            // Two rows remain: EA inserted and EC changed, while EB was deleted; ORDER BY Codigo
            // puts EA first.
            Assert.Equal(2, folios.Rows.Count);
            Assert.Equal("EA", folios.Rows[0]["Codigo"]);
            Assert.Equal("CAMBIADA", folios.Rows[1]["Descripcion"]);
        }
    }
}
