/*
 * Edits one template: a header with a code and a description, plus grid rows that each pair an
 * account (IdCuenta) with an amount type in either Cargo or Abono. Load sets the ribbon buttons
 * from TipoMovimiento and the permissions, fills the account and amount-type lookups, clears the
 * form and loads the rows for Id, and in mode 2 also loads the header. Aceptar runs control
 * validation and then Revalida, and calls GuardarDatos on an opened connection: one
 * stored-procedure call for the header, then one per grid row. After a successful save, mode 1
 * clears the form for another entry and mode 2 closes. Cancelar clears the form in mode 1 and
 * deletes the template in mode 2, and the shared fields Id, TipoMovimiento, dtCuentasOP and
 * _limpiando link these paths.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;

using System.Data.SqlClient;
using Dbase;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using SPC;
using TorvaDor.Properties;
using DevExpress.XtraEditors.Controls;

namespace TorvaDor.Capturas
{
    public partial class PlantillasContables : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Database access object built from the company connection. Every stored-procedure call
        /// goes through it, and the same instance is handed to the copy browser.
        /// </summary>
        DefineBase DB;

        /// <summary>
        /// Created only at the end of Load, after all data is loaded and LiberaCambios is called.
        /// FormClosing reads its ConCambios flag to decide whether to prompt.
        /// </summary>
        csControlCambios _controlCambios;
        /// <summary>
        /// Drives the whole form. 1 creates a template (Id forced to 0). 2 edits template Id, with
        /// the code locked. 3 is set only by the delete path so the header procedure receives it. 4
        /// appears only as an empty case in Load.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Template key sent to both procedures. In mode 1 it stays 0 until GuardarEncabezado reads
        /// the new key back from the output parameter, and every row saved after that uses the new
        /// key.
        /// </summary>
        private int _id;
        string _tema;
        /// <summary>
        /// Read only by AsignaBotones. An empty caption keeps the caption set in the designer.
        /// </summary>
        string _btnAltasCaption;
        string _btnCancelarCaption;
        /// <summary>
        /// The two visibility flags are honoured only when BotonesProg is true. Otherwise the
        /// permissions decide.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        /// <summary>
        /// Starts as a new csPermiso and can be replaced through the Permiso property. It is
        /// consulted only when BotonesProg is false.
        /// </summary>
        csPermiso permiso;
        csFolio folio;

        /// <summary>
        /// Full account list bound to the tree lookup for display. A row may show an account here
        /// that dtCuentasOP still rejects.
        /// </summary>
        DataTable dtCuentas;
        /// <summary>
        /// Accounts that a row may use. ValidaGrid and Revalida reject any IdCuenta not found in
        /// this table.
        /// </summary>
        DataTable dtCuentasOP;
        /// <summary>
        /// Amount types shared by the Cargo and Abono editors, so both columns store an IdImporte.
        /// </summary>
        DataTable dtImportes;
        /// <summary>
        /// Rows bound to the grid. CargaGrid replaces it on every load, including a copy from
        /// another template.
        /// </summary>
        DataTable dtPlantilla;

        /// <summary>
        /// Set true only around the InitVars calls made from Aceptar and Cancelar, so the code and
        /// description Validating handlers skip their checks while the form is being cleared.
        /// </summary>
        private bool _limpiando;

        /// <summary>
        /// AsignaBotones reads these button settings only once, from Load, so they must be set
        /// before the form is shown. TipoMovimiento and Id are also read later by the save, clear
        /// and delete paths.
        /// </summary>
        public int TipoMovimiento { get => _tipoMovimiento; set => _tipoMovimiento = value; }
        public int Id { get => _id; set => _id = value; }
        public string Tema { get => _tema; set => _tema = value; }
        public string BtnAltasCaption { get => _btnAltasCaption; set => _btnAltasCaption = value; }
        public string BtnCancelarCaption { get => _btnCancelarCaption; set => _btnCancelarCaption = value; }
        public bool BtnAltasVisible { get => _btnAltasVisible; set => _btnAltasVisible = value; }
        public bool BtnCancelarVisible { get => _btnCancelarVisible; set => _btnCancelarVisible = value; }
        public bool BotonesProg { get => _botonesProg; set => _botonesProg = value; }
        public csPermiso Permiso { get => permiso; set => permiso = value; }

        /// <summary>
        /// The DataTables start empty so the validators and the grid never see null before Load
        /// fills them. Setting UserLookAndFeel.Default.SkinName changes the skin for every control
        /// that uses the default look and feel, not just this form.
        /// </summary>
        public PlantillasContables()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3);

            _tema = string.Empty;
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            permiso = new csPermiso();
            folio = new csFolio();
            dtCuentas = new DataTable();
            dtCuentasOP = new DataTable();
            dtImportes = new DataTable();
            dtPlantilla = new DataTable();

			InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// AsignaBotones only hides buttons and never shows them again. With BotonesProg set, the
        /// caller's flags decide. Otherwise the permissions decide by mode: in mode 1 without
        /// Altas, both Aceptar and Cancelar are hidden; in mode 2, Aceptar needs Cambios and
        /// Cancelar (delete) needs Bajas. Other modes keep every button.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;

            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                switch (TipoMovimiento)
                {
                    case 1:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case 2:
                        if (!permiso.Cambios)
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }
        }
        /// <summary>
        /// Clears every control and error mark and reloads the grid. Example: after a new template
        /// saves and gets Id 27, this resets Id to 0 and loads the rows for 0, so the next entry
        /// does not edit template 27.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if (TipoMovimiento == 1) //alta
                Id = 0;

            CargaGrid(Id);
        }
        /// <summary>
        /// Runs two queries: only the lookup list is bound to the tree, and the assignable list is
        /// kept for validation. It is called again from CellValueChanged when csGlobal.cuenta is
        /// set.
        /// </summary>
        private void CargaCuentas()
        {
            csqlCatalogoCuentas qry = new csqlCatalogoCuentas();
            dtCuentasOP = qry.LeeCuentasAsignables();
            dtCuentas = qry.LeeCuentasLookup();
            tlCuentas.DataSource = dtCuentas;
        }
        /// <summary>
        /// The lookups are filled before InitVars binds the rows, so the Cargo, Abono and Cuenta
        /// cells can show display text rather than raw keys. Tipo is shown and IdImporte is stored.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlTiposImportes qry = new csqlTiposImportes();
            dtImportes = qry.LeeTiposImportes();
            luImportes.DataSource = dtImportes;
            luImportes.ValueMember = "IdImporte";
            luImportes.DisplayMember = "Tipo";

            CargaCuentas();
        }
        /// <summary>
        /// BeginUpdate and EndUpdate in finally keep the grid from repainting while the source is
        /// swapped, and EndUpdate still runs on failure. A failed query is only reported, not
        /// rethrown, and the grid is then left with no DataSource.
        /// </summary>
        private void CargaGrid(int _Id)
        {
            gPartidas.BeginUpdate();
            try
            {
                gPartidas.DataSource = null;
                csqlPartPlantillasContables qry = new csqlPartPlantillasContables();
                dtPlantilla = qry.LeePartPlantillaContableXIdPlantilla(_Id);
                gPartidas.DataSource = dtPlantilla;
                // Makes the grid build its columns and rows now, rather than on its first paint.
                gPartidas.ForceInitialize();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la plantilla contable: " + ex.Message, 
                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                gPartidas.EndUpdate();
            }
        }
        /// <summary>
        /// Loads the header for Id into the code and description fields. An empty result makes
        /// Rows[0] throw, and the catch turns that into a message box.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                csqlPlantillasContables qry = new csqlPlantillasContables();
                using (DataTable dt = qry.LeePlantillaContableXIdPlantilla(Id))
                {
                    DataRow registro = dt.Rows[0];
                    txtCodigo.Text = xBasic.AsignaCampo(registro, "Codigo");
                    txtDescripcion.Text = xBasic.AsignaCampo(registro, "Descripcion");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la plantilla contable: " + ex.Message);
            }
        }
        /// <summary>
        /// Order of the parameters matters. The output parameter is added last because its value is
        /// read back by position (Count - 1). Any failure calls DB.ComandosDB.Error(true) and
        /// rethrows only the message text.
        /// </summary>
        private void GuardarEncabezado()
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
                xBasic.AsignaParams("p_Codigo", txtCodigo.Text, "Input", parametros);
                xBasic.AsignaParams("p_Descripcion", txtDescripcion.Text, "Input", parametros);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
                xBasic.AsignaParams("p_IdPlantillaContable", Id, "Input", parametros);
                xBasic.AsignaParams("p_LastIdPlantillaContable", Id, "Output", parametros);

                DB.ComandosDB.Ejecuta("SP", "ActualizaPlantillasContables", parametros.ToArray(), false);

                // Only mode 1 takes the returned key. Example: Id 0 goes in, the procedure returns
                // 27, and Id becomes 27 before GuardarPartidas runs. A returned 0 leaves Id
                // unchanged.
                if (TipoMovimiento == 1)
                {
                    if(Convert.ToInt32(parametros[parametros.Count - 1].Value) != 0)
                    {
                        Id = Convert.ToInt32(parametros[parametros.Count - 1].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Sends one procedure call per data row in grid order. DataRowCount does not count the
        /// empty new-item row at the bottom. With no rows, nothing is sent.
        /// </summary>
        private void GuardarPartidas()
        {
            if(gvPartidas.DataRowCount > 0)
            {
                try
                {
                    List<SqlParameter> parametros = new List<SqlParameter>();
                    for (int i = 0; i < gvPartidas.DataRowCount; i++)
                    {
                        // The same list is reused, so it is cleared on every pass to give each
                        // call exactly six parameters.
                        parametros.Clear();
                        xBasic.AsignaParams("p_IdPlantillaContable", Id, "Input", parametros);
                        xBasic.AsignaParams("p_IdCuenta", gvPartidas.GetRowCellValue(i, "IdCuenta").ToString(), "Input", parametros);
                        // A DBNull cell gives an empty string from ToString, so an empty Cargo is
                        // sent as 0. Example: Cargo empty and Abono 4 send p_Cargo 0 and p_Abono
                        // "4".
                        if(gvPartidas.GetRowCellValue(i, "Cargo").ToString() != string.Empty)
                            xBasic.AsignaParams("p_Cargo", gvPartidas.GetRowCellValue(i, "Cargo").ToString(), "Input", parametros);
                        else
                            xBasic.AsignaParams("p_Cargo", 0, "Input", parametros);

                        if(gvPartidas.GetRowCellValue(i, "Abono").ToString() != string.Empty)
                            xBasic.AsignaParams("p_Abono", gvPartidas.GetRowCellValue(i, "Abono").ToString(), "Input", parametros);
                        else
                            xBasic.AsignaParams("p_Abono", 0, "Input", parametros);

                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);

                        DB.ComandosDB.Ejecuta("SP", "ActualizaPartPlantillasContables", parametros.ToArray(), false);
                    }
                }
                catch(Exception ex)
                {
                    DB.ComandosDB.Error(true);
                    throw new Exception(ex.Message);
                }
            }
        }
        /// <summary>
        /// The caller opens the connection before this call and closes it afterwards. In mode 3
        /// (delete) only the header procedure runs.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                GuardarEncabezado();
                if (TipoMovimiento < 3)
                    GuardarPartidas();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks the focused row, stopping at the first failure in column order: account first,
        /// then amounts. Only the IdCuenta and Abono cases test anything; the Abono case checks
        /// both amount columns, so Cargo needs no case of its own.
        /// </summary>
        private bool ValidaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;

            foreach (GridColumn column in grid.Columns)
            {
                switch (column.FieldName)
                {
                    case "IdCuenta":
                        if (grid.GetRowCellValue(grid.FocusedRowHandle, column) == null || 
                            grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() == string.Empty)
                        {
                            col = column;
                            error = "Favor de indicar la cuenta contable";
                            return false;
                        }
                        else
                        {
                            // Example: IdCuenta 12 builds the filter IdCuenta='12'. Zero matches
                            // in dtCuentasOP fails the row with the subaccounts message.
                            if (dtCuentasOP.Select("IdCuenta='" + grid.GetRowCellValue(grid.FocusedRowHandle,column).ToString() + "'").Length == 0)
                            {
                                col = column;
                                error = "La cuenta tiene subcuentas asociadas, favor de verificar";
                                return false;
                            }
                        }
                    break;
                    case "Abono":
                        // Both amounts DBNull means the row has neither a charge nor a credit. The
                        // error is attached to the Abono column.
                        if(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo") == DBNull.Value &&
                            grid.GetRowCellValue(grid.FocusedRowHandle, "Abono") == DBNull.Value)
                        {
                            col = column;
                            error = "Favor de indicar el tipo de importe a considerar ya sea como cargo o bien como abono";
                            return false;
                        }
                        else
                        {
                            if (grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo") != DBNull.Value && 
                                grid.GetRowCellValue(grid.FocusedRowHandle, "Abono") != DBNull.Value)
                            {
                                int cargo, abono;
                                // A value that does not parse leaves 0, so only two positive
                                // parsed values trigger the both-sides error. Example: Cargo 3
                                // with Abono 5 fails, and Cargo 3 with an empty Abono passes.
                                int.TryParse(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo").ToString(), out cargo);
                                int.TryParse(grid.GetRowCellValue(grid.FocusedRowHandle, "Abono").ToString(), out abono);
                                if(cargo > 0 && abono> 0)
                                {
                                    col = column;
                                    error = "No se permite asignar cargo y abono al mismo tiempo, favor de verificar";
                                    return false;
                                }
                            }
                        }
                    break;
                }
            }
            return true;
        }

        #region Validaciones
        /// <summary>
        /// Runs before saving, over every row and not just the focused one, and needs at least one
        /// row. It rechecks only account membership; the Cargo and Abono rule is enforced per row
        /// by ValidaGrid when a row is committed.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            if(gvPartidas.DataRowCount <= 0)
            {
                error = "Favor de indicar las cuentas a utilizar en la plantilla contable";
                return false;
            }

            for(int i = 0; i < gvPartidas.DataRowCount; i++)
            {
                // With a null IdCuenta the filter becomes IdCuenta='', which matches nothing, so
                // an empty account is also reported here, asking for the account.
                if (dtCuentasOP.Select("IdCuenta='" + gvPartidas.GetRowCellValue(i, "IdCuenta")?.ToString() + "'").Length == 0)
                {
                    // The display text from the tree lookup names the account in the message,
                    // instead of the raw IdCuenta key.
                    string cuenta = gvPartidas.GetRowCellDisplayText(i, colP_IdCuenta);
                    error = cuenta == string.Empty ? "Favor de indicar la cuenta contable" : "La cuenta " + cuenta + " tiene subcuentas asociadas, favor de verificar";
                    return false;
                }
            }
            return true;
        }
        #endregion Validaciones
        #region Eventos
        /// <summary>
        /// AsignaBotones runs first so the buttons reflect the mode before any data loads. In mode
        /// 2 the code is locked and the header loaded. Change tracking is created last.
        /// </summary>
        private void PlantillasContables_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            CargaAuxiliares();
            InitVars();
            switch (TipoMovimiento)
            {
                case 1:
                    txtCodigo.Focus();
                    break;
                case 2:
                    txtCodigo.Bloquea();
                    txtDescripcion.Focus();
                    CargarDatos();
                    break;
                case 3: break;
                case 4: break;
            }
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        /// <summary>
        /// Yes clicks Aceptar only when it is visible. If changes remain afterwards (validation or
        /// save failed, or the button is hidden), the close is cancelled. Cancel keeps the form
        /// open, and No closes without saving.
        /// </summary>
        private void PlantillasContables_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            if (_controlCambios.ConCambios)
            {
                switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (rbtnAceptar.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
                            rbtnAceptar.PerformClick();
                        if(_controlCambios.ConCambios)
                            e.Cancel = true;
                    break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                    break;
                    case DialogResult.No:
                    break;
                }
            }
        }
        /// <summary>
        /// NoAction suppresses the grid's own error dialog. The user sees the column error set in
        /// ValidateRow and stays on the row.
        /// </summary>
        private void gvPartidas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// When csGlobal.cuenta is non-empty, both account tables are reloaded once and the global
        /// value is reset, so later edits do not reload again.
        /// </summary>
        private void gvPartidas_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null) return;

            if(csGlobal.cuenta != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                CargaCuentas();
                csGlobal.cuenta = string.Empty;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks the failing column and rejects the row, so the grid keeps focus on it until it is
        /// corrected.
        /// </summary>
        private void gvPartidas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string error;
            GridColumn columna;
            if(!ValidaGrid(gvPartidas, e.RowHandle, out columna, out error))
            {
                gvPartidas.SetColumnError(columna, error);
                e.Valid = false;
            }
        }

        #region Botones
        /// <summary>
        /// Close still goes through FormClosing, which may prompt to save.
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The three buttons are disabled to block repeat clicks during the save, and every failure
        /// path re-enables them. ValidateChildren runs the code and description Validating
        /// handlers, including the duplicate-code lookup in mode 1.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string error;
            if (!Revalida(out error))
            {
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            // Both modes open the connection before saving and close it in finally, even when the
            // save throws.
            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    // After a new template is saved, the form is cleared with validation
                    // suppressed and the change tracker reset, so the user can enter another
                    // template without closing.
                    _limpiando = true;
                    InitVars();
                    _limpiando = false;
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _controlCambios.LiberaCambios();

                    break;
                case 2:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    // The tracker is reset before Close so FormClosing does not prompt about
                    // changes that were just saved.
                    _controlCambios.LiberaCambios();
                    Close();
                    
                    break;
            }
        }
        /// <summary>
        /// In mode 1 this only clears the form, and finally re-enables the buttons whether or not
        /// the clear failed. In mode 2 it deletes the template after confirmation.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        _limpiando = true;
                        InitVars();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 2:
                    if (MessageBox.Show("El registro será eliminado, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            // The mode is switched to 3 before GuardarDatos so that the header
                            // procedure receives p_TipoMov = 3 and the rows are skipped. The form
                            // then closes, and on failure the mode is set back to 2.
                            TipoMovimiento = 3;
                            GuardarDatos();
                        }
                        catch (Exception ex)
                        {
                            TipoMovimiento = 2;
                            MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }

                        // Resetting the tracker keeps FormClosing from asking to save a template
                        // that was just deleted.
                        _controlCambios.LiberaCambios();
                        Close();
                    }
                    else
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Lists every template in a browser whose edit button reads Copiar. A result of 2 loads
        /// the selected template's rows into the grid through CargaGrid. Id and the header fields
        /// are not touched, so a later save writes the copied rows under the current template. The
        /// dialog is shown again while TipoMov is 1.
        /// </summary>
        private void rbtnCopiar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var browser = new BrowserMySQLDevex();
                browser.BtnAltasVisible = false;
                browser.BtnEditarText = "Copiar";
                browser.Text = "Copiar plantilla contable";
                browser.Caption = "Copiar plantilla contable";
                browser.SkinName = csGlobal.skin;
                browser.Icon = xBasic.setIcon();
                browser.DB = DB;
                browser.Sql.Append("SELECT *    FROM plantillascontables ");
                             
                do
                {
                    
                    browser.ShowDialog();
                    if (browser.TipoMov == 2)
                    {
                        CargaGrid(Convert.ToInt32(browser.Seleccion[0]));
                    }
                } while (browser.TipoMov == 1);
                browser.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la plantilla seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }
        #endregion Botones

        #region ControlesTexto
        /// <summary>
        /// EsCampoVacio reports an empty code; only when it returns false does mode 1 check the
        /// database for a duplicate. Any match cancels validation, which keeps focus on the field
        /// and fails ValidateChildren in Aceptar. In mode 2 the code is locked, so no lookup is
        /// made.
        /// </summary>
        private void txtCodigo_Validating(object sender, CancelEventArgs e)
        {
            if(_limpiando)
                return;

            errorProv.SetError(txtCodigo, string.Empty);
            if (!xBasic.EsCampoVacio(errorProv, txtCodigo, e, "Favor de capturar el código de la plantilla contable"))
            {
                if (TipoMovimiento == 1)
                {
                    csqlPlantillasContables qry = new csqlPlantillasContables();
                    using (DataTable dt = qry.LeePlantillaContableXCodigo(txtCodigo.Text))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            errorProv.SetError(txtCodigo, "El código de la plantilla ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only rejects an empty description. The error mark is cleared first so a corrected value
        /// drops the old message.
        /// </summary>
        private void txtDescripcion_Validating(object sender, CancelEventArgs e)
        {
            if(_limpiando)
                return;

            errorProv.SetError(txtDescripcion, string.Empty);
            xBasic.EsCampoVacio(errorProv, txtDescripcion, e, "Favor de capturar la descripción de la plantilla contable");
        }
        #endregion ControlesTexto


        #endregion Eventos
    }
}
