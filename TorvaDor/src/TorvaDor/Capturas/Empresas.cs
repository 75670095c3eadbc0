/*
 * Add, edit and delete form for companies, always working on the parent schema through its own
 * DefineBase. Empresas_Load hides ribbon buttons by permission, clears the fields and, in edit
 * mode, loads the company before a csControlCambios snapshot is taken. Aceptar validates, opens
 * the connection and calls GuardarDatos; Cancelar either clears the form or reuses GuardarDatos
 * with TipoMovimiento set to 3. FormClosing asks about unsaved changes and can start a save
 * through Aceptar. The _limpiando flag is shared by the clearing code and the Validating handlers.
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
    /// Captura de empresas en el esquema padre. TipoMovimiento 1 da de alta (y crea el esquema de la
    /// empresa), 2 edita; Cancelar en edición elimina con TipoMovimiento 3.
    /// </summary>
    public partial class Empresas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created in Empresas_Load; FormClosing and the button handlers read it, so they rely on
        /// Load having run first.
        /// </summary>
        private csControlCambios _controlCambios = null;
        private DefineBase DB = null;
        private bool _limpiando;
        /// <summary>
        /// TipoMovimiento is sent to ActualizaEmpresas as p_TipoMov and also chooses the form's
        /// behaviour: 1 add, 2 edit, 3 only for the length of a delete.
        /// </summary>
        private int _tipoMovimiento = 0, _id = 0;
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int Id { get { return _id; } set { _id = value; } }

        private string _btnAltasCaption = string.Empty;
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }

        private string _btnCancelarCaption = string.Empty;
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }

        private csPermiso permiso = new csPermiso();
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        public Empresas()
        {
            // Las empresas viven en el esquema padre, como las lee el browser de Principal.
            DB = new DefineBase(string.Empty, 3, "");
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Custom captions replace the default ones only when non-empty. For an add without Altas
        /// permission both Aceptar and Cancelar are hidden. In edit mode Cambios and Bajas are
        /// checked separately. Any other TipoMovimiento leaves every button visible.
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

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            // Resetting Id in add mode means the next save sends 0 as p_IdEmpresa instead of the
            // previous company's key.
            if (TipoMovimiento == 1)
                Id = 0;
        }

        private void CargarDatos()
        {
            try
            {
                csqlEmpresas sql = new csqlEmpresas();
                using (DataTable dt = sql.LeeEmpresaxId(Id))
                {
                    // If LeeEmpresaxId returns no rows, Rows[0] throws; the catch below shows the
                    // message and the fields stay empty.
                    DataRow dr = dt.Rows[0];
                    txtNombre.Text = xBasic.AsignaCampo(dr, "Nombre");
                    txtRFC.Text = xBasic.AsignaCampo(dr, "RFC");
                    txtCURP.Text = xBasic.AsignaCampo(dr, "CURP");
                    txtDomicilio.Text = xBasic.AsignaCampo(dr, "Domicilio");
                    txtNumExt.Text = xBasic.AsignaCampo(dr, "NumExt");
                    txtNumInt.Text = xBasic.AsignaCampo(dr, "NumInt");
                    txtColonia.Text = xBasic.AsignaCampo(dr, "Colonia");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la empresa: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Guarda con ActualizaEmpresas. En un alta instala después el esquema de la nueva empresa; si
        /// la instalación falla se deshace el alta para no dejar una empresa sin esquema.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
                xBasic.AsignaParams("p_Nombre", txtNombre, "Input", parametros);
                xBasic.AsignaParams("p_RFC", txtRFC, "Input", parametros);
                xBasic.AsignaParams("p_CURP", txtCURP, "Input", parametros);
                xBasic.AsignaParams("p_Domicilio", txtDomicilio, "Input", parametros);
                xBasic.AsignaParams("p_NumExt", txtNumExt, "Input", parametros);
                xBasic.AsignaParams("p_NumInt", txtNumInt, "Input", parametros);
                xBasic.AsignaParams("p_Colonia", txtColonia, "Input", parametros);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
                // Id is passed twice: as the input key and as the initial value of the output
                // parameter.
                xBasic.AsignaParams("p_IdEmpresa", Id, "Input", parametros);
                // This output must stay the last parameter added, because the add branch below
                // reads the new key from the end of the list.
                xBasic.AsignaParams("p_LastIdEmpresa", Id, "Output", parametros);
                DB.ComandosDB.Ejecuta("SP", "ActualizaEmpresas", parametros.ToArray(), false);
                if (TipoMovimiento == 1)
                {
                    // The new key becomes Id here, so a later Cancel or close in the same session
                    // refers to the company just created.
                    Id = Convert.ToInt32(parametros[parametros.Count - 1].Value);
                    new csEsquemasBD().InstalaEsquemaEmpresa(Id);
                }
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                // Only the message is kept in the rethrown exception, so callers show ex.Message
                // without the inner exception or stack trace.
                throw new Exception(ex.Message);
            }
        }

        private void Empresas_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            InitVars();
            if (TipoMovimiento == 2)
                CargarDatos();
            // The snapshot is taken only after InitVars and CargarDatos have filled the fields, so
            // the loaded values are not counted as changes.
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        private void Empresas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is allowed by default; only unsaved changes below can stop it.
            e.Cancel = false;
            if (_controlCambios.ConCambios == true)
            {
                switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // PerformClick runs rbtnAceptar_ItemClick synchronously. If validation or
                        // the save fails, ConCambios stays true and the close is cancelled, so the
                        // typed data is not lost.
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
            // All three buttons are disabled while saving, so a second click cannot start a second
            // save or a close halfway through.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            // ValidateChildren raises the Validating handlers, which set errors on an empty name
            // or RFC and make this return false.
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
                // The return still runs the finally block, which re-enables the buttons and closes
                // the connection. The post-save step is skipped, so the fields and the
                // pending-changes state remain.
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
                // While _limpiando is true, the Validating handlers skip their empty-field checks
                // as the fields are cleared and focus moves to txtNombre.
                _limpiando = true;
                InitVars();
                txtNombre.Focus();
                _limpiando = false;
                // The changes state is released after clearing, so the empty form for the next add
                // does not count as unsaved.
                _controlCambios.LiberaCambios();
            }
            else
            {
                _controlCambios.LiberaCambios();
                this.Close();
            }
        }

        /// <summary>
        /// En alta limpia la ventana; en edición elimina la empresa (su esquema no se borra).
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (TipoMovimiento)
            {
                case 1:
                    _limpiando = true;
                    InitVars();
                    txtNombre.Focus();
                    _limpiando = false;
                    break;
                case 2:
                    if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        break;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        // Switching to 3 makes GuardarDatos send a delete as p_TipoMov. Because
                        // the value is not 1, no new key is read and no schema is installed.
                        TipoMovimiento = 3;
                        GuardarDatos();
                        _controlCambios.LiberaCambios();
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // After a failed delete the form returns to edit mode, so a retry or a
                        // later Aceptar runs as an edit again.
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

        private void txtNombre_Validating(object sender, CancelEventArgs e)
        {
            // Skipped during clearing; otherwise the emptied field would show an error and block
            // the focus change.
            if (this._limpiando)
                return;
            xBasic.EsCampoVacio(this.errorProv, this.txtNombre, e, "Favor de capturar el nombre de la empresa");
        }

        private void txtRFC_Validating(object sender, CancelEventArgs e)
        {
            if (this._limpiando)
                return;
            xBasic.EsCampoVacio(this.errorProv, this.txtRFC, e, "Favor de capturar el RFC de la empresa");
        }
    }
}
