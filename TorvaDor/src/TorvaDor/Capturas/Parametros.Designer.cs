namespace TorvaDor.Capturas
{
    partial class Parametros
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.lblRutaDocs = new System.Windows.Forms.Label();
            this.txtRutaDocs = new SPC.txtBox();
            this.lblNiveles = new System.Windows.Forms.Label();
            this.nudNiveles = new System.Windows.Forms.NumericUpDown();
            this.lblNivel1 = new System.Windows.Forms.Label();
            this.nudNivel1 = new System.Windows.Forms.NumericUpDown();
            this.lblNivel2 = new System.Windows.Forms.Label();
            this.nudNivel2 = new System.Windows.Forms.NumericUpDown();
            this.lblNivel3 = new System.Windows.Forms.Label();
            this.nudNivel3 = new System.Windows.Forms.NumericUpDown();
            this.lblNivel4 = new System.Windows.Forms.Label();
            this.nudNivel4 = new System.Windows.Forms.NumericUpDown();
            this.lblNivelEnvioSAT = new System.Windows.Forms.Label();
            this.nudNivelEnvioSAT = new System.Windows.Forms.NumericUpDown();
            this.grpCorreo = new System.Windows.Forms.GroupBox();
            this.lblEnviaNotificaciones = new System.Windows.Forms.Label();
            this.chkEnviaNotificaciones = new System.Windows.Forms.CheckBox();
            this.lblTipoCorreo = new System.Windows.Forms.Label();
            this.chkTipoCorreo = new System.Windows.Forms.CheckBox();
            this.lblCuenta = new System.Windows.Forms.Label();
            this.txtCuenta = new SPC.txtBox();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.txtDisplay = new SPC.txtBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new SPC.txtBox();
            this.lblPuerto = new System.Windows.Forms.Label();
            this.nudPuerto = new System.Windows.Forms.NumericUpDown();
            this.lblSSL = new System.Windows.Forms.Label();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new SPC.txtBox();
            this.lblAppName = new System.Windows.Forms.Label();
            this.txtAppName = new SPC.txtBox();
            this.lblTokenGmail = new System.Windows.Forms.Label();
            this.txtTokenGmail = new SPC.txtBox();
            this.grpCertificado = new System.Windows.Forms.GroupBox();
            this.btnCertificado = new System.Windows.Forms.Button();
            this.lblVigencia = new System.Windows.Forms.Label();
            this.lblArchivoPFX = new System.Windows.Forms.Label();
            this.txtArchivoPFX = new SPC.txtBox();
            this.lblLlavePassword = new System.Windows.Forms.Label();
            this.txtLlavePassword = new SPC.txtBox();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // lblRutaDocs
            // 
            this.lblRutaDocs.AutoSize = true;
            this.lblRutaDocs.Location = new System.Drawing.Point(16, 28);
            this.lblRutaDocs.Name = "lblRutaDocs";
            this.lblRutaDocs.Text = "Carpeta de documentos";
            // 
            // txtRutaDocs
            // 
            this.txtRutaDocs.Location = new System.Drawing.Point(170, 24);
            this.txtRutaDocs.Name = "txtRutaDocs";
            this.txtRutaDocs.Size = new System.Drawing.Size(250, 21);
            this.txtRutaDocs.TabIndex = 0;
            this.txtRutaDocs.Tag = "RUTADOCS";
            this.txtRutaDocs.MaxLength = 250;
            this.grpGeneral.Controls.Add(this.lblRutaDocs);
            this.grpGeneral.Controls.Add(this.txtRutaDocs);
            // 
            // lblNiveles
            // 
            this.lblNiveles.AutoSize = true;
            this.lblNiveles.Location = new System.Drawing.Point(16, 55);
            this.lblNiveles.Name = "lblNiveles";
            this.lblNiveles.Text = "Niveles de las cuentas";
            // 
            // nudNiveles
            // 
            this.nudNiveles.Location = new System.Drawing.Point(170, 51);
            this.nudNiveles.Name = "nudNiveles";
            this.nudNiveles.Size = new System.Drawing.Size(60, 21);
            this.nudNiveles.TabIndex = 1;
            this.nudNiveles.Tag = "NIVELES";
            this.nudNiveles.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.nudNiveles.Maximum = new decimal(new int[] {4, 0, 0, 0});
            this.grpGeneral.Controls.Add(this.lblNiveles);
            this.grpGeneral.Controls.Add(this.nudNiveles);
            // 
            // lblNivel1
            // 
            this.lblNivel1.AutoSize = true;
            this.lblNivel1.Location = new System.Drawing.Point(16, 82);
            this.lblNivel1.Name = "lblNivel1";
            this.lblNivel1.Text = "Dígitos del nivel 1";
            // 
            // nudNivel1
            // 
            this.nudNivel1.Location = new System.Drawing.Point(170, 78);
            this.nudNivel1.Name = "nudNivel1";
            this.nudNivel1.Size = new System.Drawing.Size(60, 21);
            this.nudNivel1.TabIndex = 2;
            this.nudNivel1.Tag = "NIVEL1";
            this.nudNivel1.Maximum = new decimal(new int[] {9, 0, 0, 0});
            this.grpGeneral.Controls.Add(this.lblNivel1);
            this.grpGeneral.Controls.Add(this.nudNivel1);
            // 
            // lblNivel2
            // 
            this.lblNivel2.AutoSize = true;
            this.lblNivel2.Location = new System.Drawing.Point(16, 109);
            this.lblNivel2.Name = "lblNivel2";
            this.lblNivel2.Text = "Dígitos del nivel 2";
            // 
            // nudNivel2
            // 
            this.nudNivel2.Location = new System.Drawing.Point(170, 105);
            this.nudNivel2.Name = "nudNivel2";
            this.nudNivel2.Size = new System.Drawing.Size(60, 21);
            this.nudNivel2.TabIndex = 3;
            this.nudNivel2.Tag = "NIVEL2";
            this.nudNivel2.Maximum = new decimal(new int[] {9, 0, 0, 0});
            this.grpGeneral.Controls.Add(this.lblNivel2);
            this.grpGeneral.Controls.Add(this.nudNivel2);
            // 
            // lblNivel3
            // 
            this.lblNivel3.AutoSize = true;
            this.lblNivel3.Location = new System.Drawing.Point(16, 136);
            this.lblNivel3.Name = "lblNivel3";
            this.lblNivel3.Text = "Dígitos del nivel 3";
            // 
            // nudNivel3
            // 
            this.nudNivel3.Location = new System.Drawing.Point(170, 132);
            this.nudNivel3.Name = "nudNivel3";
            this.nudNivel3.Size = new System.Drawing.Size(60, 21);
            this.nudNivel3.TabIndex = 4;
            this.nudNivel3.Tag = "NIVEL3";
            this.nudNivel3.Maximum = new decimal(new int[] {9, 0, 0, 0});
            this.grpGeneral.Controls.Add(this.lblNivel3);
            this.grpGeneral.Controls.Add(this.nudNivel3);
            // 
            // lblNivel4
            // 
            this.lblNivel4.AutoSize = true;
            this.lblNivel4.Location = new System.Drawing.Point(16, 163);
            this.lblNivel4.Name = "lblNivel4";
            this.lblNivel4.Text = "Dígitos del nivel 4";
            // 
            // nudNivel4
            // 
            this.nudNivel4.Location = new System.Drawing.Point(170, 159);
            this.nudNivel4.Name = "nudNivel4";
            this.nudNivel4.Size = new System.Drawing.Size(60, 21);
            this.nudNivel4.TabIndex = 5;
            this.nudNivel4.Tag = "NIVEL4";
            this.nudNivel4.Maximum = new decimal(new int[] {9, 0, 0, 0});
            this.grpGeneral.Controls.Add(this.lblNivel4);
            this.grpGeneral.Controls.Add(this.nudNivel4);
            // 
            // lblNivelEnvioSAT
            // 
            this.lblNivelEnvioSAT.AutoSize = true;
            this.lblNivelEnvioSAT.Location = new System.Drawing.Point(16, 190);
            this.lblNivelEnvioSAT.Name = "lblNivelEnvioSAT";
            this.lblNivelEnvioSAT.Text = "Nivel de envío al SAT";
            // 
            // nudNivelEnvioSAT
            // 
            this.nudNivelEnvioSAT.Location = new System.Drawing.Point(170, 186);
            this.nudNivelEnvioSAT.Name = "nudNivelEnvioSAT";
            this.nudNivelEnvioSAT.Size = new System.Drawing.Size(60, 21);
            this.nudNivelEnvioSAT.TabIndex = 6;
            this.nudNivelEnvioSAT.Tag = "NIVELENVIOSAT";
            this.nudNivelEnvioSAT.Maximum = new decimal(new int[] {4, 0, 0, 0});
            this.grpGeneral.Controls.Add(this.lblNivelEnvioSAT);
            this.grpGeneral.Controls.Add(this.nudNivelEnvioSAT);
            // 
            // grpGeneral
            // 
            this.grpGeneral.Location = new System.Drawing.Point(16, 165);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(440, 220);
            this.grpGeneral.Tag = "GENERAL";
            this.grpGeneral.Text = "Generales";
            // 
            // lblEnviaNotificaciones
            // 
            this.lblEnviaNotificaciones.AutoSize = true;
            this.lblEnviaNotificaciones.Location = new System.Drawing.Point(16, 28);
            this.lblEnviaNotificaciones.Name = "lblEnviaNotificaciones";
            this.lblEnviaNotificaciones.Text = "Enviar notificaciones";
            // 
            // chkEnviaNotificaciones
            // 
            this.chkEnviaNotificaciones.Location = new System.Drawing.Point(170, 24);
            this.chkEnviaNotificaciones.Name = "chkEnviaNotificaciones";
            this.chkEnviaNotificaciones.Size = new System.Drawing.Size(20, 21);
            this.chkEnviaNotificaciones.TabIndex = 0;
            this.chkEnviaNotificaciones.Tag = "ENVIANOTIFICACIONES";
            this.grpCorreo.Controls.Add(this.lblEnviaNotificaciones);
            this.grpCorreo.Controls.Add(this.chkEnviaNotificaciones);
            // 
            // lblTipoCorreo
            // 
            this.lblTipoCorreo.AutoSize = true;
            this.lblTipoCorreo.Location = new System.Drawing.Point(16, 55);
            this.lblTipoCorreo.Name = "lblTipoCorreo";
            this.lblTipoCorreo.Text = "Usar Gmail";
            // 
            // chkTipoCorreo
            // 
            this.chkTipoCorreo.Location = new System.Drawing.Point(170, 51);
            this.chkTipoCorreo.Name = "chkTipoCorreo";
            this.chkTipoCorreo.Size = new System.Drawing.Size(20, 21);
            this.chkTipoCorreo.TabIndex = 1;
            this.chkTipoCorreo.Tag = "TIPOCORREO";
            this.grpCorreo.Controls.Add(this.lblTipoCorreo);
            this.grpCorreo.Controls.Add(this.chkTipoCorreo);
            // 
            // lblCuenta
            // 
            this.lblCuenta.AutoSize = true;
            this.lblCuenta.Location = new System.Drawing.Point(16, 82);
            this.lblCuenta.Name = "lblCuenta";
            this.lblCuenta.Text = "Cuenta";
            // 
            // txtCuenta
            // 
            this.txtCuenta.Location = new System.Drawing.Point(170, 78);
            this.txtCuenta.Name = "txtCuenta";
            this.txtCuenta.Size = new System.Drawing.Size(250, 21);
            this.txtCuenta.TabIndex = 2;
            this.txtCuenta.Tag = "CUENTA";
            this.txtCuenta.MaxLength = 250;
            this.grpCorreo.Controls.Add(this.lblCuenta);
            this.grpCorreo.Controls.Add(this.txtCuenta);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(16, 109);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Text = "Nombre a mostrar";
            // 
            // txtDisplay
            // 
            this.txtDisplay.Location = new System.Drawing.Point(170, 105);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.Size = new System.Drawing.Size(250, 21);
            this.txtDisplay.TabIndex = 3;
            this.txtDisplay.Tag = "DISPLAY";
            this.txtDisplay.MaxLength = 250;
            this.grpCorreo.Controls.Add(this.lblDisplay);
            this.grpCorreo.Controls.Add(this.txtDisplay);
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(16, 136);
            this.lblHost.Name = "lblHost";
            this.lblHost.Text = "Servidor SMTP";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(170, 132);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(250, 21);
            this.txtHost.TabIndex = 4;
            this.txtHost.Tag = "HOST";
            this.txtHost.MaxLength = 250;
            this.grpCorreo.Controls.Add(this.lblHost);
            this.grpCorreo.Controls.Add(this.txtHost);
            // 
            // lblPuerto
            // 
            this.lblPuerto.AutoSize = true;
            this.lblPuerto.Location = new System.Drawing.Point(16, 163);
            this.lblPuerto.Name = "lblPuerto";
            this.lblPuerto.Text = "Puerto";
            // 
            // nudPuerto
            // 
            this.nudPuerto.Location = new System.Drawing.Point(170, 159);
            this.nudPuerto.Name = "nudPuerto";
            this.nudPuerto.Size = new System.Drawing.Size(80, 21);
            this.nudPuerto.TabIndex = 5;
            this.nudPuerto.Tag = "PUERTO";
            this.nudPuerto.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.grpCorreo.Controls.Add(this.lblPuerto);
            this.grpCorreo.Controls.Add(this.nudPuerto);
            // 
            // lblSSL
            // 
            this.lblSSL.AutoSize = true;
            this.lblSSL.Location = new System.Drawing.Point(16, 190);
            this.lblSSL.Name = "lblSSL";
            this.lblSSL.Text = "SSL";
            // 
            // chkSSL
            // 
            this.chkSSL.Location = new System.Drawing.Point(170, 186);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(20, 21);
            this.chkSSL.TabIndex = 6;
            this.chkSSL.Tag = "SSL";
            this.grpCorreo.Controls.Add(this.lblSSL);
            this.grpCorreo.Controls.Add(this.chkSSL);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(16, 217);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Contraseña";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(170, 213);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(150, 21);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.Tag = "PASSWORD";
            this.txtPassword.MaxLength = 100;
            this.txtPassword.PasswordChar = '*';
            this.grpCorreo.Controls.Add(this.lblPassword);
            this.grpCorreo.Controls.Add(this.txtPassword);
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Location = new System.Drawing.Point(16, 244);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Text = "Aplicación Gmail";
            // 
            // txtAppName
            // 
            this.txtAppName.Location = new System.Drawing.Point(170, 240);
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.Size = new System.Drawing.Size(250, 21);
            this.txtAppName.TabIndex = 8;
            this.txtAppName.Tag = "APPNAME";
            this.txtAppName.MaxLength = 250;
            this.grpCorreo.Controls.Add(this.lblAppName);
            this.grpCorreo.Controls.Add(this.txtAppName);
            // 
            // lblTokenGmail
            // 
            this.lblTokenGmail.AutoSize = true;
            this.lblTokenGmail.Location = new System.Drawing.Point(16, 271);
            this.lblTokenGmail.Name = "lblTokenGmail";
            this.lblTokenGmail.Text = "Token Gmail";
            // 
            // txtTokenGmail
            // 
            this.txtTokenGmail.Location = new System.Drawing.Point(170, 267);
            this.txtTokenGmail.Name = "txtTokenGmail";
            this.txtTokenGmail.Size = new System.Drawing.Size(250, 21);
            this.txtTokenGmail.TabIndex = 9;
            this.txtTokenGmail.Tag = "TOKENGMAIL";
            this.txtTokenGmail.MaxLength = 250;
            this.grpCorreo.Controls.Add(this.lblTokenGmail);
            this.grpCorreo.Controls.Add(this.txtTokenGmail);
            // 
            // grpCorreo
            // 
            this.grpCorreo.Location = new System.Drawing.Point(470, 165);
            this.grpCorreo.Name = "grpCorreo";
            this.grpCorreo.Size = new System.Drawing.Size(440, 300);
            this.grpCorreo.Tag = "CORREO";
            this.grpCorreo.Text = "Correo";
            // 
            // lblArchivoPFX
            // 
            this.lblArchivoPFX.AutoSize = true;
            this.lblArchivoPFX.Location = new System.Drawing.Point(16, 28);
            this.lblArchivoPFX.Name = "lblArchivoPFX";
            this.lblArchivoPFX.Text = "Archivo .pfx";
            // 
            // txtArchivoPFX
            // 
            this.txtArchivoPFX.Location = new System.Drawing.Point(170, 24);
            this.txtArchivoPFX.Name = "txtArchivoPFX";
            this.txtArchivoPFX.Size = new System.Drawing.Size(250, 21);
            this.txtArchivoPFX.TabIndex = 0;
            this.txtArchivoPFX.ReadOnly = true;
            this.grpCertificado.Controls.Add(this.lblArchivoPFX);
            this.grpCertificado.Controls.Add(this.txtArchivoPFX);
            // 
            // lblLlavePassword
            // 
            this.lblLlavePassword.AutoSize = true;
            this.lblLlavePassword.Location = new System.Drawing.Point(16, 55);
            this.lblLlavePassword.Name = "lblLlavePassword";
            this.lblLlavePassword.Text = "Contraseña de la llave";
            // 
            // txtLlavePassword
            // 
            this.txtLlavePassword.Location = new System.Drawing.Point(170, 51);
            this.txtLlavePassword.Name = "txtLlavePassword";
            this.txtLlavePassword.Size = new System.Drawing.Size(150, 21);
            this.txtLlavePassword.TabIndex = 1;
            this.txtLlavePassword.PasswordChar = '*';
            this.txtLlavePassword.MaxLength = 100;
            this.grpCertificado.Controls.Add(this.lblLlavePassword);
            this.grpCertificado.Controls.Add(this.txtLlavePassword);
            // 
            // btnCertificado
            // 
            this.btnCertificado.Location = new System.Drawing.Point(170, 78);
            this.btnCertificado.Name = "btnCertificado";
            this.btnCertificado.Size = new System.Drawing.Size(120, 23);
            this.btnCertificado.TabIndex = 2;
            this.btnCertificado.Text = "Cargar certificado";
            this.btnCertificado.Click += new System.EventHandler(this.btnCertificado_Click);
            this.grpCertificado.Controls.Add(this.btnCertificado);
            // 
            // lblVigencia
            // 
            this.lblVigencia.AutoSize = true;
            this.lblVigencia.Location = new System.Drawing.Point(300, 83);
            this.lblVigencia.Name = "lblVigencia";
            this.grpCertificado.Controls.Add(this.lblVigencia);
            // 
            // grpCertificado
            // 
            this.grpCertificado.Location = new System.Drawing.Point(16, 395);
            this.grpCertificado.Name = "grpCertificado";
            this.grpCertificado.Size = new System.Drawing.Size(440, 110);
            this.grpCertificado.Text = "Certificado de la FIEL";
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
            this.ribbonCtrl.Size = new System.Drawing.Size(930, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.ribbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.Image = global::TorvaDor.Properties.Resources.accept;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.Image = global::TorvaDor.Properties.Resources.cancel;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.Image = global::TorvaDor.Properties.Resources.door_out;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Parámetros";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 496);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(930, 24);
            // 
            // Parametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 520);
            this.Controls.Add(this.grpGeneral);
            this.Controls.Add(this.grpCorreo);
            this.Controls.Add(this.grpCertificado);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Parametros";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Parámetros del sistema";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Parametros_FormClosing);
            this.Load += new System.EventHandler(this.Parametros_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.Label lblRutaDocs;
        private SPC.txtBox txtRutaDocs;
        private System.Windows.Forms.Label lblNiveles;
        private System.Windows.Forms.NumericUpDown nudNiveles;
        private System.Windows.Forms.Label lblNivel1;
        private System.Windows.Forms.NumericUpDown nudNivel1;
        private System.Windows.Forms.Label lblNivel2;
        private System.Windows.Forms.NumericUpDown nudNivel2;
        private System.Windows.Forms.Label lblNivel3;
        private System.Windows.Forms.NumericUpDown nudNivel3;
        private System.Windows.Forms.Label lblNivel4;
        private System.Windows.Forms.NumericUpDown nudNivel4;
        private System.Windows.Forms.Label lblNivelEnvioSAT;
        private System.Windows.Forms.NumericUpDown nudNivelEnvioSAT;
        private System.Windows.Forms.GroupBox grpCorreo;
        private System.Windows.Forms.Label lblEnviaNotificaciones;
        private System.Windows.Forms.CheckBox chkEnviaNotificaciones;
        private System.Windows.Forms.Label lblTipoCorreo;
        private System.Windows.Forms.CheckBox chkTipoCorreo;
        private System.Windows.Forms.Label lblCuenta;
        private SPC.txtBox txtCuenta;
        private System.Windows.Forms.Label lblDisplay;
        private SPC.txtBox txtDisplay;
        private System.Windows.Forms.Label lblHost;
        private SPC.txtBox txtHost;
        private System.Windows.Forms.Label lblPuerto;
        private System.Windows.Forms.NumericUpDown nudPuerto;
        private System.Windows.Forms.Label lblSSL;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.Label lblPassword;
        private SPC.txtBox txtPassword;
        private System.Windows.Forms.Label lblAppName;
        private SPC.txtBox txtAppName;
        private System.Windows.Forms.Label lblTokenGmail;
        private SPC.txtBox txtTokenGmail;
        private System.Windows.Forms.GroupBox grpCertificado;
        private System.Windows.Forms.Button btnCertificado;
        private System.Windows.Forms.Label lblVigencia;
        private System.Windows.Forms.Label lblArchivoPFX;
        private SPC.txtBox txtArchivoPFX;
        private System.Windows.Forms.Label lblLlavePassword;
        private SPC.txtBox txtLlavePassword;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
    }
}
