/*
 * Shows the company's accounting periods in a grid and lets the user mark each one closed or open,
 * then writes those flags back to the periodos table. On Load, AsignaBotones sets up the accept
 * button, InitVars loads dtPeriodos through CargaGrid, and only then is the change tracker created
 * and reset. The Cerrar and Abrir row buttons change only the in-memory Cerrado value and raise
 * the tracker's grid flag. Accept runs GuardarDatos, reloads the current period and closes;
 * closing with pending changes asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Dbase;

using TorvaDor.Properties;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;

namespace TorvaDor.Capturas
{
    public partial class ControlPeriodos : RibbonForm
    {
        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

        /// <summary>
        /// When not empty, replaces the accept button's caption, but only if set before Load,
        /// because AsignaBotones reads it there.
        /// </summary>
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }

        /// <summary>
        /// Consulted only when BotonesProg is true; false then hides the accept button.
        /// </summary>
        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        /// <summary>
        /// Chooses the source of the accept button's visibility: true uses BtnAltasVisible, false
        /// uses Permiso.Cambios.
        /// </summary>
        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// Read by AsignaBotones only when BotonesProg is false; a permission without Cambios hides
        /// the accept button and so blocks saving.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        //PRIVADOS DEL FORM
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        private string _tema;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private csControlCambios _controlCambios;
        private csPermiso permiso = new csPermiso();
        /// <summary>
        /// Bound as the grid's DataSource by CargaGrid, so the row buttons edit this table directly
        /// and GuardarDatos reads its rows back.
        /// </summary>
        private DataTable dtPeriodos = new DataTable();

        public ControlPeriodos()
        {
            _tema = string.Empty;
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;

            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;

            Icon = xBasic.setIcon();
        }

        /// <summary>
        /// A hidden accept button also changes FormClosing, where answering Yes then closes without
        /// saving.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }

            //Programación
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                {
                    rbtnAceptar.Visibility = BarItemVisibility.Never;
                }
            }
            else
            {
                if (!permiso.Cambios)
                {
                    rbtnAceptar.Visibility = BarItemVisibility.Never;
                }
            }
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            CargaGrid();
        }

        /// <summary>
        /// BeginUpdate is paired with EndUpdate in finally so the grid repaints even on failure.
        /// Errors are shown, not rethrown; because the old table is cleared first, a failed query
        /// leaves the grid bound to an empty table.
        /// </summary>
        private void CargaGrid()
        {
            gPeriodos.BeginUpdate();
            try
            {
                if (dtPeriodos != null)
                {
                    dtPeriodos.Clear();
                }
                csqlPeriodos qry = new csqlPeriodos();
                dtPeriodos = qry.GetPeriodos();

                gPeriodos.DataSource = dtPeriodos;
                gPeriodos.ForceInitialize();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los periodos de la empresa: " + ex.Message, csGlobal.nomApp,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gPeriodos.EndUpdate();
            }
        }

        /// <summary>
        /// Issues one UPDATE for every row, changed or not, setting Cerrado to 1 or 0. Single
        /// quotes in IdPeriodo are doubled, so O'1 becomes WHERE IdPeriodo = 'O''1'. On any failure
        /// it calls Error(true) and rethrows only the message for the caller to show; the
        /// connection is closed in finally either way.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                List<SqlParameter> parametros = new List<SqlParameter>();

                foreach (DataRow dr in dtPeriodos.Rows)
                {
                    // A DBNull Cerrado makes Convert.ToBoolean throw, which stops the loop and
                    // goes through the catch.
                    if (Convert.ToBoolean(dr["Cerrado"]))
                    {
                        DB.ComandosDB.Ejecuta("UPDATE periodos" +
                                              "    SET Cerrado = 1" +
                                              "  WHERE IdPeriodo = '" +
                                              dr["IdPeriodo"].ToString().Replace("'", "''") + "'", false);

                    }
                    else
                    {
                        DB.ComandosDB.Ejecuta("UPDATE periodos" +
                                              "    SET Cerrado = 0" +
                                              "  WHERE IdPeriodo = '" +
                                              dr["IdPeriodo"].ToString().Replace("'", "''") + "'", false);
                    }

                }

            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }


        private void ControlPeriodos_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            InitVars();

            // Created after the grid is filled and then reset, so loading the data is not counted
            // as a pending change.
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        /// <summary>
        /// Yes runs the accept handler; if changes are still pending afterwards (validation or save
        /// failed), closing is cancelled. No closes and discards the edits; Cancel keeps the form
        /// open.
        /// </summary>
        private void ControlPeriodos_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Revisar si hay cambios pendientes por guardar
            if (_controlCambios.ConCambios)
            {
                switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel,
                                                       MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (rbtnAceptar.Visibility == BarItemVisibility.Never)
                        {
                            break;
                        }
                        rbtnAceptar.PerformClick();
                        if (_controlCambios.ConCambios)
                        {
                            e.Cancel = true;
                        }
                        break;

                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Only the Cerrar and Abrir button columns may open an editor, which is what makes their
        /// buttons clickable; every other cell stays read-only.
        /// </summary>
        private void gvPeriodos_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string colName = gvPeriodos.FocusedColumn.FieldName;

            if (colName == "Cerrar" || colName == "Abrir")
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }

        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both ribbon buttons are disabled while validating and saving to block a second click,
        /// and re-enabled on every path. A failed save returns before LiberaCambios, so changes
        /// stay pending and the form stays open.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;
            if (this.ValidateChildren() == false)
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GuardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                Cursor.Current = Cursors.Default;
            }

            // After a successful save, reloads the period whose id is held in csGlobal.idPeriodo.
            prPeriodos qry = new prPeriodos();
            qry.IdPeriodo = csGlobal.idPeriodo;
            qry.CargaPeriodo();

            _controlCambios.LiberaCambios();
            this.Close();
        }

        /// <summary>
        /// The hit test on the current mouse position makes it act only when the click lands on a
        /// data row; the focused row is then marked closed. Nothing reaches the database until
        /// accept, and CambiosEnGrid makes the closing prompt appear.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridView view = this.gPeriodos.MainView as GridView;
            if (view != null)
            {
                if (view.CalcHitInfo(this.gPeriodos.PointToClient(Control.MousePosition)).InRow)
                {
                    //Cambia el valor del renglón actual como cerrado
                    int Index = view.FocusedRowHandle;
                    DataRowView rowDatos;
                    rowDatos = (DataRowView)view.GetRow(Index);
                    rowDatos.Row["Cerrado"] = true;
                    _controlCambios.CambiosEnGrid = true;
                }
            }

        }

        /// <summary>
        /// Mirrors btnCerrar_Click but sets Cerrado to false for the focused row.
        /// </summary>
        private void btnAbrir_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridView view = this.gPeriodos.MainView as GridView;
            if (view != null)
            {
                if (view.CalcHitInfo(this.gPeriodos.PointToClient(Control.MousePosition)).InRow)
                {
                    //Cambia el valor del renglón actual como abierto
                    int Index = view.FocusedRowHandle;
                    DataRowView rowDatos;
                    rowDatos = (DataRowView)view.GetRow(Index);
                    rowDatos.Row["Cerrado"] = false;
                    _controlCambios.CambiosEnGrid = true;
                }
            }
        }

    }
}
