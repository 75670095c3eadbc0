/*
 * Builds the SAT trial-balance (balanza de comprobación) export file for the current company
 * period, for either a normal or a complementary balance. On Load the form resets its controls and
 * shows the company RFC and period. Picking the balance type in the radio group locks or unlocks
 * the date editor. The Aceptar button chains three steps in order: Revalida checks that the
 * account catalog is not empty, ValidateChildren requires a date for a complementary balance, and
 * GenerarArchivo asks for a folder, feeds header and per-account rows to the facade and saves. The
 * folder chosen in fbdDirectorio is read again afterwards to open it in the shell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using QuasaRo;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Dbase;
using System.Diagnostics;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using Ionic.Zip;
using System.Web.Services.Description;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// The form expects csGlobal to already hold the company connection, RFC, period id and display
    /// text; the constructor, labels and queries all read them from there.
    /// </summary>
    public class BalanzaSAT : RibbonForm
    {
        public BalanzaSAT()
        {
            // The database helper is created before InitializeComponent, so it is available to any
            // handler raised during initialization.
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            dtPeriodos = new DataTable();
            dtCuentas = new DataTable();
            _report = new DevExpress.XtraReports.UI.XtraReport();

            InitializeComponent();

            // Setting the default look-and-feel skin changes every DevExpress control that follows
            // the default, not just this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();

        }

        Dbase.DefineBase DB;
        DataTable dtPeriodos;
        DataTable dtCuentas;
        DevExpress.XtraReports.UI.XtraReport _report;

        #region Ayudas


        /// <summary>
        /// Runs on Load; clearing controls first means the defaults set afterwards (normal balance,
        /// read-only date) are what the user sees.
        /// </summary>
        void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            // The RFC is upper-cased here for display and again before it goes to the facade, so
            // both show the same form.
            lblRFC.Text = "RFC: " + csGlobal.rfcEmpresa.ToUpper();
            lblPeriodo.Text = "Periodo de creación: " + csGlobal.displayPeriodo;
            // A selected-index change event fires only when the index actually changes, so the
            // read-only flag is also set on the next line rather than left to
            // rgTipoBalanza_SelectedIndexChanged.
            rgTipoBalanza.SelectedIndex = 0;
            dtFechaActualizacion.ReadOnly = true;
        }


        /// <summary>
        /// Returns true once the file is saved and false when the folder dialog is cancelled; any
        /// other failure comes out as an exception. The facade calls must run in order: the
        /// P01Generales header first, then one P02Ctas per account row, then Guardar.
        /// </summary>
        bool GenerarArchivo()
        {
            // Si se cancela el diálogo de la carpeta no se genera nada y regresa false.
            if (fbdDirectorio.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    csqlPeriodos sqlPeriodos = new csqlPeriodos();
                    QuasaRo.Contabilidad.V13.BalanzaComprobacion.FachadaBalanzaComprobacion fachada = new QuasaRo.Contabilidad.V13.BalanzaComprobacion.FachadaBalanzaComprobacion();

                    //Datos generales del encabezado
                    using (DataTable dtPeriodoUso = sqlPeriodos.GetPeriodoXIdPerido(csGlobal.idPeriodo))
                    {
                        // Assumes the current period row exists; an empty result throws here and
                        // the message reaches the user through the click handler.
                        DataRow drPeriodoUso = dtPeriodoUso.Rows[0];
                        DateTime? dtFechaModBalance = null;

                        // The radio group's item values are "N" (normal) and "C" (complementary);
                        // only "C" passes a change date, so a normal trial balance always sends
                        // null.
                        if (rgTipoBalanza.EditValue.ToString() == "C")
                        {
                            // DateTime reads the editor's value; the Validating handler is what
                            // rejects an empty date while complementary is selected.
                            dtFechaModBalance = dtFechaActualizacion.DateTime;
                        }

                        // The header gets the RFC after CambiaRaros, the period's month and year
                        // from the period row, the radio value "N" or "C", and the change date,
                        // which is null for a normal balance.
                        fachada.P01Generales(xBasic.CambiaRaros(csGlobal.rfcEmpresa.ToUpper()), Convert.ToInt32(xBasic.AsignaCampo(drPeriodoUso, "Mes", null)),
                            Convert.ToInt32(xBasic.AsignaCampo(drPeriodoUso, "Anio", null)), rgTipoBalanza.EditValue.ToString(), dtFechaModBalance);

                    }

                    // Both queries use the same csGlobal.idPeriodo, so the header and the account
                    // rows describe one period.
                    using (DataTable dtBalanzaNormalPeriodo = sqlPeriodos.GetBalanzaSATxIdPeriodo(csGlobal.idPeriodo))
                    {
                        if (dtBalanzaNormalPeriodo.Rows.Count > 0)
                        {
                            foreach (DataRow drBalanzaSATPeriodo in dtBalanzaNormalPeriodo.Rows)
                            {
                                // Each row supplies the account and its opening balance, debits,
                                // credits and closing balance, converted to decimal in that order;
                                // the rows reach the facade in the order the query returns them.
                                fachada.P02Ctas(xBasic.AsignaCampo(drBalanzaSATPeriodo, "Cuenta", null), Convert.ToDecimal(xBasic.AsignaCampo(drBalanzaSATPeriodo, "SaldoInicial", null)), 
                                    Convert.ToDecimal(xBasic.AsignaCampo(drBalanzaSATPeriodo, "Cargos", null)), Convert.ToDecimal(xBasic.AsignaCampo(drBalanzaSATPeriodo, "Abonos", null)),
                                    Convert.ToDecimal(xBasic.AsignaCampo(drBalanzaSATPeriodo, "SaldoFinal", null)));
                            }

                        }
                        else
                        {
                            // An empty balance for the period aborts before Guardar, so no file is
                            // written to the chosen folder.
                            throw new Exception("No se localizaron registros a reportar al SAT en el periodo actual, favor de verificar");
                        }

                    }

                    // The trailing backslash is appended so Guardar receives a folder path rather
                    // than a file name.
                    fachada.Guardar(fbdDirectorio.SelectedPath + "\\");
                    // True tells rbtnAceptar_ItemClick to show the completion prompt.
                    return true;
                }
                catch (Exception ex)
                {
                    // Rethrowing with only the message drops the stack trace and inner exception;
                    // rbtnAceptar_ItemClick shows this message to the user.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Restores the cursor even when the user cancels nothing but generation fails,
                    // since the caller set the wait cursor before calling.
                    Cursor.Current = Cursors.Default;
                }
            }
            // On false the caller returns without any message, and its finally block re-enables
            // both buttons.
            return false;
        }

        /// <summary>
        /// Fails when the account count query returns no rows or a count of zero or less; the
        /// export needs at least one account in the catalog.
        /// </summary>
        bool Revalida(out string error)
        {
            // Error stays empty when the method returns true, so callers only read it after a
            // false result.
            error = String.Empty;
            csqlCatalogoCuentas sqlCtaCta = new csqlCatalogoCuentas();

            // The first row's "Cuentas" column is read as the account count.
            using (System.Data.DataTable dtCtaCtas = sqlCtaCta.GetNumeroCuentas())
            {
                if (dtCtaCtas.Rows.Count > 0)
                {
                    if (Convert.ToInt32(xBasic.AsignaCampo(dtCtaCtas.Rows[0], "Cuentas", null)) <= 0)
                    {
                        error = "No se puede crear el archivo con la balanza de comprobación para el SAT sin cuentas en el sistema, favor de verificar";
                        return false;
                    }
                }
                else
                {
                    error = "No se puede crear el archivo con la balanza de comprobación para el SAT sin cuentas en el sistema, favor de verificar";
                    return false;
                }
            }

            return true;
        }

        #endregion Ayudas

        #region Eventos

        /// <summary>
        /// Load runs after the constructor and InitializeComponent, so every control exists before
        /// InitVars clears it.
        /// </summary>
        private void BalanzaSAT_Load(object sender, EventArgs e)
        {
            InitVars();
        }

        private void rgTipoBalanza_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the normal trial balance; clearing the date there keeps a stale
            // complementary date from lingering in the read-only editor.
            if (rgTipoBalanza.SelectedIndex == 0)
            {
                dtFechaActualizacion.EditValue = null;
                dtFechaActualizacion.ReadOnly = true;
            }
            else
            {
                // Unlocking the editor is all that happens here; the date is only required when
                // dtFechaActualizacion_Validating runs.
                dtFechaActualizacion.ReadOnly = false;
            }
        }

        #endregion Eventos

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This button is disabled while the export runs, so closing only happens between
            // exports.
            this.Close();
        }

        private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both ribbon buttons stay disabled while the file is built so the export cannot start
            // twice or the form close mid-run; finally always re-enables them.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            try
            {                
                // The wait cursor covers the catalog query and the folder dialog; GenerarArchivo's
                // finally and this method's finally both reset it.
                Cursor.Current = Cursors.WaitCursor;
                // Accounts are checked before the folder dialog opens, so the user is not asked
                // for a folder when the export cannot run.
                if(!Revalida(out string error))
                {
                    // The return below still runs the finally block, so the buttons are re-enabled
                    // after this message.
                    MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    return;
                }
                // ValidateChildren corre dtFechaActualizacion_Validating: sin fecha, la complementaria no se genera.
                if (!ValidateChildren() || !GenerarArchivo())
                    return;
                // This prompt is reached only when validation passed and GenerarArchivo returned
                // true, so fbdDirectorio.SelectedPath holds the folder that was just written to.
                if (MessageBox.Show("Proceso terminado correctamente, desea ver el archivo?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Opens the chosen folder in the shell rather than the generated file itself.
                    Process.Start(fbdDirectorio.SelectedPath);
                }
            }
            catch (Exception ex)
            {
                // Exceptions rethrown by GenerarArchivo carry only the original message, and that
                // message is appended here.
                MessageBox.Show("Se presentó el siguiente problema al generar el archivo con el catálogo de cuentas para el SAT: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
            }
        }

        /// <summary>
        /// Runs when focus leaves the date editor and also when rbtnAceptar_ItemClick calls
        /// ValidateChildren.
        /// </summary>
        private void dtFechaActualizacion_Validating(object sender, CancelEventArgs e)
        {
            // Clears any earlier error first so switching back to normal removes the marker.
            errorProv.SetError(dtFechaActualizacion, String.Empty);

            if (rgTipoBalanza.SelectedIndex == 0)
                return;

            // Only a null EditValue is rejected; any date in the editor passes and is read by
            // GenerarArchivo through DateTime.
            if (dtFechaActualizacion.EditValue == null)
            {
                errorProv.SetError(dtFechaActualizacion, "Favor de indicar la fecha de última actualización de la balanza");
                // Cancelling keeps focus on the date editor until a date is given for a
                // complementary balance.
                e.Cancel = true;
            }
        }

        #region Diseñador

        /// <summary>
        /// Holds designer components such as errorProv, which is created with this container and
        /// disposed along with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
        private DevExpress.XtraNavBar.NavBarItem nbiISR;
        private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDC_DisplayCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_DisplayCuenta;
        private System.Windows.Forms.Label lblRFC;
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.GroupBox gbTipoBalanza;
        private DevExpress.XtraEditors.RadioGroup rgTipoBalanza;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit dtFechaActualizacion;
        private System.Windows.Forms.Label lblPeriodo;

        /// <summary>
        /// Disposing the container also disposes errorProv before the base form releases its
        /// controls.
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
        /// The values of the radio items, "N" and "C", are what rgTipoBalanza.EditValue returns,
        /// and GenerarArchivo compares against them and sends them to the facade. This method also
        /// wires the Load, ItemClick, SelectedIndexChanged and Validating handlers that drive the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BalanzaSAT));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.gbTipoBalanza = new System.Windows.Forms.GroupBox();
            this.rgTipoBalanza = new DevExpress.XtraEditors.RadioGroup();
            this.lblRFC = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFechaActualizacion = new DevExpress.XtraEditors.DateEdit();
            this.colDC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDC_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbTipoBalanza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoBalanza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaActualizacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaActualizacion.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 4;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(420, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Balanza de comprobación SAT";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 273);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(420, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // nvgTablasSAT
            // 
            this.nvgTablasSAT.Caption = "Tablas SAT";
            this.nvgTablasSAT.Expanded = true;
            this.nvgTablasSAT.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsList;
            this.nvgTablasSAT.ImageOptions.SmallImage = global::TorvaDor.Properties.Resources.database_table;
            this.nvgTablasSAT.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiISR),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiSubsidio)});
            this.nvgTablasSAT.Name = "nvgTablasSAT";
            // 
            // nbiISR
            // 
            this.nbiISR.Caption = "ISR";
            this.nbiISR.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbiISR.ImageOptions.LargeImage")));
            this.nbiISR.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiISR.ImageOptions.SmallImage")));
            this.nbiISR.Name = "nbiISR";
            toolTipTitleItem1.Text = "Tablas de ISR";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.nbiISR.SuperTip = superToolTip1;
            // 
            // nbiSubsidio
            // 
            this.nbiSubsidio.Caption = "Subsidio";
            this.nbiSubsidio.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("nbiSubsidio.ImageOptions.LargeImage")));
            this.nbiSubsidio.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbiSubsidio.ImageOptions.SmallImage")));
            this.nbiSubsidio.Name = "nbiSubsidio";
            toolTipTitleItem2.Text = "Tablas de subsidio";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.nbiSubsidio.SuperTip = superToolTip2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.47619F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.52381F));
            this.tableLayoutPanel1.Controls.Add(this.lblPeriodo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbTipoBalanza, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRFC, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtFechaActualizacion, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.01887F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.98113F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(420, 115);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPeriodo.Location = new System.Drawing.Point(194, 6);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Size = new System.Drawing.Size(50, 13);
            this.lblPeriodo.TabIndex = 18;
            this.lblPeriodo.Text = "Periodo";
            // 
            // gbTipoBalanza
            // 
            this.gbTipoBalanza.Controls.Add(this.rgTipoBalanza);
            this.gbTipoBalanza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTipoBalanza.Location = new System.Drawing.Point(3, 28);
            this.gbTipoBalanza.Name = "gbTipoBalanza";
            this.tableLayoutPanel1.SetRowSpan(this.gbTipoBalanza, 2);
            this.gbTipoBalanza.Size = new System.Drawing.Size(185, 84);
            this.gbTipoBalanza.TabIndex = 15;
            this.gbTipoBalanza.TabStop = false;
            this.gbTipoBalanza.Text = "Tipo de balanza";
            // 
            // rgTipoBalanza
            // 
            this.rgTipoBalanza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgTipoBalanza.Location = new System.Drawing.Point(3, 17);
            this.rgTipoBalanza.MenuManager = this.RibbonCtrl;
            this.rgTipoBalanza.Name = "rgTipoBalanza";
            this.rgTipoBalanza.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Balanza normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("C", "Balanza complementaria")});
            this.rgTipoBalanza.Size = new System.Drawing.Size(179, 64);
            this.rgTipoBalanza.TabIndex = 0;
            this.rgTipoBalanza.SelectedIndexChanged += new System.EventHandler(this.rgTipoBalanza_SelectedIndexChanged);
            // 
            // lblRFC
            // 
            this.lblRFC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRFC.AutoSize = true;
            this.lblRFC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRFC.Location = new System.Drawing.Point(3, 6);
            this.lblRFC.Name = "lblRFC";
            this.lblRFC.Size = new System.Drawing.Size(28, 13);
            this.lblRFC.TabIndex = 14;
            this.lblRFC.Text = "RFC";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(194, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 23);
            this.label1.TabIndex = 16;
            this.label1.Text = "Fecha última modificación";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtFechaActualizacion
            // 
            this.dtFechaActualizacion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtFechaActualizacion.EditValue = null;
            this.dtFechaActualizacion.Location = new System.Drawing.Point(247, 78);
            this.dtFechaActualizacion.MenuManager = this.RibbonCtrl;
            this.dtFechaActualizacion.Name = "dtFechaActualizacion";
            this.dtFechaActualizacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaActualizacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaActualizacion.Size = new System.Drawing.Size(116, 20);
            this.dtFechaActualizacion.TabIndex = 17;
            this.dtFechaActualizacion.Validating += new System.ComponentModel.CancelEventHandler(this.dtFechaActualizacion_Validating);
            // 
            // colDC_IdCuenta
            // 
            this.colDC_IdCuenta.Caption = "IdCuenta";
            this.colDC_IdCuenta.FieldName = "IdCuenta";
            this.colDC_IdCuenta.Name = "colDC_IdCuenta";
            // 
            // colDC_ParentId
            // 
            this.colDC_ParentId.Caption = "ParentId";
            this.colDC_ParentId.FieldName = "ParentId";
            this.colDC_ParentId.Name = "colDC_ParentId";
            // 
            // colDC_Cuenta
            // 
            this.colDC_Cuenta.Caption = "Cuenta";
            this.colDC_Cuenta.FieldName = "Cuenta";
            this.colDC_Cuenta.Name = "colDC_Cuenta";
            this.colDC_Cuenta.Visible = true;
            this.colDC_Cuenta.VisibleIndex = 0;
            // 
            // colDC_Nombre
            // 
            this.colDC_Nombre.Caption = "Nombre";
            this.colDC_Nombre.FieldName = "Nombre";
            this.colDC_Nombre.Name = "colDC_Nombre";
            this.colDC_Nombre.Visible = true;
            this.colDC_Nombre.VisibleIndex = 1;
            // 
            // colDC_DisplayCuenta
            // 
            this.colDC_DisplayCuenta.Caption = "DisplayCuenta";
            this.colDC_DisplayCuenta.FieldName = "DisplayCuenta";
            this.colDC_DisplayCuenta.Name = "colDC_DisplayCuenta";
            // 
            // colHC_IdCuenta
            // 
            this.colHC_IdCuenta.Caption = "IdCuenta";
            this.colHC_IdCuenta.FieldName = "IdCuenta";
            this.colHC_IdCuenta.Name = "colHC_IdCuenta";
            // 
            // colHC_ParentId
            // 
            this.colHC_ParentId.Caption = "ParentId";
            this.colHC_ParentId.FieldName = "ParentId";
            this.colHC_ParentId.Name = "colHC_ParentId";
            // 
            // colHC_Cuenta
            // 
            this.colHC_Cuenta.Caption = "Cuenta";
            this.colHC_Cuenta.FieldName = "Cuenta";
            this.colHC_Cuenta.Name = "colHC_Cuenta";
            this.colHC_Cuenta.Visible = true;
            this.colHC_Cuenta.VisibleIndex = 0;
            // 
            // colHC_Nombre
            // 
            this.colHC_Nombre.Caption = "Nombre";
            this.colHC_Nombre.FieldName = "Nombre";
            this.colHC_Nombre.Name = "colHC_Nombre";
            this.colHC_Nombre.Visible = true;
            this.colHC_Nombre.VisibleIndex = 1;
            // 
            // col_DisplayCuenta
            // 
            this.col_DisplayCuenta.Caption = "DisplayCuenta";
            this.col_DisplayCuenta.FieldName = "DisplayCuenta";
            this.col_DisplayCuenta.Name = "col_DisplayCuenta";
            // 
            // BalanzaSAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 297);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "BalanzaSAT";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Conatbilidad electrónica";
            this.Load += new System.EventHandler(this.BalanzaSAT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbTipoBalanza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgTipoBalanza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaActualizacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaActualizacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Diseñador
    }
}
