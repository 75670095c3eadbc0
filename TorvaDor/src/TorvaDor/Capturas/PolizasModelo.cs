/*
 * Runs the capture window for a póliza modelo: a header with a code and a description, plus a grid
 * of account lines held in lstPartidas. Load sets up the ribbon buttons from the mode and
 * permissions, loads the account tables, clears the form and loads the lines for Id, and in edit
 * mode also reads the header. Aceptar validates the controls and the whole line list, then writes
 * the header and then one call per line through stored procedures. Cancelar clears the form in add
 * mode and deletes the record in edit mode. Copying fills the description and lines from another
 * model. The handlers share Id, TipoMovimiento, the account tables used for checks, and the
 * _limpiando flag that mutes validation while the form is cleared.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using Dbase;

namespace TorvaDor.Capturas
{
    public partial class PolizasModelo : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "Campos"
        DefineBase DB=new DefineBase(csGlobal.connEmpresa, 3, "");
        /// <summary>
        /// Built only at the end of Load, after all controls are filled. LiberaCambios is called on
        /// it there and after each successful save. FormClosing reads ConCambios to decide whether
        /// to offer saving.
        /// </summary>
        private csControlCambios _controlCambios;
        private string _tema;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        /// <summary>
        /// 1 is add and 2 is edit, as the switches label them. 3 is set only by rbtnCancelar on the
        /// delete path, and it makes GuardarDatos skip the lines.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Key of the model being edited. InitVars forces it to 0 in add mode, and
        /// GuardarEncabezado replaces it with the output id after an add.
        /// </summary>
        private int _id;

        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, AsignaBotones follows BtnAltasVisible and BtnCancelarVisible instead of the
        /// permission checks for the mode.
        /// </summary>
        private bool _botonesProg;

        csPermiso permiso;
        /// <summary>
        /// Source of the grid's account lookup editor (tlCuentas). CellValueChanged reads Cuenta
        /// and DisplayCuenta from its rows.
        /// </summary>
        DataTable dtCuentas;
        /// <summary>
        /// Accounts that lines may use. ValidaGrid and Revalida reject any IdCuenta not found in
        /// this table.
        /// </summary>
        DataTable dtCuentasOP;
        /// <summary>
        /// The grid is bound to this same list. CargaGrid and the copy loader refill it in place,
        /// and Revalida and GuardarPartidas read it.
        /// </summary>
        BindingList<csPoliza> lstPartidas;
        /// <summary>
        /// True only while InitVars runs after a save or a cancel. It makes both Validating
        /// handlers return at once, so clearing the controls raises no errors.
        /// </summary>
        bool _limpiando;
        #endregion
        #region "Propiedades"
        /// <summary>
        /// Load reads this, so callers must set it before the form is shown. Changing it later does
        /// not re-run AsignaBotones.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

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

        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// Replaces the empty csPermiso made in the constructor. AsignaBotones reads Altas, Cambios
        /// and Bajas from it.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }
        #endregion
        #region "Constructores"
        /// <summary>
        /// The tables and the line list are created before InitializeComponent, so they exist
        /// before any designer-wired handler can run. The skin and icon are applied afterwards.
        /// </summary>
        public PolizasModelo()
        {

            _tema = string.Empty;
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            permiso = new csPermiso();
            dtCuentas = new DataTable();
            dtCuentasOP = new DataTable();
            lstPartidas = new BindingList<csPoliza>();
            
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Order matters. Captions come first, then visibility from either the programmatic flags
        /// or the mode's permissions, and a closed period comes last and hides Aceptar and Cancelar
        /// whatever was decided before.
        /// </summary>
        void AsignaBotones()
        {
            // An empty caption leaves the designer text in place.
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }

            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }

            // In programmatic mode no permission is consulted and rbtnCopiaPoliza stays visible.
            if (BotonesProg == true)
            {
                if (!BtnAltasVisible)
                {
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                if (!BtnCancelarVisible)
                {
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            else
            {
                // Example: in edit mode a user with Cambios but without Bajas keeps Aceptar, loses
                // Cancelar (which deletes in this mode), and always loses the copy button. Modes
                // other than 1 and 2 leave the buttons as they are.
                switch(TipoMovimiento)
                {
                    case 1: //Alta
                        if(!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    case 2: //Cambios
                        if(!permiso.Cambios)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }

                        if(!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }

                        rbtnCopiaPoliza.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                    default:
                        break;
                }
            }

            // FormClosing also skips its save prompt when this flag is set.
            if (csGlobal.periodoCerrado)
            {
                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }



        /// <summary>
        /// Id is reset only in add mode, so in edit mode CargaGrid reloads the same model's lines
        /// after the controls are cleared.
        /// </summary>
        void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if (TipoMovimiento == 1)
            {
                Id = 0;
            }

            CargaGrid();
        }

        /// <summary>
        /// Both tables are re-read on each call, and the lookup's DataSource is replaced.
        /// CellValueChanged relies on this to refresh the accounts.
        /// </summary>
        void CargaCuentas()
        {
            csqlCatalogoCuentas qCuentas = new csqlCatalogoCuentas();
            dtCuentasOP = qCuentas.LeeCuentasAsignables();
            dtCuentas=qCuentas.LeeCuentasLookup();
            tlCuentas.DataSource = dtCuentas;
        }

        void CargaAuxiliares()
        {
            this.CargaCuentas();
        }

        /// <summary>
        /// Setting DataSource to null and back to the same list forces the grid to re-read it.
        /// BeginUpdate and EndUpdate keep it from repainting in between.
        /// </summary>
        public void ActualizaGrid()
        {
            gPartidas.BeginUpdate();
            gPartidas.DataSource = null;
            gPartidas.DataSource = lstPartidas;
            gPartidas.ForceInitialize();
            gPartidas.EndUpdate();
        }

        /// <summary>
        /// The list is cleared before reading, so lines from a previous load never pile up. Each
        /// stored IdPartPolizaModelo becomes the line's IdPartPoliza. A failure is shown and not
        /// rethrown, so Load and the save paths carry on.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                lstPartidas.Clear();
                csqlPartPolizasModelo qPartidas = new csqlPartPolizasModelo();
                using (DataTable dt = qPartidas.LeePartidasXIdPoliza(this.Id))
                {
                    foreach (DataRow rPartidas in dt.Rows)
                    {
                        csPoliza polizas = new csPoliza
                        {
                            IdPartPoliza = Convert.ToInt32(xBasic.AsignaCampo(rPartidas, "IdPartPolizaModelo")),
                            IdCuenta= Convert.ToInt32(xBasic.AsignaCampo(rPartidas, "IdCuenta")),
                            Cuenta= xBasic.AsignaCampo(rPartidas, "Cuenta"),
                            DisplayCuenta= xBasic.AsignaCampo(rPartidas, "DisplayCuenta")
                        };
                        lstPartidas.Add(polizas);
                    }

                    this.ActualizaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la póliza modelo: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads only the first row returned for Id and has no handler of its own, so a failure
        /// here propagates out of Load.
        /// </summary>
        void CargarDatos()
        {
            csqlPolizasModelo qPolizas=new csqlPolizasModelo();
            using(DataTable dt=qPolizas.LeePolizaModeloXIdPoliza(this.Id))
            {
                DataRow rPolizas = dt.Rows[0];
                txtCodigo.Text = xBasic.AsignaCampo(rPolizas, "Codigo");
                txtDescripcion.Text = xBasic.AsignaCampo(rPolizas, "Descripcion");
            }
        }

        /// <summary>
        /// Sends the mode, code, description, user and Id to ActualizaPolizasModelo. The procedure
        /// receives the same call whatever the mode, including 3.
        /// </summary>
        void GuardarEncabezado()
        {
            try
            {
                List<SqlParameter> plParams = new List<SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", plParams);
                xBasic.AsignaParams("p_Codigo", txtCodigo.Text, "Input", plParams);
                xBasic.AsignaParams("p_Descripcion", txtDescripcion.Text, "Input", plParams);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", plParams);
                xBasic.AsignaParams("p_IdPolizaModelo", this.Id, "Input", plParams);
                // The output parameter must stay the last one added, because the code below reads
                // it by position.
                xBasic.AsignaParams("p_LastIdPolizaModelo", this.Id, "Output", plParams);
                DB.ComandosDB.Ejecuta("SP", "ActualizaPolizasModelo", plParams.ToArray(), false);

                // Only a non-zero output in add mode changes Id. Example: after an add the
                // procedure returns 15, Id becomes 15, and GuardarPartidas then sends every line
                // with p_IdPolizaModelo 15. In edit mode Id is kept.
                if (this.TipoMovimiento == 1 && Convert.ToInt32(plParams[plParams.Count - 1].Value) != 0)
                {
                    this.Id = Convert.ToInt32(plParams[plParams.Count - 1].Value);
                }
            }
            catch (Exception ex)
            {
                // Only the message is rethrown. The ribbon handlers show it and re-enable the
                // buttons.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// One ActualizaPartPolizasModelo call per line, reusing one parameter list after Clear.
        /// Only IdCuenta is sent for each line, not IdPartPoliza. An empty list writes nothing,
        /// though Revalida already blocks saving with no lines.
        /// </summary>
        void GuardarPartidas()
        {
            if (lstPartidas.Count > 0)
            {
                try
                {
                    List<SqlParameter> plParams = new List<SqlParameter>();
                    foreach(csPoliza partp in lstPartidas)
                    {
                        plParams.Clear();
                        xBasic.AsignaParams("p_IdPolizaModelo", this.Id, "Input", plParams);
                        xBasic.AsignaParams("p_IdCuenta",partp.IdCuenta, "Input", plParams);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", plParams);
                        DB.ComandosDB.Ejecuta("SP", "ActualizaPartPolizasModelo", plParams.ToArray(), false);
                    }
                   
                }
                catch (Exception ex)
                {
                    DB.ComandosDB.Error(true);
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// The header must be written first, so that after an add the new Id exists before the
        /// lines reference it. Mode 3 makes only the header call.
        /// </summary>
        void GuardarDatos()
        {
            try
            {
                GuardarEncabezado();
                if (TipoMovimiento < 3)
                {
                    GuardarPartidas();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Copies only the description. The code typed for the new model stays, and so does its
        /// duplicate check. Failures are rethrown to rbtnCopiaPoliza_ItemClick.
        /// </summary>
        void CargaCopiaPoliza(Int32 idCopia)
        {
            try
            {
                csqlPolizasModelo qPolizas = new csqlPolizasModelo();
                using (DataTable dt = qPolizas.LeePolizaModeloXIdPoliza(idCopia))
                {
                    DataRow rPolizas = dt.Rows[0];
                    txtDescripcion.Text = xBasic.AsignaCampo(rPolizas, "Descripcion");
                }
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same mapping as CargaGrid but reads the chosen model's lines. Their IdPartPoliza values
        /// come along, but saving sends only IdCuenta under this form's Id. Failures are shown
        /// here, not rethrown.
        /// </summary>
        void CargaGridCopiaPoliza(Int32 idCopia)
        {
            try
            {
                lstPartidas.Clear();
                csqlPartPolizasModelo qPartidas = new csqlPartPolizasModelo();
                using (DataTable dt = qPartidas.LeePartidasXIdPoliza(idCopia))
                {
                    foreach (DataRow rPartidas in dt.Rows)
                    {
                        csPoliza polizas = new csPoliza
                        {
                            IdPartPoliza = Convert.ToInt32(xBasic.AsignaCampo(rPartidas, "IdPartPolizaModelo")),
                            IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(rPartidas, "IdCuenta")),
                            Cuenta = xBasic.AsignaCampo(rPartidas, "Cuenta"),
                            DisplayCuenta = xBasic.AsignaCampo(rPartidas, "DisplayCuenta")
                        };
                        lstPartidas.Add(polizas);
                    }

                    this.ActualizaGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la póliza: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region Metodos y Funciones
        /// <summary>
        /// Checks only the IdCuenta cell, read from the focused row. A null or empty cell fails
        /// with the missing-account message, and a value absent from dtCuentasOP fails as having
        /// subaccounts. col returns the failing column for SetColumnError; on success it is a new
        /// unattached column and error is empty.
        /// </summary>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;

            foreach (GridColumn column in grid.Columns)
            {
                if (column.FieldName == "IdCuenta")
                {
                    if (grid.GetRowCellValue(grid.FocusedRowHandle, column) == null || grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() == string.Empty)
                    {
                        col = column;
                        error = "Favor de indicar la cuenta contable";
                        return false;
                    }
                    else
                    {
                        if (dtCuentasOP.Select("IdCuenta='" + grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() + "'").Length == 0)
                        {
                            col = column;
                            error = "La cuenta tiene subcuentas asociadas, favor de verificar";
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the whole list before saving, because lines loaded from the database or copied
        /// never pass through ValidateRow. An empty list fails, and the first non-assignable
        /// account stops the check with its DisplayCuenta in the message.
        /// </summary>
        bool Revalida(out string error)
        {
            error = string.Empty;

            if(lstPartidas.Count<=0)
            {
                error = "Favor de indicar las cuentas por afectar con la póliza modelo";
                return false;
            }

            foreach(csPoliza cuenta in lstPartidas)
            {
                // The filter quotes the id as text. Example: IdCuenta 57 builds IdCuenta='57', and
                // zero matching rows rejects the line.
                if (dtCuentasOP.Select("IdCuenta='" + cuenta.IdCuenta.ToString() + "'").Length == 0)
                {
                    error = "La cuenta " + cuenta.DisplayCuenta + " tiene subcuentas asociadas, favor de verificar";
                    return false;
                }
            }

            return true;
        }
        #endregion
        #region "Eventos"
        /// <summary>
        /// AsignaBotones runs first. The accounts are loaded before InitVars so the lookup and the
        /// checks have data. Change tracking is started last, so nothing filled in during Load is
        /// counted.
        /// </summary>
        private void PolizasModelo_Load(object sender, EventArgs e)
        {
            //Asignaciones
            AsignaBotones();
            CargaAuxiliares();

            InitVars();
            
            switch (TipoMovimiento)
            {
                case 1:
                    txtCodigo.Focus();
                    break;
                case 2:
                    // The code cannot be edited in edit mode, and the duplicate-code check in
                    // txtCodigo_Validating runs only in add mode.
                    txtCodigo.Properties.ReadOnly = true;
                    txtDescripcion.Focus();
                    // This must follow InitVars, which clears the controls and would otherwise
                    // wipe the header just read.
                    this.CargarDatos();
                    break;
            }

            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        /// <summary>
        /// With a closed period the form closes without asking. Yes runs Aceptar, and the close is
        /// cancelled if changes still remain, for example after a failed validation or save. No
        /// closes without saving, and Cancel keeps the form open.
        /// </summary>
        private void PolizasModelo_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            if (!csGlobal.periodoCerrado)
            {
                if (_controlCambios.ConCambios)
                {
                    switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            this.rbtnAceptar.PerformClick();

                            if (_controlCambios.ConCambios)
                            {
                                e.Cancel = true;
                                return;
                            }

                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }

                }
            }
        }

        private void gvPartidas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Stops the grid from showing its own error dialog when ValidateRow fails; the column
            // error set there stays visible on the row.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// A null value is ignored. A non-empty csGlobal.cuenta makes the handler reload both
        /// account tables once and reset it to empty, before the new account is looked up.
        /// </summary>
        private void gvPartidas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }
            GridView view = sender as GridView;
            if (csGlobal.cuenta != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.CargaCuentas();
                csGlobal.cuenta = string.Empty;
                Cursor.Current = Cursors.Default;
            }
            
            csPoliza poliza = view.GetRow(e.RowHandle) as csPoliza;

            if (e.Column.FieldName == "IdCuenta")
            {
                // Copies Cuenta and DisplayCuenta from the lookup row into the line object, and
                // Revalida's message uses DisplayCuenta. An empty Concepto defaults to the header
                // description.
                DataRowView drv = tlCuentas.GetRowByKeyValue(e.Value) as DataRowView;
                poliza.Cuenta = drv["Cuenta"].ToString();
                poliza.DisplayCuenta = drv["DisplayCuenta"].ToString();
                if (poliza.Concepto == string.Empty)
                {
                    poliza.Concepto = txtDescripcion.Text;
                }
            }
        }

        /// <summary>
        /// Marks the failing column and keeps the user on the row until the account is fixed.
        /// </summary>
        private void gvPartidas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string error;
            GridColumn col;
            if (!this.ValidaGrid(gvPartidas, e.RowHandle, out col, out error))
            {
                gvPartidas.SetColumnError(col, error);
                e.Valid = false;
            }
        }

        #endregion

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing goes through FormClosing, which may offer to save.
            this.Close();
        }

        /// <summary>
        /// All three buttons are disabled to block clicks during the save, and every early return
        /// re-enables them. ValidateChildren runs both Validating handlers, and Revalida then
        /// checks every line.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            if(!this.ValidateChildren())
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

            switch (TipoMovimiento)
            {
                case 1: //Alta
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened before GuardarDatos and closed in finally
                        // whether or not the save succeeds.
                        DB.ComandosDB.AbreConexion();
                        this.GuardarDatos();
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

                    // After an add the form is cleared for the next entry instead of closing.
                    // InitVars resets Id to 0, so the next save is another add.
                    _limpiando = true;
                    this.InitVars();
                    _limpiando = false;

                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _controlCambios.LiberaCambios();
                    break;
                case 2: //Cambios
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        this.GuardarDatos();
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
                    // In edit mode the baseline is reset before Close, so FormClosing finds no
                    // changes and does not ask again.
                    _controlCambios.LiberaCambios();
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// In add mode this only clears the form. In edit mode it asks for confirmation and then
        /// deletes the record.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1: //Alta
                    try
                    {
                        _limpiando = true;
                        this.InitVars();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Runs even when clearing fails, so the buttons never stay disabled.
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 2: //Cambios
                    if (MessageBox.Show("El registro será eliminado, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            // The mode is switched to 3 before saving so that GuardarDatos sends a
                            // delete. The form closes afterwards; a failed delete sets it back
                            // to 2.
                            TipoMovimiento = 3; //Bajas
                            this.GuardarDatos();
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
                        // Resetting the tracker stops FormClosing from asking to save a record
                        // that was just removed.
                        _controlCambios.LiberaCambios();
                        this.Close();
                    }
                    else
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                default:
                    break;
            }
        }

        private void rbtnCopiaPoliza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The browser is configured before it is shown: the add button is hidden and its
                // edit button is relabelled Copiar. The DB field is handed over, and the query
                // listing the models is appended.
                SPC.BrowserMySQLDevex bPolizas = new SPC.BrowserMySQLDevex();
                bPolizas.BtnAltasVisible = false;
                bPolizas.BtnEditarText = "Copiar";
                bPolizas.Text = "Copiar póliza modelo";
                bPolizas.Caption = "Copiar póliza modelo";
                bPolizas.SkinName = csGlobal.skin;
                bPolizas.Icon = xBasic.setIcon();
                bPolizas.DB = DB;
                bPolizas.Sql.Append("SELECT IdPolizaModelo, Codigo, Descripcion,        IdUsuario, FechaCreacion, FechaActualizacion   FROM polizasmodelo  ORDER BY Codigo");
                // The dialog is shown again while its TipoMov is 1. TipoMov 2 converts
                // Seleccion[0] to the id passed to both copy loaders. A failure in
                // CargaCopiaPoliza reaches the catch below.
                do
                {
                    bPolizas.ShowDialog();
                    if (bPolizas.TipoMov == 2)
                    {
                        this.CargaCopiaPoliza(Convert.ToInt32(bPolizas.Seleccion[0]));
                        this.CargaGridCopiaPoliza(Convert.ToInt32(bPolizas.Seleccion[0]));
                    }
                } while (bPolizas.TipoMov == 1);

                bPolizas.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la póliza seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any previous error is cleared first. EsCampoVacio handles an empty code. The editor
        /// upper-cases typed text (CharacterCasing Upper, max 45), so the lookup is given the code
        /// in upper case. Setting e.Cancel keeps the focus in the box.
        /// </summary>
        private void txtCodigo_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            errorProv.SetError(txtCodigo, string.Empty);
            if (xBasic.EsCampoVacio(errorProv, txtCodigo, e, "Favor de capturar el código de la póliza modelo"))
            {
                return;
            }

            if (TipoMovimiento == 1)
            {
                csqlPolizasModelo qPolizas = new csqlPolizasModelo();
                using (DataTable dt = qPolizas.LeePolizaModeloXCodigo(txtCodigo.Text))
                {
                    // Any stored row with this code rejects it. Example: if code A1 is already
                    // stored, typing A1 in add mode fails here.
                    if (dt.Rows.Count > 0)
                    {
                        errorProv.SetError(txtCodigo, "El código de la póliza modelo ya existe, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The description is only required to be non-empty; its 255-character limit comes from the
        /// editor's MaxLength.
        /// </summary>
        private void txtDescripcion_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            errorProv.SetError(txtDescripcion, string.Empty);
            if (xBasic.EsCampoVacio(errorProv, txtDescripcion, e, "Favor de capturar la descripción de la póliza modelo"))
            {
                return;
            }
        }
    }
}
