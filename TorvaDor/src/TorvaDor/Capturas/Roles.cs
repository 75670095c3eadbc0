/*
 * Edits one role: its description and, for each menu option, the four rights shown in the grid
 * (Altas, Bajas, Cambios and Consulta), written through the ActualizaRoles and ActualizaPermisos
 * stored procedures. The caller sets TipoMovimiento, Id and Permiso before showing the form. Load
 * uses them to hide buttons, fill the grid and, when editing, load the description. Aceptar opens
 * the connection and runs GuardarDatos, then either clears the form for another new role or closes
 * it. The change tracker created at the end of Load decides whether FormClosing asks to save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dbase;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Captura de roles y de sus derechos sobre cada opción del menú (el Tag de la opción en el
    /// ribbon). TipoMovimiento 1 da de alta, 2 edita; Cancelar en edición elimina con TipoMovimiento 3.
    /// </summary>
    public partial class Roles : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created at the end of Load, after the controls are filled. FormClosing checks ConCambios
        /// on it, and each successful save or delete calls LiberaCambios.
        /// </summary>
        private csControlCambios _controlCambios = null;
        /// <summary>
        /// Data source of the grid, so checkbox edits land in these rows, which GuardarDatos reads
        /// back.
        /// </summary>
        private DataTable _permisos = null;
        private DefineBase DB = null;
        /// <summary>
        /// True only while the form is being cleared for a new entry, so txtDescripcion_Validating
        /// skips the empty-description error.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Id is 0 for a new role. After an alta it holds the id returned by ActualizaRoles until
        /// InitVars resets it.
        /// </summary>
        private int _tipoMovimiento = 0, _id = 0;
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// An empty caption leaves the designer's text on the button.
        /// </summary>
        private string _btnAltasCaption = string.Empty;
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }

        private string _btnCancelarCaption = string.Empty;
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }

        private csPermiso permiso = new csPermiso();
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        public Roles()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        private void AsignaBotones()
        {
            // Captions are replaced only when the caller supplied one. Without Altas, a new role
            // can be neither saved nor cleared, so both buttons are hidden. When editing, Cambios
            // governs Aceptar and Bajas governs Cancelar, which deletes. Any other TipoMovimiento
            // leaves both buttons visible.
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;
            switch (TipoMovimiento)
            {
                case 1:
                    if (permiso.Altas)
                        break;
                    rbtnAceptar.Visibility = BarItemVisibility.Never;
                    rbtnCancelar.Visibility = BarItemVisibility.Never;
                    break;
                case 2:
                    if (!permiso.Cambios)
                        rbtnAceptar.Visibility = BarItemVisibility.Never;
                    if (!permiso.Bajas)
                        rbtnCancelar.Visibility = BarItemVisibility.Never;
                    break;
            }
        }

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            // After a saved alta, Id holds the new role. Resetting it to 0 makes the next save an
            // insertion and loads an empty permission grid.
            if (TipoMovimiento == 1)
                Id = 0;
            CargaPermisos();
        }

        /// <summary>
        /// Una fila por opción del menú con los derechos del rol Id; un alta (Id 0) empieza sin ninguno.
        /// </summary>
        private void CargaPermisos()
        {
            csqlPermisos sql = new csqlPermisos();
            _permisos = sql.LeePermisosxRol(Id);
            gcPermisos.DataSource = _permisos;
        }

        private void CargarDatos()
        {
            try
            {
                // Only the first row is read. If the role is not found, the exception is caught
                // here and the form stays open with an empty description.
                csqlUsuarios sql = new csqlUsuarios();
                using (DataTable dt = sql.LeeRolxId(Id))
                {
                    txtDescripcion.Text = xBasic.AsignaCampo(dt.Rows[0], "Descripcion");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del rol: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Guarda el rol con ActualizaRoles y cada opción con ActualizaPermisos. Una opción sin ningún
        /// derecho se borra, porque csPermiso.TienePermiso concede la opción con sólo existir su renglón.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // The output parameter must stay last, because after an alta the new role id is
                // read from parametros[Count - 1].
                List<SqlParameter> parametros = new List<SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
                xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", parametros);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
                xBasic.AsignaParams("p_IdRol", Id, "Input", parametros);
                xBasic.AsignaParams("p_LastIdRol", Id, "Output", parametros);
                DB.ComandosDB.Ejecuta("SP", "ActualizaRoles", parametros.ToArray(), false);
                if (TipoMovimiento == 1)
                    Id = Convert.ToInt32(parametros[parametros.Count - 1].Value);
                // A delete only calls ActualizaRoles and leaves the permission loop out.
                if (TipoMovimiento == 3)
                    return;
                // Commits a cell still being edited into _permisos; otherwise the last checkbox
                // clicked would not be saved.
                gvPermisos.CloseEditor();
                foreach (DataRow r in _permisos.Rows)
                {
                    bool altas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Altas"));
                    bool bajas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Bajas"));
                    bool cambios = Convert.ToBoolean(xBasic.AsignaCampo(r, "Cambios"));
                    bool consulta = Convert.ToBoolean(xBasic.AsignaCampo(r, "Consulta"));
                    List<SqlParameter> permiso = new List<SqlParameter>();
                    // Every row is sent, changed or not. The call uses TipoMov 1 when any right is
                    // checked and 3 when none is. For example, a row with only Consulta checked is
                    // saved, while a row with all four cleared is deleted.
                    xBasic.AsignaParams("p_TipoMov", altas || bajas || cambios || consulta ? 1 : 3, "Input", permiso);
                    xBasic.AsignaParams("p_IdMenu", Convert.ToInt32(xBasic.AsignaCampo(r, "IdMenu")), "Input", permiso);
                    xBasic.AsignaParams("p_IdRol", Id, "Input", permiso);
                    xBasic.AsignaParams("p_Altas", altas, "Input", permiso);
                    xBasic.AsignaParams("p_Bajas", bajas, "Input", permiso);
                    xBasic.AsignaParams("p_Cambios", cambios, "Input", permiso);
                    xBasic.AsignaParams("p_Consulta", consulta, "Input", permiso);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaPermisos", permiso.ToArray(), false);
                }
            }
            catch (Exception ex)
            {
                // Error(true) is called on the DB layer before the message is rethrown for the
                // calling handler to show.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        private void Roles_Load(object sender, EventArgs e)
        {
            // Buttons are set before loading so the permission checks apply at once. The tracker
            // is created only once the controls hold their loaded values.
            AsignaBotones();
            InitVars();
            if (TipoMovimiento == 2)
                CargarDatos();
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        private void Roles_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            // Yes runs Aceptar. If the tracker still reports changes afterwards, nothing was
            // saved, so closing is cancelled. No closes without saving.
            if (_controlCambios.ConCambios == true)
            {
                switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        this.rbtnAceptar.PerformClick();
                        if (this._controlCambios.ConCambios)
                            e.Cancel = true;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // All three buttons are disabled so a second click or Salir can't run during the save.
            // A failed validation re-enables them and returns before the connection is opened.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // GuardarDatos issues several commands, all on the connection opened here and
                // closed in finally.
                DB.ComandosDB.AbreConexion();
                GuardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips LiberaCambios, so a close that FormClosing started is
                // cancelled. Finally still runs first.
                return;
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                DB.ComandosDB.CierraConexion();
                Cursor.Current = Cursors.Default;
            }
            // Tras un alta la ventana queda limpia para la siguiente; tras una edición se cierra.
            if (TipoMovimiento == 1)
            {
                // _limpiando keeps the clearing and refocusing from raising the empty-description
                // error. LiberaCambios is called after the reset, as at the end of Load.
                _limpiando = true;
                InitVars();
                txtDescripcion.Focus();
                _limpiando = false;
                _controlCambios.LiberaCambios();
            }
            else
            {
                // Called before Close, whose FormClosing handler checks this same tracker.
                _controlCambios.LiberaCambios();
                this.Close();
            }
        }

        /// <summary>
        /// En alta limpia la ventana; en edición elimina el rol y sus permisos.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (TipoMovimiento)
            {
                case 1:
                    _limpiando = true;
                    InitVars();
                    txtDescripcion.Focus();
                    _limpiando = false;
                    break;
                case 2:
                    if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        break;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        // Switching to 3 makes GuardarDatos send a delete to ActualizaRoles and
                        // skip the permission loop. If it throws, the mode goes back to 2 so the
                        // form stays in edit mode and a later Aceptar saves rather than deletes.
                        TipoMovimiento = 3;
                        GuardarDatos();
                        _controlCambios.LiberaCambios();
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        TipoMovimiento = 2;
                        MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    break;
            }
        }

        private void txtDescripcion_Validating(object sender, CancelEventArgs e)
        {
            // Skipped while the form is being cleared, so the blank description left by InitVars
            // is not flagged.
            if (this._limpiando)
                return;
            xBasic.EsCampoVacio(this.errorProv, this.txtDescripcion, e, "Favor de capturar la descripción del rol");
        }
    }
}
