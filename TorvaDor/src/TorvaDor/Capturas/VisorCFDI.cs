/*
 * Builds a ribbon form whose grids show invoice lists held in binding lists, and fills per-type
 * tables for a spreadsheet export. The constructor sets up the company database definition, then
 * creates every list empty and the cancellation source, and only then builds the designer controls
 * and applies skin, icon and title. InitVars resets the screen, returns to the consult page and
 * calls LimpiaListas, which empties three of the six invoice lists. ArmaIngresos and ArmaEgresos
 * each append one row per call to a table they create on first use. Header fields come from
 * csCFDI's public properties by reflection, and the amounts are summed over the concepts of the
 * stored XML, which is expanded and read by the reader for its 3.3 or 4.0 version. ConfiguraForma
 * turns the ribbon and navigation bar off and back on around long processes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using Dbase;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using Google.Apis.Gmail.v1.Data;
using Ionic.Zip;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Lector;

namespace TorvaDor.Capturas
{
    public partial class VisorCFDI : RibbonForm
    {
		#region Variables
		/// <summary>
		/// Company database definition built once in the constructor from csGlobal.connEmpresa;
		/// being readonly, it cannot be replaced after construction.
		/// </summary>
		private readonly Dbase.DefineBase DB;
		csControlCambios _controlCambios;

		/// <summary>
		/// Backing fields for the public button properties below. The constructor sets both
		/// captions to empty strings, and the three flags keep their default false until a caller
		/// sets them.
		/// </summary>
		bool _btnAltasVisible;
		bool _btnCancelarVisible;
		bool _botonesProg;
		string _btnAltasCaption;
		string _btnCancelarCaption;
		/// <summary>
		/// Exposed through Permiso. The constructor gives it a new csPermiso, so it starts
		/// non-null, but the setter accepts any value, null included.
		/// </summary>
		private csPermiso permiso;
		/// <summary>
		/// Download request list. LimpiaListas does not clear it, so its rows survive a reset of
		/// the form.
		/// </summary>
		private BindingList<csSolicitudDescarga> lstSolicitudes;
		/// <summary>
		/// The consult, new and manual invoice lists are the three that LimpiaListas empties on
		/// each reset.
		/// </summary>
		BindingList<csCFDI> lstComprobantes;
		BindingList<csCFDI> lstComprobantesNuevos;
		BindingList<csCFDI> lstComprobantesManual;
		/// <summary>
		/// Posting results, split into invoices that succeeded and invoices that failed. Like the
		/// request list, these two are not touched by LimpiaListas.
		/// </summary>
		BindingList<csCFDI> lstPolizasOK;
		BindingList<csCFDI> lstPolizasError;
		List<string> lstTiposComprobantes;
		System.Threading.CancellationTokenSource cts;
		/// <summary>
		/// Export tables stay null until the first ArmaIngresos or ArmaEgresos call creates them.
		/// Those methods only create and append, never clear, so rows accumulate across calls
		/// unless a table is cleared or set back to null before a new run.
		/// </summary>
		System.Data.DataTable dtIngresos;
		System.Data.DataTable dtEgresos;
		System.Data.DataTable dtPagos;
		System.Data.DataTable dtNomina;
		System.Threading.CountdownEvent done;
		#endregion

		#region Controles
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
		private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
		private DevExpress.XtraBars.BarButtonItem rbtnSalir;
		/// <summary>
		/// InitVars removes the marks this provider shows, through xBasic.LimpiaErrores, on every
		/// reset.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProv;
		private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
		private DevExpress.XtraNavBar.NavBarItem nbiISR;
		private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraNavBar.NavBarControl navBar;
		private DevExpress.XtraNavBar.NavBarGroup nbgComprobantes;
		private DevExpress.XtraNavBar.NavBarItem nbiConsulta;
		private DevExpress.XtraNavBar.NavBarGroup nbgProcesos;
		private DevExpress.XtraNavBar.NavBarItem nbiHojaNomina;
		private DevExpress.XtraNavBar.NavBarItem nbiHojaNominaTabular;
		private DevExpress.XtraNavBar.NavBarItem nbiRecibos;
		/// <summary>
		/// Holds the consult, download, manual load and posting pages; InitVars always brings it
		/// back to navPageConsulta.
		/// </summary>
		private DevExpress.XtraBars.Navigation.NavigationFrame navFrame;
		private DevExpress.XtraBars.Navigation.NavigationPage navPageConsulta;
		private DevExpress.XtraBars.Navigation.NavigationPage navPageDescarga;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.SimpleButton btnActualizarComprobantes;
		private DevExpress.XtraEditors.DateEdit dtPeriodo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.GroupBox gbComprobantesNuevos;
		private System.Windows.Forms.GroupBox gbSolicitudesSAT;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private DevExpress.XtraNavBar.NavBarItem nbiDescargaMasiva;
		private DevExpress.XtraGrid.GridControl gSolicitudesDescarga;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSolicitudesDescarga;
		private DevExpress.XtraGrid.Columns.GridColumn colSol_IdSolicitud;
		private DevExpress.XtraGrid.Columns.GridColumn colSol_TipoComprobante;
		private DevExpress.XtraGrid.Columns.GridColumn colSol_FechaInicial;
		private DevExpress.XtraGrid.Columns.GridColumn colSol_FechaFInal;
		private DevExpress.XtraGrid.Columns.GridColumn colSol_Aplicar;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAplicar;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtFechas;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private DevExpress.XtraGrid.GridControl gComprobantesNuevos;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_UUID;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_Estado;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_TipoDoc;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_Serie;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_Folio;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_RFCEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_NombreEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_RFCReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_NombreReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colCV_Periodo;
		private DevExpress.XtraGrid.GridControl gComprobantes;
		private DevExpress.XtraGrid.Views.Grid.GridView gvComprobantes;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Periodo;
		private DevExpress.XtraGrid.Columns.GridColumn colC_UUID;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Estado;
		private DevExpress.XtraGrid.Columns.GridColumn colC_TipoDoc;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Serie;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Folio;
		private DevExpress.XtraGrid.Columns.GridColumn colC_RFCEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colC_NombreEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colC_RFCReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colC_NombreReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Fecha;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Moneda;
		private DevExpress.XtraGrid.Columns.GridColumn colC_TipoCambio;
		private DevExpress.XtraGrid.Columns.GridColumn colC_FechaTimbrado;
		private DevExpress.XtraEditors.RadioGroup rgTipoComprobante;
		private DevExpress.XtraEditors.ControlNavigator cnComprobantes;
		private System.Windows.Forms.ImageList imgList;
		private DevExpress.XtraEditors.ControlNavigator cnDescargaSolicitudes;
		private DevExpress.XtraEditors.ControlNavigator cnComprobantesNuevos;
		private DevExpress.XtraNavBar.NavBarItem nbiCargaManual;
		private DevExpress.XtraBars.Navigation.NavigationPage navPageCargaManual;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.GroupBox gbComprobantesManual;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private DevExpress.XtraEditors.ControlNavigator cnComprobantesManual;
		private System.Windows.Forms.GroupBox gbCargaManual;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
		private System.Windows.Forms.Label label28;
		private SPC.txtBox txtCertificado;
		private System.Windows.Forms.Button btnCargaManual;
		private DevExpress.XtraGrid.Columns.GridColumn colC_XML;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnXML;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_Resultado;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_Fecha;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Ver;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnVer;
		/// <summary>
		/// Both status checkboxes are forced to checked by InitVars after the generic control
		/// reset.
		/// </summary>
		private System.Windows.Forms.CheckBox chkEstadoSAT;
		private DevExpress.XtraNavBar.NavBarItem nbiContabilizacion;
		private DevExpress.XtraBars.Navigation.NavigationPage navPageContabilizacion;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
		private DevExpress.XtraEditors.DateEdit dtPeriodoConta;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.SimpleButton btnContabilizar;
		private System.Windows.Forms.GroupBox gbContabilizarError;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
		private DevExpress.XtraEditors.ControlNavigator cnPolizaseError;
		private System.Windows.Forms.GroupBox gbContabilizarOK;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
		private DevExpress.XtraEditors.ControlNavigator cnPolizasOK;
		private DevExpress.XtraGrid.GridControl gComprobantesManual;
		private DevExpress.XtraGrid.Views.Grid.GridView gvComprobantesManual;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_Periodo;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_UUID;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_Estado;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_TipoDoc;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_Serie;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_Folio;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_Fecha;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_RFCEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_NombreEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_RFCReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_NombreReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_Resultado;
		private DevExpress.XtraGrid.GridControl gPolizasOK;
		private DevExpress.XtraGrid.Views.Grid.GridView gvPolizasOK;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_Periodo;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_Poliza;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_UUID;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_Estado;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_TipoDoc;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_Serie;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_Folio;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_Fecha;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_RFCEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_NombreEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_RFCReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_NombreReceptor;
		private DevExpress.XtraGrid.GridControl gPolizasError;
		private DevExpress.XtraGrid.Views.Grid.GridView gvPolizasError;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_Perido;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_UUID;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_Estado;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_TipoDoc;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_Serie;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_Folio;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_Fecha;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_RFCEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_NombreEmisor;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_RFCReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_NombreReceptor;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_Resultado;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraEditors.RadioGroup rgbContabilizados;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Poliza;
		private System.Windows.Forms.CheckBox chkEstadoSATConta;
		private DevExpress.XtraGrid.Columns.GridColumn colCM_Version;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Vesion;
		private DevExpress.XtraGrid.Columns.GridColumn colCN_Version;
		private DevExpress.XtraGrid.Columns.GridColumn colPNO_Version;
		private DevExpress.XtraGrid.Columns.GridColumn colPOK_Version;
		private DevExpress.XtraGrid.Columns.GridColumn colC_ActualizaEstado;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit tnActualizaEstado;
		/// <summary>
		/// A BackgroundWorker runs its DoWork handler off the UI thread, so that handler must not
		/// update grids or the progress bar directly; progress and completion events are the place
		/// for that.
		/// </summary>
		private System.ComponentModel.BackgroundWorker bgwConsulta;
		private DevExpress.XtraEditors.ProgressBarControl pBarConsulta;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Resultado;
		private DevExpress.XtraGrid.Columns.GridColumn colC_Total;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImporte;
		#endregion

		#region Propiedades
		/// <summary>
		/// These properties only store and return their backing fields, with no validation, so
		/// setting one does not change any control by itself.
		/// </summary>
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
        /// Replaces the permission object created in the constructor; assigning null here leaves
        /// the form with no permission object.
        /// </summary>
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }
		#endregion

		/// <summary>
		/// Builds state in a fixed order: database definition, empty captions, a new permission,
		/// every list, the cancellation source, then the designer controls, and last the skin, icon
		/// and title.
		/// </summary>
		public VisorCFDI()
		{
			// The database connection is built before InitializeComponent so it is ready for any
			// handler that runs during setup.
			DB = new DefineBase(csGlobal.connEmpresa, 3, "");

			// Captions start as empty strings rather than null, so a caller reading them before
			// setting them still gets a string.
			_btnAltasCaption = string.Empty;
			_btnCancelarCaption = string.Empty;

			permiso = new csPermiso();

			// The methods in this class clear these lists but never replace them, so a grid bound
			// to one keeps seeing the same instance for the life of the form.
			lstSolicitudes = new BindingList<csSolicitudDescarga>();
			lstComprobantes = new BindingList<csCFDI>();
			lstComprobantesNuevos = new BindingList<csCFDI>();
			lstComprobantesManual = new BindingList<csCFDI>();
			lstPolizasOK = new BindingList<csCFDI>();
			lstPolizasError = new BindingList<csCFDI>();
			lstTiposComprobantes = new List<string>();
			// A single token source is created for the form; once cancelled it stays cancelled
			// unless replaced.
			cts = new System.Threading.CancellationTokenSource();

			// Runs after every list exists, so designer setup that refers to a list finds it
			// non-null.
			InitializeComponent();
			// The skin is set on UserLookAndFeel.Default, which is shared, so it applies to every
			// DevExpress control using the default look, not only to this form.
			UserLookAndFeel.Default.SkinName = csGlobal.skin;
			Icon = xBasic.setIcon();
			Text = xBasic.ArmaTitulo();
		}

		#region Inicio
		private void AsignaBotones()
		{

		}
		/// <summary>
		/// Resets controls and errors, returns to the consult page and turns the tax authority
		/// status checks on before clearing the lists.
		/// </summary>
		private void InitVars()
		{
			// The generic reset runs first so that the checkbox values set below are not undone by
			// it; keep those assignments after these two calls.
			xBasic.LimpiaControles(this);
			xBasic.LimpiaErrores(this, errorProv);

			//Navegacion
			navFrame.SelectedPage = navPageConsulta;
			// After every reset both status checks start enabled, whatever their value was before.
			chkEstadoSAT.Checked = true;
			chkEstadoSATConta.Checked = true;

			LimpiaListas();
		}
		/// <summary>
		/// Clears only the consult, manual and new lists; the download requests and posting result
		/// lists are kept.
		/// </summary>
		private void LimpiaListas()
		{
			lstComprobantes.Clear();
			lstComprobantesManual.Clear();
			lstComprobantesNuevos.Clear();
		}
		#endregion

		/// <summary>
		/// Turning these off blocks ribbon and navigation while a long process runs; callers must
		/// turn them back on when it finishes or fails.
		/// </summary>
		public void ConfiguraForma(bool estado)
		{
			// Only the ribbon and the navigation bar are toggled; the pages and grids inside
			// navFrame stay enabled while the form is locked.
			RibbonCtrl.Enabled = estado;
			navBar.Enabled = estado;
		}

		#region ObtieneExcel
		/// <summary>
		/// Adds one row to the income sheet for the given invoice: header fields copied by
		/// reflection, then amounts, discounts, taxes, withholdings and total summed from its
		/// concepts.
		/// </summary>
		private void ArmaIngresos(csCFDI comp)
		{
			// A failure in the query, the decompression, the XML reader or a column assignment is
			// rethrown with the same message, and because the row is added only at the end, no
			// partial row reaches dtIngresos.
			try
			{
                // The table is created on the first call and reused, so each call appends one row
                // per invoice; the column list must match the one in ArmaEgresos if both sheets
                // share the same layout.
                if (dtIngresos == null)
                {
                    // The table has 26 columns, 18 for header data and 8 for amounts. Untyped
                    // columns hold strings, while FECHA, FECHATIMBRADO, TIPOCAMBIO and the amount
                    // columns are DateTime or decimal, so a value copied into them must convert to
                    // that type or the assignment throws.
                    dtIngresos = new DataTable();
                    dtIngresos.Columns.Add("PERIODO");
                    dtIngresos.Columns.Add("VERSION");
                    dtIngresos.Columns.Add("FECHA", typeof(DateTime));
                    dtIngresos.Columns.Add("SERIE");
                    dtIngresos.Columns.Add("FOLIO");
                    dtIngresos.Columns.Add("FORMAPAGO");
                    dtIngresos.Columns.Add("METODOPAGO");
                    dtIngresos.Columns.Add("ESTADO");
                    dtIngresos.Columns.Add("ULTIMOESTADO");
                    dtIngresos.Columns.Add("FECHATIMBRADO", typeof(DateTime));
                    dtIngresos.Columns.Add("UUID");
                    dtIngresos.Columns.Add("RFCEMISOR");
                    dtIngresos.Columns.Add("NOMBREEMISOR");
                    dtIngresos.Columns.Add("RFCRECEPTOR");
                    dtIngresos.Columns.Add("NOMBRERECEPTOR");
                    dtIngresos.Columns.Add("MONEDA");
                    dtIngresos.Columns.Add("TIPOCAMBIO", typeof(decimal));
                    dtIngresos.Columns.Add("POLIZA");
                    dtIngresos.Columns.Add("IMPORTE", typeof(decimal));
                    dtIngresos.Columns.Add("DESCUENTO", typeof(decimal));
                    dtIngresos.Columns.Add("IEPS", typeof(decimal));
                    dtIngresos.Columns.Add("SUBTOTAL", typeof(decimal));
                    dtIngresos.Columns.Add("IVA", typeof(decimal));
                    dtIngresos.Columns.Add("RETISR", typeof(decimal));
                    dtIngresos.Columns.Add("RETIVA", typeof(decimal));
                    dtIngresos.Columns.Add("TOTAL", typeof(decimal));
                }

				// NewRow only creates a row with the table's schema; it joins the table at
				// Rows.Add below, so an exception before then leaves dtIngresos unchanged.
				var row = dtIngresos.NewRow();

				int idCFDI = 0;
				// Reflection returns properties in no guaranteed order, which does not matter here
				// because each value is written to the row by column name.
				foreach (PropertyInfo item in typeof(csCFDI).GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					switch (item.Name)
					{
						// These properties have no column in the sheet and are skipped; any
						// property added to csCFDI that should not appear in the sheet must be
						// listed here, in ArmaEgresos too.
						case "IdPoliza":
						case "Importes":
						case "DIOT2025":
						case "TipoDoc":
						case "Resultado":
						case "Total":
                        case "TipoTercero":
                        case "TipoOperacion":
                        case "TipoZonaFronteriza":
                            continue;
						// IdCFDI is not written to the sheet; it is only kept to look up the
						// stored XML file below. If the property is missing, idCFDI stays 0.
						case "IdCFDI":
							// A null IdCFDI converts to 0 through Convert.ToInt32, the same value
							// the variable keeps when the property is absent, so the lookup below
							// then runs with 0.
							idCFDI = Convert.ToInt32(item.GetValue(comp));
							continue;
					}

					// The column name is the property name upper-cased, so every csCFDI public
					// property not skipped above must have a matching column in dtIngresos; a new
					// property without one makes this indexer throw and the whole row is lost.
					row[item.Name.ToUpper()] = item.GetValue(comp);
				}

				// These running sums belong to this single invoice and restart at zero on every
				// call.
				decimal importe = 0;
				decimal descuento = 0;
				decimal ieps = 0;
				decimal subtotal = 0;
				decimal iva = 0;
				decimal retIsr = 0;
				decimal retIva = 0;
				decimal total = 0;

				// The file is looked up by the IdCFDI taken during the property loop, so that loop
				// must run before this query; the using block disposes the returned table once the
				// sums are written.
				csqlCFDIArchivo qry = new csqlCFDIArchivo();
				using (DataTable dt = qry.LeeComprobantesXIdCFDI(idCFDI))
				{
                    
					// When no stored file exists, or its content is null, the amount columns are
					// left as DBNull and the row is still added with only the invoice header data.
					if (dt.Rows.Count > 0)
					{
						// Only the first returned row is read; any further rows for the same
						// IdCFDI are ignored.
						DataRow detalle = dt.Rows[0];
						if (detalle["Archivo"] != DBNull.Value)
						{
							// The stored file is compressed, so it is expanded before being passed
							// to the XML reader.
							byte[] xb = new Descomprimir().DescomprimirXML((byte[])detalle["Archivo"]);
							// The version is read back from the row filled above, so the Version
							// property must be copied before this point. Only "3.3" and "4.0" are
							// parsed; any other version leaves all amounts at zero.
							switch (xBasic.AsignaCampo(row, "Version", null))
							{
								case "3.3":

									// With an empty conceptos array the loop below does not run,
									// and every amount, the subtotal and the total are written as
									// 0.
									ResumenCfdv33 xml33 = new LectorCfdv33().LeerXml(xb);
									for (int i = 0; i < xml33.conceptos.Length; i++)
									{
										// Importe and Descuento are summed per concept before any
										// tax, so the invoice discount here is the sum of the
										// concept discounts.
										importe += xml33.conceptos[i].Importe;
										descuento += xml33.conceptos[i].Descuento;
										// A concept with no transferred taxes has a null array, so
										// it is checked before looping.
										if (xml33.conceptos[i].Traslado != null)
										{
											for (int t = 0; t < xml33.conceptos[i].Traslado.Length; t++)
											{
												switch (xml33.conceptos[i].Traslado[t].Impuesto)
												{
													// Transferred taxes with code "002" add to IVA and
													// "003" to IEPS; any other code is ignored and does
													// not reach the totals.
													case "002":
														// Inside the for loop, continue leaves the switch
														// and moves on to the next transfer entry.
														iva += xml33.conceptos[i].Traslado[t].Importe;
														continue;
													case "003":
														ieps += xml33.conceptos[i].Traslado[t].Importe;
														continue;
												}
											}
										}

										// Withholdings are checked separately from transfers, so a
										// concept may have both, either or neither.
										if (xml33.conceptos[i].Retencion != null)
										{
											for (int t = 0; t < xml33.conceptos[i].Retencion.Length; t++)
											{
												switch (xml33.conceptos[i].Retencion[t].Impuesto)
												{
													// Withholdings with code "001" add to retained ISR
													// and "002" to retained IVA; any other code is
													// ignored.
													case "001":
														retIsr += xml33.conceptos[i].Retencion[t].Importe;
														continue;
													case "002":
														retIva += xml33.conceptos[i].Retencion[t].Importe;
														continue;
												}
											}
										}

										// Subtotal and total are recomputed after every concept
										// from the running sums, so after the loop they hold the
										// values for the whole invoice. Example: importe 1000,
										// descuento 100, IEPS 80, IVA 140.80, ISR withheld 100,
										// IVA withheld 106.67 gives subtotal 980 and total 914.13.
										subtotal = importe - descuento + ieps;
										total = subtotal + iva - retIsr - retIva;
									}

									break;
								// The 4.0 file uses its own reader but is summed with exactly the
								// same tax codes and formulas as 3.3, so a change to one branch
								// must be copied to the other.
								case "4.0":
									ResumenCfdv40 xml40 = new LectorCfdv40().LeerXml(xb);
									for (int i = 0; i < xml40.conceptos.Length; i++)
									{

										importe += xml40.conceptos[i].Importe;
										descuento += xml40.conceptos[i].Descuento;
										if (xml40.conceptos[i].Traslado != null)
										{
											for (int t = 0; t < xml40.conceptos[i].Traslado.Length; t++)
											{
												switch (xml40.conceptos[i].Traslado[t].Impuesto)
												{
													case "002":
														iva += xml40.conceptos[i].Traslado[t].Importe;
														continue;
													case "003":
														ieps += xml40.conceptos[i].Traslado[t].Importe;
														continue;
												}
											}
										}

										if (xml40.conceptos[i].Retencion != null)
										{
											for (int t = 0; t < xml40.conceptos[i].Retencion.Length; t++)
											{
												switch (xml40.conceptos[i].Retencion[t].Impuesto)
												{
													case "001":
														retIsr += xml40.conceptos[i].Retencion[t].Importe;
														continue;
													case "002":
														retIva += xml40.conceptos[i].Retencion[t].Importe;
														continue;
												}
											}
										}

										subtotal = importe - descuento + ieps;
										total = subtotal + iva - retIsr - retIva;
									}
									break;
							}

							// These eight assignments are the only place the amount columns
							// receive values, and they run only when a stored file was found.
							row["IMPORTE"] = importe;
							row["DESCUENTO"] = descuento;
							row["IEPS"] = ieps;
							row["SUBTOTAL"] = subtotal;
							row["IVA"] = iva;
							row["RETISR"] = retIsr;
							row["RETIVA"] = retIva;
							row["TOTAL"] = total;
						}
					}
				}

				// Each successful call grows dtIngresos by exactly one row, including invoices
				// with no stored file.
				dtIngresos.Rows.Add(row);
			}
			catch (Exception ex)
			{
				// Only the message is kept; the original exception type and stack trace are lost
				// to the caller.
				throw new Exception(ex.Message);
			}
		}
		/// <summary>
		/// Same as ArmaIngresos but fills the expense sheet; both methods must be changed together
		/// to keep the sheets' columns and sums consistent.
		/// </summary>
		private void ArmaEgresos(csCFDI comp)
		{
			// As in ArmaIngresos, any failure is rethrown with only its message, and no row is
			// added for this invoice.
			try
			{
				// Created on the first call with the same 26 columns, in the same order and with
				// the same types, as dtIngresos.
				if (dtEgresos == null)
				{
					dtEgresos = new DataTable();
                    dtEgresos.Columns.Add("PERIODO");
                    dtEgresos.Columns.Add("VERSION");
                    dtEgresos.Columns.Add("FECHA", typeof(DateTime));
                    dtEgresos.Columns.Add("SERIE");
                    dtEgresos.Columns.Add("FOLIO");
                    dtEgresos.Columns.Add("FORMAPAGO");
                    dtEgresos.Columns.Add("METODOPAGO");
                    dtEgresos.Columns.Add("ESTADO");
                    dtEgresos.Columns.Add("ULTIMOESTADO");
                    dtEgresos.Columns.Add("FECHATIMBRADO", typeof(DateTime));
                    dtEgresos.Columns.Add("UUID");
                    dtEgresos.Columns.Add("RFCEMISOR");
                    dtEgresos.Columns.Add("NOMBREEMISOR");
                    dtEgresos.Columns.Add("RFCRECEPTOR");
                    dtEgresos.Columns.Add("NOMBRERECEPTOR");
                    dtEgresos.Columns.Add("MONEDA");
                    dtEgresos.Columns.Add("TIPOCAMBIO", typeof(decimal));
                    dtEgresos.Columns.Add("POLIZA");
                    dtEgresos.Columns.Add("IMPORTE", typeof(decimal));
                    dtEgresos.Columns.Add("DESCUENTO", typeof(decimal));
                    dtEgresos.Columns.Add("IEPS", typeof(decimal));
                    dtEgresos.Columns.Add("SUBTOTAL", typeof(decimal));
                    dtEgresos.Columns.Add("IVA", typeof(decimal));
                    dtEgresos.Columns.Add("RETISR", typeof(decimal));
                    dtEgresos.Columns.Add("RETIVA", typeof(decimal));
                    dtEgresos.Columns.Add("TOTAL", typeof(decimal));
				}

				// The row stays detached until Rows.Add at the end, so a failure partway through
				// leaves dtEgresos unchanged.
				var row = dtEgresos.NewRow();
				
				// Set from the IdCFDI property during the loop and used only to look up the stored
				// file; it stays 0 if that property is null or absent.
				int idCFDI=0;
				foreach (PropertyInfo item in typeof(csCFDI).GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					switch (item.Name)
					{
						// This skip list must match the one in ArmaIngresos, or a property would
						// get a column in one sheet and throw in the other.
						case "IdPoliza":
						case "Importes":
						case "DIOT2025":
						case "TipoDoc":
						case "Resultado":
						case "Total":
						case "TipoTercero":
						case "TipoOperacion":
						case "TipoZonaFronteriza":
							continue;
						case "IdCFDI":
							// Convert.ToInt32 turns a null value into 0 here, just as in
							// ArmaIngresos.
							idCFDI = Convert.ToInt32(item.GetValue(comp));
							continue;
					}

					// Each copied property needs a column named as its upper-cased name in
					// dtEgresos, or this line throws.
					row[item.Name.ToUpper()] = item.GetValue(comp);
				}

				decimal importe = 0;
				decimal descuento = 0;
				decimal ieps = 0;
				decimal subtotal = 0;
				decimal iva = 0;
				decimal retIsr = 0;
				decimal retIva = 0;
				decimal total = 0;

				// Looks up the compressed file by the IdCFDI found during the property loop; only
				// the first returned row is used.
				csqlCFDIArchivo qry = new csqlCFDIArchivo();
				using (DataTable dt = qry.LeeComprobantesXIdCFDI(idCFDI))
				{
					if (dt.Rows.Count > 0)
					{
						DataRow detalle = dt.Rows[0];
						// A null stored file skips decompression entirely, and the amount columns
						// keep DBNull.
						if (detalle["Archivo"] != DBNull.Value)
						{
							
							byte[] xb = new Descomprimir().DescomprimirXML((byte[])detalle["Archivo"]);
							// Only versions "3.3" and "4.0" are summed; others leave every amount
							// at zero.
							switch (xBasic.AsignaCampo(row, "Version", null))
							{
								// Concepts are summed exactly as in the income sheet; the amounts
								// keep the sign given by the file, and nothing here negates them
								// for expenses.
								case "3.3":
									ResumenCfdv33 xml33 = new LectorCfdv33().LeerXml(xb);
									for (int i = 0; i < xml33.conceptos.Length; i++)
									{
										importe += xml33.conceptos[i].Importe;
										descuento += xml33.conceptos[i].Descuento;
										// A concept without transfers has a null array, and it
										// still adds its Importe and Descuento above.
										if (xml33.conceptos[i].Traslado != null)
										{
											for (int t = 0; t < xml33.conceptos[i].Traslado.Length; t++)
											{
												switch (xml33.conceptos[i].Traslado[t].Impuesto)
												{
													// Code "002" adds to IVA and "003" to IEPS; other
													// codes skip both, and continue moves on to the next
													// transfer entry.
													case "002":
														iva += xml33.conceptos[i].Traslado[t].Importe;
														continue;
													case "003":
														ieps += xml33.conceptos[i].Traslado[t].Importe;
														continue;
												}
											}
										}

										if (xml33.conceptos[i].Retencion != null)
										{
											for (int t = 0; t < xml33.conceptos[i].Retencion.Length; t++)
											{
												// Code "001" adds to retained ISR and "002" to
												// retained IVA; any other withholding code is left
												// out of the totals.
												switch (xml33.conceptos[i].Retencion[t].Impuesto)
												{
													case "001":
														retIsr += xml33.conceptos[i].Retencion[t].Importe;
														continue;
													case "002":
														retIva += xml33.conceptos[i].Retencion[t].Importe;
														continue;
												}
											}
										}

									   	// Recomputed after each concept, so the final values cover
									   	// all concepts: total = importe - descuento + IEPS + IVA -
									   	// retained ISR - retained IVA.
									   	subtotal = importe - descuento + ieps;
										total = subtotal + iva - retIsr - retIva;
									}
									
									break;
								// Same reader-specific parse and the same summing rules as the 3.3
								// branch; both branches must change together, in this method and
								// in ArmaIngresos.
								case "4.0":
									ResumenCfdv40 xml40 = new LectorCfdv40().LeerXml(xb);
									for (int i = 0; i < xml40.conceptos.Length; i++)
									{
										importe += xml40.conceptos[i].Importe;
										descuento += xml40.conceptos[i].Descuento;
										if (xml40.conceptos[i].Traslado != null)
										{
											for (int t = 0; t < xml40.conceptos[i].Traslado.Length; t++)
											{
												switch (xml40.conceptos[i].Traslado[t].Impuesto)
												{
													case "002":
														iva += xml40.conceptos[i].Traslado[t].Importe;
														continue;
													case "003":
														ieps += xml40.conceptos[i].Traslado[t].Importe;
														continue;
												}
											}
										}

										if (xml40.conceptos[i].Retencion != null)
										{
											for (int t = 0; t < xml40.conceptos[i].Retencion.Length; t++)
											{
												switch (xml40.conceptos[i].Retencion[t].Impuesto)
												{
													case "001":
														retIsr += xml40.conceptos[i].Retencion[t].Importe;
														continue;
													case "002":
														retIva += xml40.conceptos[i].Retencion[t].Importe;
														continue;
												}
											}
										}

										subtotal = importe - descuento + ieps;
										total = subtotal + iva - retIsr - retIva;
									}
									break;
							}

							// Reached only when the stored file exists; otherwise these columns
							// stay DBNull.
							row["IMPORTE"] = importe;
							row["DESCUENTO"] = descuento;
							row["IEPS"] = ieps;
							row["SUBTOTAL"] = subtotal;
							row["IVA"] = iva;
							row["RETISR"] = retIsr;
							row["RETIVA"] = retIva;
							row["TOTAL"] = total;

						}
					}
				}

				// Added only after every step succeeded, so each call appends exactly one row to
				// dtEgresos.
				dtEgresos.Rows.Add(row);
			}
			catch (Exception ex)
			{
				// The new exception carries only the message, so callers cannot tell a query
				// failure from a reader or column error by type.
				throw new Exception(ex.Message);
			}
		}
		#endregion
	}
}
