/*
 * Shows one stored payroll CFDI and turns it into a journal entry (póliza). On Load,
 * CargaAuxiliares fills the lookup tables and accounts, InitVars creates an empty poliza and binds
 * its partidas to the grid, and CargarDatos decompresses and parses the XML for IdCFDI. It then
 * fills the header fields, reads the status text and adds one tab per nomina. Picking a template
 * in luPlantilla rebuilds the partidas through GetImportes. Aceptar runs Revalida, then
 * GuardarDatos on an open connection, and moves the CFDI from LstComprobantesError to
 * LstComprobantesOK, so the caller must set IdCFDI, Periodo and both lists before showing the
 * form.
 */
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TorvaDor.Capturas
{
    public partial class ContaNomina : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Constructor

        public ContaNomina()
        {
            // The connection wrapper is built before InitializeComponent; rbtnAceptar opens and
            // closes it around GuardarDatos, and the poliza receives it there.
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

            // Every table and list starts empty rather than null, so code that runs before
            // CargaAuxiliares or CargarDatos has replaced them still has objects to work on.
            _periodo = string.Empty;
            _RFCEmisor = string.Empty;
            dtUsoCFDI = new DataTable();
            dtPlantillas = new DataTable();
            dtCuentas = new DataTable();
            dtCuentasOP = new DataTable();
            dtImportes = new DataTable();
            _lstComprobantesOK = new System.ComponentModel.BindingList<csCFDI>();
            _lstComprobantesError = new System.ComponentModel.BindingList<csCFDI>();

            InitializeComponent();

            // The skin is set globally, so it applies to every DevExpress control in the
            // application, not only this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        #endregion

        #region Variables locales

        private Dbase.DefineBase DB;

        private int _idCFDI;
        private string _periodo;
        private string _RFCEmisor;
        private csControlCambios _controlCambios;
        /// <summary>
        /// Rows come from the SAT catalog and back luUsoCFDI, which shows the CFDI's UsoCFDI value
        /// as "Codigo - Descripcion".
        /// </summary>
        private DataTable dtUsoCFDI;
        private DataTable dtPlantillas;
        private DataTable dtCuentas;
        /// <summary>
        /// Only the accounts returned by LeeCuentasAsignables; ValidaGrid and Revalida reject any
        /// partida whose IdCuenta is not in this table.
        /// </summary>
        private DataTable dtCuentasOP;
        /// <summary>
        /// Amount types keyed by Tipo; GetImportes maps each imported amount's Llave to an
        /// IdImporte through this table.
        /// </summary>
        private DataTable dtImportes;

        private System.ComponentModel.BindingList<csCFDI> _lstComprobantesOK;
        private System.ComponentModel.BindingList<csCFDI> _lstComprobantesError;
        private prPolizas _poliza;
        /// <summary>
        /// When true, luPlantilla_EditValueChanged returns at once, so a template value change does
        /// not rebuild the partidas.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Set just before luPlantilla.ShowPopup so that luPlantilla_QueryPopUp cancels that one
        /// popup request and clears the flag again.
        /// </summary>
        private bool _forzar;
        #endregion

        #region Variables de propiedad

        /// <summary>
        /// Must be set before the form loads: CargarDatos, GetImportes, GuardarDatos and
        /// rbtnAceptar all read the comprobante and its amounts by this id.
        /// </summary>
        public int IdCFDI
        {
            get { return this._idCFDI; }
            set { this._idCFDI = value; }
        }

        /// <summary>
        /// Copied to poliza.Periodo and passed to xBasic.BuscaIdFolio when the folio is chosen in
        /// GuardarDatos.
        /// </summary>
        public string Periodo
        {
            get { return this._periodo; }
            set { this._periodo = value; }
        }

        /// <summary>
        /// Caller-owned list; after a successful save a new csCFDI for this comprobante is appended
        /// here.
        /// </summary>
        public System.ComponentModel.BindingList<csCFDI> LstComprobantesOK
        {
            get
            {
                return _lstComprobantesOK;
            }

            set
            {
                _lstComprobantesOK = value;
            }
        }

        /// <summary>
        /// Caller-owned list; after a successful save the entry whose IdCFDI matches is removed
        /// from it.
        /// </summary>
        public System.ComponentModel.BindingList<csCFDI> LstComprobantesError
        {
            get
            {
                return _lstComprobantesError;
            }

            set
            {
                _lstComprobantesError = value;
            }
        }

        public prPolizas poliza
        {
            get
            {
                return _poliza;
            }

            set
            {
                _poliza = value;
            }
        }

        #endregion

        #region Funciones y procedimientos locales

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // A fresh poliza replaces any earlier one, so CargaGridConta must follow to bind the
            // grid to the new LstPartidas.
            poliza = new prPolizas();

            CargaGridConta();
        }

        private void CargaCuentas()
        {
            csqlCatalogoCuentas oCatalogo = new csqlCatalogoCuentas();

            // Two account tables are loaded: this one is the set used by validation, and the
            // lookup table that follows feeds the tree list editor in the grid.
            dtCuentasOP = oCatalogo.LeeCuentasAsignables();

            dtCuentas = oCatalogo.LeeCuentasLookup();
            // This sets the base lookup DataSource, because
            // RepositoryItemTreeListLookUpEditCuentas hides its own DataSource as a private
            // member.
            tlCuentas.DataSource = dtCuentas;
        }

        private void CargaAuxiliares()
        {
            csqlSAT oSAT = new csqlSAT();
            // The lookup gets its data source before CargarDatos sets EditValue, so the code can
            // be resolved to a row for display.
            dtUsoCFDI = oSAT.LeeSATUsoCFDI(false);
            luUsoCFDI.Properties.DataSource = dtUsoCFDI;
            luUsoCFDI.Properties.ValueMember = "Codigo";
            luUsoCFDI.Properties.DisplayMember = "Descripcion";

            csqlPlantillasContables oPlantillas = new csqlPlantillasContables();
            dtPlantillas = oPlantillas.LeePlantillasContables();
            luPlantilla.Properties.DataSource = dtPlantillas;
            luPlantilla.Properties.ValueMember = "IdPlantillaContable";
            luPlantilla.Properties.DisplayMember = "Codigo";

            csqlTiposImportes oTiposImportes = new csqlTiposImportes();
            dtImportes = oTiposImportes.LeeTiposImportes();

            // Accounts load last. CargaCuentas is also called again from gvConta_CellValueChanged
            // whenever csGlobal.cuenta is not empty.
            CargaCuentas();
        }

        /// <summary>
        /// Fills the form from a version 3.3 comprobante. It works like AplicaDatos40 and differs
        /// only in the ResumenCfdv33 reader it uses.
        /// </summary>
        private void AplicaDatos33(DataRow dr)
        {
            try
            {
                QuasaRo.Utilerias.Compresor.Descomprimir Unzip = new QuasaRo.Utilerias.Compresor.Descomprimir();
                // The Archivo column holds compressed XML bytes; CargarDatos has already checked
                // that it is not DBNull before this call.
                byte[] xmlByte = Unzip.DescomprimirXML((byte[])dr["Archivo"]);

                QuasaRo.Utilerias.Lector.ResumenCfdv33 comprobante = new QuasaRo.Utilerias.Lector.LectorCfdv33().LeerXml(xmlByte);

                txtSerie.Text = comprobante.serie;
                txtFolio.Text = comprobante.folio;
                dtFecha.DateTime = Convert.ToDateTime(comprobante.fecha);
                txtFechaTimbrado.Text = comprobante.fechaTimbrado;
                txtUUID.Text = comprobante.uuid;
                txtMoneda.Text = comprobante.moneda;
                // The exchange rate is rounded to four decimals through a formatted string, for
                // example 19.123456 becomes "19.1235" and then 19.1235.
                txtTipoCambio.Value = Convert.ToDecimal(Convert.ToDecimal(comprobante.tipoCambio).ToString("f4"));
                luUsoCFDI.EditValue = comprobante.receptor.UsoCFDI;

                string textEmisor = comprobante.emisor.Rfc + Environment.NewLine + Environment.NewLine + comprobante.emisor.Nombre;
                txtEmisor.Text = textEmisor;

                string textReceptor = comprobante.receptor.Rfc + Environment.NewLine + Environment.NewLine + comprobante.receptor.Nombre;
                txtReceptor.Text = textReceptor;

                string statusCFDI = QuasaRo.WebServices.Sat.FachadaSat.VerificarCfdi(
                    comprobante.total,
                    comprobante.emisor.Rfc,
                    comprobante.receptor.Rfc,
                    comprobante.uuid);

                // Skips the seven characters of "Estado:" plus one more, e.g. "Estado: Vigente"
                // gives index 0 + 8 = 8 and the text "Vigente". If the marker is absent, IndexOf
                // returns -1 and the substring starts at 7.
                int iPosicion = statusCFDI.IndexOf("Estado:") + 8;

                if (statusCFDI.Substring(iPosicion).ToUpper() == "VIGENTE")
                {
                    lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
                }
                else
                {
                    lblEstado.ForeColor = System.Drawing.Color.Red;
                }

                // The label keeps the upper-cased status. GetImportes, GuardarDatos and
                // gvConta_CellValueChanged later compare it with "VIGENTE" to build concepts.
                lblEstado.Text = statusCFDI.Substring(iPosicion).ToUpper();

                int i = 0;
                foreach (QuasaRo.Complementos.Comprobante.Nomina.Nomina nomina in comprobante.nominas)
                {
                    DevExpress.XtraTab.XtraTabPage tabRecibo = new DevExpress.XtraTab.XtraTabPage();
                    tabRecibo.Name = "tabRecibo" + i;
                    // Name counts from i (tabRecibo0, tabRecibo1, …), while the caption counts the
                    // existing tabs plus one, so with an empty tab control the first receipt is
                    // "Recibo 1".
                    tabRecibo.Text = "Recibo " + (tabControl.TabPages.Count + 1);
                    ucReciboNomina usrRecibo = new ucReciboNomina(nomina);
                    usrRecibo.Dock = System.Windows.Forms.DockStyle.Fill;
                    tabRecibo.Controls.Add(usrRecibo);
                    tabControl.TabPages.Add(tabRecibo);

                    i++;
                }
            }
            catch (System.Exception ex)
            {
                // Only the message is passed on; CargarDatos catches it and shows it in a message
                // box.
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Fills the form from a version 4.0 comprobante, in the same steps as AplicaDatos33 but
        /// with the ResumenCfdv40 reader.
        /// </summary>
        private void AplicaDatos40(DataRow dr)
        {
            try
            {
                QuasaRo.Utilerias.Compresor.Descomprimir Unzip = new QuasaRo.Utilerias.Compresor.Descomprimir();
                byte[] xmlByte = Unzip.DescomprimirXML((byte[])dr["Archivo"]);

                QuasaRo.Utilerias.Lector.ResumenCfdv40 comprobante = new QuasaRo.Utilerias.Lector.LectorCfdv40().LeerXml(xmlByte);

                txtSerie.Text = comprobante.serie;
                txtFolio.Text = comprobante.folio;
                dtFecha.DateTime = Convert.ToDateTime(comprobante.fecha);
                txtFechaTimbrado.Text = comprobante.fechaTimbrado;
                txtUUID.Text = comprobante.uuid;
                txtMoneda.Text = comprobante.moneda;
                txtTipoCambio.Value = Convert.ToDecimal(Convert.ToDecimal(comprobante.tipoCambio).ToString("f4"));
                luUsoCFDI.EditValue = comprobante.receptor.UsoCFDI;

                string textEmisor = comprobante.emisor.Rfc + Environment.NewLine + Environment.NewLine + comprobante.emisor.Nombre;
                txtEmisor.Text = textEmisor;

                string textReceptor = comprobante.receptor.Rfc + Environment.NewLine + Environment.NewLine + comprobante.receptor.Nombre;
                txtReceptor.Text = textReceptor;

                string statusCFDI = QuasaRo.WebServices.Sat.FachadaSat.VerificarCfdi(
                    comprobante.total,
                    comprobante.emisor.Rfc,
                    comprobante.receptor.Rfc,
                    comprobante.uuid);

                // Same parsing as the 3.3 path: for "Estado: Vigente", 0 + 8 gives "Vigente", and
                // a missing marker makes the substring start at 7.
                int iPosicion = statusCFDI.IndexOf("Estado:") + 8;

                if (statusCFDI.Substring(iPosicion).ToUpper() == "VIGENTE")
                {
                    lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
                }
                else
                {
                    lblEstado.ForeColor = System.Drawing.Color.Red;
                }

                lblEstado.Text = statusCFDI.Substring(iPosicion).ToUpper();

                int i = 0;
                foreach (QuasaRo.Complementos.Comprobante.Nomina.Nomina nomina in comprobante.nominas)
                {
                    DevExpress.XtraTab.XtraTabPage tabRecibo = new DevExpress.XtraTab.XtraTabPage();
                    tabRecibo.Name = "tabRecibo" + i;
                    tabRecibo.Text = "Recibo " + (tabControl.TabPages.Count + 1);
                    ucReciboNomina usrRecibo = new ucReciboNomina(nomina);
                    usrRecibo.Dock = System.Windows.Forms.DockStyle.Fill;
                    tabRecibo.Controls.Add(usrRecibo);
                    tabControl.TabPages.Add(tabRecibo);

                    i++;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Only the first row returned for IdCFDI is used. Any failure, including a missing row or
        /// XML, ends in an error message box, and the form stays open with whatever fields were
        /// already filled.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                csqlCFDIArchivo oArchivo = new csqlCFDIArchivo();
                using (System.Data.DataTable dtComprobante = oArchivo.LeeComprobantesXIdCFDI(IdCFDI))
                {

                    if (dtComprobante.Rows.Count > 0)
                    {
                        System.Data.DataRow dr = dtComprobante.Rows[0];

                        if (dr["Archivo"] != System.DBNull.Value)
                        {
                            // Only the exact value "3.3" selects the 3.3 reader; any other Version
                            // value goes to the 4.0 reader.
                            if (xBasic.AsignaCampo(dr, "Version", null) == "3.3")
                            {
                                AplicaDatos33(dr);
                            }
                            else
                            {
                                AplicaDatos40(dr);
                            }
                        }
                        else
                        {
                            throw new System.Exception("No se localizó el archivo XML del comprobante seleccionado");
                        }
                    }
                    else
                    {
                        throw new System.Exception("No se localizó el archivo XML del comprobante seleccionado");
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al obtener el archivo XML del comprobante seleccionado: " + ex.Message, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void CargaGridConta()
        {
            gConta.BeginUpdate();
            try
            {
                // Clearing DataSource before rebinding makes the grid reread LstPartidas, both
                // after InitVars replaces the poliza and after GetImportes refills the list.
                gConta.DataSource = null;
                gConta.DataSource = poliza.LstPartidas;
                gConta.ForceInitialize();
            }
            finally
            {
                gConta.EndUpdate();
            }
        }

        /// <summary>
        /// Builds partidas from the CFDI's stored amounts and the selected template. Each amount
        /// row's Llave is upper-cased and matched against dtImportes.Tipo, and rows without a match
        /// are skipped. Each template line whose Cargo or Abono equals that IdImporte adds a debit
        /// or credit of the amount on the line's IdCuenta. Example: Llave "isr" becomes "ISR" and
        /// maps to IdImporte 5, and a line with Cargo 5 and IdCuenta 120 then adds a debit of Valor
        /// on account 120.
        /// </summary>
        private void GetImportes()
        {
            csqlCFDIImportes oImportes = new csqlCFDIImportes();
            using (System.Data.DataTable dtCFDIImportes = oImportes.LeeImportesXIdCFDI(IdCFDI))
            {
                foreach (System.Data.DataRow drImp in dtCFDIImportes.Rows)
                {
                    System.Data.DataRow[] parrImporte = dtImportes.Select("Tipo='" + xBasic.AsignaCampo(drImp, "Llave", null).ToUpper() + "'");
                    if (parrImporte.Length > 0)
                    {
                        int iIdImporte = Convert.ToInt32(parrImporte[0]["IdImporte"]);

                        csqlPartPlantillasContables oPartPlantilla = new csqlPartPlantillasContables();
                        // The template lines are read again for every matching amount row.
                        // luPlantilla.EditValue must already hold a template id, which the only
                        // caller checks first.
                        using (System.Data.DataTable dtPartPlantilla = oPartPlantilla.LeePartPlantillaContableXIdPlantilla(Convert.ToInt32(luPlantilla.EditValue)))
                        {
                            foreach (System.Data.DataRow drPartPlantilla in dtPartPlantilla.Rows)
                            {
                                if (Convert.ToInt32(xBasic.AsignaCampo(drPartPlantilla, "Cargo", null)) == iIdImporte)
                                {
                                    var oPartida = new csPoliza();
                                    oPartida.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(drPartPlantilla, "IdCuenta", null));
                                    oPartida.Cargo = Convert.ToDecimal(xBasic.AsignaCampo(drImp, "Valor", null));
                                    oPartida.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
                                    poliza.LstPartidas.Add(oPartida);
                                }
                                // This check is separate from the Cargo one, so a single template
                                // line whose Cargo and Abono both equal the IdImporte produces two
                                // partidas.
                                if (Convert.ToInt32(xBasic.AsignaCampo(drPartPlantilla, "Abono", null)) == iIdImporte)
                                {
                                    var oPartida = new csPoliza();
                                    oPartida.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(drPartPlantilla, "IdCuenta", null));
                                    oPartida.Abono = Convert.ToDecimal(xBasic.AsignaCampo(drImp, "Valor", null));
                                    oPartida.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
                                    poliza.LstPartidas.Add(oPartida);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expects an open connection on DB and runs after Revalida has passed; rbtnAceptar
        /// provides both. Any error is rethrown with its message only.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                poliza.DBPoliza = DB;
                poliza.TipoMov = 1;
                poliza.Periodo = Periodo;
                poliza.Fecha = dtFecha.DateTime;
                poliza.IdCFDI = IdCFDI;
                poliza.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);

                // A "COB" folio is looked up when _RFCEmisor equals the company RFC, and a "PAG"
                // folio otherwise.
                if (_RFCEmisor == csGlobal.rfcEmpresa)
                {
                    poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "COB");
                }
                else
                {
                    poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "PAG");
                }

                decimal dCargo = 0;
                decimal dAbono = 0;

                // Totals come from the grid footer sums. If a sum cannot be parsed, TryParse
                // leaves the value at 0.
                decimal.TryParse(gvConta.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out dCargo);
                decimal.TryParse(gvConta.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out dAbono);

                poliza.TotalCargos = dCargo;
                poliza.TotalAbonos = dAbono;
                poliza.GuardaDatos();
            }
            catch (System.Exception exDB)
            {
                throw new System.Exception(exDB.Message);
            }
        }

        /// <summary>
        /// Checks the focused row of the given view and returns false with the first failing column
        /// and its message. The column switch sets what runs: IdCuenta uses continue and skips the
        /// final check, and Cargo falls to default and continues. Abono breaks out of the switch,
        /// so the cargo-and-abono check runs once, when the Abono column is reached.
        /// </summary>
        private bool ValidaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out DevExpress.XtraGrid.Columns.GridColumn col, out string error)
        {
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            error = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
            {
                switch (column.FieldName)
                {
                    case "IdCuenta":
                        if (grid.GetRowCellValue(grid.FocusedRowHandle, column) == null || grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() == string.Empty)
                        {
                            col = column;
                            error = "Favor de indicar la cuenta contable";
                            return false;
                        }
                        else
                        {
                            // An account that has a value but is missing from dtCuentasOP is
                            // reported as having subaccounts.
                            if (dtCuentasOP.Select("IdCuenta='" + grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() + "'").Length <= 0)
                            {
                                col = column;
                                error = "La cuenta tiene subcuentas asociadas, favor de verificar";
                                return false;
                            }
                        }
                        continue;
                    case "Abono":
                        if (grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo") == null && grid.GetRowCellValue(grid.FocusedRowHandle, "Abono") == null)
                        {
                            col = column;
                            error = "Favor de indicar el cargo o abono por aplicar a la cuenta";
                            return false;
                        }
                        break;
                    default:
                        continue;
                }

                // Convert.ToDecimal turns a null cell into 0, so Cargo 100 with Abono empty
                // passes, while Cargo 100 with Abono 50 fails.
                if (Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo")) > 0 && Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Abono")) > 0)
                {
                    col = column;
                    error = "No se permite asignar cargo y abono al mismo tiempo, favor de verificar";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Final check before saving, covering all partidas and not only the focused row. The list
        /// must not be empty, each account must be in dtCuentasOP, and the footer sums must be
        /// equal. For example, 1500.00 in cargos against 1499.99 in abonos is rejected.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            if (poliza.LstPartidas.Count <= 0)
            {
                error = "Favor de indicar las cuentas por afectar al contabilizar el comprobante";
                return false;
            }

            foreach (csPoliza partida in poliza.LstPartidas)
            {
                if (dtCuentasOP.Select("IdCuenta='" + partida.IdCuenta.ToString() + "'").Length <= 0)
                {
                    error = "La cuenta " + partida.DisplayCuenta + " tiene subcuentas asociadas, favor de verificar";
                    return false;
                }
            }


            decimal dCargo = 0;
            decimal dAbono = 0;

            decimal.TryParse(gvConta.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out dCargo);
            decimal.TryParse(gvConta.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out dAbono);

            if (dCargo != dAbono)
            {
                error = "El total de cargos y abonos es diferente, favor de verificar";
                return false;
            }

            return true;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// The order matters. Lookups load first so the values CargarDatos sets can be displayed,
        /// and InitVars creates the poliza before the grid is bound. The change tracker is created
        /// and released only after loading, which is the same LiberaCambios call rbtnAceptar makes
        /// before closing.
        /// </summary>
        private void ContaNomina_Load(object sender, EventArgs e)
        {
            CargaAuxiliares();
            InitVars();

            this.CargarDatos();

            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        private void ContaNomina_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the period is open and changes are pending. "No" lets
            // the form close without saving.
            if (!csGlobal.periodoCerrado && _controlCambios.ConCambios)
            {
                switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // Runs the full accept path. If changes are still pending afterwards,
                        // validation or the save failed, so the close is cancelled.
                        rbtnAceptar.PerformClick();

                        if (_controlCambios.ConCambios)
                        {
                            e.Cancel = true;
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Wired to luUsoCFDI. It shows "Codigo - Descripcion" for the current key and keeps the
        /// default text when no row matches.
        /// </summary>
        private void luFormaPago_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView row = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"].ToString() + " - " + row.Row["Descripcion"].ToString();
            }
        }

        private void luPlantilla_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView row = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (row != null)
            {
                e.DisplayText = row.Row["Codigo"].ToString() + " - " + row.Row["Descripcion"].ToString();
            }
        }

        /// <summary>
        /// Choosing a template throws away all current partidas, including hand-edited ones, and
        /// rebuilds them from GetImportes. Errors are shown in a message box, and the wait cursor
        /// is reset in finally.
        /// </summary>
        private void luPlantilla_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            _forzar = true;
            // _forzar is set first, so luPlantilla_QueryPopUp cancels this popup request and
            // clears the flag.
            luPlantilla.ShowPopup();

            if (luPlantilla.EditValue != null)
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    poliza.LstPartidas.Clear();
                    GetImportes();
                    CargaGridConta();
                }
                catch (System.Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al generar las partidas de la plantilla contable: " + exc.Message, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Cancels one popup request while _forzar is set and clears the flag, so later popups open
        /// normally.
        /// </summary>
        private void luPlantilla_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        private void gvConta_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Stops the grid from showing its own error dialog for an invalid row. The column
            // error set in gvConta_ValidateRow stays visible and the row remains in edit.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gvConta_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Null values are ignored, so clearing a cell leaves the partida's Cuenta,
            // DisplayCuenta and Concepto as they were.
            if (e.Value == null)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // A non-empty csGlobal.cuenta causes the accounts to be reloaded once, and the global
            // is then cleared so later edits skip the reload.
            if (csGlobal.cuenta != string.Empty)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                CargaCuentas();
                csGlobal.cuenta = string.Empty;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            var partida = View.GetRow(e.RowHandle) as csPoliza;
            // When the account changes, the partida copies Cuenta and DisplayCuenta from the
            // matching lookup row. Revalida uses DisplayCuenta in its error message.
            if (e.Column.FieldName == "IdCuenta")
            {
                System.Data.DataRowView item = tlCuentas.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
                partida.Cuenta = item["Cuenta"].ToString();
                partida.DisplayCuenta = item["DisplayCuenta"].ToString();
                partida.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
            }
        }

        /// <summary>
        /// Runs ValidaGrid on the focused row. On failure the message is attached to the failing
        /// column and the row is marked invalid, which keeps the user on it.
        /// </summary>
        private void gvConta_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Columns.GridColumn validaCol;
            string error;

            if (!ValidaGrid(gvConta, e.RowHandle, out validaCol, out error))
            {
                gvConta.SetColumnError(validaCol, error);
                e.Valid = false;
                return;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both buttons are disabled during the save so it cannot start twice, and they are
        /// re-enabled on each early return. On success the form closes instead.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            string mensaje;
            if (!Revalida(out mensaje))
            {
                MessageBox.Show(mensaje, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The connection is opened here for GuardarDatos and closed in finally whether the
                // save succeeds or fails.
                DB.ComandosDB.AbreConexion();
                GuardarDatos();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            // The comprobante moves out of the error list before its refreshed record is added to
            // the OK list.
            csCFDI lstEliminar = LstComprobantesError.FirstOrDefault(x => x.IdCFDI == IdCFDI);
            LstComprobantesError.Remove(lstEliminar);

            csCFDI c = new csCFDI();

            csqlCFDI oCFDI = new csqlCFDI();
            // The record is read again after GuardarDatos returns, and the code expects at least
            // one row for IdCFDI.
            using (System.Data.DataTable dtCFDI = oCFDI.LeeComprobanteXIdCFDI(IdCFDI))
            {
                System.Data.DataRow dr = dtCFDI.Rows[0];

                c.IdCFDI = IdCFDI;
                c.Periodo = xBasic.AsignaCampo(dr, "Periodo", null);
                c.IdPoliza = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPoliza", null));
                c.Poliza = xBasic.AsignaCampo(dr, "FolioPoliza", null);
                c.UUID = xBasic.AsignaCampo(dr, "UUID", null);
                c.TipoDoc = xBasic.AsignaCampo(dr, "TipoDoc", null);
                // Estado comes from the status label set by AplicaDatos33 or AplicaDatos40, not
                // from the database row.
                c.Estado = lblEstado.Text;
                c.Serie = xBasic.AsignaCampo(dr, "Serie", null);
                c.Folio = xBasic.AsignaCampo(dr, "Folio", null);
                c.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha", null));
                c.RFCEmisor = xBasic.AsignaCampo(dr, "RFCEmisor", null);
                c.NombreEmisor = xBasic.AsignaCampo(dr, "NombreEmisor", null);
                c.RFCReceptor = xBasic.AsignaCampo(dr, "RFCReceptor", null);
                c.NombreReceptor = xBasic.AsignaCampo(dr, "NombreReceptor", null);
            }

            LstComprobantesOK.Add(c);

            // Pending changes are released before Close, so ContaNomina_FormClosing does not ask
            // again.
            _controlCambios.LiberaCambios();

            this.Close();
        }
        #endregion
    }


    #region Controles específicos para el control grid

    #region TreeList Look-up Cuentas de mayor


    /// <summary>
    /// Tree lookup editor for accounts. Setting its TreeList always sets the tree's ParentFieldName
    /// to "ParentId", the lookup's DisplayMember to "Cuenta" and its ValueMember to "IdCuenta".
    /// </summary>
    public class RepositoryItemTreeListLookUpEditCuentas : RepositoryItemCustomTreeListLookUpEdit
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, and calls the base
        /// registration helper for this editor.
        /// </summary>
        static RepositoryItemTreeListLookUpEditCuentas()
        {
            RegisterTreeListLookUpEdit2();
        }
        const string CustomTreeListLookUpEditName = "CustomTreeListLookUpEdit2";
        /// <summary>
        /// Returns the same constant name for every instance of this type.
        /// </summary>
        public override string EditorTypeName { get { return CustomTreeListLookUpEditName; } }


        /// <summary>
        /// The private new DataSource hides the public one, so outside this class, for example in
        /// CargaCuentas, assignments go to the base lookup's DataSource.
        /// </summary>
        [System.ComponentModel.Category("Data"), System.ComponentModel.DefaultValue(null),
        System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint),
        System.ComponentModel.AttributeProvider(typeof(System.ComponentModel.IListSource)),
        System.ComponentModel.TypeConverter("System.Windows.Forms.Design.DataSourceConverter, System.Design")]

        private new object DataSource { get { return base.DataSource; } set { base.DataSource = value; } }

        /// <summary>
        /// Hidden in the same way, which is why the designer sets DisplayMember through a cast to
        /// RepositoryItemLookUpEditBase.
        /// </summary>
        private new string DisplayMember { get { return base.DisplayMember; } set { base.DisplayMember = value; } }



        DevExpress.XtraTreeList.TreeList FTreeList;
        [System.ComponentModel.Category("Data"), System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public new DevExpress.XtraTreeList.TreeList TreeList
        {
            get { return FTreeList; }
            set
            {
                // Reassigning the same tree list returns early, so the field settings are not
                // applied again.
                if (FTreeList == value)
                {
                    return;
                }

                const string DisplayFieldName = "Cuenta";
                const string KeyFieldName = "IdCuenta";
                const string ParentFieldName = "ParentId";

                if (value != null) value.ParentFieldName = ParentFieldName;

                FTreeList = value;
                base.TreeList = value;



                // This overrides any earlier DisplayMember. The designer sets "DisplayCuenta"
                // first and assigns TreeList after it, so the final DisplayMember is "Cuenta".
                base.DisplayMember = DisplayFieldName;
                base.ValueMember = KeyFieldName;


            }
        }



        /// <summary>
        /// Returns this subclass, so editors created from this item keep the account-specific
        /// behaviour.
        /// </summary>
        protected override RepositoryItemTreeListLookUpEdit CreateRepositoryItemTreeListLookUpEdit2()
        {
            return new RepositoryItemTreeListLookUpEditCuentas();
        }


        /// <summary>
        /// Copies settings only from another RepositoryItemTreeListLookUpEditCuentas. For any other
        /// item, the return still runs EndUpdate in finally but skips base.Assign. Because TreeList
        /// is assigned after the members are copied, its setter resets DisplayMember and
        /// ValueMember to "Cuenta" and "IdCuenta".
        /// </summary>
        public override void Assign(DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                RepositoryItemTreeListLookUpEditCuentas source = item as RepositoryItemTreeListLookUpEditCuentas;
                if (source == null) return;

                base.DataSource = source.DataSource;
                base.ValueMember = source.ValueMember;
                base.DisplayMember = source.DisplayMember;



                this.TreeList = source.TreeList;


                this.FilterMode = source.FilterMode;

                this.NullValuePrompt = source.NullValuePrompt;
                this.ImmediatePopup = source.ImmediatePopup;
                this.ShowNullValuePrompt = source.ShowNullValuePrompt;
                this.PopupFilterMode = source.PopupFilterMode;


                this.AutoHeight = source.AutoHeight;
            }
            finally
            {
                EndUpdate();
            }

            base.Assign(item);
        }

    }

    #endregion

    #endregion

}
