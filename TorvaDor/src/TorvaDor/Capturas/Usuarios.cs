/*
 * Captures a user record and its role, and saves it through the ActualizaUsuarios stored
 * procedure, in a mode the caller sets in TipoMovimiento before the form loads. On Load it hides
 * ribbon buttons according to Permiso, fills the role combo, clears the controls and, when
 * editing, reads the record by Id. Only then does it create the change tracker, so the loaded
 * values count as unchanged. Aceptar validates every control, opens the shared DB connection and
 * calls GuardarDatos, which sends all fields plus Id and reads a key back after an insert.
 * Cancelar either clears the form or, when editing, runs the same save with TipoMovimiento 3.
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
    /// Captura de usuarios con su rol. TipoMovimiento 1 da de alta, 2 edita; Cancelar en edición
    /// elimina con TipoMovimiento 3. La contraseña se guarda cifrada con xBasic.Encrypt.
    /// </summary>
    public partial class Usuarios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created in Load after the data is filled in; FormClosing and both ribbon handlers read
        /// ConCambios or call LiberaCambios on it.
        /// </summary>
        private csControlCambios _controlCambios = null;
        /// <summary>
        /// Shared by the two click handlers, which open and close its connection around each
        /// GuardarDatos call.
        /// </summary>
        private DefineBase DB = null;
        /// <summary>
        /// True only while the form resets its own controls; every Validating handler returns early
        /// while it is set, so clearing and refocusing raise no required-field errors.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// The code uses 1 for a new user, 2 for an edit and 3 for a delete; 3 is only ever set
        /// internally by the Cancelar handler. Id is 0 for a new user.
        /// </summary>
        private int _tipoMovimiento = 0, _id = 0;
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// An empty caption keeps the designer's text; AsignaBotones replaces it only when the
        /// caller supplies one.
        /// </summary>
        private string _btnAltasCaption = string.Empty;
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }

        private string _btnCancelarCaption = string.Empty;
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }

        /// <summary>
        /// Its Altas, Cambios and Bajas flags decide which ribbon buttons AsignaBotones leaves
        /// visible.
        /// </summary>
        private csPermiso permiso = new csPermiso();
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        public Usuarios()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// In mode 1 without Altas, both Aceptar and Cancelar are hidden. In mode 2, Aceptar needs
        /// Cambios, and Cancelar, which deletes there, needs Bajas. Any other mode leaves the
        /// buttons untouched.
        /// </summary>
        private void AsignaBotones()
        {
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

        /// <summary>
        /// Id is reset only in mode 1, so an edit keeps its key for the later save or delete.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            if (TipoMovimiento == 1)
                Id = 0;
        }

        /// <summary>
        /// Llena el combo de roles; cada elemento lleva el IdRol en Value.
        /// </summary>
        private void CargaRoles()
        {
            // Clearing first keeps a repeated call from duplicating the roles.
            cmbRol.Items.Clear();
            csqlUsuarios sql = new csqlUsuarios();
            using (DataTable dt = sql.LeeRoles())
            {
                foreach (DataRow dr in dt.Rows)
                {
                    csComboBoxItem item = new csComboBoxItem();
                    // Stored as an int so that CargarDatos can match the user's IdRol and
                    // GuardarDatos can send it.
                    item.Value = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRol"));
                    item.Text = xBasic.AsignaCampo(dr, "Descripcion");
                    cmbRol.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// La contraseña no se muestra: en edición el campo vacío deja la que el usuario ya tiene.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                csqlUsuarios sql = new csqlUsuarios();
                using (DataTable dt = sql.LeeUsuarioxId(Id))
                {
                    // If no row matches Id, the indexer throws and the catch below shows the
                    // message with the fields left blank.
                    DataRow dr = dt.Rows[0];
                    txtCodigo.Text = xBasic.AsignaCampo(dr, "Codigo");
                    txtNombre.Text = xBasic.AsignaCampo(dr, "Nombre");
                    txtApellidoPaterno.Text = xBasic.AsignaCampo(dr, "ApellidoPaterno");
                    txtApellidoMaterno.Text = xBasic.AsignaCampo(dr, "ApellidoMaterno");
                    txtCorreo.Text = xBasic.AsignaCampo(dr, "Correo");
                    int idRol = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRol"));
                    // If no item matches, the combo stays unselected and cmbRol_Validating blocks
                    // the next Aceptar.
                    foreach (csComboBoxItem item in cmbRol.Items)
                        if (item.Value == idRol)
                            cmbRol.SelectedItem = item;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del usuario: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GuardarDatos()
        {
            try
            {
                // p_LastIdUsuario must remain the last parameter added, because after the call it
                // is read back by position as parametros[Count - 1].
                List<SqlParameter> parametros = new List<SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
                // Before Aceptar reaches this call, ValidateChildren has run cmbRol_Validating,
                // which cancels when nothing is selected.
                xBasic.AsignaParams("p_IdRol", (cmbRol.SelectedItem as csComboBoxItem).Value, "Input", parametros);
                xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", parametros);
                // Only a non-empty password goes through xBasic.Encrypt; an empty field is sent as
                // an empty string.
                xBasic.AsignaParams("p_Password", txtPassword.Text == string.Empty ? string.Empty : xBasic.Encrypt(txtPassword.Text), "Input", parametros);
                xBasic.AsignaParams("p_Nombre", txtNombre, "Input", parametros);
                xBasic.AsignaParams("p_ApellidoPaterno", txtApellidoPaterno, "Input", parametros);
                xBasic.AsignaParams("p_ApellidoMaterno", txtApellidoMaterno, "Input", parametros);
                xBasic.AsignaParams("p_Correo", txtCorreo, "Input", parametros);
                xBasic.AsignaParams("p_IdUsuario", Id, "Input", parametros);
                xBasic.AsignaParams("p_LastIdUsuario", Id, "Output", parametros);
                // The connection is opened and closed by the caller, not here.
                DB.ComandosDB.Ejecuta("SP", "ActualizaUsuarios", parametros.ToArray(), false);
                // For example, a new user is saved with Id 0, and the value left in the output
                // parameter becomes Id. In edit or delete, Id is kept.
                if (TipoMovimiento == 1)
                    Id = Convert.ToInt32(parametros[parametros.Count - 1].Value);
            }
            catch (Exception ex)
            {
                // Only the message survives the rethrow; both callers show ex.Message to the user.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The order matters. CargaRoles must come before CargarDatos so the user's role can be
        /// selected. InitVars must come before it so clearing does not erase the loaded values.
        /// LiberaCambios comes last, so the loaded state is the baseline.
        /// </summary>
        private void Usuarios_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            CargaRoles();
            InitVars();
            if (TipoMovimiento == 2)
                CargarDatos();
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        /// <summary>
        /// With pending changes, Yes runs Aceptar, and the close is cancelled if changes remain,
        /// because validation or the save failed. No closes and discards the changes, and Cancel
        /// keeps the form open.
        /// </summary>
        private void Usuarios_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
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
            // Disabled so that a second click or a close cannot start while saving; they are
            // re-enabled on failed validation and in the finally block.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            // ValidateChildren returns false when any Validating handler sets e.Cancel.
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
                DB.ComandosDB.AbreConexion();
                GuardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The finally block still runs, restoring the buttons and closing the connection,
                // but the form keeps its edits and skips the reset or close below.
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
                // The flag wraps both the clearing and the focus change, so the emptied fields are
                // not validated; the tracker is released afterwards so the blank form counts as
                // unchanged.
                _limpiando = true;
                InitVars();
                txtCodigo.Focus();
                _limpiando = false;
                _controlCambios.LiberaCambios();
            }
            else
            {
                // Released before Close, so FormClosing finds no changes and does not ask.
                _controlCambios.LiberaCambios();
                this.Close();
            }
        }

        /// <summary>
        /// En alta limpia la ventana; en edición elimina el usuario.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (TipoMovimiento)
            {
                case 1:
                    _limpiando = true;
                    InitVars();
                    txtCodigo.Focus();
                    _limpiando = false;
                    break;
                case 2:
                    if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        break;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        // Mode 3 makes GuardarDatos send a delete; on failure the catch puts mode
                        // 2 back, so the form stays in edit mode.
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

        private void txtCodigo_Validating(object sender, CancelEventArgs e)
        {
            if (this._limpiando)
                return;
            xBasic.EsCampoVacio(this.errorProv, this.txtCodigo, e, "Favor de capturar el código del usuario");
        }

        private void txtNombre_Validating(object sender, CancelEventArgs e)
        {
            if (this._limpiando)
                return;
            xBasic.EsCampoVacio(this.errorProv, this.txtNombre, e, "Favor de capturar el nombre del usuario");
        }

        /// <summary>
        /// La contraseña sólo es obligatoria en un alta.
        /// </summary>
        private void txtPassword_Validating(object sender, CancelEventArgs e)
        {
            // Outside mode 1 an empty password is accepted.
            if (this._limpiando || TipoMovimiento != 1)
                return;
            xBasic.EsCampoVacio(this.errorProv, this.txtPassword, e, "Favor de capturar la contraseña del usuario");
        }

        private void cmbRol_Validating(object sender, CancelEventArgs e)
        {
            if (this._limpiando)
                return;
            // Cancels while no role is selected and clears the error text once one is.
            e.Cancel = cmbRol.SelectedItem == null;
            errorProv.SetError(cmbRol, e.Cancel ? "Favor de seleccionar el rol del usuario" : string.Empty);
        }
    }
}
