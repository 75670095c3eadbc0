/*
 * Runs the main ribbon window of the accounting program. The constructor signs the user in, shows
 * the splash, builds the title and checks the FIEL certificate before the window appears. After
 * that, each ribbon or backstage item opens a modal dialog. The catalog handlers set a title and a
 * SQL query on a csPermiso, get a browser from BrowserSvg using the clicked item's Tag, and loop
 * between the browser and an add or edit capture form until the browser returns TipoMov 0. Other
 * handlers read the permission with GetPermiso and pass it to one form, or open a report form
 * directly. Shared state lives in csGlobal: company connection, active period id and month, skin,
 * user and the certificate flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.Utils;
using SPC;
using QuasaRo;
using Dbase;
using DevExpress.XtraBars.Ribbon;
using System.Data;


namespace TorvaDor
{
    /// <summary>
    /// Main ribbon window. It runs sign-in and the certificate check on start, then opens each
    /// catalog, period, entry, report and electronic accounting dialog modally.
    /// </summary>
    public class Principal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Designer component container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Owns every bar item and page. Its application button drops down bsvHerramientas, and its
        /// status bar is ribbonStatusBar1.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSalir;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// Backstage view opened from the ribbon application button labelled HERRAMIENTAS. It holds
        /// the Personalizar and Utilerias tabs, and backstageViewManager1 points at it as well.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewControl bsvHerramientas;
        /// <summary>
        /// Client area of the Personalizar tab. It contains bsvPersonalizar, whose buttons open the
        /// company, role, user, folio, print format and parameter dialogs.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bvccPersonalizar;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bsvTabPersonalizar;
        /// <summary>
        /// Client area of the Utilerias tab. It contains bsvUtilerias with the table editor, SQL
        /// interpreter and migrations buttons.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl bvccUtilerias;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator bsvSepHer1;
        /// <summary>
        /// The designer sets this tab as the selected one and also sets Visible to false, so the
        /// tab starts selected but not shown.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem bsvTabUtilerias;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl bsvPersonalizar;
        /// <summary>
        /// Backstage buttons raise BackstageViewItemEventHandler with the clicked item as sender.
        /// Their handlers cast sender to BackstageViewButtonItem to reach its Tag, which serves as
        /// the permission key.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnRoles;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnUsuarios;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnFolios;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnFormatos;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator4;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnParametros;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl bsvUtilerias;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnEditarTablas;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator5;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnInterpreteSQL;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator6;
        /// <summary>
        /// Quick access toolbar button. It and rbtnSalir are wired to the same
        /// barButtonSalir_ItemClick handler, so both close the main form.
        /// </summary>
        private BarButtonItem bbSalir;
        private RibbonPage rPageAyuda;
        private RibbonPageGroup rpgAyuda;
        private BarButtonItem rbtnAcercaDe;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnEmpresas;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator7;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator8;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem bsvBtnMigraciones;
        private RibbonPageGroup rpgInicio;
        private BarButtonItem rbtnSalir;
        private RibbonPage rPageArchivo;
        private RibbonPageGroup rpgCatalogos;
        /// <summary>
        /// Sub items like this one only hold links to buttons and have no click handler. Each
        /// top-level sub item carries the same Tag as the ribbon group that shows it, for example
        /// "15" for catalogs and "17" for periods.
        /// </summary>
        private BarSubItem rbtnCatalogos;
        private BarButtonItem rbtnCatalogoCuentas;
        private BarSubItem rbtnPeriodos;
        private RibbonPageGroup rpgPeriodos;
        private BarButtonItem rbtnCrearPeriodo;
        private BarButtonItem rbtnCambioPeriodo;
        private BarButtonItem rbtnTraspasoSaldos;
        private BarButtonItem rbtnControlPeriodos;
        private BarButtonItem rbtnPolizas;
        private RibbonPageGroup rpgPolizas;
        private BarButtonItem rbtnPlantilasContables;
        private BarButtonItem rbtnVisorCFDI;
        private RibbonPageGroup rpgCFDI;
        private BarSubItem rbtnRFCs;
        /// <summary>
        /// The clients, suppliers and employees buttons all open the same BrowserRFC type and
        /// differ only in TipoRFC 1, 2 or 3 and the caption.
        /// </summary>
        private BarButtonItem rbntClientes;
        private BarButtonItem rbtnProveedores;
        private BarButtonItem rbtnEmpleados;
        private BackstageViewManager backstageViewManager1;
        private RibbonPage rPageReportes;
        private RibbonPageGroup rpgReportes;
        private BarSubItem rbtnReportes;
        private BarButtonItem rbtnRepCatalogoCuentas;
        private BarButtonItem rbtnRepSaldosActuales;
        private BarButtonItem rbtnRepLibroMayor;
        private BarButtonItem rbtnRepBalanzaComprobacion;
        private BarButtonItem rbtnRepBalanzaDetallada;
        private BarButtonItem rbtnRepRelacionAuxiliares;
        private BarButtonItem rbtnGenReportes;
        private BarButtonItem rbtnRepDiarioGeneral;
        private BarButtonItem rbtnRepSaldosPromedio;
        private BarButtonItem rbtnRepLibroAnual;
        private BarButtonItem rbtnRepBalanceGeneral;
        private BarButtonItem rbtnRepEstadoResultados;
        private BarButtonItem rbtnRepImprimePolizas;
        private RibbonPage rPageContabilidadElectronica;
        private RibbonPageGroup rpgContabilidadElectronica;
        /// <summary>
        /// Submenu for the four SAT file buttons. The handlers of those buttons read no permission
        /// object.
        /// </summary>
        private BarSubItem rbtnContaElectronica;
        private BarButtonItem rbtnCatalogoCuentasSAT;
        private BarButtonItem rbtnBalanzaComprobacionSAT;
        private BarButtonItem rbtnPolizasSAT;
        private BarButtonItem rbtnAuxiliarCuentasSAT;
        /// <summary>
        /// Caption "Visor 2024". Its handler opens VisorDIOT2024 with the permission from Tag "48".
        /// </summary>
        private BarButtonItem rbtnVisorDIOT;
        private RibbonPageGroup rpgDIOT;
        /// <summary>
        /// The create-period and change-period handlers show this button only when
        /// csGlobal.mesPeriodo is 13. They enable it from csPermiso.TienePermiso on its Tag "49".
        /// </summary>
        private BarButtonItem rbtnPolizaAnual;
        private BarButtonItem rbtnPolizasModelo;     
        /// <summary>
        /// Shares Tag "48" with rbtnVisorDIOT and with the DIOT ribbon group, so the same
        /// permission key governs all three.
        /// </summary>
        private BarButtonItem rbtnVisorDIOT2025;
        /// <summary>
        /// Built once when the form is created, from the value of csGlobal.connEmpresa at that
        /// moment. A later change of company does not update this instance.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");


        #region Constructor y métodos de la clase

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public Principal(SplashForm splash)
        {
            // The designer controls must exist before the skin is applied and before any dialog
            // that references this form is shown.
            this.InitializeComponent();            
                     
            //Aplica skin
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;            

            //Autenticación para acceso al sistema
            Autenticacion OAut = new Autenticacion();
            // Sign-in is modal and must finish before anything else runs. Only when OAut.opera is
            // true are the splash shown and the title built. Otherwise the constructor still
            // completes and the certificate check below still runs.
            OAut.ShowDialog();
            // OAut.opera is read while the sign-in form still exists, after its modal loop has
            // ended.
            if (OAut.opera == true)
            {
                // The splash receives this form and the success flag before it is shown. It is
                // shown modally and disposed here, so this constructor owns its lifetime after
                // sign-in.
                splash.fmPrincipal = this;
                splash.opera = true;
                splash.ShowDialog();
                // ShowDialog hides a form when it closes but does not dispose it, so the splash is
                // disposed here by hand. The handlers below follow the same pattern for every
                // dialog.
                splash.Dispose();
                // The title is built only after a successful sign-in. Otherwise the form keeps its
                // designer text "Principal".
                this.ArmaTitulo();                

            }
            // The sign-in form is disposed only after its opera result has been read. Moving this
            // above the if would read a disposed form.
            OAut.Dispose();

            //Restaura el cursor
            Cursor.Current = Cursors.Default;

            //Válida la vigencia del certificado FIEL
            ValidaVigenciaCertificado();
        }

        /// <summary>
        /// Armada del título de la aplicación
        /// </summary>
        private void ArmaTitulo()
        {
            // The title text is built by xBasic and refreshed at once, so it updates even while a
            // modal dialog is pending.
            this.Text = xBasic.ArmaTitulo();
            this.Refresh();
        }


        /// <summary>
        /// Reads the validity of the loaded e.firma (FIEL) certificate and sets the global flags
        /// used by the mass-download features. Only the first row is read. The method ends after at
        /// most one message, and returns early after the expired and missing cases.
        /// </summary>
        private void ValidaVigenciaCertificado()
        {

            // The query object supplies the expiry row. The using block disposes the DataTable on
            // every exit path, including the early returns below.
            csqlCertificado query = new csqlCertificado();
            using (DataTable dtResultado = query.LeeVigenciaCertificado())
            {
                if (dtResultado.Rows.Count > 0)
                {
                    // xBasic.AsignaCampo reads column FechaTermino from the first row only, and
                    // Convert.ToDateTime turns it into the expiry instant compared with local
                    // time.
                    DateTime dtFechaVencimiento = Convert.ToDateTime(xBasic.AsignaCampo(dtResultado.Rows[0], "FechaTermino"));
                    // DateTime.Now includes the time of day. Example: expiry at 00:00 ten days
                    // from now, checked at 09:00 today, gives a span of 9 days 15 hours.
                    DateTime dtHoyDia = DateTime.Now;
                    // TimeSpan.Days truncates toward zero, so an expiry 30.9 days away counts as
                    // 30 and one 0.5 days away counts as 0. That 0 falls into the expired branch
                    // below, so a certificate that ends later today is treated as already expired.
                    TimeSpan ts = dtFechaVencimiento - dtHoyDia;
                    // Worked values: a span of 45 days 3 hours gives 45, with no message. A span
                    // of 12 days gives 12 and the warning. A span of two days in the past gives -2
                    // and the expired branch.
                    int iDiasRestantes = ts.Days;

                    // A warning is shown only for 1 to 30 remaining days. More than 30 days gives
                    // no message, and 0 or less goes to the expired branch.
                    if(iDiasRestantes <=30 && iDiasRestantes>0)
                        MessageBox.Show("Restan " + iDiasRestantes.ToString() + " días para que el certificado de la FiEL expire, recuerde tramitar uno nuevo", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                   
                    // Zero or negative remaining days sets the expired flag. Other parts of the
                    // program read csGlobal.certificadoExpirado to block the mass-download
                    // features, so this flag, not the message, is what disables them.
                    if (iDiasRestantes <= 0)
                    {                        
                        // This method only sets the flag to true. A later run that finds a valid
                        // certificate does not clear it here.
                        csGlobal.certificadoExpirado = true;

                        MessageBox.Show("El certificado de la FIEL ha expirado, favor de tramitar un nuevo certificado y cargarlo al sistema para poder utilizar las funcionalidades asociadas a los procesos de descarga masiva", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returning inside the using block still disposes the table before the
                        // method exits.
                        return;
                    }
                        
                    
                }
                else
                {
                    // An empty result means no certificate is loaded. This sets a different flag
                    // from the expired case, so code that checks only one of the two flags will
                    // not cover both situations.
                    csGlobal.sinCertificadoSAT = true;
                    // Shown once per start, after the no-certificate flag is set, so the flag is
                    // already in place when the user reads the message.
                    MessageBox.Show("No se localizó el certificado de FIEL, las funcionalidades del sistema asociadas a los procesos de descarga masiva no se podrán utilizar hasta que se cargue un certificado válido", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // As with the expired case, the using block still disposes the empty table on
                    // this return.
                    return;
                }
            }

        }        

        #endregion Constructor y métodos de la clase        
        
        #region Eventos de la aplicación

        /// <summary>
        /// Opción de menú: Salus del sistema
        /// </summary>
        private void barButtonSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the main form ends the message loop that shows it.
            this.Close();
        }

        /// <summary>
        /// Opción de menú: Empresas
        /// </summary>
        private void bsvBtnEmpresas_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The wait cursor is reset by each child dialog. The edit and add cases set it again
            // before building each form.
            Cursor.Current = Cursors.WaitCursor;
            // The cast holds because this handler is wired only to a backstage button. sender is
            // that BackstageViewButtonItem, and its Tag here is the string "10".
            BackstageViewButtonItem btn = (BackstageViewButtonItem)sender;
            // One csPermiso instance serves the browser and every capture form opened from this
            // loop, so all of them work from the same permission data.
            csPermiso permiso = new csPermiso();

            // Titulo and Sql are assigned before BrowserSvg is called, the same order every
            // browser handler in this class uses.
            permiso.Titulo = "Administración de empresas";
            permiso.Sql = "Select IdEmpresa, Nombre, RFC, CURP, Nombre, Domicilio, NumExt, NumInt, Colonia from empresas";
            // BrowserSvg receives the item's Tag as the permission key and returns the browser
            // that the loop below shows again and again.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();
            
            // This browser receives its own DefineBase built with an empty connection string,
            // while the other browsers keep the one BrowserSvg provides. Any change to how
            // companies are read must account for that difference.
            OBro.DB = new Dbase.DefineBase(string.Empty, 3, "");
            // ConScroll is set for this browser and some others. The print format, accounting
            // template, model entry, entry and report browsers leave it at its default.
            OBro.ConScroll = true;
            //Ejecuta el browser SPC
            do
            {
                // The browser is reopened after every add or edit, so the list refreshes. The loop
                // ends only when the browser reports TipoMov 0. 1 means add and 2 means edit; any
                // other value just reopens the browser.
                OBro.ShowDialog();

                // TipoMov is read only after the browser closes. The same value is tested again at
                // the loop end to decide whether the browser reopens.
                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // A new capture form is built for each add, so no field values carry over
                        // from a previous add in the same session.
                        Capturas.Empresas DEmpresas = new Capturas.Empresas();
                        DEmpresas.Text = "Alta de empresas";
                        DEmpresas.Permiso = permiso;
                        // Add mode pairs TipoMovimiento 1 with the cancel caption Limpiar. Edit
                        // mode below pairs 2 with Eliminar.
                        DEmpresas.TipoMovimiento = 1; //Altas
                        DEmpresas.BtnCancelarCaption = "Limpiar";
                        DEmpresas.ShowDialog();
                        // Disposed right after it closes, before the browser is shown again.
                        DEmpresas.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Empresas DEmpresas1 = new Capturas.Empresas();
                        DEmpresas1.Text = "Edición de empresas";
                        DEmpresas1.Permiso = permiso;
                        DEmpresas1.TipoMovimiento = 2; //Edición
                        DEmpresas1.BtnCancelarCaption = "Eliminar";
                        // Seleccion[0] is the first column of the selected row. The browser query
                        // must keep the key column first (here IdEmpresa), or the wrong value
                        // becomes the edited Id.
                        DEmpresas1.Id = Convert.ToInt32(OBro.Seleccion[0]);
                        DEmpresas1.ShowDialog();
                        DEmpresas1.Dispose();

                        break;
                }

            } while (OBro.TipoMov != 0);
            // Only one browser instance exists per click. It is reused for every pass of the loop
            // and released once here.
            OBro.Dispose();
        }

        /// <summary>
        /// Opción de menú: Roles
        /// </summary>
        private void bsvBtnRoles_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The wait cursor covers building the browser. Each capture case sets it again before
            // building its form.
            Cursor.Current = Cursors.WaitCursor;
            BackstageViewButtonItem btn = (BackstageViewButtonItem)sender;
            csPermiso permiso = new csPermiso();

            permiso.Titulo = "Administración de roles";
            // With "Select *", the edit case depends on the table's own first column being the
            // role key.
            permiso.Sql = "Select * from roles";
            // Unlike the company button, the roles button stores its Tag as the int 4. BrowserSvg
            // receives it unchanged.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();
            OBro.ConScroll = true;
            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Roles DRoles = new Capturas.Roles();
                        DRoles.Text = "Alta de roles";
                        DRoles.Permiso = permiso;
                        DRoles.TipoMovimiento = 1; //Altas
                        DRoles.BtnCancelarCaption = "Limpiar";
                        DRoles.ShowDialog();
                        DRoles.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Roles DRoles1 = new Capturas.Roles();
                        DRoles1.Text = "Edición de roles";
                        DRoles1.Permiso = permiso;
                        DRoles1.TipoMovimiento = 2; //Edición
                        DRoles1.BtnCancelarCaption = "Eliminar";
                        // Convert.ToInt32 throws if the first column of the selected row cannot be
                        // converted, so the key column must hold a number.
                        DRoles1.Id = Convert.ToInt32(OBro.Seleccion[0]);
                        DRoles1.ShowDialog();
                        DRoles1.Dispose();

                        break;
                }

            } while (OBro.TipoMov != 0);
            // Released after the user leaves the roles browser with TipoMov 0.
            OBro.Dispose();
        }

        /// <summary>
        /// Opción de menú: Usuarios
        /// </summary>
        private void bsvBtnUsuarios_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Same browser loop as roles and companies. Only the query, title, Tag and capture
            // form type change.
            Cursor.Current = Cursors.WaitCursor;
            BackstageViewButtonItem btn = (BackstageViewButtonItem)sender;
            csPermiso permiso = new csPermiso();

            permiso.Titulo = "Administración de usuarios";
            // IdUsuario must stay the first selected column because the edit case converts
            // Seleccion[0] to the user Id.
            permiso.Sql = @"SELECT u.IdUsuario, r.Descripcion As Rol,        u.Codigo,u.Nombre,u.ApellidoPaterno,        u.ApellidoMaterno,u.Correo   FROM usuarios u  INNER JOIN roles r ON r.IdRol = u.IdRol";
            // Tag 5 is the int permission key for user administration.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();
            OBro.ConScroll = true;
            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // Adding and editing users share Capturas.Usuarios. Only Text,
                        // TipoMovimiento, the cancel caption and, in edit mode, Id differ.
                        Capturas.Usuarios DUsuarios = new Capturas.Usuarios();
                        DUsuarios.Text = "Alta de usuarios";
                        DUsuarios.Permiso = permiso;
                        DUsuarios.TipoMovimiento = 1; //Altas
                        DUsuarios.BtnCancelarCaption = "Limpiar";
                        DUsuarios.ShowDialog();
                        DUsuarios.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Usuarios DUsuarios1 = new Capturas.Usuarios();
                        DUsuarios1.Text = "Edición de usuarios";
                        DUsuarios1.Permiso = permiso;
                        DUsuarios1.TipoMovimiento = 2; //Edición
                        DUsuarios1.BtnCancelarCaption = "Eliminar";
                        // The value comes from IdUsuario because the query above lists that column
                        // first.
                        DUsuarios1.Id = Convert.ToInt32(OBro.Seleccion[0]);
                        DUsuarios1.ShowDialog();
                        DUsuarios1.Dispose();

                        break;
                }

            } while (OBro.TipoMov != 0);
            // Released once the user leaves the user list.
            OBro.Dispose();
        }

        /// <summary>
        /// Opción de menú: Folios
        /// </summary>
        private void bsvBtnFolios_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The folio list uses the same loop. Its query, shown in the existing comment, is the
            // only part tied to the active period.
            Cursor.Current = Cursors.WaitCursor;
            BackstageViewButtonItem btn = (BackstageViewButtonItem)sender;
            csPermiso permiso = new csPermiso();

            permiso.Titulo = "Administración de folios";
            // Folios are filtered by the period active when the menu is clicked. A period change
            // while the browser is open does not re-filter it.
            permiso.Sql = "SELECT *   FROM folios  WHERE IdPeriodo = " + csGlobal.idPeriodo;
            // Tag 6 is the int permission key for folios.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();
            OBro.ConScroll = true;
            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // Adding a folio does not pass the period to the capture form, so any link
                        // to the active period happens inside Capturas.Folios.
                        Capturas.Folios DFolios = new Capturas.Folios();
                        DFolios.Text = "Alta de folios";
                        DFolios.Permiso = permiso;
                        DFolios.TipoMovimiento = 1; //Altas
                        DFolios.BtnCancelarCaption = "Limpiar";
                        DFolios.ShowDialog();
                        DFolios.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Folios DFolios1 = new Capturas.Folios();
                        DFolios1.Text = "Edición de folios";
                        DFolios1.Permiso = permiso;
                        DFolios1.TipoMovimiento = 2; //Edición
                        DFolios1.BtnCancelarCaption = "Eliminar";
                        // The first column of "SELECT * FROM folios" becomes the folio Id, so the
                        // table's own column order matters here.
                        DFolios1.Id = Convert.ToInt32(OBro.Seleccion[0]);
                        DFolios1.ShowDialog();
                        DFolios1.Dispose();

                        break;
                }

            } while (OBro.TipoMov != 0);
            // Released after the folio browser returns TipoMov 0.
            OBro.Dispose();
        }

        /// <summary>
        /// Opción de menú: Formatos de impresión
        /// </summary>
        private void bsvBtnFormatos_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // Print formats use the browser loop, but add and edit open ReportsDesignerMySQL
            // instead of a capture form.
            Cursor.Current = Cursors.WaitCursor;
            BackstageViewButtonItem btn = (BackstageViewButtonItem)sender;
            csPermiso permiso = new csPermiso();

            permiso.Titulo = "Administración de formatos de impresión";
            // The module filter 'FORMATOS' must match the Modulo given to the designer below, or
            // saved formats will not appear in this list.
            permiso.Sql = "SELECT IdReporte,Modulo,Nombre  FROM reportes  WHERE modulo = 'FORMATOS'";
            // Tag 13 is the int permission key for print formats.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();
            
            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // A new designer is built for each add, with its own DefineBase on
                            // csGlobal.connEmpresa as read at that moment.
                            ReportsDesignerMySQL reporte = new ReportsDesignerMySQL();

                            reporte.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

                            reporte.Icon = xBasic.setIcon();
                            // NombreDataSet and Modulo are both FORMATOS in add and edit mode, so
                            // a format keeps the same module when it is reopened.
                            reporte.NombreDataSet = "FORMATOS";
                            reporte.Modulo = "FORMATOS";
                            // csGlobal.usuarioProg is passed as the designer's user id, and
                            // csGlobal.esquema as the schema name below.
                            reporte.IdUsuario = csGlobal.usuarioProg;
                            reporte.TipoMovimiento = 1;
                            // MultiEmpresa is true in both branches of this handler and of the
                            // report generator.
                            reporte.MultiEmpresa = true;
                            reporte.NombreEsquema = csGlobal.esquema;

                            // The data list is cleared, so a new print format starts with no
                            // predefined data sources. This is unlike the report generator, which
                            // fills the list.
                            reporte.LstDatosReporte.Clear();

                            reporte.ShowDialog();
                            reporte.Dispose();
                            // The cursor is restored after each designer closes, before the
                            // browser is shown again.
                            Cursor.Current = Cursors.Default;
                            break;
                        }
                    case 2: //Edición
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // Edit mode builds a separate designer with the same settings as add
                            // mode, except TipoMovimiento 2 and the IdReporte set below.
                            ReportsDesignerMySQL reporte = new ReportsDesignerMySQL();

                            reporte.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

                            reporte.Icon = xBasic.setIcon();
                            reporte.NombreDataSet = "FORMATOS";
                            reporte.Modulo = "FORMATOS";
                            reporte.IdUsuario = csGlobal.usuarioProg;
                            reporte.TipoMovimiento = 2;
                            reporte.MultiEmpresa = true;
                            reporte.NombreEsquema = csGlobal.esquema;


                            // The report id is read from the first column of the selected row,
                            // which this query fixes as IdReporte.
                            reporte.IdReporte = Convert.ToInt32(OBro.Seleccion.ItemArray[0]);

                            reporte.ShowDialog();
                            reporte.Dispose();
                            // Restored here as well, so the browser reappears with the normal
                            // cursor.
                            Cursor.Current = Cursors.Default;
                            break;
                        }
                }

            } while (OBro.TipoMov != 0);
            // Released once, after the format browser returns TipoMov 0.
            OBro.Dispose();

        }

        /// <summary>
        /// Opción de menú: Parámetros
        /// </summary>
        private void bsvBtnParametros_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Parameters open with the add button shown and the cancel button hidden. No
            // permission is read for this item.
            TorvaDor.Capturas.Parametros fmParametros = new TorvaDor.Capturas.Parametros();
            // Parameters skip the browser loop. One form is shown once and then disposed.
            fmParametros.Icon = xBasic.setIcon();
            fmParametros.BotonesProg = true;
            fmParametros.BtnAltasVisible = true;
            fmParametros.BtnCancelarVisible = false;
            fmParametros.ShowDialog();
            // ShowDialog has already returned here, so the form is no longer on screen when it is
            // disposed.
            fmParametros.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Editor de tablas
        /// </summary>
        private void bsvBtnEditarTablas_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            // The wait cursor stays until the editor has been built, shown and closed.
            Cursor.Current = Cursors.WaitCursor;

            // The editor is constructed before its DB is assigned. DB is set before ShowDialog, so
            // the editor has its connection when it opens.
            EditorMySQLDevex EditorSQL = new EditorMySQLDevex();

            // The table editor works on the current company connection as read at click time, not
            // on the DB field.
            EditorSQL.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

            EditorSQL.Icon = xBasic.setIcon();
            
            // The skin name is passed explicitly so the editor matches the look chosen at start.
            EditorSQL.SkinName = csGlobal.skin;
            EditorSQL.ShowDialog();
            EditorSQL.Dispose();
            // ShowDialog blocks until the editor closes, so the default cursor returns only after
            // the user leaves it.
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Opción de menú: SQL
        /// </summary>
        private void bsvBtnInterpreteSQL_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The interpreter follows the same build, assign, show and dispose order as the table
            // editor above.
            InterpreteMySQLDevex EditorSQL = new InterpreteMySQLDevex();

            // The SQL interpreter also receives a new connection to the current company, so it
            // follows a company change made after this form was created.
            EditorSQL.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

            EditorSQL.Icon = xBasic.setIcon(); 
            EditorSQL.SkinName = csGlobal.skin;
            EditorSQL.ShowDialog();
            EditorSQL.Dispose();
            // Restored after the interpreter closes.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Migraciones
        /// </summary>
        private void bsvBtnMigraciones_ItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
        {
        }

        /// <summary>
        /// Opción de menú: Catálogo de cuentas
        /// </summary>
        private void rbtnCatalogoCuentas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Set before GetPermiso so the wait cursor covers the permission lookup as well as
            // building the form.
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            // The item's Tag is the permission key. Tags are a mix of strings and ints in the
            // designer, so GetPermiso and BrowserSvg receive whatever type the designer stored.
            permiso.GetPermiso(btn.Tag);

            // Unlike the browser handlers, this one passes the permission straight to
            // CatalogoCuentas and leaves list handling to that form.
            Capturas.CatalogoCuentas frmCatalogo = new Capturas.CatalogoCuentas();
            frmCatalogo.Icon = xBasic.setIcon();
            frmCatalogo.Permiso = permiso;
            frmCatalogo.ShowDialog();
            frmCatalogo.Dispose();
            // Restored after the catalog form has closed and been disposed.
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Opción de menú: Plantillas contables
        /// </summary>
        private void rbtnPlantilasContables_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Accounting templates use the same browser loop as the backstage catalogs, but take
            // the Tag from e.Item because this is a ribbon button.
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();

            permiso.Titulo = "Plantillas contables";
            permiso.Sql = "Select * from plantillascontables";
            // Tag "23" is the permission key for accounting templates.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();

            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // A fresh PlantillasContables form is built for each add and disposed
                        // after it closes.
                        Capturas.PlantillasContables DCatalogo = new Capturas.PlantillasContables();
                        DCatalogo.Text = "Alta de plantillas contables";
                        DCatalogo.Permiso = permiso;
                        DCatalogo.TipoMovimiento = 1; //Altas
                        DCatalogo.BtnCancelarCaption = "Limpiar";
                        DCatalogo.ShowDialog();
                        DCatalogo.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.PlantillasContables DCatalogo2 = new Capturas.PlantillasContables();
                        DCatalogo2.Text = "Edición de plantillas contables";
                        DCatalogo2.Permiso = permiso;
                        DCatalogo2.TipoMovimiento = 2; //Edición
                        DCatalogo2.BtnCancelarCaption = "Eliminar";
                        // With "Select *", the first column of plantillascontables becomes the
                        // edited Id.
                        DCatalogo2.Id = Convert.ToInt32(OBro.Seleccion[0]);
                        DCatalogo2.ShowDialog();
                        DCatalogo2.Dispose();

                        break;
                }

            } while (OBro.TipoMov != 0);
            // Released once the template browser returns TipoMov 0.
            OBro.Dispose();

        }

        /// <summary>
        /// Pólizas modelo
        /// </summary>
        private void rbtnPolizasModelo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Model entries follow the same pattern as accounting templates.
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();

            permiso.Titulo = "Pólizas modelo";
            permiso.Sql = "Select * from polizasmodelo";
            // Tag "50" is the permission key for model entries.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();

            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // Adds and edits both use Capturas.PolizasModelo. The mode comes from
                        // TipoMovimiento.
                        Capturas.PolizasModelo DCatalogo = new Capturas.PolizasModelo();
                        DCatalogo.Text = "Alta de póliza modelo";
                        DCatalogo.Permiso = permiso;
                        DCatalogo.TipoMovimiento = 1; //Altas
                        DCatalogo.BtnCancelarCaption = "Limpiar";
                        DCatalogo.ShowDialog();
                        DCatalogo.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.PolizasModelo DCatalogo2 = new Capturas.PolizasModelo();
                        DCatalogo2.Text = "Edición de póliza modelo";
                        DCatalogo2.Permiso = permiso;
                        DCatalogo2.TipoMovimiento = 2; //Edición
                        DCatalogo2.BtnCancelarCaption = "Eliminar";
                        // The first column of polizasmodelo is taken as the model entry Id.
                        DCatalogo2.Id = Convert.ToInt32(OBro.Seleccion[0]);
                        DCatalogo2.ShowDialog();
                        DCatalogo2.Dispose();

                        break;
                }

            } while (OBro.TipoMov != 0);
            // Released after the model entry browser returns TipoMov 0.
            OBro.Dispose();
        }

        /// <summary>
        /// Opción de menú: Catálogo de RFCs de clientes
        /// </summary>
        private void rbntClientes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The RFC catalogs use BrowserRFC instead of BrowserSvg. GetPermiso reads the
            // permission from Tag "26" before the browser is built.
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);

            Capturas.BrowserRFC frmCatalogo = new Capturas.BrowserRFC();
            // TipoRFC selects the party kind in the shared browser: 1 clients, 2 suppliers, 3
            // employees. The same number goes to RFCs.Tipo so that records are saved under the
            // kind the browser lists.
            frmCatalogo.TipoRFC = 1;
            frmCatalogo.Caption = "Clientes";
            frmCatalogo.Permiso = permiso;
            do
            {
                // One BrowserRFC instance is built outside the loop and shown again on each pass.
                frmCatalogo.ShowDialog();

                switch (frmCatalogo.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // The add form receives the same permission object the browser was given.
                        Capturas.RFCs DRFCs = new Capturas.RFCs();
                        DRFCs.Text = "Alta de RFC de cliente";
                        DRFCs.Permiso = permiso;
                        DRFCs.TipoMovimiento = 1; //Altas
                        DRFCs.Tipo = 1; //RFC de cliente
                        DRFCs.BtnCancelarCaption = "Limpiar";
                        DRFCs.ShowDialog();
                        DRFCs.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.RFCs DRFCs1 = new Capturas.RFCs();
                        DRFCs1.Text = "Edición de RFC de cliente";
                        DRFCs1.Permiso = permiso;
                        DRFCs1.TipoMovimiento = 2; //Edición
                        DRFCs1.Tipo = 1; //RFC de cliente
                        DRFCs1.BtnCancelarCaption = "Eliminar";
                        // The id comes from the browser's RFC object, not from a data row, so
                        // BrowserRFC must set RFC whenever it returns TipoMov 2.
                        DRFCs1.Id = frmCatalogo.RFC.IdRFC; 
                        DRFCs1.ShowDialog();
                        DRFCs1.Dispose();

                        break;
                }
            } while (frmCatalogo.TipoMov != 0);
            // Released after the client browser returns TipoMov 0.
            frmCatalogo.Dispose();
        }


        /// <summary>
        /// Opción de menú: Catálogo de RFCs de proveedores
        /// </summary>
        private void rbtnProveedores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as clients, with Tag "27".
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);

            Capturas.BrowserRFC frmCatalogo = new Capturas.BrowserRFC();
            // The value 2 here must match the Tipo set on both capture forms below.
            frmCatalogo.TipoRFC = 2;
            frmCatalogo.Caption = "Proveedores";
            frmCatalogo.Permiso = permiso;
            do
            {
                frmCatalogo.ShowDialog();

                switch (frmCatalogo.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // A new capture form is built per add, with Tipo 2 so the record is saved
                        // as a supplier.
                        Capturas.RFCs DRFCs = new Capturas.RFCs();
                        DRFCs.Text = "Alta de RFC de proveedor";
                        DRFCs.Permiso = permiso;
                        DRFCs.TipoMovimiento = 1; //Altas
                        DRFCs.Tipo = 2; //RFC de proveedor
                        DRFCs.BtnCancelarCaption = "Limpiar";
                        DRFCs.ShowDialog();
                        DRFCs.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.RFCs DRFCs1 = new Capturas.RFCs();
                        DRFCs1.Text = "Edición de RFC de proveedor";
                        DRFCs1.Permiso = permiso;
                        DRFCs1.TipoMovimiento = 2; //Edición
                        DRFCs1.Tipo = 2; //RFC de proveedor
                        DRFCs1.BtnCancelarCaption = "Eliminar";
                        // As with clients, the edited Id comes from the RFC object the browser
                        // exposes.
                        DRFCs1.Id = frmCatalogo.RFC.IdRFC; 
                        DRFCs1.ShowDialog();
                        DRFCs1.Dispose();

                        break;
                }
            } while (frmCatalogo.TipoMov != 0);
            // Released once the supplier loop ends.
            frmCatalogo.Dispose();

        }

        /// <summary>
        /// Opción de menú: Catálogo de RFCs de empleados
        /// </summary>
        private void rbtnEmpleados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as clients and suppliers, with Tag "28".
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);
            
            Capturas.BrowserRFC frmCatalogo = new Capturas.BrowserRFC();
            // The value 3 here must match the Tipo set on both capture forms below.
            frmCatalogo.TipoRFC = 3;
            frmCatalogo.Caption = "Empleados";
            frmCatalogo.Permiso = permiso;
            // The employee catalog hides the add and edit buttons, so this list is read-only from
            // this menu.
            frmCatalogo.BtnAltasVisible = false;
            frmCatalogo.BtnEditarVisible = false;
            do
            {
                frmCatalogo.ShowDialog();

                switch (frmCatalogo.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // Builds the add form with Tipo 3 if the browser returns TipoMov 1.
                        Capturas.RFCs DRFCs = new Capturas.RFCs();
                        DRFCs.Text = "Alta de RFC de empleado";
                        DRFCs.Permiso = permiso;
                        DRFCs.TipoMovimiento = 1; //Altas
                        DRFCs.Tipo = 3; //RFC de empleado
                        DRFCs.BtnCancelarCaption = "Limpiar";
                        DRFCs.ShowDialog();
                        DRFCs.Dispose();
                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.RFCs DRFCs1 = new Capturas.RFCs();
                        DRFCs1.Text = "Edición de RFC de empleado";
                        DRFCs1.Permiso = permiso;
                        DRFCs1.TipoMovimiento = 2; //Edición
                        DRFCs1.Tipo = 3; //RFC de empleado
                        DRFCs1.BtnCancelarCaption = "Eliminar";
                        // Reads the Id from the browser's RFC object, as in the other RFC
                        // catalogs.
                        DRFCs1.Id = frmCatalogo.RFC.IdRFC; 
                        DRFCs1.ShowDialog();
                        DRFCs1.Dispose();

                        break;
                }
            } while (frmCatalogo.TipoMov > 2);
            // The catalog browser is released only after its loop ends.
            frmCatalogo.Dispose();
        }


        /// <summary>
        /// Opción de menú: Creación de periodo
        /// </summary>
        private void rbtnCrearPeriodo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Period creation reads its permission from Tag "18" and checks Altas before doing
            // anything else.
            Cursor.Current = Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            // GetPermiso fills Altas, which is the only right this handler checks.
            permiso.GetPermiso(btn.Tag);

            // Creating a period requires the add right on this item. Without it nothing is created
            // and only a message is shown.
            if (permiso.Altas == true)
            {
                // The name of the new period is computed before creation so that the confirmation
                // and success messages show the same value.
                string sPeriodo = xBasic.GetNuevoPeriodo();

                // Answering No ends the method without creating a period or touching the title.
                DialogResult dResp = MessageBox.Show("Desea confirmar la creación del periodo " + sPeriodo + "?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dResp == DialogResult.Yes)
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // prPeriodos.CreaPeriodo performs the creation. Any exception it throws is
                        // caught below and shown with its message.
                        prPeriodos oCrPeriodo = new prPeriodos();
                        oCrPeriodo.CreaPeriodo();

                        //Habilitar la visibilidad de la póliza anual en caso de que el periodo sea anual
                        if (csGlobal.mesPeriodo == 13)
                        {
                            // The annual entry button is updated inside the try. An exception
                            // there is therefore also reported as a period creation problem, and
                            // the success message is skipped.
                            rbtnPolizaAnual.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            rbtnPolizaAnual.Visibility = BarItemVisibility.Never;
                        }
                        // Enabled is recomputed from TienePermiso on Tag "49". A user without that
                        // right sees the button when the month is 13 but cannot click it.
                        rbtnPolizaAnual.Enabled = csPermiso.TienePermiso(rbtnPolizaAnual.Tag);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al crear el nuevo periodo: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On failure the method returns here. The success message and the title
                        // refresh are skipped, and the finally block still restores the cursor.
                        return;
                    }
                    finally
                    {
                        // Runs after success and after the catch's return alike, so the cursor is
                        // always restored.
                        Cursor.Current = Cursors.Default;
                    }

                    

                    // The message says the switch to the new period is applied when this window is
                    // closed. The title is rebuilt right after so it shows the current period
                    // state.
                    MessageBox.Show("Se ha creado el periodo " + sPeriodo + " correctamente, se aplicará el cambio de periodo al cerrar esta ventana", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Runs only when creation succeeded, because the catch returns before this
                    // point.
                    ArmaTitulo();
                }
            }
            else
            {
                // Without the Altas right only this message appears. xBasic.GetNuevoPeriodo is not
                // called.
                MessageBox.Show("Usuario sin permiso para creación de periodos en el sistema, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


        }

        /// <summary>
        /// Opción de menú: Cambio de periodo
        /// </summary>
        private void rbtnCambioPeriodo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The permission from Tag "19" is passed to the dialog. This handler opens the dialog
            // whatever rights the user has.
            Cursor.Current = Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);

            Cursor.Current = Cursors.WaitCursor;
            // The cursor is set a second time right before building the dialog, after the
            // permission lookup.
            TorvaDor.Capturas.CambiarPeriodo fmCambiarPeriodo = new TorvaDor.Capturas.CambiarPeriodo();
            fmCambiarPeriodo.Icon = xBasic.setIcon();
            fmCambiarPeriodo.Permiso = permiso;
            // When this returns, csGlobal.mesPeriodo may already hold the newly chosen period, and
            // the code below reads it.
            fmCambiarPeriodo.ShowDialog();
            fmCambiarPeriodo.Dispose();
            
            
            //Habilitar la visibilidad de la póliza anual en caso de que el periodo sea anual
            if (csGlobal.mesPeriodo == 13)
            {
                // This runs after every close of the change dialog, even without a change. The
                // button visibility therefore always follows csGlobal.mesPeriodo as it stands at
                // that point.
                rbtnPolizaAnual.Visibility = BarItemVisibility.Always;
            }
            else
            {
                rbtnPolizaAnual.Visibility = BarItemVisibility.Never;
            }
            // The same permission rule as in period creation: visible is not enough, the Tag "49"
            // right also decides whether the button works.
            rbtnPolizaAnual.Enabled = csPermiso.TienePermiso(rbtnPolizaAnual.Tag);


            // The title includes period data, so it must be rebuilt after any period change.
            ArmaTitulo();
            // Restored only after the title has been rebuilt.
            Cursor.Current = Cursors.Default;


        }

        /// <summary>
        /// Opción de menú: Traspaso de saldos
        /// </summary>
        private void rbtnTraspasoSaldos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The balance transfer dialog receives the permission from Tag "20" and does its own
            // checks.
            Cursor.Current = Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);

            Cursor.Current = Cursors.WaitCursor;
            TorvaDor.Capturas.TraspasoSaldos fmTraspasoSaldos = new TorvaDor.Capturas.TraspasoSaldos();
            fmTraspasoSaldos.Icon = xBasic.setIcon();
            fmTraspasoSaldos.Permiso = permiso;
            // This handler does not rebuild the title or touch the annual entry button after the
            // transfer dialog.
            fmTraspasoSaldos.ShowDialog();
            fmTraspasoSaldos.Dispose();
            // Restored after the dialog has been disposed.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Control de periodos
        /// </summary>
        private void rbtnControlPeriodos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Period control reads its permission from Tag "21".
            Cursor.Current = Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);
            

            Cursor.Current = Cursors.WaitCursor;
            // Built after the second cursor change, as in the other period handlers.
            TorvaDor.Capturas.ControlPeriodos fmControlPeriodos = new TorvaDor.Capturas.ControlPeriodos();
            fmControlPeriodos.Icon = xBasic.setIcon();
            fmControlPeriodos.Permiso = permiso;
            fmControlPeriodos.ShowDialog();
            fmControlPeriodos.Dispose();
            // Period control can alter the active period state, so the title is rebuilt once the
            // dialog closes.
            ArmaTitulo();
            // Restored only after the title has been rebuilt.
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Opción de menú: Pólizas del periodo
        /// </summary>
        private void rbtnPolizas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Accounting entries use the browser loop. The query is rebuilt on each click, so it
            // always uses the period active at that moment.
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();

            permiso.Titulo = "Pólizas";
            // The list is limited to the period active at click time and ordered by folio series,
            // then by id. The first column must stay IdPoliza because the edit case reads
            // Seleccion[0].
            permiso.Sql = @"SELECT IdPoliza, Folio, Fecha, Concepto, TotalCargos, TotalAbonos,        IdUsuario, FechaCreacion, FechaActualizacion   FROM polizas  WHERE IdPeriodo = " + csGlobal.idPeriodo + " ORDER BY IdFolioPoliza, IdPoliza";
            // Tag "22" is the permission key for entries of the period.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);
            OBro.IconOptions.Icon = xBasic.setIcon();
            
            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        Cursor.Current = Cursors.WaitCursor;
                        // Add mode builds a new Capturas.Polizas for each add, with the cancel
                        // caption Limpiar.
                        Capturas.Polizas DPolizas = new Capturas.Polizas();
                        DPolizas.Text = "Alta de pólizas";
                        DPolizas.Permiso = permiso;
                        DPolizas.TipoMovimiento = 1; //Altas
                        DPolizas.BtnCancelarCaption = "Limpiar";
                        DPolizas.ShowDialog();
                        DPolizas.Dispose();

                        break;
                    case 2: //Edición
                        Cursor.Current = Cursors.WaitCursor;
                        Capturas.Polizas DPolizas2 = new Capturas.Polizas();
                        DPolizas2.Text = "Edición de pólizas";
                        DPolizas2.Permiso = permiso;
                        DPolizas2.TipoMovimiento = 2; //Edición
                        DPolizas2.BtnCancelarCaption = "Eliminar";
                        // The edited entry is taken from the IdPoliza value in the first column.
                        DPolizas2.Id = Convert.ToInt32(OBro.Seleccion[0]);
                        DPolizas2.ShowDialog();
                        DPolizas2.Dispose();

                        break;
                }

            } while (OBro.TipoMov != 0);
            // The browser is released once the user leaves it with TipoMov 0.
            OBro.Dispose();
        }

        /// <summary>
		/// Opción de menú: Póliza anual
		/// </summary>
		private void rbtnPolizaAnual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads the permission from Tag "49", the same key that enables the button in the
            // period handlers.
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);

            // One form per click, built, shown and disposed in sequence.
            Capturas.PolizaAnual fmPolAnual = new Capturas.PolizaAnual();
            fmPolAnual.Icon = xBasic.setIcon();
            fmPolAnual.Permiso = permiso;
            // The annual entry form is always opened in add mode.
            fmPolAnual.TipoMovimiento = 1;
            fmPolAnual.ShowDialog();
            fmPolAnual.Dispose();
            // Restored after the annual entry form has closed.
            Cursor.Current = Cursors.Default;
            
        }


        /// <summary>
        /// Opción de menú: Visor CFDI
        /// </summary>
        private void rbtnVisorCFDI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The CFDI viewer receives the permission from Tag "25".
            Cursor.Current = Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);

            Cursor.Current = Cursors.WaitCursor;
            // The cursor is set again right before building the viewer, as in the period handlers.
            TorvaDor.Capturas.VisorCFDI fmVisorCFDI = new TorvaDor.Capturas.VisorCFDI();
            fmVisorCFDI.Icon = xBasic.setIcon();
            fmVisorCFDI.Permiso = permiso;
            fmVisorCFDI.ShowDialog();
            fmVisorCFDI.Dispose();
            // Restored after the viewer has been disposed.
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Opens the 2024 DIOT viewer as a modal form, with the permission read from the clicked
        /// item's Tag.
        /// </summary>
        private void rbtnVisorDIOT_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            // The 2024 and 2025 DIOT items share Tag "48", so one permission controls both
            // viewers.
            permiso.GetPermiso(btn.Tag);

            Cursor.Current = Cursors.WaitCursor;
            // Only the form type differs from the 2025 handler below.
            TorvaDor.Capturas.VisorDIOT2024 fmVisorDIOT = new TorvaDor.Capturas.VisorDIOT2024();
            fmVisorDIOT.Icon = xBasic.setIcon();
            fmVisorDIOT.Permiso = permiso;
            fmVisorDIOT.ShowDialog();
            fmVisorDIOT.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the 2025 DIOT viewer the same way. It reads the same Tag "48" as the 2024 viewer.
        /// </summary>
        private void rbtnVisorDIOT2025_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DevExpress.XtraBars.BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso(btn.Tag);

            Cursor.Current = Cursors.WaitCursor;
            // Built right after the second cursor change, then shown and disposed.
            TorvaDor.Capturas.VisorDIOT2025 fmVisorDIOT = new TorvaDor.Capturas.VisorDIOT2025();
            fmVisorDIOT.Icon = xBasic.setIcon();
            fmVisorDIOT.Permiso = permiso;
            fmVisorDIOT.ShowDialog();
            fmVisorDIOT.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Catálogo de cuentas
        /// </summary>
        private void rbtnRepCatalogoCuentas_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The report handlers in this region read no csPermiso. The items' Tags are not
            // consulted when opening these forms.
            Cursor.Current = Cursors.WaitCursor;
            // A new RPTMultiReporte is built per click, so the Tipo set before ShowDialog applies
            // only to that instance.
            Capturas.RPTMultiReporte fmMultiReporte = new Capturas.RPTMultiReporte();
            fmMultiReporte.Icon = xBasic.setIcon();
            // Tipo selects which report RPTMultiReporte builds. 0 is the account catalog, 1
            // current balances, 2 general ledger, 3 trial balance, 4 detailed trial balance. The
            // other reports have their own forms.
            fmMultiReporte.Tipo = 0;
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Saldos actuales
        /// </summary>
        private void rbtnRepSaldosActuales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same form as the account catalog report. Only Tipo differs.
            Cursor.Current = Cursors.WaitCursor;
            Capturas.RPTMultiReporte fmMultiReporte = new Capturas.RPTMultiReporte();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.Tipo = 1;
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Libro mayor
        /// </summary>
        private void rbtnRepLibroMayor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Capturas.RPTMultiReporte fmMultiReporte = new Capturas.RPTMultiReporte();
            fmMultiReporte.Icon = xBasic.setIcon();
            // Tipo is always set between construction and ShowDialog, so the form already knows
            // its report when it opens.
            fmMultiReporte.Tipo = 2;
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Balanza de comprobación
        /// </summary>
        private void rbtnRepBalanzaComprobacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Capturas.RPTMultiReporte fmMultiReporte = new Capturas.RPTMultiReporte();
            fmMultiReporte.Icon = xBasic.setIcon();
            // One instance per click, disposed after it closes, as in the other report handlers.
            fmMultiReporte.Tipo = 3;
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de balanza detallada
        /// </summary>
        private void rbtnRepBalanzaDetallada_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Capturas.RPTMultiReporte fmMultiReporte = new Capturas.RPTMultiReporte();
            fmMultiReporte.Icon = xBasic.setIcon();
            // Last of the RPTMultiReporte variants. The handlers below open their own report
            // forms.
            fmMultiReporte.Tipo = 4;
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Relación de auxiliares
        /// </summary>
        private void rbtnRelacionAuxiliares_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Each of the remaining reports has its own form type, so no Tipo is set before
            // showing it.
            Capturas.RPTRelacionAuxiliares fmMultiReporte = new Capturas.RPTRelacionAuxiliares();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Diario general
        /// </summary>
        private void rbtnDiarioGeneral_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same build, show, dispose and cursor order as the other reports.
            Capturas.RPTDiarioGeneral fmMultiReporte = new Capturas.RPTDiarioGeneral();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Saldos promedio
        /// </summary>
        private void rbtnRepSaldosPromedio_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same build, show and dispose order. No settings are passed to the form.
            Capturas.RPTSaldosPromedio fmMultiReporte = new Capturas.RPTSaldosPromedio();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Libro anual
        /// </summary>
        private void rbtnRepLibroAnual_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same pattern. The yearly ledger form takes no settings from here.
            Capturas.RPTLibroAnual fmMultiReporte = new Capturas.RPTLibroAnual();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Balance general
        /// </summary>
        private void rbtnRepBalanceGeneral_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same pattern. The balance sheet form takes no settings from here.
            Capturas.RPTBalanceGeneral fmMultiReporte = new Capturas.RPTBalanceGeneral();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Estado de resultados
        /// </summary>
        private void rbtnRepEstadoResultados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same pattern. The income statement form takes no settings from here.
            Capturas.RPTEstadoResultados fmMultiReporte = new Capturas.RPTEstadoResultados();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Reporte de Imprime Pólizas
        /// </summary>
        private void rbtnRepImprimePolizas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same pattern. The entry printing form takes no settings from here.
            Capturas.RPTImprimePolizas fmMultiReporte = new Capturas.RPTImprimePolizas();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Generador de reportes
        /// </summary>
        private void rbtnGenReportes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The report generator uses the browser loop with ReportsDesignerMySQL for add and
            // edit, as print formats do.
            Cursor.Current = Cursors.WaitCursor;
            BarItem btn = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.Titulo = "Administración de reportes ";
            // Only rows with modulo 'REPORTES' are listed. This must match the Modulo given to the
            // designer, or new reports will not show here.
            permiso.Sql = "SELECT *  FROM reportes  WHERE modulo = 'REPORTES'";
            // Tag "36" is the permission key for the report generator.
            BrowserMySQLSvg OBro = permiso.BrowserSvg(btn.Tag);


            //Ejecuta el browser SPC
            do
            {
                OBro.ShowDialog();

                switch (OBro.TipoMov)
                {
                    case 1: //Altas
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // A new designer per add, with its own DefineBase on the company
                            // connection read at that moment.
                            ReportsDesignerMySQL reporte = new ReportsDesignerMySQL();

                            reporte.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

                            reporte.Icon = xBasic.setIcon();
                            // NombreDataSet and Modulo are REPORTES in both branches, so an edited
                            // report keeps the module the browser filters on.
                            reporte.NombreDataSet = "REPORTES";
                            reporte.Modulo = "REPORTES";
                            reporte.IdUsuario = csGlobal.usuarioProg;
                            reporte.TipoMovimiento = 1;
                            reporte.MultiEmpresa = true;
                            reporte.NombreEsquema = csGlobal.esquema;

                            reporte.LstDatosReporte.Clear();
                            // The cleared list is replaced with the predefined tables from
                            // csDatosReportes, so new reports can bind to them. The edit case does
                            // not set this list.
                            reporte.LstDatosReporte = csDatosReportes.lstTablasFormatos();

                            reporte.ShowDialog();
                            reporte.Dispose();
                            Cursor.Current = Cursors.Default;
                            break;
                        }
                    case 2: //Edición
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // Edit mode builds a separate designer with the same settings as add
                            // mode, plus the IdReporte and TipoMovimiento 2.
                            ReportsDesignerMySQL reporte = new ReportsDesignerMySQL();

                            reporte.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

                            reporte.Icon = xBasic.setIcon();
                            reporte.NombreDataSet = "REPORTES";
                            reporte.Modulo = "REPORTES";
                            reporte.IdUsuario = csGlobal.usuarioProg;
                            reporte.TipoMovimiento = 2;
                            // With "SELECT *", the first column of the reportes table is taken as
                            // the report id.
                            reporte.IdReporte = Convert.ToInt32(OBro.Seleccion.ItemArray[0]);
                            reporte.MultiEmpresa = true;
                            reporte.NombreEsquema = csGlobal.esquema;

                            reporte.ShowDialog();
                            reporte.Dispose();
                            Cursor.Current = Cursors.Default;
                            break;
                        }
                }
            } while (OBro.TipoMov != 0);
            // Released once the report browser returns TipoMov 0.
            OBro.Dispose();
        }

        /// <summary>
        /// Opción de menú: Catálogo de cuentas del SAT
        /// </summary>
        private void rbtnCatalogoCuentasSAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The four electronic accounting handlers open their forms without a permission
            // object.
            Cursor.Current = Cursors.WaitCursor;
            Capturas.CatalogoCuentasSAT fmMultiReporte = new Capturas.CatalogoCuentasSAT();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Balanza de comprobacion del SAT
        /// </summary>
        private void rbtnBalanzaComprobacionSAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // One form per click, built, shown and disposed.
            Capturas.BalanzaSAT fmMultiReporte = new Capturas.BalanzaSAT();
            fmMultiReporte.Icon = xBasic.setIcon(); 
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Pólizas del SAT
        /// </summary>
        private void rbtnPolizasSAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same pattern as the other SAT handlers.
            Capturas.PolizasSAT fmMultiReporte = new Capturas.PolizasSAT();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opción de menú: Auxiliares del SAT
        /// </summary>
        private void rbtnAuxiliarCuentasSAT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Same pattern as the other SAT handlers.
            Capturas.AuxiliaresSAT fmMultiReporte = new Capturas.AuxiliaresSAT();
            fmMultiReporte.Icon = xBasic.setIcon();
            fmMultiReporte.ShowDialog();
            fmMultiReporte.Dispose();
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
		/// Opción de menú: Acerca de
		/// </summary>
		private void rbtnAcercaDe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The about dialog is modal and disposed as soon as it closes.
            AcercaDe f = new AcercaDe();
            // Shown without setting an icon, unlike most other dialogs opened here.
            f.ShowDialog();
            f.Dispose();
        }

        #endregion Eventos de la aplicación

        /// <summary>
        /// Disposes the designer container. Dialogs opened from the menus are disposed by their own
        /// handlers after ShowDialog returns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, that is, from Dispose() rather
            // than from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs in both cases, so the form's own resources are released even when
            // components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Each item's Tag is the key used for permission lookup, and a page or
        /// group has the same Tag as its item, for example 29 for the reports page and group. The
        /// ribbon's MaxItemId must stay above every item Id.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bsvHerramientas = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.bvccUtilerias = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsvUtilerias = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.bsvBtnEditarTablas = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator5 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnInterpreteSQL = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator6 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewItemSeparator8 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnMigraciones = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bvccPersonalizar = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.bsvPersonalizar = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.bsvBtnEmpresas = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator7 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnRoles = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnUsuarios = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnFolios = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnFormatos = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator4 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvBtnParametros = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.bsvTabPersonalizar = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bsvSepHer1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.bsvTabUtilerias = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.bbSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAcercaDe = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCatalogos = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCatalogoCuentas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPlantilasContables = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPolizasModelo = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRFCs = new DevExpress.XtraBars.BarSubItem();
            this.rbntClientes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnProveedores = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnEmpleados = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPeriodos = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCrearPeriodo = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCambioPeriodo = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnTraspasoSaldos = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnControlPeriodos = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPolizas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorCFDI = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnReportes = new DevExpress.XtraBars.BarSubItem();
            this.rbtnRepCatalogoCuentas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepSaldosActuales = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepLibroMayor = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepBalanzaComprobacion = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepBalanzaDetallada = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepRelacionAuxiliares = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepDiarioGeneral = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepSaldosPromedio = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepLibroAnual = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepBalanceGeneral = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepEstadoResultados = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnRepImprimePolizas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnGenReportes = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnContaElectronica = new DevExpress.XtraBars.BarSubItem();
            this.rbtnCatalogoCuentasSAT = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnBalanzaComprobacionSAT = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPolizasSAT = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAuxiliarCuentasSAT = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorDIOT = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnPolizaAnual = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVisorDIOT2025 = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageArchivo = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCatalogos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgPeriodos = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgPolizas = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCFDI = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDIOT = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageReportes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgReportes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageContabilidadElectronica = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgContabilidadElectronica = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rPageAyuda = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAyuda = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.rpgSalir = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.backstageViewManager1 = new DevExpress.XtraBars.Ribbon.BackstageViewManager();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsvHerramientas)).BeginInit();
            this.bsvHerramientas.SuspendLayout();
            this.bvccUtilerias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsvUtilerias)).BeginInit();
            this.bvccPersonalizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsvPersonalizar)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ApplicationButtonDropDownControl = this.bsvHerramientas;
            this.ribbonCtrl.ApplicationButtonText = "HERRAMIENTAS";
            // 
            // 
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.bbSalir,
            this.rbtnAcercaDe,
            this.rbtnSalir,
            this.rbtnCatalogos,
            this.rbtnCatalogoCuentas,
            this.rbtnPeriodos,
            this.rbtnCrearPeriodo,
            this.rbtnCambioPeriodo,
            this.rbtnTraspasoSaldos,
            this.rbtnControlPeriodos,
            this.rbtnPolizas,
            this.rbtnPlantilasContables,
            this.rbtnVisorCFDI,
            this.rbtnRFCs,
            this.rbntClientes,
            this.rbtnProveedores,
            this.rbtnEmpleados,
            this.rbtnReportes,
            this.rbtnRepCatalogoCuentas,
            this.rbtnRepSaldosActuales,
            this.rbtnRepLibroMayor,
            this.rbtnRepBalanzaComprobacion,
            this.rbtnRepBalanzaDetallada,
            this.rbtnRepRelacionAuxiliares,
            this.rbtnGenReportes,
            this.rbtnRepDiarioGeneral,
            this.rbtnRepSaldosPromedio,
            this.rbtnRepLibroAnual,
            this.rbtnRepBalanceGeneral,
            this.rbtnRepEstadoResultados,
            this.rbtnRepImprimePolizas,
            this.rbtnContaElectronica,
            this.rbtnCatalogoCuentasSAT,
            this.rbtnBalanzaComprobacionSAT,
            this.rbtnPolizasSAT,
            this.rbtnAuxiliarCuentasSAT,
            this.rbtnVisorDIOT,
            this.rbtnPolizaAnual,
            this.rbtnPolizasModelo,
            this.rbtnVisorDIOT2025});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 237;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio,
            this.rPageArchivo,
            this.rPageReportes,
            this.rPageContabilidadElectronica,
            this.rPageAyuda});
            this.ribbonCtrl.QuickToolbarItemLinks.Add(this.bbSalir);
            this.ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonCtrl.ShowToolbarCustomizeItem = false;
            this.ribbonCtrl.Size = new System.Drawing.Size(895, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.ribbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // bsvHerramientas
            // 
            this.bsvHerramientas.Controls.Add(this.bvccUtilerias);
            this.bsvHerramientas.Controls.Add(this.bvccPersonalizar);
            this.bsvHerramientas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsvHerramientas.Items.Add(this.bsvTabPersonalizar);
            this.bsvHerramientas.Items.Add(this.bsvSepHer1);
            this.bsvHerramientas.Items.Add(this.bsvTabUtilerias);
            this.bsvHerramientas.Location = new System.Drawing.Point(0, 158);
            this.bsvHerramientas.Name = "bsvHerramientas";
            this.bsvHerramientas.OwnerControl = this.ribbonCtrl;
            this.bsvHerramientas.SelectedTab = this.bsvTabUtilerias;
            this.bsvHerramientas.SelectedTabIndex = 2;
            this.bsvHerramientas.Size = new System.Drawing.Size(895, 342);
            this.bsvHerramientas.TabIndex = 0;
            this.bsvHerramientas.Tag = "1";
            this.bsvHerramientas.VisibleInDesignTime = true;
            // 
            // bvccUtilerias
            // 
            this.bvccUtilerias.Controls.Add(this.bsvUtilerias);
            this.bvccUtilerias.Location = new System.Drawing.Point(187, 63);
            this.bvccUtilerias.Name = "bvccUtilerias";
            this.bvccUtilerias.Size = new System.Drawing.Size(707, 278);
            this.bvccUtilerias.TabIndex = 2;
            this.bvccUtilerias.Tag = "3";
            // 
            // bsvUtilerias
            // 
            this.bsvUtilerias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsvUtilerias.Items.Add(this.bsvBtnEditarTablas);
            this.bsvUtilerias.Items.Add(this.backstageViewItemSeparator5);
            this.bsvUtilerias.Items.Add(this.bsvBtnInterpreteSQL);
            this.bsvUtilerias.Items.Add(this.backstageViewItemSeparator6);
            this.bsvUtilerias.Items.Add(this.backstageViewItemSeparator8);
            this.bsvUtilerias.Items.Add(this.bsvBtnMigraciones);
            this.bsvUtilerias.Location = new System.Drawing.Point(0, 0);
            this.bsvUtilerias.Name = "bsvUtilerias";
            this.bsvUtilerias.Size = new System.Drawing.Size(707, 278);
            this.bsvUtilerias.TabIndex = 1;
            this.bsvUtilerias.Tag = "3";
            this.bsvUtilerias.Text = "Salir";
            // 
            // bsvBtnEditarTablas
            // 
            this.bsvBtnEditarTablas.Caption = "Editar tablas";
            this.bsvBtnEditarTablas.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("bsvBtnEditarTablas.ImageOptions.ItemNormal.Image")));
            this.bsvBtnEditarTablas.Name = "bsvBtnEditarTablas";
            this.bsvBtnEditarTablas.Tag = 8;
            this.bsvBtnEditarTablas.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnEditarTablas_ItemClick);
            // 
            // backstageViewItemSeparator5
            // 
            this.backstageViewItemSeparator5.Name = "backstageViewItemSeparator5";
            // 
            // bsvBtnInterpreteSQL
            // 
            this.bsvBtnInterpreteSQL.Caption = "Interprete SQL";
            this.bsvBtnInterpreteSQL.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("bsvBtnInterpreteSQL.ImageOptions.ItemNormal.Image")));
            this.bsvBtnInterpreteSQL.Name = "bsvBtnInterpreteSQL";
            this.bsvBtnInterpreteSQL.Tag = 9;
            this.bsvBtnInterpreteSQL.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnInterpreteSQL_ItemClick);
            // 
            // backstageViewItemSeparator6
            // 
            this.backstageViewItemSeparator6.Name = "backstageViewItemSeparator6";
            // 
            // backstageViewItemSeparator8
            // 
            this.backstageViewItemSeparator8.Name = "backstageViewItemSeparator8";
            // 
            // bsvBtnMigraciones
            // 
            this.bsvBtnMigraciones.Caption = "Migraciones";
            this.bsvBtnMigraciones.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("bsvBtnMigraciones.ImageOptions.ItemNormal.Image")));
            this.bsvBtnMigraciones.Name = "bsvBtnMigraciones";
            this.bsvBtnMigraciones.Tag = "12";
            this.bsvBtnMigraciones.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnMigraciones_ItemClick);
            // 
            // bvccPersonalizar
            // 
            this.bvccPersonalizar.Controls.Add(this.bsvPersonalizar);
            this.bvccPersonalizar.Location = new System.Drawing.Point(187, 62);
            this.bvccPersonalizar.Name = "bvccPersonalizar";
            this.bvccPersonalizar.Size = new System.Drawing.Size(708, 280);
            this.bvccPersonalizar.TabIndex = 1;
            this.bvccPersonalizar.Tag = "2";
            // 
            // bsvPersonalizar
            // 
            this.bsvPersonalizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bsvPersonalizar.Items.Add(this.bsvBtnEmpresas);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator7);
            this.bsvPersonalizar.Items.Add(this.bsvBtnRoles);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator1);
            this.bsvPersonalizar.Items.Add(this.bsvBtnUsuarios);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator2);
            this.bsvPersonalizar.Items.Add(this.bsvBtnFolios);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator3);
            this.bsvPersonalizar.Items.Add(this.bsvBtnFormatos);
            this.bsvPersonalizar.Items.Add(this.backstageViewItemSeparator4);
            this.bsvPersonalizar.Items.Add(this.bsvBtnParametros);
            this.bsvPersonalizar.Location = new System.Drawing.Point(0, 0);
            this.bsvPersonalizar.Name = "bsvPersonalizar";
            this.bsvPersonalizar.Size = new System.Drawing.Size(708, 280);
            this.bsvPersonalizar.TabIndex = 0;
            this.bsvPersonalizar.Tag = "2";
            // 
            // bsvBtnEmpresas
            // 
            this.bsvBtnEmpresas.Caption = "Empresas";
            this.bsvBtnEmpresas.ImageOptions.ItemHovered.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnEmpresas.ImageOptions.ItemHovered.SvgImage")));
            this.bsvBtnEmpresas.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnEmpresas.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnEmpresas.Name = "bsvBtnEmpresas";
            toolTipTitleItem1.Text = "Catálogo de empresas";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.bsvBtnEmpresas.SuperTip = superToolTip1;
            this.bsvBtnEmpresas.Tag = "10";
            this.bsvBtnEmpresas.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnEmpresas_ItemClick);
            // 
            // backstageViewItemSeparator7
            // 
            this.backstageViewItemSeparator7.Name = "backstageViewItemSeparator7";
            // 
            // bsvBtnRoles
            // 
            this.bsvBtnRoles.Caption = "Roles";
            this.bsvBtnRoles.ImageOptions.ItemHovered.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnRoles.ImageOptions.ItemHovered.SvgImage")));
            this.bsvBtnRoles.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnRoles.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnRoles.Name = "bsvBtnRoles";
            toolTipTitleItem2.Text = "Catálogo de roles";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.bsvBtnRoles.SuperTip = superToolTip2;
            this.bsvBtnRoles.Tag = 4;
            this.bsvBtnRoles.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnRoles_ItemClick);
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // bsvBtnUsuarios
            // 
            this.bsvBtnUsuarios.Caption = "Usuarios";
            this.bsvBtnUsuarios.ImageOptions.ItemHovered.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnUsuarios.ImageOptions.ItemHovered.SvgImage")));
            this.bsvBtnUsuarios.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnUsuarios.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnUsuarios.Name = "bsvBtnUsuarios";
            toolTipTitleItem3.Text = "Catálogo de usuarios";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.bsvBtnUsuarios.SuperTip = superToolTip3;
            this.bsvBtnUsuarios.Tag = 5;
            this.bsvBtnUsuarios.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnUsuarios_ItemClick);
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // bsvBtnFolios
            // 
            this.bsvBtnFolios.Caption = "Folios";
            this.bsvBtnFolios.ImageOptions.ItemHovered.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnFolios.ImageOptions.ItemHovered.SvgImage")));
            this.bsvBtnFolios.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnFolios.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnFolios.Name = "bsvBtnFolios";
            toolTipTitleItem4.Text = "Catálogo de folios";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.bsvBtnFolios.SuperTip = superToolTip4;
            this.bsvBtnFolios.Tag = 6;
            this.bsvBtnFolios.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnFolios_ItemClick);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // bsvBtnFormatos
            // 
            this.bsvBtnFormatos.Caption = "Formatos de impresión";
            this.bsvBtnFormatos.ImageOptions.ItemHovered.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnFormatos.ImageOptions.ItemHovered.SvgImage")));
            this.bsvBtnFormatos.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnFormatos.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnFormatos.Name = "bsvBtnFormatos";
            toolTipTitleItem5.Text = "Catálogo de formatos de impresión";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.bsvBtnFormatos.SuperTip = superToolTip5;
            this.bsvBtnFormatos.Tag = 13;
            this.bsvBtnFormatos.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnFormatos_ItemClick);
            // 
            // backstageViewItemSeparator4
            // 
            this.backstageViewItemSeparator4.Name = "backstageViewItemSeparator4";
            // 
            // bsvBtnParametros
            // 
            this.bsvBtnParametros.Caption = "Parámetros del sistema";
            this.bsvBtnParametros.ImageOptions.ItemHovered.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnParametros.ImageOptions.ItemHovered.SvgImage")));
            this.bsvBtnParametros.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvBtnParametros.ImageOptions.ItemNormal.SvgImage")));
            this.bsvBtnParametros.Name = "bsvBtnParametros";
            toolTipTitleItem6.Text = "Parámetros del sistema";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.bsvBtnParametros.SuperTip = superToolTip6;
            this.bsvBtnParametros.Tag = 7;
            this.bsvBtnParametros.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.bsvBtnParametros_ItemClick);
            // 
            // bsvTabPersonalizar
            // 
            this.bsvTabPersonalizar.Caption = "Personalizar";
            this.bsvTabPersonalizar.ContentControl = this.bvccPersonalizar;
            this.bsvTabPersonalizar.ImageOptions.ItemHovered.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvTabPersonalizar.ImageOptions.ItemHovered.SvgImage")));
            this.bsvTabPersonalizar.ImageOptions.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsvTabPersonalizar.ImageOptions.ItemNormal.SvgImage")));
            this.bsvTabPersonalizar.Name = "bsvTabPersonalizar";
            toolTipTitleItem7.Text = "Personalización de los parámetros del sistema";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.bsvTabPersonalizar.SuperTip = superToolTip7;
            this.bsvTabPersonalizar.Tag = 2;
            // 
            // bsvSepHer1
            // 
            this.bsvSepHer1.Name = "bsvSepHer1";
            // 
            // bsvTabUtilerias
            // 
            this.bsvTabUtilerias.Caption = "Utilerias";
            this.bsvTabUtilerias.ContentControl = this.bvccUtilerias;
            this.bsvTabUtilerias.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("bsvTabUtilerias.ImageOptions.ItemNormal.Image")));
            this.bsvTabUtilerias.Name = "bsvTabUtilerias";
            this.bsvTabUtilerias.Selected = true;
            this.bsvTabUtilerias.Tag = 3;
            this.bsvTabUtilerias.Visible = false;
            // 
            // bbSalir
            // 
            this.bbSalir.Caption = "Salir";
            this.bbSalir.Id = 11;
            this.bbSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbSalir.ImageOptions.SvgImage")));
            this.bbSalir.Name = "bbSalir";
            this.bbSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalir_ItemClick);
            // 
            // rbtnAcercaDe
            // 
            this.rbtnAcercaDe.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnAcercaDe.Caption = "Acerca de...";
            this.rbtnAcercaDe.Id = 32;
            this.rbtnAcercaDe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAcercaDe.ImageOptions.SvgImage")));
            this.rbtnAcercaDe.Name = "rbtnAcercaDe";
            this.rbtnAcercaDe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAcercaDe_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 162;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.Name = "rbtnSalir";
            toolTipTitleItem8.Text = "Salir del sistema";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.rbtnSalir.SuperTip = superToolTip8;
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalir_ItemClick);
            // 
            // rbtnCatalogos
            // 
            this.rbtnCatalogos.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnCatalogos.Caption = "Administración de catálogos";
            this.rbtnCatalogos.Id = 163;
            this.rbtnCatalogos.ImageOptions.Image = global::TorvaDor.Properties.Resources.table_gear;
            this.rbtnCatalogos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCatalogos.ImageOptions.SvgImage")));
            this.rbtnCatalogos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCatalogoCuentas),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnPlantilasContables, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnPolizasModelo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRFCs, true)});
            this.rbtnCatalogos.Name = "rbtnCatalogos";
            toolTipTitleItem9.Text = "Administracion de los catálogos del sistema";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.rbtnCatalogos.SuperTip = superToolTip9;
            this.rbtnCatalogos.Tag = "15";
            // 
            // rbtnCatalogoCuentas
            // 
            this.rbtnCatalogoCuentas.Caption = "Catálogo de cuentas";
            this.rbtnCatalogoCuentas.Id = 197;
            this.rbtnCatalogoCuentas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCatalogoCuentas.ImageOptions.SvgImage")));
            this.rbtnCatalogoCuentas.Name = "rbtnCatalogoCuentas";
            toolTipTitleItem10.Text = "Catálogo de cuentas contables";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.rbtnCatalogoCuentas.SuperTip = superToolTip10;
            this.rbtnCatalogoCuentas.Tag = "16";
            this.rbtnCatalogoCuentas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCatalogoCuentas_ItemClick);
            // 
            // rbtnPlantilasContables
            // 
            this.rbtnPlantilasContables.Caption = "Plantillas contables";
            this.rbtnPlantilasContables.Id = 204;
            this.rbtnPlantilasContables.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPlantilasContables.ImageOptions.SvgImage")));
            this.rbtnPlantilasContables.Name = "rbtnPlantilasContables";
            toolTipTitleItem11.Text = "Catálogo de plantillas contables";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.rbtnPlantilasContables.SuperTip = superToolTip11;
            this.rbtnPlantilasContables.Tag = "23";
            this.rbtnPlantilasContables.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPlantilasContables_ItemClick);
            // 
            // rbtnPolizasModelo
            // 
            this.rbtnPolizasModelo.Caption = "Pólizas modelo";
            this.rbtnPolizasModelo.Id = 235;
            this.rbtnPolizasModelo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPolizasModelo.ImageOptions.SvgImage")));
            this.rbtnPolizasModelo.Name = "rbtnPolizasModelo";
            toolTipTitleItem12.Text = "Catálogo de pólizas modelo";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.rbtnPolizasModelo.SuperTip = superToolTip12;
            this.rbtnPolizasModelo.Tag = "50";
            this.rbtnPolizasModelo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPolizasModelo_ItemClick);
            // 
            // rbtnRFCs
            // 
            this.rbtnRFCs.Caption = "Catálogo de RFCs";
            this.rbtnRFCs.Id = 207;
            this.rbtnRFCs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRFCs.ImageOptions.SvgImage")));
            this.rbtnRFCs.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbntClientes),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnProveedores, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnEmpleados, true)});
            this.rbtnRFCs.Name = "rbtnRFCs";
            toolTipTitleItem13.Text = "Catálogo de RFC\'s";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.rbtnRFCs.SuperTip = superToolTip13;
            this.rbtnRFCs.Tag = "24";
            // 
            // rbntClientes
            // 
            this.rbntClientes.Caption = "Clientes";
            this.rbntClientes.Id = 208;
            this.rbntClientes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbntClientes.ImageOptions.SvgImage")));
            this.rbntClientes.Name = "rbntClientes";
            toolTipTitleItem14.Text = "Catálogo de RFC\'s de clientes";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.rbntClientes.SuperTip = superToolTip14;
            this.rbntClientes.Tag = "26";
            this.rbntClientes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbntClientes_ItemClick);
            // 
            // rbtnProveedores
            // 
            this.rbtnProveedores.Caption = "Proveedores";
            this.rbtnProveedores.Id = 209;
            this.rbtnProveedores.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnProveedores.ImageOptions.SvgImage")));
            this.rbtnProveedores.Name = "rbtnProveedores";
            this.rbtnProveedores.Tag = "27";
            this.rbtnProveedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnProveedores_ItemClick);
            // 
            // rbtnEmpleados
            // 
            this.rbtnEmpleados.Caption = "Empleados";
            this.rbtnEmpleados.Id = 210;
            this.rbtnEmpleados.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnEmpleados.ImageOptions.SvgImage")));
            this.rbtnEmpleados.Name = "rbtnEmpleados";
            toolTipTitleItem15.Text = "Catálogo de RFC\'s de empleados";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.rbtnEmpleados.SuperTip = superToolTip15;
            this.rbtnEmpleados.Tag = "28";
            this.rbtnEmpleados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnEmpleados_ItemClick);
            // 
            // rbtnPeriodos
            // 
            this.rbtnPeriodos.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnPeriodos.Caption = "Administración de periodos";
            this.rbtnPeriodos.Id = 198;
            this.rbtnPeriodos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPeriodos.ImageOptions.SvgImage")));
            this.rbtnPeriodos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCrearPeriodo),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCambioPeriodo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnTraspasoSaldos, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnControlPeriodos, true)});
            this.rbtnPeriodos.Name = "rbtnPeriodos";
            toolTipTitleItem16.Text = "Administración de periodos contables";
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.rbtnPeriodos.SuperTip = superToolTip16;
            this.rbtnPeriodos.Tag = "17";
            // 
            // rbtnCrearPeriodo
            // 
            this.rbtnCrearPeriodo.Caption = "Crear siguiente periodo";
            this.rbtnCrearPeriodo.Id = 199;
            this.rbtnCrearPeriodo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCrearPeriodo.ImageOptions.SvgImage")));
            this.rbtnCrearPeriodo.Name = "rbtnCrearPeriodo";
            toolTipTitleItem17.Text = "Creación de siguiente periodo contable";
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.rbtnCrearPeriodo.SuperTip = superToolTip17;
            this.rbtnCrearPeriodo.Tag = "18";
            this.rbtnCrearPeriodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCrearPeriodo_ItemClick);
            // 
            // rbtnCambioPeriodo
            // 
            this.rbtnCambioPeriodo.Caption = "Cambio de periodo";
            this.rbtnCambioPeriodo.Id = 200;
            this.rbtnCambioPeriodo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCambioPeriodo.ImageOptions.SvgImage")));
            this.rbtnCambioPeriodo.Name = "rbtnCambioPeriodo";
            toolTipItem1.Text = "Cambio de periodo contable";
            superToolTip18.Items.Add(toolTipItem1);
            this.rbtnCambioPeriodo.SuperTip = superToolTip18;
            this.rbtnCambioPeriodo.Tag = "19";
            this.rbtnCambioPeriodo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCambioPeriodo_ItemClick);
            // 
            // rbtnTraspasoSaldos
            // 
            this.rbtnTraspasoSaldos.Caption = "Traspaso de saldos";
            this.rbtnTraspasoSaldos.Id = 201;
            this.rbtnTraspasoSaldos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnTraspasoSaldos.ImageOptions.SvgImage")));
            this.rbtnTraspasoSaldos.Name = "rbtnTraspasoSaldos";
            toolTipTitleItem18.Text = "Traspaso de saldos entre periodos";
            superToolTip19.Items.Add(toolTipTitleItem18);
            this.rbtnTraspasoSaldos.SuperTip = superToolTip19;
            this.rbtnTraspasoSaldos.Tag = "20";
            this.rbtnTraspasoSaldos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnTraspasoSaldos_ItemClick);
            // 
            // rbtnControlPeriodos
            // 
            this.rbtnControlPeriodos.Caption = "Control de periodos";
            this.rbtnControlPeriodos.Id = 202;
            this.rbtnControlPeriodos.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnControlPeriodos.ImageOptions.SvgImage")));
            this.rbtnControlPeriodos.Name = "rbtnControlPeriodos";
            toolTipTitleItem19.Text = "Control de acceso a los periodos contables";
            superToolTip20.Items.Add(toolTipTitleItem19);
            this.rbtnControlPeriodos.SuperTip = superToolTip20;
            this.rbtnControlPeriodos.Tag = "21";
            this.rbtnControlPeriodos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnControlPeriodos_ItemClick);
            // 
            // rbtnPolizas
            // 
            this.rbtnPolizas.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnPolizas.Caption = "Pólizas del periodo";
            this.rbtnPolizas.Id = 203;
            this.rbtnPolizas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPolizas.ImageOptions.SvgImage")));
            this.rbtnPolizas.Name = "rbtnPolizas";
            toolTipTitleItem20.Text = "Pólizas contables";
            superToolTip21.Items.Add(toolTipTitleItem20);
            this.rbtnPolizas.SuperTip = superToolTip21;
            this.rbtnPolizas.Tag = "22";
            this.rbtnPolizas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPolizas_ItemClick);
            // 
            // rbtnVisorCFDI
            // 
            this.rbtnVisorCFDI.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnVisorCFDI.Caption = "Visor CFDI";
            this.rbtnVisorCFDI.Id = 206;
            this.rbtnVisorCFDI.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorCFDI.ImageOptions.SvgImage")));
            this.rbtnVisorCFDI.Name = "rbtnVisorCFDI";
            toolTipTitleItem21.Text = "Visor de documentos CFDI";
            superToolTip22.Items.Add(toolTipTitleItem21);
            this.rbtnVisorCFDI.SuperTip = superToolTip22;
            this.rbtnVisorCFDI.Tag = "25";
            this.rbtnVisorCFDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorCFDI_ItemClick);
            // 
            // rbtnReportes
            // 
            this.rbtnReportes.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnReportes.Caption = "Reportes";
            this.rbtnReportes.Id = 213;
            this.rbtnReportes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnReportes.ImageOptions.SvgImage")));
            this.rbtnReportes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepCatalogoCuentas),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepSaldosActuales),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepLibroMayor),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepBalanzaComprobacion),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepBalanzaDetallada),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepRelacionAuxiliares, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepDiarioGeneral),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepSaldosPromedio),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepLibroAnual),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepBalanceGeneral),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepEstadoResultados),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnRepImprimePolizas)});
            this.rbtnReportes.Name = "rbtnReportes";
            this.rbtnReportes.Tag = "29";
            // 
            // rbtnRepCatalogoCuentas
            // 
            this.rbtnRepCatalogoCuentas.Caption = "Catálogo de cuentas";
            this.rbtnRepCatalogoCuentas.Id = 214;
            this.rbtnRepCatalogoCuentas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepCatalogoCuentas.ImageOptions.SvgImage")));
            this.rbtnRepCatalogoCuentas.Name = "rbtnRepCatalogoCuentas";
            this.rbtnRepCatalogoCuentas.Tag = "30";
            this.rbtnRepCatalogoCuentas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepCatalogoCuentas_ItemClick_1);
            // 
            // rbtnRepSaldosActuales
            // 
            this.rbtnRepSaldosActuales.Caption = "Saldos actuales";
            this.rbtnRepSaldosActuales.Id = 215;
            this.rbtnRepSaldosActuales.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepSaldosActuales.ImageOptions.SvgImage")));
            this.rbtnRepSaldosActuales.Name = "rbtnRepSaldosActuales";
            this.rbtnRepSaldosActuales.Tag = "31";
            this.rbtnRepSaldosActuales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepSaldosActuales_ItemClick);
            // 
            // rbtnRepLibroMayor
            // 
            this.rbtnRepLibroMayor.Caption = "Libro mayor";
            this.rbtnRepLibroMayor.Id = 216;
            this.rbtnRepLibroMayor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepLibroMayor.ImageOptions.SvgImage")));
            this.rbtnRepLibroMayor.Name = "rbtnRepLibroMayor";
            this.rbtnRepLibroMayor.Tag = "32";
            this.rbtnRepLibroMayor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepLibroMayor_ItemClick);
            // 
            // rbtnRepBalanzaComprobacion
            // 
            this.rbtnRepBalanzaComprobacion.Caption = "Balanza de comprobación";
            this.rbtnRepBalanzaComprobacion.Id = 217;
            this.rbtnRepBalanzaComprobacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepBalanzaComprobacion.ImageOptions.SvgImage")));
            this.rbtnRepBalanzaComprobacion.Name = "rbtnRepBalanzaComprobacion";
            this.rbtnRepBalanzaComprobacion.Tag = "33";
            this.rbtnRepBalanzaComprobacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepBalanzaComprobacion_ItemClick);
            // 
            // rbtnRepBalanzaDetallada
            // 
            this.rbtnRepBalanzaDetallada.Caption = "Balanza detallada";
            this.rbtnRepBalanzaDetallada.Id = 218;
            this.rbtnRepBalanzaDetallada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepBalanzaDetallada.ImageOptions.SvgImage")));
            this.rbtnRepBalanzaDetallada.Name = "rbtnRepBalanzaDetallada";
            this.rbtnRepBalanzaDetallada.Tag = "34";
            this.rbtnRepBalanzaDetallada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepBalanzaDetallada_ItemClick);
            // 
            // rbtnRepRelacionAuxiliares
            // 
            this.rbtnRepRelacionAuxiliares.Caption = "Relación de auxiliares";
            this.rbtnRepRelacionAuxiliares.Id = 219;
            this.rbtnRepRelacionAuxiliares.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepRelacionAuxiliares.ImageOptions.SvgImage")));
            this.rbtnRepRelacionAuxiliares.Name = "rbtnRepRelacionAuxiliares";
            this.rbtnRepRelacionAuxiliares.Tag = "35";
            this.rbtnRepRelacionAuxiliares.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRelacionAuxiliares_ItemClick);
            // 
            // rbtnRepDiarioGeneral
            // 
            this.rbtnRepDiarioGeneral.Caption = "Diario general";
            this.rbtnRepDiarioGeneral.Id = 221;
            this.rbtnRepDiarioGeneral.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepDiarioGeneral.ImageOptions.SvgImage")));
            this.rbtnRepDiarioGeneral.Name = "rbtnRepDiarioGeneral";
            this.rbtnRepDiarioGeneral.Tag = "37";
            this.rbtnRepDiarioGeneral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnDiarioGeneral_ItemClick);
            // 
            // rbtnRepSaldosPromedio
            // 
            this.rbtnRepSaldosPromedio.Caption = "Saldos promedio";
            this.rbtnRepSaldosPromedio.Id = 222;
            this.rbtnRepSaldosPromedio.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepSaldosPromedio.ImageOptions.SvgImage")));
            this.rbtnRepSaldosPromedio.Name = "rbtnRepSaldosPromedio";
            this.rbtnRepSaldosPromedio.Tag = "38";
            this.rbtnRepSaldosPromedio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepSaldosPromedio_ItemClick);
            // 
            // rbtnRepLibroAnual
            // 
            this.rbtnRepLibroAnual.Caption = "Libro anual";
            this.rbtnRepLibroAnual.Id = 223;
            this.rbtnRepLibroAnual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepLibroAnual.ImageOptions.SvgImage")));
            this.rbtnRepLibroAnual.Name = "rbtnRepLibroAnual";
            this.rbtnRepLibroAnual.Tag = "39";
            this.rbtnRepLibroAnual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepLibroAnual_ItemClick);
            // 
            // rbtnRepBalanceGeneral
            // 
            this.rbtnRepBalanceGeneral.Caption = "Balance general";
            this.rbtnRepBalanceGeneral.Id = 224;
            this.rbtnRepBalanceGeneral.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepBalanceGeneral.ImageOptions.SvgImage")));
            this.rbtnRepBalanceGeneral.Name = "rbtnRepBalanceGeneral";
            this.rbtnRepBalanceGeneral.Tag = "40";
            this.rbtnRepBalanceGeneral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepBalanceGeneral_ItemClick);
            // 
            // rbtnRepEstadoResultados
            // 
            this.rbtnRepEstadoResultados.Caption = "Estado de resultados";
            this.rbtnRepEstadoResultados.Id = 225;
            this.rbtnRepEstadoResultados.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepEstadoResultados.ImageOptions.SvgImage")));
            this.rbtnRepEstadoResultados.Name = "rbtnRepEstadoResultados";
            this.rbtnRepEstadoResultados.Tag = "41";
            this.rbtnRepEstadoResultados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepEstadoResultados_ItemClick);
            // 
            // rbtnRepImprimePolizas
            // 
            this.rbtnRepImprimePolizas.Caption = "Imprime pólizas";
            this.rbtnRepImprimePolizas.Id = 226;
            this.rbtnRepImprimePolizas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnRepImprimePolizas.ImageOptions.SvgImage")));
            this.rbtnRepImprimePolizas.Name = "rbtnRepImprimePolizas";
            this.rbtnRepImprimePolizas.Tag = "42";
            this.rbtnRepImprimePolizas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnRepImprimePolizas_ItemClick);
            // 
            // rbtnGenReportes
            // 
            this.rbtnGenReportes.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnGenReportes.Caption = "Generador de reportes";
            this.rbtnGenReportes.Id = 220;
            this.rbtnGenReportes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnGenReportes.ImageOptions.SvgImage")));
            this.rbtnGenReportes.Name = "rbtnGenReportes";
            this.rbtnGenReportes.Tag = "36";
            this.rbtnGenReportes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGenReportes_ItemClick);
            // 
            // rbtnContaElectronica
            // 
            this.rbtnContaElectronica.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnContaElectronica.Caption = "Generación de archivos";
            this.rbtnContaElectronica.Id = 228;
            this.rbtnContaElectronica.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnContaElectronica.ImageOptions.SvgImage")));
            this.rbtnContaElectronica.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnCatalogoCuentasSAT),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnBalanzaComprobacionSAT, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnPolizasSAT, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.rbtnAuxiliarCuentasSAT, true)});
            this.rbtnContaElectronica.Name = "rbtnContaElectronica";
            this.rbtnContaElectronica.Tag = "43";
            // 
            // rbtnCatalogoCuentasSAT
            // 
            this.rbtnCatalogoCuentasSAT.Caption = "Catálogo de cuentas";
            this.rbtnCatalogoCuentasSAT.Id = 229;
            this.rbtnCatalogoCuentasSAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCatalogoCuentasSAT.ImageOptions.SvgImage")));
            this.rbtnCatalogoCuentasSAT.Name = "rbtnCatalogoCuentasSAT";
            this.rbtnCatalogoCuentasSAT.Tag = "44";
            this.rbtnCatalogoCuentasSAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCatalogoCuentasSAT_ItemClick);
            // 
            // rbtnBalanzaComprobacionSAT
            // 
            this.rbtnBalanzaComprobacionSAT.Caption = "Balanza de comprobación";
            this.rbtnBalanzaComprobacionSAT.Id = 230;
            this.rbtnBalanzaComprobacionSAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnBalanzaComprobacionSAT.ImageOptions.SvgImage")));
            this.rbtnBalanzaComprobacionSAT.Name = "rbtnBalanzaComprobacionSAT";
            this.rbtnBalanzaComprobacionSAT.Tag = "45";
            this.rbtnBalanzaComprobacionSAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnBalanzaComprobacionSAT_ItemClick);
            // 
            // rbtnPolizasSAT
            // 
            this.rbtnPolizasSAT.Caption = "Pólizas";
            this.rbtnPolizasSAT.Id = 231;
            this.rbtnPolizasSAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPolizasSAT.ImageOptions.SvgImage")));
            this.rbtnPolizasSAT.Name = "rbtnPolizasSAT";
            this.rbtnPolizasSAT.Tag = "46";
            this.rbtnPolizasSAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPolizasSAT_ItemClick);
            // 
            // rbtnAuxiliarCuentasSAT
            // 
            this.rbtnAuxiliarCuentasSAT.Caption = "Auxiliar de cuentas";
            this.rbtnAuxiliarCuentasSAT.Id = 232;
            this.rbtnAuxiliarCuentasSAT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAuxiliarCuentasSAT.ImageOptions.SvgImage")));
            this.rbtnAuxiliarCuentasSAT.Name = "rbtnAuxiliarCuentasSAT";
            this.rbtnAuxiliarCuentasSAT.Tag = "47";
            this.rbtnAuxiliarCuentasSAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAuxiliarCuentasSAT_ItemClick);
            // 
            // rbtnVisorDIOT
            // 
            this.rbtnVisorDIOT.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnVisorDIOT.Caption = "Visor 2024";
            this.rbtnVisorDIOT.Id = 233;
            this.rbtnVisorDIOT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorDIOT.ImageOptions.SvgImage")));
            this.rbtnVisorDIOT.Name = "rbtnVisorDIOT";
            toolTipTitleItem23.Text = "Visor DIOT 2024";
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.rbtnVisorDIOT.SuperTip = superToolTip23;
            this.rbtnVisorDIOT.Tag = "48";
            this.rbtnVisorDIOT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorDIOT_ItemClick);
            // 
            // rbtnPolizaAnual
            // 
            this.rbtnPolizaAnual.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnPolizaAnual.Caption = "Póliza anual";
            this.rbtnPolizaAnual.Id = 234;
            this.rbtnPolizaAnual.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnPolizaAnual.ImageOptions.SvgImage")));
            this.rbtnPolizaAnual.Name = "rbtnPolizaAnual";
            toolTipTitleItem24.Text = "Generación de póliza anual";
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.rbtnPolizaAnual.SuperTip = superToolTip24;
            this.rbtnPolizaAnual.Tag = "49";
            this.rbtnPolizaAnual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnPolizaAnual_ItemClick);
            // 
            // rbtnVisorDIOT2025
            // 
            this.rbtnVisorDIOT2025.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.rbtnVisorDIOT2025.Caption = "Visor 2025";
            this.rbtnVisorDIOT2025.Id = 236;
            this.rbtnVisorDIOT2025.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnVisorDIOT2025.ImageOptions.SvgImage")));
            this.rbtnVisorDIOT2025.Name = "rbtnVisorDIOT2025";
            toolTipTitleItem25.Text = "Visor DIOT 2025";
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.rbtnVisorDIOT2025.SuperTip = superToolTip25;
            this.rbtnVisorDIOT2025.Tag = "48";
            this.rbtnVisorDIOT2025.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVisorDIOT2025_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "INICIO";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Salir del sistema";
            // 
            // rPageArchivo
            // 
            this.rPageArchivo.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgCatalogos,
            this.rpgPeriodos,
            this.rpgPolizas,
            this.rpgCFDI,
            this.rpgDIOT});
            this.rPageArchivo.Name = "rPageArchivo";
            this.rPageArchivo.Tag = "14";
            this.rPageArchivo.Text = "ARCHIVO";
            // 
            // rpgCatalogos
            // 
            this.rpgCatalogos.AllowTextClipping = false;
            this.rpgCatalogos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.rpgCatalogos.ItemLinks.Add(this.rbtnCatalogos);
            this.rpgCatalogos.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rpgCatalogos.Name = "rpgCatalogos";
            this.rpgCatalogos.Tag = "15";
            this.rpgCatalogos.Text = "Catálogos";
            // 
            // rpgPeriodos
            // 
            this.rpgPeriodos.ItemLinks.Add(this.rbtnPeriodos);
            this.rpgPeriodos.Name = "rpgPeriodos";
            this.rpgPeriodos.Tag = "17";
            this.rpgPeriodos.Text = "Periodos";
            // 
            // rpgPolizas
            // 
            this.rpgPolizas.ItemLinks.Add(this.rbtnPolizas);
            this.rpgPolizas.ItemLinks.Add(this.rbtnPolizaAnual, true);
            this.rpgPolizas.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rpgPolizas.Name = "rpgPolizas";
            this.rpgPolizas.Tag = "22";
            this.rpgPolizas.Text = "Pólizas";
            // 
            // rpgCFDI
            // 
            this.rpgCFDI.ItemLinks.Add(this.rbtnVisorCFDI);
            this.rpgCFDI.Name = "rpgCFDI";
            this.rpgCFDI.Tag = "25";
            // 
            // rpgDIOT
            // 
            this.rpgDIOT.ItemLinks.Add(this.rbtnVisorDIOT);
            this.rpgDIOT.ItemLinks.Add(this.rbtnVisorDIOT2025, true);
            this.rpgDIOT.Name = "rpgDIOT";
            this.rpgDIOT.Tag = "48";
            this.rpgDIOT.Text = "DIOT";
            // 
            // rPageReportes
            // 
            this.rPageReportes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgReportes});
            this.rPageReportes.Name = "rPageReportes";
            this.rPageReportes.Tag = "29";
            this.rPageReportes.Text = "REPORTES";
            // 
            // rpgReportes
            // 
            this.rpgReportes.ItemLinks.Add(this.rbtnReportes);
            this.rpgReportes.ItemLinks.Add(this.rbtnGenReportes, true);
            this.rpgReportes.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rpgReportes.Name = "rpgReportes";
            this.rpgReportes.Tag = "29";
            // 
            // rPageContabilidadElectronica
            // 
            this.rPageContabilidadElectronica.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgContabilidadElectronica});
            this.rPageContabilidadElectronica.Name = "rPageContabilidadElectronica";
            this.rPageContabilidadElectronica.Tag = "43";
            this.rPageContabilidadElectronica.Text = "CONTABILIDAD ELECTRÓNICA";
            // 
            // rpgContabilidadElectronica
            // 
            this.rpgContabilidadElectronica.ItemLinks.Add(this.rbtnContaElectronica);
            this.rpgContabilidadElectronica.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.rpgContabilidadElectronica.Name = "rpgContabilidadElectronica";
            this.rpgContabilidadElectronica.Tag = "43";
            // 
            // rPageAyuda
            // 
            this.rPageAyuda.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAyuda});
            this.rPageAyuda.Name = "rPageAyuda";
            this.rPageAyuda.Text = "AYUDA";
            // 
            // rpgAyuda
            // 
            this.rpgAyuda.AllowTextClipping = false;
            this.rpgAyuda.ItemLinks.Add(this.rbtnAcercaDe);
            this.rpgAyuda.Name = "rpgAyuda";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 500);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(895, 24);
            // 
            // rpgSalir
            // 
            this.rpgSalir.Name = "rpgSalir";
            // 
            // backstageViewManager1
            // 
            this.backstageViewManager1.BackstageView = this.bsvHerramientas;
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 524);
            this.Controls.Add(this.bsvHerramientas);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Principal.IconOptions.Icon")));
            this.Name = "Principal";
            this.Ribbon = this.ribbonCtrl;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Principal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsvHerramientas)).EndInit();
            this.bsvHerramientas.ResumeLayout(false);
            this.bvccUtilerias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsvUtilerias)).EndInit();
            this.bvccPersonalizar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsvPersonalizar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
