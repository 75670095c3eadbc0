/*
 * Windows Forms ribbon window for creating, editing or deleting one voucher numbering sequence,
 * saved through the stored procedure ActualizaFolios. On Load it sets up the buttons, fills the
 * print-format list and clears the fields. In edit mode it then reads the record for Id, and only
 * after that does it start the change tracker. Typing in the code or sequence, or picking a width,
 * rebuilds the preview label. Aceptar validates, opens the connection, calls GuardarDatos and
 * closes the connection. Cancelar either clears the form or checks for vouchers and then deletes.
 * Closing with pending changes asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data.SqlClient;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using Dbase;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Capture window for voucher numbering sequences. TipoMovimiento selects the mode: 1 creates,
    /// 2 edits or deletes. While the delete runs, 3 is used to tell the stored procedure to remove
    /// the record.
    /// </summary>
    public class Folios : RibbonForm
    {
        /// <summary>
        /// Created at the end of Folios_Load. FormClosing and both save paths dereference it, so
        /// they depend on Load having run.
        /// </summary>
        private csControlCambios _controlCambios = null;
        /// <summary>
        /// Built in the constructor from the company connection. Each save or delete opens it just
        /// before GuardarDatos and closes it in a finally block.
        /// </summary>
        private DefineBase DB = null;
        /// <summary>
        /// True only while InitVars and the focus move run inside the Aceptar and Cancelar
        /// handlers. Both Validating handlers return early while it is set.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Both start at 0. Load reads TipoMovimiento to choose between create and load. In modes 2
        /// and 3, Id selects the record to read, update or delete.
        /// </summary>
        private int _tipoMovimiento = 0, _id = 0;
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int Id { get { return _id; } set { _id = value; } }

        private string _tema = string.Empty;

        public string Tema { get { return _tema; } set { _tema = value; } }

        private string _btnAltasCaption = string.Empty;
        /// <summary>
        /// An empty caption keeps the designer text "Aceptar". Any other value replaces it in
        /// AsignaBotones.
        /// </summary>
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }

        private string _btnCancelarCaption = string.Empty;

        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }

        private bool _btnAltasVisible = false;
        /// <summary>
        /// Read only when BotonesProg is true, and false hides the Aceptar button.
        /// </summary>
        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }

        private bool _btnCancelarVisible = false;

        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }

        private bool _botonesProg = false;
        /// <summary>
        /// When true, AsignaBotones uses the two visibility flags instead of the permission checks.
        /// </summary>
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }

        private csPermiso permiso = new csPermiso();
        /// <summary>
        /// Read by AsignaBotones: Altas in mode 1, Cambios and Bajas in mode 2. The field starts
        /// with a new csPermiso unless the setter replaces it.
        /// </summary>
        public csPermiso Permiso { get { return permiso; } set { permiso = value; } }

        public Folios()
        {
            // DB is created before InitializeComponent and is used only when saving.
            DB = new DefineBase(csGlobal.connEmpresa, 3,"");
            InitializeComponent();
            // UserLookAndFeel.Default is shared, so this sets the skin for every DevExpress form
            // in the application, not only this one.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Sets button captions and visibility. A closed accounting period is checked last, so it
        /// hides both buttons whatever the caller or the permissions asked for.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }
            // When BotonesProg is set, the caller's visibility flags are used and user permissions
            // are not consulted.
            if (BotonesProg == true)
            {
               // This code only hides buttons. A true flag leaves the button as the designer set
               // it.
               if (BtnAltasVisible == false)
                {
                    rbtnAceptar.Visibility = BarItemVisibility.Never;
                }
                if (BtnCancelarVisible==false )
                {
                    rbtnCancelar.Visibility = BarItemVisibility.Never;
                }
            }
            else
            {
                // Modes other than 1 and 2 leave both buttons untouched here.
                switch (TipoMovimiento)
                {
                    case 1:
                        // In create mode, a user with Altas keeps both buttons. A user without it
                        // loses both, so nothing can be saved or cleared.
                        if (permiso.Altas)
                            break;
                        rbtnAceptar.Visibility = BarItemVisibility.Never;
                        rbtnCancelar.Visibility = BarItemVisibility.Never;
                        break;
                    case 2:
                        // In edit mode the buttons are checked separately. Aceptar needs Cambios
                        // and Cancelar, which deletes here, needs Bajas.
                        if (!permiso.Cambios)
                            rbtnAceptar.Visibility = BarItemVisibility.Never;
                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = BarItemVisibility.Never;
                        break;
                }
            }
            if (csGlobal.periodoCerrado)
            {
                rbtnAceptar.Visibility = BarItemVisibility.Never;
                rbtnCancelar.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Resets every field for a new entry. cmbFormatos must already be filled, because
        /// SelectedIndex 0 needs at least one item.
        /// </summary>
        private void InitVars()
        {
            // Width, preview and format are set after the general clearing so they end on fixed
            // values: width "0", an empty preview and SIN_FORMATO.
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            // On this drop-down list, setting the text to "0" selects the matching item. That can
            // raise SelectedIndexChanged and rebuild the preview, which the next line then blanks.
            cmbAncho.Text = "0";
            LEjemplo.Text = string.Empty ;
            cmbFormatos.SelectedIndex = 0;
          }

        /// <summary>
        /// Builds the preview as code plus the zero-padded sequence. Example: code "FAC", sequence
        /// "25" and width 5 give "FAC00025". PadLeft never trims, so with width 3 a sequence of
        /// "123456" stays "123456".
        /// </summary>
        private void ArmaFolio()
        {
            string folionuevo= string.Empty;

            if (cmbAncho.Text.Equals('0'))
            {
                folionuevo = txtConsecutivo.Text;
            }
            else {
                // The width comes from the 0 to 8 list. PadLeft with a width no greater than the
                // sequence length, including 0, returns the text unchanged.
                folionuevo = txtConsecutivo.Text.PadLeft(Convert.ToInt32(cmbAncho.Text), '0');
            }
            LEjemplo.Text = txtCodigo.Text + folionuevo;
        }
        /// <summary>
        /// Item 0, "SIN_FORMATO" with value 0, is always first. InitVars selects it, and its value
        /// 0 is what gets saved when no print format is chosen.
        /// </summary>
        private void CargaFormatos()
        {
            // Clearing first lets the list be rebuilt without duplicates, with SIN_FORMATO added
            // again as item 0.
            cmbFormatos.Items.Clear();
            csComboBoxItem Datos = new csComboBoxItem();
            Datos.Value = 0;
            Datos.Text = "SIN_FORMATO";
            cmbFormatos.Items.Add(Datos);

            // Each row adds one item with IdReporte as its value and Nombre as its text. The table
            // is disposed when the loop ends.
            csqlFormatos sql = new csqlFormatos();
            using (DataTable dt = sql.LeeformatosTodos())
            {
                foreach (DataRow dr in dt.Rows)
                {
                    csComboBoxItem item = new csComboBoxItem();
                    item.Value = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdReporte"));
                    item.Text = xBasic.AsignaCampo(dr, "Nombre");
                    cmbFormatos.Items.Add(item);
                }
            }
            
        }

        /// <summary>
        /// Loads the sequence for Id. Any failure, including an empty result at Rows[0], is shown
        /// to the user and leaves the fields as InitVars set them.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                csqlFolios sql = new csqlFolios();
                using (DataTable dt = sql.LeeFoliosxID(Id))
                {
                    DataRow dr = dt.Rows[0];
                    txtCodigo.Text = xBasic.AsignaCampo(dr, "Codigo",txtCodigo);
                    chkUsaFolio.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Automatico"));
                    txtDescripcion.Text = xBasic.AsignaCampo(dr, "Descripcion", txtDescripcion);
                    txtConsecutivo.Text = xBasic.AsignaCampo(dr, "Consecutivo", txtConsecutivo);
                    // Setting the text selects the matching width item when the stored value is
                    // one of 0 to 8.
                    cmbAncho.Text = xBasic.AsignaCampo(dr, "Ancho");
                    txtFecha.Text = xBasic.AsignaCampo(dr, "Fecha", txtFecha);
                    // Formats are matched by display name. When the stored name is empty the
                    // selection stays on SIN_FORMATO.
                    if (xBasic.AsignaCampo(dr, "Formato") != string.Empty)
                    {
                        cmbFormatos.Text = xBasic.AsignaCampo(dr, "Formato");
                    }
                }
            }
            catch (Exception ex)
            {
                // Load carries on after this message, so the form opens with whichever fields were
                // filled before the failure.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del folio: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends every field to the stored procedure named by NomSP. The caller must open the
        /// connection before and close it after.
        /// </summary>
        private void GuardarDatos(string NomSP)
        {
            try
            { 
                List<SqlParameter> parametros = new List<SqlParameter>();
                // p_TipoMov tells the procedure what to do: 1 create, 2 update, or 3 delete when
                // the Cancelar handler has set it.
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
                // The current accounting period from csGlobal goes with every call.
                xBasic.AsignaParams("p_IdPeriodo", csGlobal.idPeriodo, "Input", parametros);
                xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", parametros);
                xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", parametros);
                xBasic.AsignaParams("p_Automatico", chkUsaFolio, "Input", parametros);
                xBasic.AsignaParams("p_Consecutivo", txtConsecutivo, "Input", parametros);
                xBasic.AsignaParams("p_Ancho", cmbAncho, "Input", parametros);
                // The mask is "CC/CC/CCCC", so removing the slashes stores 8 characters. For
                // example "AB/CD/EFGH" is saved as "ABCDEFGH".
                xBasic.AsignaParams("p_Fecha", txtFecha.Text.Replace("/",""), "Input", parametros);
                // A typed name that matches no format saves 0, as SIN_FORMATO does.
                xBasic.AsignaParams("p_IdFormato", (cmbFormatos.SelectedItem as csComboBoxItem)?.Value ?? 0, "Input", parametros);

                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);

                // In modes 2 and 3 this Id identifies the record to update or delete.
                xBasic.AsignaParams("p_IdFolio", Id, "Input", parametros);
                // This output parameter must stay the last one added, because the new Id is read
                // back by position as parametros[Count - 1].
                xBasic.AsignaParams("p_LastIdFolio", Id, "Output", parametros);
                // The output value is read afterwards from the list, not from the array. This
                // works because ToArray copies the references to the same SqlParameter objects.
                DB.ComandosDB.Ejecuta("SP", NomSP, parametros.ToArray(), false);
                // Only a create returns a new Id. A returned 0 leaves Id unchanged.
                if (TipoMovimiento == 1)
                {
                    // Example: a create that returns 57 sets Id to 57, while a returned 0 keeps
                    // the previous Id.
                    if ((Convert.ToInt32(parametros[parametros.Count - 1].Value)) != 0)
                    {
                        Id = (Convert.ToInt32(parametros[parametros.Count - 1].Value));
                    }
                }

            }
            catch (Exception ex)
            {
                // The message goes on to the caller, which shows it in its own dialog.
                throw new Exception(ex.Message);//No censurar el erro
            }

        }
        /// <summary>
        /// The order matters. Buttons and formats come first, then InitVars, and loading only after
        /// that so the cleared fields do not wipe the loaded data.
        /// </summary>
        private void Folios_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            CargaFormatos();
            InitVars();
            switch (TipoMovimiento)
            {
                case 1:
                    // Create mode only moves focus. Edit mode loads the record, then calls Bloquea
                    // on the code box.
                    txtCodigo.Focus();
                    break;
                case 2:
                    CargarDatos();
                    txtCodigo.Bloquea();
                    break;
            }
            // The change tracker is created after loading, so filling the fields does not count as
            // a user change.
            _controlCambios = new csControlCambios(this);
            // After LiberaCambios, the values present now count as the unchanged starting point,
            // so ConCambios reports false until the user edits something.
            _controlCambios.LiberaCambios();
        }

        /// <summary>
        /// With a closed period there is no way to save, so the form closes without asking.
        /// </summary>
        private void Folios_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is allowed by default. It is stopped only by Cancel, or by Yes when changes
            // are still pending after the save attempt.
            e.Cancel = false;
            if (!csGlobal.periodoCerrado)
            {
                if (_controlCambios.ConCambios == true)
                {
                    switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            // Saving runs through the Aceptar handler. If changes are still
                            // pending afterwards, because validation or the save failed, the close
                            // is cancelled so nothing is lost.
                            this.rbtnAceptar.PerformClick();
                            if (this._controlCambios.ConCambios)
                                e.Cancel = true;
                            break;
                        case DialogResult.No:
                            // No closes the form and discards the edits.
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
            }
        }

        private void Folios_Resize(object sender, EventArgs e)
        {
            // Repaints the whole form after each resize.
            this.Refresh();
        }

        /// <summary>
        /// The three handlers below refresh the preview whenever the code, the sequence or the
        /// width changes. When both text fields are empty the preview is left as it is.
        /// </summary>
        private void txtCodigo_TextChanged(object sender, EventArgs e)
        {
            if (txtCodigo.TextLength > 0 || txtConsecutivo.TextLength > 0)
            {
                ArmaFolio();
            }
        }

        private void txtConsecutivo_TextChanged(object sender, EventArgs e)
        {
            if (txtCodigo.TextLength > 0 || txtConsecutivo.TextLength > 0)
            {
                ArmaFolio();
            }
        }

        private void cmbAncho_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtCodigo.TextLength > 0 || txtConsecutivo.TextLength > 0)
            {
                ArmaFolio();
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close goes through Folios_FormClosing, so unsaved changes still prompt.
            this.Close();
        }

        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {            
            // The buttons are disabled during the save so that a second click cannot submit twice.
            // Every exit path turns them back on.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            // Runs the Validating handlers. Code and description are required.
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            // Both cases open the connection, save and close the connection in finally. They
            // differ only in what happens after success.
            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        // Create and update use the same procedure, and TipoMovimiento, sent as
                        // p_TipoMov, tells them apart.
                        GuardarDatos("ActualizaFolios");

                        // _limpiando stops the Validating handlers while the fields are cleared
                        // and focus moves. Otherwise the empty fields would show errors
                        // immediately.
                        _limpiando = true;
                        // After a successful create the window resets so the next sequence can be
                        // entered.
                        InitVars();
                        txtCodigo.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // This return skips LiberaCambios, but the finally block still re-enables
                        // the buttons and closes the connection.
                        return;
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        // CierraConexion runs even when AbreConexion or GuardarDatos threw.
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    // Only a successful save gets here; after a failure the data still counts as
                    // unsaved.
                    _controlCambios.LiberaCambios();
                    break;

                case 2:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        // Unlike create mode, the fields are not cleared here, because the window
                        // closes on success.
                        GuardarDatos("ActualizaFolios");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                    // Marking the changes as saved before Close keeps FormClosing from asking
                    // again.
                    _controlCambios.LiberaCambios();
                    // Edit mode closes after a successful save; a failed one keeps the window open.
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// In create mode this button clears the form. In edit mode it deletes the sequence.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Salir stays enabled here, unlike in the Aceptar handler.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        _limpiando = true;
                        InitVars();
                        txtCodigo.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                    }
                    break;

                case 2:
                    // The voucher count is checked before any connection is opened by this
                    // handler.
                    csqlPolizas sqlpol = new csqlPolizas();
                    // Deletion is refused while any voucher still uses this sequence. The count is
                    // read from the first row of the result.
                    using (DataTable dt = sqlpol.GetIdFolioPolizaXIdFolio(Id))
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "Folios")) > 0)
                        {
                            MessageBox.Show("Se han detectado pólizas que utilizan el folio, no se puede eliminar, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Both buttons are re-enabled by hand because this early return is
                            // outside the try and finally below.
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            return;
                        }
                    }
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        // Switching to 3 before GuardarDatos makes the same procedure perform a
                        // delete. A failed delete sets it back to 2.
                        TipoMovimiento = 3;
                        GuardarDatos("ActualizaFolios");
                        // Close runs Folios_FormClosing like any other close of the form.
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        TipoMovimiento = 2;
                        MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                    }
                    finally
                    {
                        // The connection is closed in every case. When the delete succeeded, this
                        // happens after Close has been called.
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    break;
            }
        }

        /// <summary>
        /// This check is skipped while _limpiando is set, so clearing the form does not flag the
        /// empty field.
        /// </summary>
        private void txtCodigo_Validating(object sender, CancelEventArgs e)
        {
            if (this._limpiando)
                return;
            // EsCampoVacio receives e, so an empty field can cancel validation and make
            // ValidateChildren return false in the Aceptar handler.
            xBasic.EsCampoVacio(this.errorProv, this.txtCodigo, e, "Favor de capturar el código del folio");
        }

        /// <summary>
        /// Same rule as the code field: skipped while the form is being cleared.
        /// </summary>
        private void txtDescripcion_Validating(object sender, CancelEventArgs e)
        {
            if (this._limpiando)
                return;
            xBasic.EsCampoVacio(this.errorProv, this.txtDescripcion, e, "Favor de capturar la descripción del folio");
        }

        /// <summary>
        /// Disposes the container that owns the tool tip and the error provider, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, wires the event handlers used above and attaches the
        /// ribbon and status bar. The constructor calls it before applying the skin and icon.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Folios));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.chkUsaFolio = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtConsecutivo = new SPC.txtBox();
            this.cmbAncho = new System.Windows.Forms.ComboBox();
            this.LEjemplo = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFecha = new System.Windows.Forms.MaskedTextBox();
            this.cmbFormatos = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodigo = new SPC.txtBox();
            this.txtDescripcion = new SPC.txtBox();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // chkUsaFolio
            // 
            this.chkUsaFolio.AutoSize = true;
            this.chkUsaFolio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsaFolio.Location = new System.Drawing.Point(458, 179);
            this.chkUsaFolio.Name = "chkUsaFolio";
            this.chkUsaFolio.Size = new System.Drawing.Size(104, 17);
            this.chkUsaFolio.TabIndex = 2;
            this.chkUsaFolio.Text = "Folio automático";
            this.chkUsaFolio.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtConsecutivo);
            this.groupBox1.Controls.Add(this.cmbAncho);
            this.groupBox1.Controls.Add(this.LEjemplo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.groupBox1.Location = new System.Drawing.Point(31, 247);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 82);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configuración del folio";
            // 
            // txtConsecutivo
            // 
            this.txtConsecutivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtConsecutivo.Decimales = 0;
            this.txtConsecutivo.Location = new System.Drawing.Point(128, 44);
            this.txtConsecutivo.Name = "txtConsecutivo";
            this.txtConsecutivo.Size = new System.Drawing.Size(82, 21);
            this.txtConsecutivo.TabIndex = 1;
            this.txtConsecutivo.TipoDato = "I";
            this.txtConsecutivo.Valor = "";
            this.txtConsecutivo.TextChanged += new System.EventHandler(this.txtConsecutivo_TextChanged);
            // 
            // cmbAncho
            // 
            this.cmbAncho.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAncho.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAncho.FormattingEnabled = true;
            this.cmbAncho.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cmbAncho.Location = new System.Drawing.Point(257, 44);
            this.cmbAncho.Name = "cmbAncho";
            this.cmbAncho.Size = new System.Drawing.Size(50, 21);
            this.cmbAncho.TabIndex = 2;
            this.cmbAncho.SelectedIndexChanged += new System.EventHandler(this.cmbAncho_SelectedIndexChanged);
            // 
            // LEjemplo
            // 
            this.LEjemplo.AutoSize = true;
            this.LEjemplo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LEjemplo.Location = new System.Drawing.Point(374, 47);
            this.LEjemplo.Name = "LEjemplo";
            this.LEjemplo.Size = new System.Drawing.Size(0, 13);
            this.LEjemplo.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(374, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 168;
            this.label3.Text = "Ejemplo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(121, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Último consecutivo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(261, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 167;
            this.label2.Text = "Ancho";
            // 
            // txtFecha
            // 
            this.txtFecha.Location = new System.Drawing.Point(159, 335);
            this.txtFecha.Mask = "CC/CC/CCCC";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.Size = new System.Drawing.Size(68, 21);
            this.txtFecha.TabIndex = 5;
            // 
            // cmbFormatos
            // 
            this.cmbFormatos.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFormatos.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFormatos.FormattingEnabled = true;
            this.cmbFormatos.Location = new System.Drawing.Point(159, 367);
            this.cmbFormatos.Name = "cmbFormatos";
            this.cmbFormatos.Size = new System.Drawing.Size(403, 21);
            this.cmbFormatos.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(48, 371);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 173;
            this.label11.Text = "Formato de impresión";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(65, 339);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 13);
            this.label8.TabIndex = 172;
            this.label8.Text = "Control de fechas";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 171;
            this.label4.Text = "Descripción";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(28, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 170;
            this.label5.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Decimales = 0;
            this.txtCodigo.Location = new System.Drawing.Point(101, 179);
            this.txtCodigo.MaxLength = 25;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(147, 21);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TipoDato = "S";
            this.txtCodigo.Valor = "";
            this.txtCodigo.TextChanged += new System.EventHandler(this.txtCodigo_TextChanged);
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Decimales = 0;
            this.txtDescripcion.Location = new System.Drawing.Point(101, 204);
            this.txtDescripcion.MaxLength = 75;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(461, 21);
            this.txtDescripcion.TabIndex = 3;
            this.txtDescripcion.TipoDato = "S";
            this.txtDescripcion.Valor = "";
            this.txtDescripcion.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescripcion_Validating);
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 4;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.ShowToolbarCustomizeItem = false;
            this.ribbonCtrl.Size = new System.Drawing.Size(577, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.ribbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.Image = global::TorvaDor.Properties.Resources.accept;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.Image = global::TorvaDor.Properties.Resources.cancel;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.Image = global::TorvaDor.Properties.Resources.door_out;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Folios";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 410);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // Folios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 434);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.chkUsaFolio);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.cmbFormatos);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Folios";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Folios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Folios_FormClosing);
            this.Load += new System.EventHandler(this.Folios_Load);
            this.Resize += new System.EventHandler(this.Folios_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Owns the tool tip and the error provider, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Shows the messages set through the Validating handlers, and InitVars clears them through
        /// LimpiaErrores.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.CheckBox chkUsaFolio;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Drop-down list of widths 0 to 8, and ArmaFolio parses its text as the padding width.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAncho;
        /// <summary>
        /// Preview label that ArmaFolio fills with the code followed by the padded sequence.
        /// </summary>
        private System.Windows.Forms.Label LEjemplo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Uses the mask CC/CC/CCCC, and GuardarDatos strips the slashes before saving.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtFecha;
        /// <summary>
        /// Editable list with auto-complete from its own items. Item 0 is SIN_FORMATO, and the
        /// other items come from the formats table.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbFormatos;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The three project text boxes have TipoDato "S" for code and description and "I" for the
        /// sequence, all in upper case.
        /// </summary>
        private SPC.txtBox txtDescripcion;
        private SPC.txtBox txtCodigo;
        private SPC.txtBox txtConsecutivo;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        /// <summary>
        /// Visibility of Aceptar and Cancelar is decided in AsignaBotones. All three buttons are
        /// disabled during a save in the Aceptar handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
    }
}
