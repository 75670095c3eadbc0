using SPC;
using Dbase;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TorvaDor.Capturas { 
  /// <summary>
  /// Forma de captura, alta, cambio y baja de los RFC's de las cuentas por pagar (empresarial)
  /// </summary>
  public partial class RFCs:DevExpress.XtraBars.Ribbon.RibbonForm { 
    #region variables
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3,"");
    private int    _tipoMovimiento;             //tipo de movimiento con que se abre la forma (1=Nuevo, 2=Modificar, 3=eliminar)
    private int    _id;                         //id del registro que se abre en la forma (IdRFC)
    private int    _tipo;                       //tipo de RFC que se esta capturando (Emisor or Recepcor)
    private string _tema;                       //tema de coolors utilizados para la forma
    private bool   _btnAltasVisible;            //indica si se muestran los botones para las altas
    private string _btnAltasCaption;            //indica el nombre del boton para las altas
    private bool   _btnCancelarVisible;         //indica si se muestran los botones para las cancelaciones
    private string _btnCancelarCaption;         //indica el nombre del boton para las cancelaciones
    private bool   _botonesProg;                //indica si se toman los permisos de botones programados
    private int    _comprobante;                //Indica el comprobante seleccionado para configurar
    private bool   _limpiando;                  //Indica si se esta limpiando la ventana o no
    private bool   _forzar;
    public  csControlCambios controlCambios;    //objeto para el control de cambios en las ventanas
    private csPermiso        permiso;           //objeto con los permisos de usuario para la forma
    public  csRFC            rfc;               //Objeto con los datos de el RFC
    #endregion

    #region properties
    //Tipo de movimiento al que se abre la forma (1=nueva, 2=modifica, 3=eliminar
    public int TipoMovimiento {
      get { return _tipoMovimiento; }
      set { _tipoMovimiento = value; }
    }
    //Id que se abre en la forma (IdRFC)
    public int Id {
      get { return _id; }
      set { _id = value; }
    }
    //Tipo de RFC que se captura en la forma (1=Emisor, 2=Receptor)
    public int Tipo {
      get { return _tipo; }
      set { _tipo = value; }
    }
    //tema que utilizara la forma par los colores
    public string Tema {
      get { return _tema; }
      set { _tema = value; }
    }
    //indica el nombre que tomara el boton para las altas en la forma
    public string BtnAltasCaption {
      get { return _btnAltasCaption; }
      set { _btnAltasCaption = value; }
    }
    //indica el nombre que tomara el boton para las cancelaciones en la forma
    public string BtnCancelarCaption {
      get { return _btnCancelarCaption; }
      set { _btnCancelarCaption = value; }
    }
    //Asigna la visibilidad del boton de altas en funcion del valor que se desea colocar (TRUE o FALSE)
    public bool BtnAltasVisible {
      get { return _btnAltasVisible; }
      set { _btnAltasVisible = value; }
    }
    //asigna la visibilidad del boton de cancelar en fn del valor que se desea colocar (TRUE or FALSE)
    public bool BtnCancelarVisible {
      get { return _btnCancelarVisible; }
      set { _btnCancelarVisible = value; }
    }
    //indica si se activa el uso de parametros programado por el progrmador
    public bool BotonesProg {
      get { return _botonesProg; }
      set { _botonesProg = value; }
    }
    //regresa el objeto del permiso
    public csPermiso Permiso {
      get { return permiso; }
      set { permiso = value; }
    }
    //Comprobante a mostrar el detalle
    public int Comprobante {
      get { return _comprobante; }
      set { _comprobante = value; }
    }

    #endregion

    #region Datatables
    private DataTable dtPaises;
    private DataTable dtTipoTercero;
    private DataTable dtTipoOperacion;
    #endregion

    #region constructor
    /// <summary>
    /// Inicializa la forma de captura de los RFC's
    /// </summary>
    public RFCs() {
      _tema              = string.Empty;
      _btnAltasCaption   = string.Empty;
      _btnCancelarCaption = string.Empty;
      // -1 means that no comprobante is being configured.
      _comprobante       = -1;                                     //Indica que no hay comprobantes a configurar
      permiso            = new csPermiso();
      dtPaises           = new DataTable();
      dtTipoTercero      = new DataTable();
      dtTipoOperacion    = new DataTable();
      InitializeComponent();
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
      this.Icon = xBasic.setIcon();
    }
    #endregion

    #region metodos
    /// <summary>
    /// Asigna los titulos de los botones o bien los oculta del uso en la forma
    /// </summary>
    private void AsignaBotones() {
      //Botones programados. indica que se utilizaran los botones conforme son asignados de forma programada
      if(this.BtnAltasCaption != string.Empty)
        this.rbtnAceptar.Caption = this.BtnAltasCaption;
      if(this.BtnCancelarCaption != string.Empty)
        this.rbtnCancelar.Caption = this.BtnCancelarCaption;
      // Programmed buttons take precedence over the user's permissions. Captions are applied in
      // both cases.
      if(this.BotonesProg) {
        if(this.BtnAltasVisible == false)
          this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        if(this.BtnCancelarVisible == false)
          this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      } else {
        //Pregunta los botones, a partir del permiso y sub-tipo (2=maestra, 9=diot)
        switch(this.TipoMovimiento) {
          // Without Altas permission both buttons are hidden, because on an alta Cancelar only
          // clears the form.
          case 1:  //Altas
            if(!this.permiso.Altas) {
              this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
              this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            break;
          case 2:  //Cambios
            if(!this.permiso.Cambios)
              this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // On a change, Cancelar deletes the record, so it needs the Bajas permission.
            if(!this.permiso.Bajas)
              this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            break;
        }
      }//Fin de iif permiso.botones programados
    }
    /// <summary>
    /// Inicializa las variables de la forma
    /// </summary>
    private void InitVars() {
      //Limpia los controles de la forma
      xBasic.LimpiaControles(this);
      xBasic.LimpiaErrores(this, errorProv);
      //Asigna el valor al id
      if(this.TipoMovimiento == 1)
        this.Id = 0;
      //Ajusta la visibilidad de la sección de DIOT
      if(this.Tipo != 2) {
        gbDIOT.Visible = false;
        // Setting the absolute row height to 0 collapses the DIOT row. Only receptores (Tipo 2)
        // keep the DIOT section.
        tlpRFC.RowStyles[2].Height = 0;
      }
      // The configuration object is recreated before loading. An alta (Id 0) therefore starts from
      // the default comprobante list of this Tipo instead of the previous record.
      rfc = new csRFC(this.Tipo);
      CargarDatos();
    }
    /// <summary>
    /// Carga los auxiliares de la forma
    /// </summary>
    public void CargaAuxiliares() {
      csqlSAT oSat = new csqlSAT();
      //Lee los paises para DIOT
      dtPaises = oSat.LeeSATPaises();
      luPaisDIOT.Properties.DataSource = dtPaises;
      luPaisDIOT.Properties.ValueMember = "Codigo";
      luPaisDIOT.Properties.DisplayMember = "Descripcion";
      //Lee el tipo de terceros
      dtTipoTercero = oSat.LeeSATTipoTercero();
      luTipoTercero.Properties.DataSource = dtTipoTercero;
      luTipoTercero.Properties.ValueMember = "IdTipoTercero";
      luTipoTercero.Properties.DisplayMember = "TipoTercero";
    }
    public void CargaTipoOperacion() {
      csqlSAT qSat = new csqlSAT();
      // Only the codes 04, 05 and 15 load a list. Any other code leaves the previous
      // dtTipoOperacion bound. EditValue must be non-null here.
      switch(luTipoTercero.EditValue.ToString()) {
        case "04":   //Nacional
          dtTipoOperacion = qSat.LeeSATTipoOperacionNacional();
          break;
        case "05":   //Extranjero
          dtTipoOperacion = qSat.LeeSATTipoOperacionExtranjero();
          break;
        case "15":   //Global
          dtTipoOperacion = qSat.LeeSATTipoOperacionGlobal();
          break;
      }
      //Aplica la lectura al combo
      luTipoOperacion.Properties.DataSource = dtTipoOperacion;
      luTipoOperacion.Properties.ValueMember = "IdTipoOperacion";
      luTipoOperacion.Properties.DisplayMember = "TipoOperacion";
    }
    /// <summary>
    /// Carga el grid de tipo de  comprobantes
    /// </summary>
    public void CargaGrid() {
      gComprobantes.BeginUpdate();
      try {
        gComprobantes.DataSource = null;
        gComprobantes.DataSource = rfc.LstComprobantes;
        gComprobantes.ForceInitialize();
      } catch (Exception ex) {
        MessageBox.Show("Se presentó el siguiente problema al leer los comprobantes asociados al RFC: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      } finally {
        gComprobantes.EndUpdate();
      }
    }
    /// <summary>
    /// Carga los datos del registro seleccionado
    /// </summary>
    private void CargarDatos() {
      try {
        csqlRFCs rfcs = new csqlRFCs();
        // When no row is found, as on an alta with Id 0, the cleared fields are kept and only the
        // grid is refilled from the new rfc object.
        using(DataTable dt = rfcs.LeeRFCXIdRFC(this.Id)) {
          if(dt.Rows.Count > 0) {
            DataRow dr = dt.Rows[0];
            //En generarl el RFC y nombre
            txtRFC.Text = xBasic.AsignaCampo(dr, "RFC");
            txtNombre.Text = xBasic.AsignaCampo(dr, "Nombre");
            //Lee los datos de la DIOT
            if(Tipo == 2) {
              luTipoTercero.EditValue = xBasic.AsignaCampo(dr, "TipoTercero");
              txtIdFiscal.Text = xBasic.AsignaCampo(dr, "IdFiscal");
              luPaisDIOT.EditValue = xBasic.AsignaCampo(dr, "Pais");
              txtNacionalidad.Text = xBasic.AsignaCampo(dr, "Nacionalidad");
              txtJurisdiccion.Text = xBasic.AsignaCampo(dr, "Jurisdiccion");
              // TipoZonaFronteriza maps onto the radio values 0 (No aplica), 1 (Norte) and 2
              // (Sur).
              rgbZonaFronteriza.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "TipoZonaFronteriza"));
              // Operation types are loaded for the tipo de tercero before TipoOperacion is
              // assigned, so the value can match an entry in the lookup's data source.
              CargaTipoOperacion();
              luTipoOperacion.EditValue = xBasic.AsignaCampo(dr, "TipoOperacion");
            }
            //Lee la cfonfiguración del RFC
            if(dr["Configuracion"] != DBNull.Value)
              rfc = xBasic.DecodificaConfiguracionRFC((byte[])dr["Configuracion"]);
          }//fin de si es que existe el registro leido
          //Llena el grid de comprobantes
          CargaGrid();
        }//de si los datos directos
      } catch(Exception x) {
        MessageBox.Show("Se presentó el siguiente problema al leer los datos del RFC: " + x.Message);
      }
    }
    /// <summary>
    /// Guarda los datos en la tabla de RFCs
    /// </summary>
    private void GuardarDatos() {
      try {
        List<System.Data.SqlClient.SqlParameter> parms = new List<System.Data.SqlClient.SqlParameter>();
        //Asigna los datos generales de la forma
        xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", parms);
        xBasic.AsignaParams("p_Tipo", this.Tipo, "Input", parms);
        xBasic.AsignaParams("p_RFC", txtRFC.Text, "Input", parms);
        // The border zone is sent for every Tipo, including emisores whose DIOT section is hidden.
        xBasic.AsignaParams("p_TipoZonaFronteriza", Convert.ToInt32(rgbZonaFronteriza.EditValue), "Input", parms);
        xBasic.AsignaParams("p_Nombre", txtNombre.Text, "Input", parms);
        // Empty lookups are sent as empty strings rather than null.
        if(luTipoTercero.EditValue != null)
          xBasic.AsignaParams("p_TipoTercero", luTipoTercero.EditValue.ToString(), "Input", parms);
        else
          xBasic.AsignaParams("p_TipoTercero", string.Empty, "Input", parms);
        if(luTipoOperacion.EditValue != null)
          xBasic.AsignaParams("p_TipoOperacion", luTipoOperacion.EditValue.ToString(), "Input", parms);
        else
          xBasic.AsignaParams("p_TipoOperacion", string.Empty, "Input", parms);
        xBasic.AsignaParams("p_IdFiscal", txtIdFiscal, "Input", parms);
        if(luPaisDIOT.EditValue != null)
          xBasic.AsignaParams("p_Pais", luPaisDIOT.EditValue.ToString(), "Input", parms);
        else
          xBasic.AsignaParams("p_Pais", string.Empty, "Input", parms);
        xBasic.AsignaParams("p_Nacionalidad", txtNacionalidad, "Input", parms);
        xBasic.AsignaParams("p_Jurisdiccion", txtJurisdiccion, "Input", parms);
        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parms);
        xBasic.AsignaParams("p_IdRFC", this.Id, "Input", parms);
        // The output parameter starts with the current Id. Its value after execution is read by
        // position.
        xBasic.AsignaParams("p_LastIdRFC", this.Id, "Output", parms);
        //Ejecuta almacenando la llave en el viaje
        DB.ComandosDB.Ejecuta("SP", "ActualizaRFCS", parms.ToArray(), false);
        // The new key is read from the last parameter, so p_LastIdRFC must stay the last one
        // added. The key is copied only on an alta and only when the procedure returns a non-zero
        // value. A change keeps the Id the form was opened with.
        if(TipoMovimiento == 1 && Convert.ToInt32(parms[parms.Count - 1].Value) != 0)
          Id = Convert.ToInt32(parms[parms.Count - 1].Value);
        //preguna el tipo de movimiento, para guardar la configuración del RFC
        if(TipoMovimiento < 3) {
          //Guarda la configuración del RFC
          string sql = "UPDATE rfcs " +
                       "   SET Configuracion=@Configuracion " +
                       " WHERE IdRFC = " + this.Id.ToString();
          // The configuration is written only for movements 1 and 2. On a baja (3) the procedure
          // alone runs, and this UPDATE is skipped.
          byte[] config = xBasic.SerializaConfiguracionRFC(rfc);
          //guarda el archivo de la plantilla
          MySqlCommand command = new MySqlCommand(sql, (MySqlConnection)DB.ComandosDB.Conexion()) { Transaction = (MySqlTransaction)DB.ComandosDB.Transaccion() };
          command.Parameters.Add("@Configuracion", MySqlDbType.MediumBlob);
          command.Parameters["@Configuracion"].Value = config;
          command.ExecuteNonQuery();
        }
      } catch(Exception x) {
        // Error(true) is signalled before the exception is rethrown with the same message. The
        // ItemClick handlers catch it and show the text, and their finally closes the connection.
        DB.ComandosDB.Error(true);
        throw new Exception(x.Message);
      }
    }
    /// <summary>
    /// Deshabilita y habilita los TxtBox y botones para guardar cambios
    /// </summary>
    /// <param name="estado">True, desactiva cajas de txt y aceptar</param>
    public void BloqueaForma(bool estado) {
      // The ribbon is disabled while the form is locked, so no save or exit can happen during
      // configuration.
      this.RibbonCtrl.Enabled = !estado;
      // The RFC is unlocked only on an alta. On a change it stays locked by the Load handler.
      if(this.TipoMovimiento == 1)
        txtRFC.ReadOnly = estado;
      txtNombre.ReadOnly = estado;
      // The card focus is restored to the comprobante being configured. The value is -1 when none
      // has been chosen.
      lvComprobantes.FocusedRowHandle = this.Comprobante;
    }
    #endregion

    #region eventos de la forma
    /// <summary>
    /// Asigna las propiedades a los controles de la forma
    /// </summary>
    private void RFCs_Load(object sender, EventArgs e) {
      //Asigna los botones programados
      this.AsignaBotones();
      CargaAuxiliares();
      InitVars();
      switch(TipoMovimiento) {
        case 1:  //Altas
          txtRFC.Focus();
          break;
        case 2:  //Cambios
          txtRFC.Bloquea();
          txtNombre.Focus();
          break;
      }
      //Asigna el control de cambios
      controlCambios = new csControlCambios(this);
      // The change tracker is created after loading and then released, so the loaded values do not
      // count as user changes.
      controlCambios.LiberaCambios();
    }
    /// <summary>
    /// Control de cambios de los datos capturados en la forma
    /// </summary>
    private void RFCs_FormClosing(object sender, FormClosingEventArgs e) {
      e.Cancel = false;
      if(controlCambios.ConCambios) {
        switch(MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)) {
          case DialogResult.Yes:
            // PerformClick runs the whole save. If changes are still pending afterwards
            // (validation failed or the save threw), closing is cancelled so no data is lost.
            rbtnAceptar.PerformClick();
            if(controlCambios.ConCambios)
              e.Cancel = true;
            break;
          case DialogResult.Cancel:
            e.Cancel = true;
            break;
        }
      }
    }
    #endregion
    private void luTipoTercero_EditValueChanged(object sender, EventArgs e) {
      // While InitVars is clearing the form, the value changes must not lock or unlock fields or
      // reload the operation types.
      if(_limpiando)
        return;
      // _forzar is set before ShowPopup so that the shared QueryPopUp handler cancels that one
      // popup. Without the flag the lookup would open its list every time the value changes.
      _forzar = true;
      luTipoTercero.ShowPopup();
      if(luTipoTercero.EditValue != null) {
        switch(luTipoTercero.EditValue.ToString()) {
          // Nacional and Global clear and lock the foreign-supplier fields, so no stale foreign
          // data is saved with them.
          case "04":  //Nacional
          case "15":  //Global
            txtIdFiscal.Text = string.Empty;
            txtIdFiscal.Bloquea();
            luPaisDIOT.EditValue = null;
            luPaisDIOT.ReadOnly = true;
            txtNacionalidad.Text = string.Empty;
            txtNacionalidad.Bloquea();
            txtJurisdiccion.Text = string.Empty;
            txtJurisdiccion.Bloquea();
            break;
          // Extranjero unlocks the foreign fields without clearing them, so values already
          // captured are kept.
          case "05":  //Extranjero
            txtIdFiscal.Desbloquea();
            luPaisDIOT.ReadOnly = false;
            txtNacionalidad.Desbloquea();
            txtJurisdiccion.Desbloquea();
            break;
        }
        CargaTipoOperacion();
      }//Fin de si tiene un elemento de tipo de tercero seleccionado
    }

    /// <summary>
    /// All three lookups use this handler. It cancels exactly one popup after a programmatic
    /// ShowPopup and then resets the flag, so the next user click opens the list normally.
    /// </summary>
    private void luTipoTercero_QueryPopUp(object sender, CancelEventArgs e) {
      if(_forzar) {
        e.Cancel = true;
        _forzar = false;
      }
    }

    private void luPaisDIOT_EditValueChanged(object sender, EventArgs e) {
      if(_limpiando)
        return;
      _forzar = true;
      luPaisDIOT.ShowPopup();
      if(luPaisDIOT.EditValue != null) {
        // Jurisdiccion stays editable only for the country code ZZZ. Any other country clears and
        // locks it.
        if(luPaisDIOT.EditValue.ToString() != "ZZZ") {
          txtJurisdiccion.Text = string.Empty;
          txtJurisdiccion.Bloquea();
        } else {
          txtJurisdiccion.Desbloquea();
        }//Fin de si el pais seleccione es diferente de "ZZZ"
      }//Fin de si tiene un pais seleccionado
    }

    private void luTipoOperacion_EditValueChanged(object sender, EventArgs e) {
      if(_limpiando)
        return;
      _forzar = true;
      luTipoOperacion.ShowPopup();
    }

    private void lvComprobantes_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventArgs e) {
      DevExpress.XtraGrid.Views.Layout.LayoutView view = sender as DevExpress.XtraGrid.Views.Layout.LayoutView;
      // The focused card gets a different gradient from the rest. The caption text is white in
      // both cases.
      bool focusedRow = e.RowHandle == view.FocusedRowHandle;
      Brush b, b1;
      Color color = Color.FromArgb(135, 98, 237);
      Color color1 = Color.FromArgb(40, 181, 227);
      Color color2 = Color.FromArgb(8, 30, 60);
      Color color3 = Color.FromArgb(209, 234, 226);
      if(focusedRow == true) {
        b = e.Cache.GetGradientBrush(e.CaptionBounds, color, color1, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        b1 = Brushes.White;
      } else {
        b = e.Cache.GetGradientBrush(e.CaptionBounds, color2, color3, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        b1 = Brushes.White;
      }
      Rectangle r = e.CaptionBounds;
      // The caption rectangle is widened by 1 pixel on each side so that the gradient covers the
      // card edges.
      r.Inflate(1, 0);
      e.Cache.FillRectangle(b, r);
      e.Appearance.DrawString(e.Cache, view.GetCardCaption(e.RowHandle), r, b1);
      // Handled stops the default caption painting from drawing over the custom gradient.
      e.Handled = true;
    }

    private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      this.Close();
    }

    private void rbtnCopiarConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        //Abre la forma de seleccion de los RFCs existentes
        BrowserMySQLDevex browser = new BrowserMySQLDevex();
        browser.BtnAltasVisible = false;
        browser.BtnEditarText = "Copiar";
        browser.Text = "Copiar configuración";
        browser.Caption = "Copiar configuración";
        browser.SkinName = csGlobal.skin;
        browser.Icon = xBasic.setIcon();
        browser.DB = DB;
        // The selector lists only records of the same Tipo, so an emisor setup is copied only from
        // emisores and a receptor setup only from receptores.
        browser.Sql.Append("SELECT IdRFC, " +
                           "RFC, " +
                           "Nombre, " +
                           "Idusuario, " +
                           "FechaCreacion, " +
                           "FechaActualizacion  " +
                           " FROM rfcs " +
                           " WHERE Tipo = " + this.Tipo.ToString());
        // The selector reopens while it returns TipoMov 1. Only TipoMov 2 copies the selected
        // record's DIOT type data, IdFiscal and configuration. RFC and Nombre of the current
        // record are left as they are.
        do {
          browser.ShowDialog();
          if(browser.TipoMov == 2) {
            csqlRFCs qryRFC = new csqlRFCs();
            using(DataTable dt = qryRFC.LeeRFCXIdRFC(Convert.ToInt32(browser.Seleccion[0]))) {
              if(dt.Rows.Count > 0) {
                DataRow dr = dt.Rows[0];
                if(Tipo == 2) {
                  // Assigning TipoTercero fires its EditValueChanged handler, which reloads the
                  // operation types before TipoOperacion is set on the next line. This order must
                  // be kept.
                  luTipoTercero.EditValue = xBasic.AsignaCampo(dr, "TipoTercero");
                  luTipoOperacion.EditValue = xBasic.AsignaCampo(dr, "TipoOperacion");
                  txtIdFiscal.Text = xBasic.AsignaCampo(dr, "IdFiscal");
                }//Fin de si es de tipo receptor
                //Lee la cfonfiguración del RFC
                if(dr["Configuracion"] != DBNull.Value)
                  rfc = xBasic.DecodificaConfiguracionRFC((byte[])dr["Configuracion"]);
              }//fin de si es que existe el registro leido
              //Llena el grid de comprobantes
              CargaGrid();
            }
          }
        } while(browser.TipoMov == 1);
        browser.Dispose();
      } catch(Exception ex) {
        MessageBox.Show("Se presentó el siguiente problema al leer los datos del RFC seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    #region botones de la forma
    /// <summary>
    /// Actualiza la informacion en la base de datos
    /// </summary>
    private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      //Deshabilitar los botones
      rbtnAceptar.Enabled = false;
      rbtnCancelar.Enabled = false;
      rbtnSalir.Enabled = false;
      // ValidateChildren fires every Validating handler. If any of them cancels, the buttons are
      // re-enabled and nothing is saved.
      if(!this.ValidateChildren()){
        rbtnAceptar.Enabled = true;
        rbtnCancelar.Enabled = true;
        rbtnSalir.Enabled = true;
        return;
      }
      switch(TipoMovimiento) {
        case 1:  //Altas
          try {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            DB.ComandosDB.AbreConexion();
            GuardarDatos();
          } catch(Exception ex) {
            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            rbtnSalir.Enabled = true;
            return;
          } finally {
            DB.ComandosDB.CierraConexion();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
          }
          // _limpiando is raised around InitVars so the change and Validating handlers ignore the
          // cleared values. Otherwise they would lock fields or flag empty-field errors on a blank
          // form.
          _limpiando = true;
          InitVars();
          _limpiando = false;
          //Habilitar los botones
          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          rbtnSalir.Enabled = true;
          // The alta leaves the form open and cleared for the next capture. A change (case 2)
          // closes the form after saving.
          controlCambios.LiberaCambios();
          break;
        case 2:  //Cambios
          try {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            DB.ComandosDB.AbreConexion();
            GuardarDatos();
          } catch(Exception ex) {
            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            rbtnSalir.Enabled = true;
            return;
          } finally {
            DB.ComandosDB.CierraConexion();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
          }
          controlCambios.LiberaCambios();
          this.Close();
          break;
      }
    }
    /// <summary>
    /// Limpia los datos del formulario
    /// </summary>
    private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      //Deshabilitar los botones
      rbtnAceptar.Enabled = false;
      rbtnCancelar.Enabled = false;
      rbtnSalir.Enabled = false;
      switch(TipoMovimiento) {
        case 1:  //Altas
          try {
            _limpiando = true;
            InitVars();
            _limpiando = false;
          } catch(Exception ex) {
            MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
          } finally {
            //Habilitar los botones
            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            rbtnSalir.Enabled = true;
          }
          break;
        case 2:  //Cambios
          if(MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
            try {
              System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
              DB.ComandosDB.AbreConexion();
              // TipoMovimiento is switched to 3 before GuardarDatos. p_TipoMov then tells the
              // procedure to delete, and the configuration UPDATE is skipped.
              TipoMovimiento = 3;
              GuardarDatos();
            } catch(Exception ex) {
              MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
              TipoMovimiento = 2;
              rbtnAceptar.Enabled = true;
              rbtnCancelar.Enabled = true;
              rbtnSalir.Enabled = true;
              return;
            } finally {
              DB.ComandosDB.CierraConexion();
              System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            controlCambios.LiberaCambios();
            this.Close();
          } else {
            //Habilitar los botones
            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            rbtnSalir.Enabled = true;
          }
          break;
      }
    }
    /// <summary>
    /// Configuración de los comprobantes
    /// </summary>
    private void btnConfigurar_Click(object sender, EventArgs e) {
      try {
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
        DevExpress.XtraGrid.Views.Layout.LayoutView view = gComprobantes.MainView as DevExpress.XtraGrid.Views.Layout.LayoutView;
        if (view != null) {
          // A hit test at the mouse position makes sure the button click happened inside a card
          // before reading its row.
          LayoutViewHitInfo hitInfo = view.CalcHitInfo(gComprobantes.PointToClient(Control.MousePosition));
          if(hitInfo.InCard) {
            // The focused card handle is kept in Comprobante so that BloqueaForma can put focus
            // back on the same card.
            this.Comprobante = view.FocusedRowHandle;
            csComprobante oComp = (csComprobante)view.GetRow(this.Comprobante);
            // The ribbon and the text fields are locked while the configuration panel is open. The
            // panel receives this form through frmRFCs.
            this.BloqueaForma(true);
            ucConfiguraComprobante forma = new ucConfiguraComprobante { 
              frmRFCs = this,
              Comprobante = oComp,
              EsComprobante = true,
              Panel = {OwnerControl = gComprobantes}
            };
            forma.Panel.Height = gComprobantes.Height;
            // Calling HidePopup before ShowPopup makes the panel reopen with the new height and
            // the selected comprobante.
            forma.Panel.HidePopup();
            forma.Panel.ShowPopup();
          }
        }
      } catch(Exception ex) {
        MessageBox.Show("Se presentó el siguiente problema al presentar el comprobante seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      } finally {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }

    private void btnConfigurarCancelacion_Click(object sender, EventArgs e) {
      try {
        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
        DevExpress.XtraGrid.Views.Layout.LayoutView view = gComprobantes.MainView as DevExpress.XtraGrid.Views.Layout.LayoutView;
        if(view != null) {
          LayoutViewHitInfo hitInfo = view.CalcHitInfo(gComprobantes.PointToClient(Control.MousePosition));
          if(hitInfo.InCard) {
            this.Comprobante = view.FocusedRowHandle;
            csComprobante oComp = (csComprobante)view.GetRow(this.Comprobante);
            this.BloqueaForma(true);
            ucConfiguraComprobante forma = new ucConfiguraComprobante {
              frmRFCs = this,
              Comprobante = oComp,
              EsComprobante = false,
              Panel = { OwnerControl = gComprobantes}
            };
            forma.Panel.Height = gComprobantes.Height;
            forma.Panel.HidePopup();
            forma.Panel.ShowPopup();
          }
        }
      } catch(Exception ex) {
        MessageBox.Show("Se presentó el siguiente problema al presentar el comprobante seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      } finally {
        System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
    }
    #endregion


    #region validaciones de los controles
    /// <summary>
    /// Validacion del RFC, longitud mínima y unico por tipo de listado (emisor del receptor)
    /// </summary>
    private void txtRFC_Validating(object sender, CancelEventArgs e) {
      errorProv.SetError(txtRFC, string.Empty);
      if(_limpiando == true)
        return;
      if(!xBasic.EsCampoVacio(errorProv, txtRFC, e, "Favor de capturar el RFC")) {
        if(TipoMovimiento == 1) {
          //Valida que el RFC no exista previamente
          //Si es de tipo receptor valida el idfiscal, solo si el tipo de tercero es extranjero
          csqlRFCs qRFC = new csqlRFCs();
          if(Tipo == 2) {
            if(luTipoTercero.EditValue != null) {
              if(luTipoTercero.EditValue.ToString() == "05") {
                // On an alta of a foreign receptor, uniqueness is checked by IdFiscal. Every other
                // case checks RFC within the same Tipo.
                using(DataTable dt = qRFC.LeeRFCxIdFiscal(txtIdFiscal.Text)) {
                  if(dt.Rows.Count > 0) {
                    errorProv.SetError(txtRFC, "El Id Fiscal y RFC indicado ya existe, favor de verificar");
                    e.Cancel = true;
                  }
                }
              } else {
                using(DataTable dt = qRFC.LeeRFCxTipoRFC(this.Tipo, txtRFC.Text)) {
                  if(dt.Rows.Count > 0) {
                    errorProv.SetError(txtRFC, "El RFC indicado ya existe, favor de verificar");
                    e.Cancel = true;
                  }
                }
              }
            } else {
              using(DataTable dt = qRFC.LeeRFCxTipoRFC(this.Tipo, txtRFC.Text)) {
                if(dt.Rows.Count > 0) {
                  errorProv.SetError(txtRFC, "El RFC indicado ya existe, favor de verificar");
                  e.Cancel = true;
                }
              }
            }
          } else {
            using(DataTable dt = qRFC.LeeRFCxTipoRFC(this.Tipo, txtRFC.Text)) {
              if(dt.Rows.Count > 0) {
                errorProv.SetError(txtRFC, "El RFC indicado ya existe, favor de verificar");
                e.Cancel = true;
              }
            }
          }
        }
      }
    }
    /// <summary>
    /// Validacion del nombre
    /// </summary>
    private void txtNombre_Validating(object sender, CancelEventArgs e) {
      errorProv.SetError(txtNombre, string.Empty);
      if(_limpiando == true)
        return;
      xBasic.EsCampoVacio(errorProv, txtNombre, e, "Favor de capturar el nombre o razón social del RFC");
    }
    /// <summary>
    /// Validacion del tipo de tercero
    /// </summary>
    private void luTipoTercero_Validating(object sender, CancelEventArgs e) {
      errorProv.SetError(luTipoTercero, string.Empty);
      // The DIOT validators return early while the group is hidden, so emisores never fail on the
      // DIOT fields.
      if(_limpiando == true || gbDIOT.Visible == false)
        return;
      xBasic.EsCampoVacio(errorProv, luTipoTercero, e, "Favor de indicar el tipo de tercero del Proveedor");
    }
    /// <summary>
    /// Validacion del idfiscal, solo si el tipo de tercero es extranjero
    /// </summary>
    private void txtIdFiscal_Validating(object sender, CancelEventArgs e) {
      errorProv.SetError(txtIdFiscal, string.Empty);
      if(_limpiando == true || gbDIOT.Visible == false)
        return;
      if(luTipoTercero.EditValue != null) {
        if(luTipoTercero.EditValue.ToString() == "05") {
          xBasic.EsCampoVacio(errorProv, txtIdFiscal, e, "Favor de indicar el ID Fiscal del proveedor extranjero");
        }
      }
    }
    /// <summary>
    /// Valida el que el pais no incluya el valor seleccionado, cuando el tipo de tercero es extranjero
    /// </summary>
    private void luPaisDIOT_Validating(object sender, CancelEventArgs e) {
      errorProv.SetError(luPaisDIOT, string.Empty);
      if(_limpiando == true || gbDIOT.Visible == false)
        return;
      if(luTipoTercero.EditValue != null) {
        if(luTipoTercero.EditValue.ToString() == "05") {
          if(luPaisDIOT.EditValue == null) {
            errorProv.SetError(luPaisDIOT, "Favor de indicar el país del proveedor extranjero");
            e.Cancel = true;
          }
        }
      }
    }
    /// <summary>
    /// Valida que capturen la junirsdicción cuando el país sea otro
    /// </summary>
    private void txtJurisdiccion_Validating(object sender, CancelEventArgs e) {
      errorProv.SetError(txtJurisdiccion, string.Empty);
      if(_limpiando == true || gbDIOT.Visible == false)
        return;
      if(luTipoTercero.EditValue != null) {
        if(luTipoTercero.EditValue.ToString() == "05") {
          // Jurisdiccion is required only when the tercero is Extranjero and the country is ZZZ,
          // which is the same rule that unlocks it.
          if(luPaisDIOT.EditValue != null && luPaisDIOT.EditValue.ToString() == "ZZZ") {
            xBasic.EsCampoVacio(errorProv, txtJurisdiccion, e, "Favor de indicar la jurisdicción del proveedor extranjero");
          }
        }
      }
    }
    /// <summary>
    /// Valida que la configuración del tipo de operación sea requerido si existe un tipo de tercero seleccionado
    /// </summary>
    private void luTipoOperacion_Validating(object sender, CancelEventArgs e) {
      errorProv.SetError(luTipoOperacion, string.Empty);
      if(_limpiando == true || gbDIOT.Visible == false)
        return;
      // The operation type is required only once a tipo de tercero has been chosen.
      if(luTipoTercero.EditValue == null)
        return;
      xBasic.EsCampoVacio(errorProv, luTipoOperacion, e, "Favor de indicar el tipo de operación del Proveedor");
    }
    #endregion
    
  }//Fin de la forma RFCs
}
