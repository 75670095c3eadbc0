/*
 * Shows one stored electronic invoice (CFDI) and lets the user build and save a balanced
 * accounting entry for it. On load, lookup tables are read first, then the form is cleared and a
 * fresh `prPolizas` is created, and then the invoice XML is decompressed, parsed and shown.
 * Version "3.3" goes to the 3.3 reader and any other version to the 4.0 reader. Picking an
 * accounting template fills `poliza.LstPartidas` from the invoice's stored amounts, and the user
 * can edit those lines in `gvConta`. Accept validates the lines, saves the entry through the
 * shared `DB` connection, moves the invoice from `LstComprobantesError` to `LstComprobantesOK`,
 * and closes the form.
 */
using QuasaRo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// The caller sets `IdCFDI` and `Periodo` before showing the form. It can also supply its own
    /// `LstComprobantesOK` and `LstComprobantesError` lists, so it sees the invoice move between
    /// them after a successful save.
    /// </summary>
    public class ContaIngresos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Database helper that is handed to the entry in `GuardarDatos`; `rbtnAceptar_ItemClick`
        /// opens its connection before the save and closes it in a `finally` block.
        /// </summary>
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Backing field for `Periodo`, which is used both as the entry's period and as the key for
        /// the folio lookups in `GuardarDatos`.
        /// </summary>
        private string _periodo = string.Empty;
        /// <summary>
        /// Key of the invoice being coded; it is used to read the XML, the stored amounts, the
        /// summary row after saving, and every line concept.
        /// </summary>
        public int IdCFDI { get; set; }
        public string Periodo { get => _periodo; set => _periodo = value; }
        /// <summary>
        /// Receives a freshly read summary of the invoice after a successful save.
        /// </summary>
        public BindingList<csCFDI> LstComprobantesOK { get; set; }
        /// <summary>
        /// The saved invoice is removed from this list by matching on `IdCFDI`.
        /// </summary>
        public BindingList<csCFDI> LstComprobantesError { get; set; }
        /// <summary>
        /// Created only after the data is loaded; `ContaIngresos_FormClosing` and the accept
        /// handler read `ConCambios` on it.
        /// </summary>
        csControlCambios _controlCambios;

        /// <summary>
        /// Issuer tax ID taken from the XML. `GuardarDatos` compares it with the company's own tax
        /// ID to choose the folio series.
        /// </summary>
        private string _RFCEmisor = string.Empty;
        /// <summary>
        /// Source for the payment-form lookup; its `Codigo` column is matched against the invoice's
        /// payment-form code.
        /// </summary>
        private DataTable dtFormaPago = new DataTable();
        private DataTable dtUsoCFDI = new DataTable();
        private DataTable dtPlantillas = new DataTable();
        /// <summary>
        /// Full account tree behind the `tlCuentas` lookup; `gvConta_CellValueChanged` reads
        /// `Cuenta` and `DisplayCuenta` from it.
        /// </summary>
        private DataTable dtCuentas = new DataTable();
        /// <summary>
        /// Accounts allowed on entry lines. `ValidaGrid` and `Revalida` reject any `IdCuenta` that
        /// does not appear here, with a message saying that the account has subaccounts.
        /// </summary>
        private DataTable dtCuentasOP = new DataTable();
        /// <summary>
        /// Maps an amount key (`Tipo`) to its `IdImporte`, which template lines reference in their
        /// `Cargo` and `Abono` columns; `GetImportes` depends on it.
        /// </summary>
        private DataTable dtImportes = new DataTable();
        /// <summary>
        /// When true, `luPlantilla_EditValueChanged` returns without regenerating the lines.
        /// </summary>
        private bool _limpiando = false;
        /// <summary>
        /// One-shot flag: set just before `luPlantilla.ShowPopup()` so that
        /// `luPlantilla_QueryPopUp` cancels that single popup request and then resets the flag.
        /// </summary>
        private bool _forzar = false;
        /// <summary>
        /// Entry being built. Its `LstPartidas` is the data source of `gConta`, so it must exist
        /// (via `InitVars`) before `CargaGridConta` runs.
        /// </summary>
        private prPolizas poliza;

        /// <summary>
        /// Invoice concept lines filled by `AplicaDatos33` or `AplicaDatos40` and shown read-only
        /// in `gPartidas`; they are only displayed, not saved.
        /// </summary>
        private BindingList<csArticulo> lstArticulos = new BindingList<csArticulo>();

        /// <summary>
        /// The result lists are created before `InitializeComponent`, so they exist even when the
        /// caller never assigns its own.
        /// </summary>
        public ContaIngresos()
        {
            LstComprobantesOK = new BindingList<csCFDI>();
            LstComprobantesError = new BindingList<csCFDI>();

            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        #region Métodos personalizados

        /// <summary>
        /// Clears the controls and any shown errors, then replaces `poliza` with a new empty entry.
        /// `ContaIngresos_Load` calls it after the lookups are bound and before the invoice is
        /// loaded.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            poliza = new prPolizas();
        }

        /// <summary>
        /// Reloads both account tables. It is also called from `gvConta_CellValueChanged` when
        /// `csGlobal.cuenta` is non-empty, so the lookup and the allowed-account check see a
        /// refreshed catalog.
        /// </summary>
        private void CargaCuentas()
        {
            csqlCatalogoCuentas cuentas = new csqlCatalogoCuentas();
            dtCuentasOP = cuentas.LeeCuentasAsignables();
            dtCuentas = cuentas.LeeCuentasLookup();

            tlCuentas.DataSource = dtCuentas;
        }

        /// <summary>
        /// Binds the payment-form, use and template lookups by code and reads the amount-type map
        /// and the accounts. It must run before `CargarDatos` assigns codes to these editors, and
        /// before `GetImportes` searches `dtImportes`.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlSAT sat = new csqlSAT();
            dtFormaPago = sat.LeeSATFormasPago();
            luFormaPago.Properties.DataSource = dtFormaPago;
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";

            dtUsoCFDI = sat.LeeSATUsoCFDI();
            luUsoCFDI.Properties.DataSource = dtUsoCFDI;
            luUsoCFDI.Properties.ValueMember = "Codigo";
            luUsoCFDI.Properties.DisplayMember = "Descripcion";

            csqlPlantillasContables plantillas = new csqlPlantillasContables();
            dtPlantillas = plantillas.LeePlantillasContables();

            luPlantilla.Properties.DataSource = dtPlantillas;
            luPlantilla.Properties.ValueMember = "IdPlantillaContable";
            luPlantilla.Properties.DisplayMember = "Codigo";

            csqlTiposImportes tiposImportes = new csqlTiposImportes();
            dtImportes = tiposImportes.LeeTiposImportes();

            CargaCuentas();
        }

        /// <summary>
        /// Rebinds `gConta` to `poliza.LstPartidas`; the update lock is released in `finally` even
        /// if binding throws.
        /// </summary>
        private void CargaGridConta()
        {
            gConta.BeginUpdate();
            try
            {
                // Setting null first makes re-assigning the same list instance still rebind the
                // grid.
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
        /// Binds the concept grid to `lstArticulos`, then rebinds the accounting grid.
        /// </summary>
        private void CargaGrids()
        {
            gPartidas.BeginUpdate();
            try
            {
                gPartidas.DataSource = null;
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            finally
            {
                gPartidas.EndUpdate();
            }

            CargaGridConta();
        }

        /// <summary>
        /// Fills the header fields and `lstArticulos` from a 3.3 invoice row. It mirrors
        /// `AplicaDatos40` except for the reader type; lines are appended, not replaced.
        /// </summary>
        private void AplicaDatos33(DataRow dr)
        {
            try
            {
                // The `Archivo` column holds compressed XML bytes; `CargarDatos` has already
                // checked that it is not `DBNull`.
                Byte[] Archivo = new QuasaRo.Utilerias.Compresor.Descomprimir().DescomprimirXML((Byte[])dr["Archivo"]);
                QuasaRo.Utilerias.Lector.ResumenCfdv33 cfdi = new QuasaRo.Utilerias.Lector.LectorCfdv33().LeerXml(Archivo);

                #region Datos generales

                txtSerie.Text = cfdi.serie;
                txtFolio.Text = cfdi.folio;
                dtFecha.DateTime = Convert.ToDateTime(cfdi.fecha);
                txtFechaTimbrado.Text = cfdi.fechaTimbrado;
                txtUUID.Text = cfdi.uuid;
                txtMoneda.Text = cfdi.moneda;
                // Rounds the exchange rate to four decimals through text; for example 17.123456
                // becomes "17.1235" and then 17.1235.
                txtTipoCambio.Value = Convert.ToDecimal(Convert.ToDecimal(cfdi.tipoCambio).ToString("f4"));

                // Only type "I" shows as INGRESO; any other type shows as EGRESO. `GuardarDatos`
                // branches on this text.
                if (cfdi.tipoDeComprobante == "I")
                {
                    txtTipoComprobante.Text = "INGRESO";
                }
                else
                {
                    txtTipoComprobante.Text = "EGRESO";
                }

                txtMetodoPago.Text = cfdi.metodoDePago;
                luFormaPago.EditValue = cfdi.formaPago;
                luUsoCFDI.EditValue = cfdi.receptor.UsoCFDI;

                //Emisor y Receptor
                _RFCEmisor = cfdi.emisor.Rfc;
                // The tax ID and name are separated by a blank line in the memo.
                txtEmisor.Text = cfdi.emisor.Rfc + Environment.NewLine + Environment.NewLine + cfdi.emisor.Nombre;
                txtReceptor.Text = cfdi.receptor.Rfc + Environment.NewLine + Environment.NewLine + cfdi.receptor.Nombre;

                // Asks the SAT verification service for the invoice status using the total, both
                // tax IDs and the UUID.
                string chequeo = QuasaRo.WebServices.Sat.FachadaSat.VerificarCfdi(cfdi.total, cfdi.emisor.Rfc, cfdi.receptor.Rfc, cfdi.uuid);
                // "Estado:" is 7 characters, so +8 skips the label and the character after it. For
                // "... Estado: Vigente" the rest is "Vigente", shown as "VIGENTE" in blue, and any
                // other state is shown in red. Later code compares `lblEstado.Text` with
                // "VIGENTE".
                int start = chequeo.IndexOf("Estado:") + 8;
                if (chequeo.Substring(start).ToUpper() == "VIGENTE")
                {
                    lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
                }
                else
                {
                    lblEstado.ForeColor = System.Drawing.Color.Red;
                }
                lblEstado.Text = chequeo.Substring(start).ToUpper();

                #endregion

                #region Carga partidas

                // Builds one `csArticulo` per concept, falling back to `ClaveProdServ` when
                // `NoIdentificacion` is null and to `ClaveUnidad` when `Unidad` is null.
                for (int j = 0; j < cfdi.conceptos.Length; j++)
                {
                    csArticulo partida = new csArticulo();
                    partida.Codigo = cfdi.conceptos[j].NoIdentificacion != null ? cfdi.conceptos[j].NoIdentificacion : cfdi.conceptos[j].ClaveProdServ;
                    partida.Descripcion = cfdi.conceptos[j].Descripcion;
                    partida.UnidadMedida = cfdi.conceptos[j].Unidad != null ? cfdi.conceptos[j].Unidad : cfdi.conceptos[j].ClaveUnidad;
                    partida.Cantidad = cfdi.conceptos[j].Cantidad;
                    partida.PrecioUnitario = cfdi.conceptos[j].ValorUnitario;
                    partida.Descuento = cfdi.conceptos[j].Descuento;
                    partida.Importe = cfdi.conceptos[j].Importe;

                    decimal ieps = 0;
                    decimal iva = 0;
                    decimal retisr = 0;
                    decimal retiva = 0;
                    // Transferred taxes are summed by code: "002" goes into `iva` and "003` into
                    // `ieps`; other codes are ignored.
                    if (cfdi.conceptos[j].Traslado != null)
                    {
                        for (int k = 0; k < cfdi.conceptos[j].Traslado.Length; k++)
                        {
                            switch (cfdi.conceptos[j].Traslado[k].Impuesto)
                            {
                                case "002":
                                    iva += cfdi.conceptos[j].Traslado[k].Importe;
                                    break;
                                case "003":
                                    ieps += cfdi.conceptos[j].Traslado[k].Importe;
                                    break;
                            }
                        }
                    }

                    // Withheld taxes are summed by code: "001" goes into `retisr` and "002" into
                    // `retiva`; other codes are ignored.
                    if (cfdi.conceptos[j].Retencion != null)
                    {
                        for (int k = 0; k < cfdi.conceptos[j].Retencion.Length; k++)
                        {
                            switch (cfdi.conceptos[j].Retencion[k].Impuesto)
                            {
                                case "001":
                                    retisr += cfdi.conceptos[j].Retencion[k].Importe;
                                    break;
                                case "002":
                                    retiva += cfdi.conceptos[j].Retencion[k].Importe;
                                    break;
                            }
                        }
                    }

                    partida.IEPS = ieps;
                    // For example, Importe 100, Descuento 10 and IEPS 8 give a SubTotal of 98.
                    partida.SubTotal = partida.Importe - partida.Descuento + ieps;
                    partida.IVA = iva;
                    partida.RetISR = retisr;
                    partida.RetIVA = retiva;
                    // Continuing the example: 98 + IVA 15.68 − RetISR 1 − RetIVA 2 = Total 110.68.
                    partida.Total = partida.SubTotal + partida.IVA - partida.RetISR - partida.RetIVA;

                    lstArticulos.Add(partida);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Rethrown with its message so that `CargarDatos` can show it in its error box.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same steps as `AplicaDatos33`, using the 4.0 reader and summary type; a change to one
        /// usually needs the same change in the other.
        /// </summary>
        private void AplicaDatos40(DataRow dr)
        {
            try
            {
                Byte[] Archivo = new QuasaRo.Utilerias.Compresor.Descomprimir().DescomprimirXML((Byte[])dr["Archivo"]);
                QuasaRo.Utilerias.Lector.ResumenCfdv40 cfdi = new QuasaRo.Utilerias.Lector.LectorCfdv40().LeerXml(Archivo);

                #region Datos generales

                txtSerie.Text = cfdi.serie;
                txtFolio.Text = cfdi.folio;
                dtFecha.DateTime = Convert.ToDateTime(cfdi.fecha);
                txtFechaTimbrado.Text = cfdi.fechaTimbrado;
                txtUUID.Text = cfdi.uuid;
                txtMoneda.Text = cfdi.moneda;
                txtTipoCambio.Value = Convert.ToDecimal(Convert.ToDecimal(cfdi.tipoCambio).ToString("f4"));

                if (cfdi.tipoDeComprobante == "I")
                {
                    txtTipoComprobante.Text = "INGRESO";
                }
                else
                {
                    txtTipoComprobante.Text = "EGRESO";
                }

                txtMetodoPago.Text = cfdi.metodoDePago;
                luFormaPago.EditValue = cfdi.formaPago;
                luUsoCFDI.EditValue = cfdi.receptor.UsoCFDI;

                //Emisor y Receptor
                _RFCEmisor = cfdi.emisor.Rfc;
                txtEmisor.Text = cfdi.emisor.Rfc + Environment.NewLine + Environment.NewLine + cfdi.emisor.Nombre;
                txtReceptor.Text = cfdi.receptor.Rfc + Environment.NewLine + Environment.NewLine + cfdi.receptor.Nombre;

                string chequeo = QuasaRo.WebServices.Sat.FachadaSat.VerificarCfdi(cfdi.total, cfdi.emisor.Rfc, cfdi.receptor.Rfc, cfdi.uuid);
                // Same status parsing as in the 3.3 path.
                int start = chequeo.IndexOf("Estado:") + 8;
                if (chequeo.Substring(start).ToUpper() == "VIGENTE")
                {
                    lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
                }
                else
                {
                    lblEstado.ForeColor = System.Drawing.Color.Red;
                }
                lblEstado.Text = chequeo.Substring(start).ToUpper();

                #endregion

                #region Carga partidas

                for (int j = 0; j < cfdi.conceptos.Length; j++)
                {
                    csArticulo partida = new csArticulo();
                    partida.Codigo = cfdi.conceptos[j].NoIdentificacion != null ? cfdi.conceptos[j].NoIdentificacion : cfdi.conceptos[j].ClaveProdServ;
                    partida.Descripcion = cfdi.conceptos[j].Descripcion;
                    partida.UnidadMedida = cfdi.conceptos[j].Unidad != null ? cfdi.conceptos[j].Unidad : cfdi.conceptos[j].ClaveUnidad;
                    partida.Cantidad = cfdi.conceptos[j].Cantidad;
                    partida.PrecioUnitario = cfdi.conceptos[j].ValorUnitario;
                    partida.Descuento = cfdi.conceptos[j].Descuento;
                    partida.Importe = cfdi.conceptos[j].Importe;

                    decimal ieps = 0;
                    decimal iva = 0;
                    decimal retisr = 0;
                    decimal retiva = 0;
                    if (cfdi.conceptos[j].Traslado != null)
                    {
                        for (int k = 0; k < cfdi.conceptos[j].Traslado.Length; k++)
                        {
                            switch (cfdi.conceptos[j].Traslado[k].Impuesto)
                            {
                                case "002":
                                    iva += cfdi.conceptos[j].Traslado[k].Importe;
                                    break;
                                case "003":
                                    ieps += cfdi.conceptos[j].Traslado[k].Importe;
                                    break;
                            }
                        }
                    }

                    if (cfdi.conceptos[j].Retencion != null)
                    {
                        for (int k = 0; k < cfdi.conceptos[j].Retencion.Length; k++)
                        {
                            switch (cfdi.conceptos[j].Retencion[k].Impuesto)
                            {
                                case "001":
                                    retisr += cfdi.conceptos[j].Retencion[k].Importe;
                                    break;
                                case "002":
                                    retiva += cfdi.conceptos[j].Retencion[k].Importe;
                                    break;
                            }
                        }
                    }

                    partida.IEPS = ieps;
                    partida.SubTotal = partida.Importe - partida.Descuento + ieps;
                    partida.IVA = iva;
                    partida.RetISR = retisr;
                    partida.RetIVA = retiva;
                    partida.Total = partida.SubTotal + partida.IVA - partida.RetISR - partida.RetIVA;

                    lstArticulos.Add(partida);
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the invoice file row by `IdCFDI`, chooses the reader by version, fills the form,
        /// and then binds both grids. Any failure, including a missing row or XML, is shown in a
        /// message box and the form stays open with whatever was filled.
        /// </summary>
        private void CargarDatos()
        {
            try
            {
                csqlCFDIArchivo cfdiArchivo = new csqlCFDIArchivo();
                using (DataTable tbl = cfdiArchivo.LeeComprobantesXIdCFDI(this.IdCFDI))
                {
                    // Only the first row is used when several come back.
                    if (tbl.Rows.Count > 0)
                    {
                        DataRow dr = tbl.Rows[0];
                        if (dr["Archivo"] != DBNull.Value)
                        {
                            // Only the exact text "3.3" selects the 3.3 reader; anything else,
                            // including an empty version, is read as 4.0.
                            if (xBasic.AsignaCampo(dr, "Version") == "3.3")
                            {
                                AplicaDatos33(dr);
                            }
                            else
                            {
                                AplicaDatos40(dr);
                            }

                            // Bound only after parsing succeeded, so the grids show the lines just
                            // added.
                            CargaGrids();
                        }
                        else
                        {
                            throw new Exception("No se localizó el archivo XML del comprobante seleccionado");
                        }
                    }
                    else
                    {
                        throw new Exception("No se localizó el archivo XML del comprobante seleccionado");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al obtener el archivo XML del comprobante seleccionado: " + ex.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates entry lines from the invoice's stored amounts using the selected template. Each
        /// amount's `Llave`, upper-cased, is looked up in `dtImportes.Tipo`. Every template line
        /// whose `Cargo` equals that `IdImporte` becomes a debit of the amount's `Valor`, and every
        /// line whose `Abono` matches becomes a credit.
        /// </summary>
        private void GetImportes()
        {
            csqlCFDIImportes cfdiImportes = new csqlCFDIImportes();
            using (DataTable tbl = cfdiImportes.LeeImportesXIdCFDI(this.IdCFDI))
            {
                foreach (DataRow dr in tbl.Rows)
                {
                    // An amount with no matching type produces no lines.
                    DataRow[] drsTipo = dtImportes.Select("Tipo='" + xBasic.AsignaCampo(dr, "Llave").ToUpper()
                        + "'");

                    if (drsTipo.Length > 0)
                    {
                        int iTipo = Convert.ToInt32(drsTipo[0]["IdImporte"]);
                        csqlPartPlantillasContables partidas = new csqlPartPlantillasContables();
                        // The template lines are re-read for every matching amount;
                        // `luPlantilla.EditValue` must hold a template id.
                        using (DataTable tbl2 = partidas.LeePartPlantillaContableXIdPlantilla(Convert.ToInt32(luPlantilla.EditValue)))
                        {
                            foreach (DataRow dr2 in tbl2.Rows)
                            {
                                // For example, if an amount maps to `IdImporte` 3 and a template
                                // line has `Cargo` = 3 on account 105, that account gets a debit
                                // of the amount's value.
                                if (Convert.ToInt32(xBasic.AsignaCampo(dr2, "Cargo")) == iTipo)
                                {
                                    csPoliza rec = new csPoliza();
                                    rec.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(dr2, "IdCuenta"));
                                    rec.Cargo = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Valor"));
                                    rec.Concepto = xBasic.GetConceptoPartida((lblEstado.Text == "VIGENTE"), IdCFDI);
                                    poliza.LstPartidas.Add(rec);
                                }

                                // Checked separately from the debit, so a template line whose
                                // `Cargo` and `Abono` both match yields two lines.
                                if (Convert.ToInt32(xBasic.AsignaCampo(dr2, "Abono")) == iTipo)
                                {
                                    csPoliza rec = new csPoliza();
                                    rec.IdCuenta = Convert.ToInt32(xBasic.AsignaCampo(dr2, "IdCuenta"));
                                    rec.Abono = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Valor"));
                                    rec.Concepto = xBasic.GetConceptoPartida((lblEstado.Text == "VIGENTE"), IdCFDI);
                                    poliza.LstPartidas.Add(rec);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the entry header and saves it; the caller must already have opened the `DB`
        /// connection.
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
                poliza.Concepto = xBasic.GetConceptoPartida((lblEstado.Text == "VIGENTE"), IdCFDI);
                // The folio series depends on two facts: INGRESO versus EGRESO, and whether the
                // company issued the invoice. That gives four series: VEN, COM, DVV and DVC.
                if (txtTipoComprobante.Text == "INGRESO")
                {
                    if (_RFCEmisor == csGlobal.rfcEmpresa)
                    {
                        poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "VEN"); //Venta crédito
                    }
                    else
                    {
                        poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "COM"); //Compra
                        // Only the received-income case flags the entry as from a provider.
                        poliza.EsProveedor = true;
                    }
                }
                else
                {
                    if (_RFCEmisor == csGlobal.rfcEmpresa)
                    {
                        poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "DVV");
                    }
                    else
                    {
                        poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "DVC");

                    }
                }

                // Totals come from the grid footer sums, not from the list; if parsing fails, the
                // out value stays 0.
                decimal.TryParse(gvConta.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out decimal totalCargos);
                decimal.TryParse(gvConta.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out decimal totalAbonos);
                poliza.TotalCargos = totalCargos;
                poliza.TotalAbonos = totalAbonos;

                poliza.GuardaDatos();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks the focused row of `grid`, stopping at the first failure in column order. It
        /// returns the failing column and message so that `gvConta_ValidateRow` can mark it.
        /// </summary>
        bool ValidaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out DevExpress.XtraGrid.Columns.GridColumn col, out string error)
        {
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            error = string.Empty;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in grid.Columns)
            {
                switch (c.FieldName)
                {
                    case "IdCuenta":
                        // A blank account is rejected before the allowed-account lookup runs.
                        if (grid.GetRowCellValue(grid.FocusedRowHandle, c) == null || grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString() == string.Empty)
                        {
                            col = c;
                            error = "Favor de indicar la cuenta contable";
                            return false;
                        }
                        // The account must appear in `dtCuentasOP`; any other account is reported
                        // as having subaccounts.
                        if (dtCuentasOP.Select("IdCuenta='" + grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString() + "'").Length == 0)
                        {
                            col = c;
                            error = "La cuenta tiene subcuentas asociadas, favor de verificar";
                            return false;
                        }
                        break;
                    case "Abono":
                        // Both amounts null means nothing was entered.
                        if (grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo") == null &&
                            grid.GetRowCellValue(grid.FocusedRowHandle, "Abono") == null)
                        {
                            col = c;
                            error = "Favor de indicar el cargo o abono por aplicar a la cuenta";
                            return false;
                        }
                        // `Convert.ToDecimal(null)` is 0, so Cargo 500 with a null Abono passes,
                        // while Cargo 500 with Abono 20 fails.
                        if (Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Cargo")) > 0 &&
                            Convert.ToDecimal(grid.GetRowCellValue(grid.FocusedRowHandle, "Abono")) > 0)
                        {
                            col = c;
                            error = "No se permite asignar cargo y abono al mismo tiempo, favor de verificar";
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Final check before saving. The entry needs at least one line, every line's account must
        /// be in `dtCuentasOP`, and the footer sums of debits and credits must be equal (for
        /// example 1,160.00 against 1,160.00).
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            if (poliza.LstPartidas.Count <= 0)
            {
                error = "Favor de indicar las cuentas por afectar al contabilizar el comprobante";
                return false;
            }

            foreach (csPoliza pol in poliza.LstPartidas)
            {
                // Uses `DisplayCuenta` in the message, which `gvConta_CellValueChanged` keeps in
                // step with the chosen account.
                if (dtCuentasOP.Select("IdCuenta='" + pol.IdCuenta.ToString() + "'").Length == 0)
                {
                    error = "La cuenta " + pol.DisplayCuenta + " tiene subcuentas asociadas, favor de verificar";
                    return false;
                }
            }

            decimal.TryParse(gvConta.Columns["Cargo"].SummaryItem.SummaryValue.ToString(), out decimal cargos);
            decimal.TryParse(gvConta.Columns["Abono"].SummaryItem.SummaryValue.ToString(), out decimal abonos);

            if (cargos != abonos)
            {
                error = "El total de cargos y abonos es diferente, favor de verificar";
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// The order matters: the lookups are bound, then the form is cleared and the entry
        /// created, then the invoice is loaded and bound to `poliza`. Change tracking starts only
        /// after the load, and `LiberaCambios` is called once it is created.
        /// </summary>
        private void ContaIngresos_Load(object sender, EventArgs e)
        {
            CargaAuxiliares();
            InitVars();
            CargarDatos();
            _controlCambios = new csControlCambios(this);
            _controlCambios.LiberaCambios();
        }

        private void ContaIngresos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks about unsaved changes only while the period is open and `ConCambios` is true.
            // Yes runs the Accept handler, No closes without saving, and Cancel keeps the form
            // open.
            if (!csGlobal.periodoCerrado && _controlCambios.ConCambios)
            {
                switch (MessageBox.Show("Desea guardar los cambios antes de salir?", csGlobal.nomApp, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // If validation or saving fails, `ConCambios` stays true and the close is
                        // cancelled.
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
        /// Shows lookup values as "code - description", for example "X - Y". It reads the row from
        /// the sender, which lets `luUsoCFDI` use the same handler; unknown codes keep the default
        /// text.
        /// </summary>
        private void luFormaPago_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var view = ((DevExpress.XtraEditors.SearchLookUpEdit)sender).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (view != null)
            {
                e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Descripcion"]?.ToString();
            }
        }

        private void luPlantilla_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var view = ((DevExpress.XtraEditors.SearchLookUpEdit)sender).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (view != null)
            {
                e.DisplayText = view.Row["Codigo"]?.ToString() + " - " + view.Row["Descripcion"]?.ToString();
            }
        }

        /// <summary>
        /// Selecting a template throws away all current entry lines, including manual edits, and
        /// regenerates them with `GetImportes`. Errors are shown without undoing the clear.
        /// </summary>
        private void luPlantilla_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            // Pairs with `luPlantilla_QueryPopUp`, which cancels this `ShowPopup` request once.
            _forzar = true;
            luPlantilla.ShowPopup();
            if (luPlantilla.EditValue != null)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    poliza.LstPartidas.Clear();
                    GetImportes();
                    CargaGridConta();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al generar las partidas de la plantilla contable: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Cancels only the popup requested by `luPlantilla_EditValueChanged`; later popups opened
        /// by the user go through because the flag is reset here.
        /// </summary>
        private void luPlantilla_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Suppresses the grid's default invalid-row message; the column error set in
        /// `gvConta_ValidateRow` is the feedback instead.
        /// </summary>
        private void gvConta_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Null edits are ignored. Choosing an account copies its code, display text and concept
        /// onto the bound `csPoliza`, which `Revalida` uses in its messages.
        /// </summary>
        private void gvConta_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
            { return; }

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // A non-empty `csGlobal.cuenta` triggers one reload of the account tables, and the
            // flag is then cleared.
            if (csGlobal.cuenta != string.Empty)
            {
                Cursor.Current = Cursors.WaitCursor;
                CargaCuentas();
                csGlobal.cuenta = string.Empty;
                Cursor.Current = Cursors.Default;
            }

            csPoliza spt = view.GetRow(e.RowHandle) as csPoliza;

            if (e.Column.FieldName == "IdCuenta")
            {
                // The row is found by `IdCuenta` in the tree lookup's data source.
                DataRowView row = this.tlCuentas.GetRowByKeyValue(e.Value) as DataRowView;
                spt.Cuenta = row["Cuenta"].ToString();
                spt.DisplayCuenta = row["DisplayCuenta"].ToString();
                spt.Concepto = xBasic.GetConceptoPartida(lblEstado.Text == "VIGENTE", IdCFDI);
            }
        }

        /// <summary>
        /// Blocks leaving an edited row until `ValidaGrid` passes and marks the failing column with
        /// its message.
        /// </summary>
        private void gvConta_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!ValidaGrid(gvConta, e.RowHandle, out DevExpress.XtraGrid.Columns.GridColumn col, out string error))
            {
                gvConta.SetColumnError(col, error);
                e.Valid = false;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates, saves inside an opened connection, and then replaces the invoice's entry in
        /// the caller's lists. Both buttons stay disabled while this runs and are re-enabled on any
        /// failure.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Disabling both buttons stops a second save or a close while the first is running.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            if (!Revalida(out string error))
            {
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The connection is opened here and closed in `finally`, whether `GuardarDatos`
                // succeeds or throws.
                DB.ComandosDB.AbreConexion();
                GuardarDatos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
                Cursor.Current = Cursors.Default;
            }

            // The invoice is no longer in error, so it leaves the error list before its updated
            // summary is added to the OK list.
            csCFDI item = LstComprobantesError.FirstOrDefault(x => x.IdCFDI == IdCFDI);
            LstComprobantesError.Remove(item);
            csCFDI agr = new csCFDI();
            csqlCFDI qryCFDI = new csqlCFDI();
            // Re-read after saving so that the summary includes the stored entry id and folio.
            using (DataTable tbl = qryCFDI.LeeComprobanteXIdCFDI(IdCFDI))
            {
                DataRow dr = tbl.Rows[0];
                agr.IdCFDI = IdCFDI;
                agr.Periodo = xBasic.AsignaCampo(dr, "Periodo");
                agr.IdPoliza = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPoliza"));
                agr.Poliza = xBasic.AsignaCampo(dr, "FolioPoliza"); 
                agr.UUID = xBasic.AsignaCampo(dr, "UUID");
                agr.TipoDoc = xBasic.AsignaCampo(dr, "TipoDoc");
                // The status comes from the label set during loading rather than from the database
                // row.
                agr.Estado = lblEstado.Text;
                agr.Serie = xBasic.AsignaCampo(dr, "Serie");
                agr.Folio = xBasic.AsignaCampo(dr, "Folio");
                agr.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                agr.RFCEmisor = xBasic.AsignaCampo(dr, "RFCEmisor");
                agr.NombreEmisor = xBasic.AsignaCampo(dr, "NombreEmisor");
                agr.RFCReceptor = xBasic.AsignaCampo(dr, "RFCReceptor");
                agr.NombreReceptor = xBasic.AsignaCampo(dr, "NombreReceptor");
            }
            LstComprobantesOK.Add(agr);
            // Called before `Close` so that the closing prompt does not reappear.
            _controlCambios.LiberaCambios();
            this.Close();
        }

        #region Designers

        /// <summary>
        /// Container for designer components such as `errorProv`; disposed in `Dispose`.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. `gvConta` gets footer sum summaries on `Cargo`
        /// and `Abono`, which `Revalida` and `GuardarDatos` read. `luUsoCFDI` shares
        /// `luFormaPago_CustomDisplayText`, and `Load` and `FormClosing` are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContaIngresos));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cnPartidas = new DevExpress.XtraEditors.ControlNavigator();
            this.gPartidas = new DevExpress.XtraGrid.GridControl();
            this.gvPartidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLetras = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_UnidadMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Cantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.col_PrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Descuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RetISR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_RetIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spliter = new DevExpress.XtraEditors.SplitContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbReceptor = new System.Windows.Forms.GroupBox();
            this.txtReceptor = new DevExpress.XtraEditors.MemoEdit();
            this.gbGenerales = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.luFormaPago = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMoneda = new SPC.txtBox();
            this.txtUUID = new SPC.txtBox();
            this.txtFechaTimbrado = new SPC.txtBox();
            this.txtFolio = new SPC.txtBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSerie = new SPC.txtBox();
            this.dtFecha = new DevExpress.XtraEditors.DateEdit();
            this.txtTipoCambio = new DevExpress.XtraEditors.SpinEdit();
            this.txtTipoComprobante = new SPC.txtBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMetodoPago = new SPC.txtBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.luUsoCFDI = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEstado = new System.Windows.Forms.Label();
            this.gbEmisor = new System.Windows.Forms.GroupBox();
            this.txtEmisor = new DevExpress.XtraEditors.MemoEdit();
            this.gbConta = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gConta = new DevExpress.XtraGrid.GridControl();
            this.gvConta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colC_IdCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlCuentas = new RepositoryItemTreeListLookUpEditCuentas();
            this.repositoryItemCustomTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colTC_IdCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTC_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTC_Cuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTC_Nombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTC_DisplayCuenta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colC_Cargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtConta_Importes = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colC_Abono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.label12 = new System.Windows.Forms.Label();
            this.luPlantilla = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdPlantillaContable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLetras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel1)).BeginInit();
            this.spliter.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel2)).BeginInit();
            this.spliter.Panel2.SuspendLayout();
            this.spliter.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gbReceptor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceptor.Properties)).BeginInit();
            this.gbGenerales.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            this.gbEmisor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmisor.Properties)).BeginInit();
            this.gbConta.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta_Importes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPlantilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnSalir,
            this.rbtnAceptar});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 5;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(898, 158);
            this.RibbonCtrl.StatusBar = this.ribbonStatusBar1;
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 4;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgInicio});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Comprobante";
            // 
            // rpgInicio
            // 
            this.rpgInicio.AllowTextClipping = false;
            this.rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgInicio.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgInicio.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgInicio.Name = "rpgInicio";
            this.rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 675);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.RibbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(898, 24);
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
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.cnPartidas, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gPartidas, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.spliter, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(898, 517);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // cnPartidas
            // 
            this.cnPartidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cnPartidas.Buttons.Append.Visible = false;
            this.cnPartidas.Buttons.CancelEdit.Visible = false;
            this.cnPartidas.Buttons.Edit.Visible = false;
            this.cnPartidas.Buttons.EndEdit.Visible = false;
            this.cnPartidas.Buttons.Remove.Visible = false;
            this.cnPartidas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.cnPartidas.Location = new System.Drawing.Point(3, 251);
            this.cnPartidas.Name = "cnPartidas";
            this.cnPartidas.NavigatableControl = this.gPartidas;
            this.cnPartidas.Size = new System.Drawing.Size(892, 19);
            this.cnPartidas.TabIndex = 3;
            this.cnPartidas.Text = "controlNavigator1";
            this.cnPartidas.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gPartidas
            // 
            this.gPartidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPartidas.Location = new System.Drawing.Point(3, 271);
            this.gPartidas.MainView = this.gvPartidas;
            this.gPartidas.MenuManager = this.RibbonCtrl;
            this.gPartidas.Name = "gPartidas";
            this.gPartidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtImportes,
            this.txtCantidad,
            this.txtLetras});
            this.gPartidas.Size = new System.Drawing.Size(892, 243);
            this.gPartidas.TabIndex = 4;
            this.gPartidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartidas});
            // 
            // gvPartidas
            // 
            this.gvPartidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_Codigo,
            this.col_Descripcion,
            this.col_UnidadMedida,
            this.col_Cantidad,
            this.col_PrecioUnitario,
            this.col_Importe,
            this.col_Descuento,
            this.col_IEPS,
            this.col_SubTotal,
            this.col_IVA,
            this.col_RetISR,
            this.col_RetIVA,
            this.col_Total});
            this.gvPartidas.GridControl = this.gPartidas;
            this.gvPartidas.Name = "gvPartidas";
            this.gvPartidas.OptionsView.ShowFooter = true;
            this.gvPartidas.OptionsView.ShowGroupPanel = false;
            // 
            // col_Codigo
            // 
            this.col_Codigo.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Codigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Codigo.Caption = "Código";
            this.col_Codigo.ColumnEdit = this.txtLetras;
            this.col_Codigo.FieldName = "Codigo";
            this.col_Codigo.Name = "col_Codigo";
            this.col_Codigo.Visible = true;
            this.col_Codigo.VisibleIndex = 0;
            this.col_Codigo.Width = 66;
            // 
            // txtLetras
            // 
            this.txtLetras.AutoHeight = false;
            this.txtLetras.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLetras.Name = "txtLetras";
            // 
            // col_Descripcion
            // 
            this.col_Descripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Descripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Descripcion.Caption = "Descripción";
            this.col_Descripcion.ColumnEdit = this.txtLetras;
            this.col_Descripcion.FieldName = "Descripcion";
            this.col_Descripcion.Name = "col_Descripcion";
            this.col_Descripcion.Visible = true;
            this.col_Descripcion.VisibleIndex = 1;
            this.col_Descripcion.Width = 177;
            // 
            // col_UnidadMedida
            // 
            this.col_UnidadMedida.AppearanceHeader.Options.UseTextOptions = true;
            this.col_UnidadMedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_UnidadMedida.Caption = "UM";
            this.col_UnidadMedida.ColumnEdit = this.txtLetras;
            this.col_UnidadMedida.FieldName = "UnidadMedida";
            this.col_UnidadMedida.Name = "col_UnidadMedida";
            this.col_UnidadMedida.Visible = true;
            this.col_UnidadMedida.VisibleIndex = 2;
            this.col_UnidadMedida.Width = 55;
            // 
            // col_Cantidad
            // 
            this.col_Cantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Cantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Cantidad.Caption = "Cantidad";
            this.col_Cantidad.ColumnEdit = this.txtImportes;
            this.col_Cantidad.FieldName = "Cantidad";
            this.col_Cantidad.Name = "col_Cantidad";
            this.col_Cantidad.Visible = true;
            this.col_Cantidad.VisibleIndex = 3;
            this.col_Cantidad.Width = 55;
            // 
            // txtImportes
            // 
            this.txtImportes.AutoHeight = false;
            this.txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtImportes.Mask.EditMask = "c2";
            this.txtImportes.Mask.UseMaskAsDisplayFormat = true;
            this.txtImportes.Name = "txtImportes";
            // 
            // col_PrecioUnitario
            // 
            this.col_PrecioUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.col_PrecioUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PrecioUnitario.Caption = "PU";
            this.col_PrecioUnitario.ColumnEdit = this.txtImportes;
            this.col_PrecioUnitario.FieldName = "PrecioUnitario";
            this.col_PrecioUnitario.Name = "col_PrecioUnitario";
            this.col_PrecioUnitario.Visible = true;
            this.col_PrecioUnitario.VisibleIndex = 4;
            this.col_PrecioUnitario.Width = 55;
            // 
            // col_Importe
            // 
            this.col_Importe.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Importe.Caption = "Importe";
            this.col_Importe.ColumnEdit = this.txtImportes;
            this.col_Importe.FieldName = "Importe";
            this.col_Importe.Name = "col_Importe";
            this.col_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:c2}")});
            this.col_Importe.Visible = true;
            this.col_Importe.VisibleIndex = 5;
            this.col_Importe.Width = 55;
            // 
            // col_Descuento
            // 
            this.col_Descuento.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Descuento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Descuento.Caption = "Descuento";
            this.col_Descuento.ColumnEdit = this.txtImportes;
            this.col_Descuento.FieldName = "Descuento";
            this.col_Descuento.Name = "col_Descuento";
            this.col_Descuento.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Descuento", "{0:c2}")});
            this.col_Descuento.Visible = true;
            this.col_Descuento.VisibleIndex = 6;
            this.col_Descuento.Width = 55;
            // 
            // col_IEPS
            // 
            this.col_IEPS.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IEPS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IEPS.Caption = "IEPS";
            this.col_IEPS.ColumnEdit = this.txtImportes;
            this.col_IEPS.FieldName = "IEPS";
            this.col_IEPS.Name = "col_IEPS";
            this.col_IEPS.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPS", "{0:c2}")});
            this.col_IEPS.Visible = true;
            this.col_IEPS.VisibleIndex = 7;
            this.col_IEPS.Width = 55;
            // 
            // col_SubTotal
            // 
            this.col_SubTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.col_SubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_SubTotal.Caption = "SubTotal";
            this.col_SubTotal.ColumnEdit = this.txtImportes;
            this.col_SubTotal.FieldName = "SubTotal";
            this.col_SubTotal.Name = "col_SubTotal";
            this.col_SubTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:c2}")});
            this.col_SubTotal.Visible = true;
            this.col_SubTotal.VisibleIndex = 8;
            this.col_SubTotal.Width = 55;
            // 
            // col_IVA
            // 
            this.col_IVA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_IVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_IVA.Caption = "IVA";
            this.col_IVA.ColumnEdit = this.txtImportes;
            this.col_IVA.FieldName = "IVA";
            this.col_IVA.Name = "col_IVA";
            this.col_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVA", "{0:c2}")});
            this.col_IVA.Visible = true;
            this.col_IVA.VisibleIndex = 9;
            this.col_IVA.Width = 55;
            // 
            // col_RetISR
            // 
            this.col_RetISR.AppearanceHeader.Options.UseTextOptions = true;
            this.col_RetISR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_RetISR.Caption = "Ret ISR";
            this.col_RetISR.ColumnEdit = this.txtImportes;
            this.col_RetISR.FieldName = "RetISR";
            this.col_RetISR.Name = "col_RetISR";
            this.col_RetISR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetISR", "{0:c2}")});
            this.col_RetISR.Visible = true;
            this.col_RetISR.VisibleIndex = 10;
            this.col_RetISR.Width = 55;
            // 
            // col_RetIVA
            // 
            this.col_RetIVA.AppearanceHeader.Options.UseTextOptions = true;
            this.col_RetIVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_RetIVA.Caption = "Ret IVA";
            this.col_RetIVA.ColumnEdit = this.txtImportes;
            this.col_RetIVA.FieldName = "RetIVA";
            this.col_RetIVA.Name = "col_RetIVA";
            this.col_RetIVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RetIVA", "{0:c2}")});
            this.col_RetIVA.Visible = true;
            this.col_RetIVA.VisibleIndex = 11;
            this.col_RetIVA.Width = 55;
            // 
            // col_Total
            // 
            this.col_Total.AppearanceHeader.Options.UseTextOptions = true;
            this.col_Total.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_Total.Caption = "Total";
            this.col_Total.ColumnEdit = this.txtImportes;
            this.col_Total.FieldName = "Total";
            this.col_Total.Name = "col_Total";
            this.col_Total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}")});
            this.col_Total.Visible = true;
            this.col_Total.VisibleIndex = 12;
            this.col_Total.Width = 74;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoHeight = false;
            this.txtCantidad.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCantidad.Mask.EditMask = "n2";
            this.txtCantidad.Mask.UseMaskAsDisplayFormat = true;
            this.txtCantidad.Name = "txtCantidad";
            // 
            // spliter
            // 
            this.spliter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spliter.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.spliter.Location = new System.Drawing.Point(3, 3);
            this.spliter.Name = "spliter";
            this.spliter.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spliter.Panel1.Controls.Add(this.tableLayoutPanel2);
            this.spliter.Panel1.Text = "Panel1";
            this.spliter.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.spliter.Panel2.Controls.Add(this.gbConta);
            this.spliter.Panel2.MinSize = 400;
            this.spliter.Panel2.Text = "Panel2";
            this.spliter.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.spliter.Size = new System.Drawing.Size(892, 242);
            this.spliter.SplitterPosition = 500;
            this.spliter.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gbReceptor, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.gbGenerales, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbEmisor, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.18488F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.81512F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(378, 238);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gbReceptor
            // 
            this.gbReceptor.Controls.Add(this.txtReceptor);
            this.gbReceptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbReceptor.Location = new System.Drawing.Point(192, 151);
            this.gbReceptor.Name = "gbReceptor";
            this.gbReceptor.Size = new System.Drawing.Size(183, 84);
            this.gbReceptor.TabIndex = 6;
            this.gbReceptor.TabStop = false;
            this.gbReceptor.Text = "Receptor";
            // 
            // txtReceptor
            // 
            this.txtReceptor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceptor.Location = new System.Drawing.Point(3, 17);
            this.txtReceptor.MenuManager = this.RibbonCtrl;
            this.txtReceptor.Name = "txtReceptor";
            this.txtReceptor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReceptor.Properties.ReadOnly = true;
            this.txtReceptor.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReceptor.Size = new System.Drawing.Size(177, 64);
            this.txtReceptor.TabIndex = 1;
            // 
            // gbGenerales
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.gbGenerales, 2);
            this.gbGenerales.Controls.Add(this.tableLayoutPanel3);
            this.gbGenerales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGenerales.Location = new System.Drawing.Point(3, 3);
            this.gbGenerales.Name = "gbGenerales";
            this.gbGenerales.Size = new System.Drawing.Size(372, 142);
            this.gbGenerales.TabIndex = 3;
            this.gbGenerales.TabStop = false;
            this.gbGenerales.Text = "Generales";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.916167F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.57057F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.820872F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.85013F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.352144F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.31828F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.38375F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.6774F));
            this.tableLayoutPanel3.Controls.Add(this.luFormaPago, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtMoneda, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtUUID, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtFechaTimbrado, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtFolio, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label6, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.label7, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtSerie, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtFecha, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtTipoCambio, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtTipoComprobante, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label8, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtMetodoPago, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.label10, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.label11, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.luUsoCFDI, 5, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblEstado, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(366, 122);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // luFormaPago
            // 
            this.luFormaPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.luFormaPago, 3);
            this.luFormaPago.EditValue = "";
            this.luFormaPago.Location = new System.Drawing.Point(204, 65);
            this.luFormaPago.Name = "luFormaPago";
            this.luFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.luFormaPago.Properties.NullText = "";
            this.luFormaPago.Properties.PopupView = this.gridView10;
            this.luFormaPago.Properties.ReadOnly = true;
            this.luFormaPago.Size = new System.Drawing.Size(159, 20);
            this.luFormaPago.TabIndex = 21;
            this.luFormaPago.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
            // 
            // gridView10
            // 
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn49,
            this.gridColumn50});
            this.gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Código";
            this.gridColumn49.FieldName = "Codigo";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 0;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Descripción";
            this.gridColumn50.FieldName = "Descripcion";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 1;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 30);
            this.label9.TabIndex = 16;
            this.label9.Text = "Tipo Comp.";
            // 
            // txtMoneda
            // 
            this.txtMoneda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMoneda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMoneda.Decimales = 0;
            this.txtMoneda.Location = new System.Drawing.Point(204, 34);
            this.txtMoneda.Name = "txtMoneda";
            this.txtMoneda.ReadOnly = true;
            this.txtMoneda.Size = new System.Drawing.Size(42, 21);
            this.txtMoneda.TabIndex = 12;
            this.txtMoneda.TipoDato = "S";
            this.txtMoneda.Valor = "txtBox1";
            // 
            // txtUUID
            // 
            this.txtUUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel3.SetColumnSpan(this.txtUUID, 3);
            this.txtUUID.Decimales = 0;
            this.txtUUID.Location = new System.Drawing.Point(32, 34);
            this.txtUUID.Name = "txtUUID";
            this.txtUUID.ReadOnly = true;
            this.txtUUID.Size = new System.Drawing.Size(136, 21);
            this.txtUUID.TabIndex = 11;
            this.txtUUID.TipoDato = "S";
            this.txtUUID.Valor = "txtBox1";
            // 
            // txtFechaTimbrado
            // 
            this.txtFechaTimbrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFechaTimbrado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFechaTimbrado.Decimales = 0;
            this.txtFechaTimbrado.Location = new System.Drawing.Point(290, 4);
            this.txtFechaTimbrado.Name = "txtFechaTimbrado";
            this.txtFechaTimbrado.ReadOnly = true;
            this.txtFechaTimbrado.Size = new System.Drawing.Size(73, 21);
            this.txtFechaTimbrado.TabIndex = 10;
            this.txtFechaTimbrado.TipoDato = "S";
            this.txtFechaTimbrado.Valor = "txtBox1";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(113, 4);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.ReadOnly = true;
            this.txtFolio.Size = new System.Drawing.Size(55, 21);
            this.txtFolio.TabIndex = 8;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "txtBox1";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serie";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(84, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 26);
            this.label2.TabIndex = 1;
            this.label2.Text = "Folio";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(174, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 26);
            this.label3.TabIndex = 2;
            this.label3.Text = "Fecha";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 30);
            this.label4.TabIndex = 3;
            this.label4.Text = "Fecha timbrado";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 26);
            this.label5.TabIndex = 4;
            this.label5.Text = "UUID";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(177, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 30);
            this.label6.TabIndex = 5;
            this.label6.Text = "Moneda";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(252, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 30);
            this.label7.TabIndex = 6;
            this.label7.Text = "Tipo cambio";
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.Decimales = 0;
            this.txtSerie.Location = new System.Drawing.Point(32, 4);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(43, 21);
            this.txtSerie.TabIndex = 7;
            this.txtSerie.TipoDato = "S";
            this.txtSerie.Valor = "txtBox1";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.EditValue = null;
            this.dtFecha.Location = new System.Drawing.Point(204, 5);
            this.dtFecha.MenuManager = this.RibbonCtrl;
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFecha.Properties.ReadOnly = true;
            this.dtFecha.Size = new System.Drawing.Size(42, 20);
            this.dtFecha.TabIndex = 9;
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTipoCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTipoCambio.Location = new System.Drawing.Point(290, 35);
            this.txtTipoCambio.MenuManager = this.RibbonCtrl;
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTipoCambio.Properties.Mask.EditMask = "c4";
            this.txtTipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTipoCambio.Properties.ReadOnly = true;
            this.txtTipoCambio.Size = new System.Drawing.Size(66, 20);
            this.txtTipoCambio.TabIndex = 13;
            // 
            // txtTipoComprobante
            // 
            this.txtTipoComprobante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoComprobante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoComprobante.Decimales = 0;
            this.txtTipoComprobante.Location = new System.Drawing.Point(32, 64);
            this.txtTipoComprobante.Name = "txtTipoComprobante";
            this.txtTipoComprobante.ReadOnly = true;
            this.txtTipoComprobante.Size = new System.Drawing.Size(43, 21);
            this.txtTipoComprobante.TabIndex = 15;
            this.txtTipoComprobante.TipoDato = "S";
            this.txtTipoComprobante.Valor = "txtBox1";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(82, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 30);
            this.label8.TabIndex = 14;
            this.label8.Text = "Método pago";
            // 
            // txtMetodoPago
            // 
            this.txtMetodoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetodoPago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMetodoPago.Decimales = 0;
            this.txtMetodoPago.Location = new System.Drawing.Point(113, 64);
            this.txtMetodoPago.Name = "txtMetodoPago";
            this.txtMetodoPago.ReadOnly = true;
            this.txtMetodoPago.Size = new System.Drawing.Size(55, 21);
            this.txtMetodoPago.TabIndex = 17;
            this.txtMetodoPago.TipoDato = "S";
            this.txtMetodoPago.Valor = "txtBox1";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(174, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 30);
            this.label10.TabIndex = 18;
            this.label10.Text = "Forma pago";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(178, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 32);
            this.label11.TabIndex = 20;
            this.label11.Text = "Uso CFDI";
            // 
            // luUsoCFDI
            // 
            this.luUsoCFDI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.luUsoCFDI, 3);
            this.luUsoCFDI.EditValue = "";
            this.luUsoCFDI.Location = new System.Drawing.Point(204, 96);
            this.luUsoCFDI.Name = "luUsoCFDI";
            this.luUsoCFDI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.luUsoCFDI.Properties.NullText = "";
            this.luUsoCFDI.Properties.PopupView = this.gridView11;
            this.luUsoCFDI.Properties.ReadOnly = true;
            this.luUsoCFDI.Size = new System.Drawing.Size(159, 20);
            this.luUsoCFDI.TabIndex = 22;
            this.luUsoCFDI.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luFormaPago_CustomDisplayText);
            // 
            // gridView11
            // 
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn51,
            this.gridColumn52});
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Código";
            this.gridColumn51.FieldName = "Codigo";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 0;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "Descripción";
            this.gridColumn52.FieldName = "Descripcion";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 1;
            // 
            // lblEstado
            // 
            this.lblEstado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.lblEstado, 4);
            this.lblEstado.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstado.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEstado.Location = new System.Drawing.Point(3, 94);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(165, 23);
            this.lblEstado.TabIndex = 23;
            this.lblEstado.Text = "label12";
            this.lblEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbEmisor
            // 
            this.gbEmisor.Controls.Add(this.txtEmisor);
            this.gbEmisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEmisor.Location = new System.Drawing.Point(3, 151);
            this.gbEmisor.Name = "gbEmisor";
            this.gbEmisor.Size = new System.Drawing.Size(183, 84);
            this.gbEmisor.TabIndex = 4;
            this.gbEmisor.TabStop = false;
            this.gbEmisor.Text = "Emisor";
            // 
            // txtEmisor
            // 
            this.txtEmisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmisor.Location = new System.Drawing.Point(3, 17);
            this.txtEmisor.MenuManager = this.RibbonCtrl;
            this.txtEmisor.Name = "txtEmisor";
            this.txtEmisor.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmisor.Properties.ReadOnly = true;
            this.txtEmisor.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEmisor.Size = new System.Drawing.Size(177, 64);
            this.txtEmisor.TabIndex = 0;
            // 
            // gbConta
            // 
            this.gbConta.Controls.Add(this.tableLayoutPanel4);
            this.gbConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConta.Location = new System.Drawing.Point(0, 0);
            this.gbConta.Name = "gbConta";
            this.gbConta.Size = new System.Drawing.Size(496, 238);
            this.gbConta.TabIndex = 0;
            this.gbConta.TabStop = false;
            this.gbConta.Text = "Codificación contable";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.36246F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.63754F));
            this.tableLayoutPanel4.Controls.Add(this.gConta, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.controlNavigator1, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.luPlantilla, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(490, 218);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // gConta
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.gConta, 2);
            this.gConta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gConta.Location = new System.Drawing.Point(3, 49);
            this.gConta.MainView = this.gvConta;
            this.gConta.MenuManager = this.RibbonCtrl;
            this.gConta.Name = "gConta";
            this.gConta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.tlCuentas,
            this.txtConta_Importes});
            this.gConta.Size = new System.Drawing.Size(484, 166);
            this.gConta.TabIndex = 5;
            this.gConta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConta});
            // 
            // gvConta
            // 
            this.gvConta.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colC_IdCuenta,
            this.colC_Cargo,
            this.colC_Abono});
            this.gvConta.GridControl = this.gConta;
            this.gvConta.Name = "gvConta";
            this.gvConta.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvConta.OptionsView.ShowFooter = true;
            this.gvConta.OptionsView.ShowGroupPanel = false;
            this.gvConta.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvConta_CellValueChanged);
            this.gvConta.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvConta_InvalidRowException);
            this.gvConta.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvConta_ValidateRow);
            // 
            // colC_IdCuenta
            // 
            this.colC_IdCuenta.AppearanceHeader.Options.UseTextOptions = true;
            this.colC_IdCuenta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colC_IdCuenta.Caption = "Cuenta";
            this.colC_IdCuenta.ColumnEdit = this.tlCuentas;
            this.colC_IdCuenta.FieldName = "IdCuenta";
            this.colC_IdCuenta.Name = "colC_IdCuenta";
            this.colC_IdCuenta.Visible = true;
            this.colC_IdCuenta.VisibleIndex = 0;
            // 
            // tlCuentas
            // 
            this.tlCuentas.AutoHeight = false;
            this.tlCuentas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tlCuentas.DisplayMember = "DisplayCuenta";
            this.tlCuentas.Name = "tlCuentas";
            this.tlCuentas.NullText = "";
            this.tlCuentas.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.tlCuentas.TreeList = this.repositoryItemCustomTreeListLookUpEdit1TreeList;
            this.tlCuentas.ValueMember = "IdCuenta";
            // 
            // repositoryItemCustomTreeListLookUpEdit1TreeList
            // 
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTC_IdCuenta,
            this.colTC_ParentId,
            this.colTC_Cuenta,
            this.colTC_Nombre,
            this.colTC_DisplayCuenta});
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.KeyFieldName = "IdCuenta";
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Name = "repositoryItemCustomTreeListLookUpEdit1TreeList";
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.EntireBranch;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFind.AllowFindPanel = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFind.AlwaysVisible = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.ParentFieldName = "ParentId";
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.repositoryItemCustomTreeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // colTC_IdCuenta
            // 
            this.colTC_IdCuenta.Caption = "IdCuenta";
            this.colTC_IdCuenta.FieldName = "IdCuenta";
            this.colTC_IdCuenta.Name = "colTC_IdCuenta";
            // 
            // colTC_ParentId
            // 
            this.colTC_ParentId.Caption = "ParentId";
            this.colTC_ParentId.FieldName = "ParentId";
            this.colTC_ParentId.Name = "colTC_ParentId";
            // 
            // colTC_Cuenta
            // 
            this.colTC_Cuenta.Caption = "Cuenta";
            this.colTC_Cuenta.FieldName = "Cuenta";
            this.colTC_Cuenta.Name = "colTC_Cuenta";
            this.colTC_Cuenta.Visible = true;
            this.colTC_Cuenta.VisibleIndex = 0;
            // 
            // colTC_Nombre
            // 
            this.colTC_Nombre.Caption = "Nombre";
            this.colTC_Nombre.FieldName = "Nombre";
            this.colTC_Nombre.Name = "colTC_Nombre";
            this.colTC_Nombre.Visible = true;
            this.colTC_Nombre.VisibleIndex = 1;
            // 
            // colTC_DisplayCuenta
            // 
            this.colTC_DisplayCuenta.Caption = "DisplayCuenta";
            this.colTC_DisplayCuenta.FieldName = "DisplayCuenta";
            this.colTC_DisplayCuenta.Name = "colTC_DisplayCuenta";
            // 
            // colC_Cargo
            // 
            this.colC_Cargo.AppearanceHeader.Options.UseTextOptions = true;
            this.colC_Cargo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colC_Cargo.Caption = "Cargo";
            this.colC_Cargo.ColumnEdit = this.txtConta_Importes;
            this.colC_Cargo.FieldName = "Cargo";
            this.colC_Cargo.Name = "colC_Cargo";
            this.colC_Cargo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cargo", "{0:c2}")});
            this.colC_Cargo.Visible = true;
            this.colC_Cargo.VisibleIndex = 1;
            // 
            // txtConta_Importes
            // 
            this.txtConta_Importes.AllowMouseWheel = false;
            this.txtConta_Importes.AutoHeight = false;
            this.txtConta_Importes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtConta_Importes.Mask.EditMask = "c2";
            this.txtConta_Importes.Mask.UseMaskAsDisplayFormat = true;
            this.txtConta_Importes.Name = "txtConta_Importes";
            // 
            // colC_Abono
            // 
            this.colC_Abono.AppearanceHeader.Options.UseTextOptions = true;
            this.colC_Abono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colC_Abono.Caption = "Abono";
            this.colC_Abono.ColumnEdit = this.txtConta_Importes;
            this.colC_Abono.FieldName = "Abono";
            this.colC_Abono.Name = "colC_Abono";
            this.colC_Abono.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Abono", "{0:c2}")});
            this.colC_Abono.Visible = true;
            this.colC_Abono.VisibleIndex = 2;
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.controlNavigator1.Buttons.Append.Visible = false;
            this.controlNavigator1.Buttons.CancelEdit.Visible = false;
            this.controlNavigator1.Buttons.Edit.Visible = false;
            this.controlNavigator1.Buttons.EndEdit.Visible = false;
            this.controlNavigator1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.tableLayoutPanel4.SetColumnSpan(this.controlNavigator1, 2);
            this.controlNavigator1.Location = new System.Drawing.Point(3, 29);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.gConta;
            this.controlNavigator1.Size = new System.Drawing.Size(484, 19);
            this.controlNavigator1.TabIndex = 4;
            this.controlNavigator1.Text = "controlNavigator1";
            this.controlNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(68, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Plantilla contable";
            // 
            // luPlantilla
            // 
            this.luPlantilla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luPlantilla.Location = new System.Drawing.Point(161, 3);
            this.luPlantilla.Name = "luPlantilla";
            this.luPlantilla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPlantilla.Properties.NullText = "";
            this.luPlantilla.Properties.PopupView = this.searchLookUpEdit1View;
            this.luPlantilla.Size = new System.Drawing.Size(326, 20);
            this.luPlantilla.TabIndex = 3;
            this.luPlantilla.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luPlantilla_QueryPopUp);
            this.luPlantilla.EditValueChanged += new System.EventHandler(this.luPlantilla_EditValueChanged);
            this.luPlantilla.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luPlantilla_CustomDisplayText);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdPlantillaContable,
            this.gridColumn1,
            this.gridColumn2});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdPlantillaContable
            // 
            this.col_IdPlantillaContable.Caption = "IdPlantillaContable";
            this.col_IdPlantillaContable.FieldName = "IdPlantillaContable";
            this.col_IdPlantillaContable.Name = "col_IdPlantillaContable";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descripción";
            this.gridColumn2.FieldName = "Descripcion";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // ContaIngresos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 699);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "ContaIngresos";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Codificación de CFDI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ContaIngresos_FormClosing);
            this.Load += new System.EventHandler(this.ContaIngresos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLetras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel1)).EndInit();
            this.spliter.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spliter.Panel2)).EndInit();
            this.spliter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spliter)).EndInit();
            this.spliter.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gbReceptor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceptor.Properties)).EndInit();
            this.gbGenerales.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUsoCFDI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            this.gbEmisor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmisor.Properties)).EndInit();
            this.gbConta.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCustomTreeListLookUpEdit1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConta_Importes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPlantilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInicio;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        /// <summary>
        /// Its click closes the form, which runs the unsaved-changes prompt in
        /// `ContaIngresos_FormClosing`.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private ErrorProvider errorProv;
        private DevExpress.XtraNavBar.NavBarGroup nvgTablasSAT;
        private DevExpress.XtraNavBar.NavBarItem nbiISR;
        private DevExpress.XtraNavBar.NavBarItem nbiSubsidio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ControlNavigator cnPartidas;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn col_Codigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLetras;
        private DevExpress.XtraGrid.Columns.GridColumn col_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn col_Cantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn col_PrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn col_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn col_Descuento;
        private DevExpress.XtraGrid.Columns.GridColumn col_IEPS;
        private DevExpress.XtraGrid.Columns.GridColumn col_SubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn col_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn col_RetISR;
        private DevExpress.XtraGrid.Columns.GridColumn col_RetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn col_Total;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtCantidad;
        private DevExpress.XtraEditors.SplitContainerControl spliter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox gbGenerales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Read-only; it only displays the invoice's payment-form code against `dtFormaPago`.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit luFormaPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private System.Windows.Forms.Label label9;
        private SPC.txtBox txtMoneda;
        private SPC.txtBox txtUUID;
        private SPC.txtBox txtFechaTimbrado;
        private SPC.txtBox txtFolio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private SPC.txtBox txtSerie;
        private DevExpress.XtraEditors.DateEdit dtFecha;
        private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
        private SPC.txtBox txtTipoComprobante;
        private System.Windows.Forms.Label label8;
        private SPC.txtBox txtMetodoPago;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SearchLookUpEdit luUsoCFDI;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        /// <summary>
        /// Its text is the status from the verification service; several methods compare it with
        /// "VIGENTE" to build line concepts.
        /// </summary>
        private System.Windows.Forms.Label lblEstado;
        private System.Windows.Forms.GroupBox gbEmisor;
        private DevExpress.XtraEditors.MemoEdit txtEmisor;
        private System.Windows.Forms.GroupBox gbReceptor;
        private DevExpress.XtraEditors.MemoEdit txtReceptor;
        private System.Windows.Forms.GroupBox gbConta;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Template picker whose value change regenerates every entry line.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit luPlantilla;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdPlantillaContable;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraGrid.GridControl gConta;
        /// <summary>
        /// Editable entry grid bound to `poliza.LstPartidas`; its footer sums are the totals that
        /// get validated and saved.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvConta;
        private DevExpress.XtraGrid.Columns.GridColumn colC_IdCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Cargo;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Abono;
        /// <summary>
        /// Also triggered from `ContaIngresos_FormClosing` through `PerformClick`.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        /// <summary>
        /// Account tree lookup bound to `dtCuentas` by `IdCuenta`; it shows `DisplayCuenta`.
        /// </summary>
        private RepositoryItemTreeListLookUpEditCuentas tlCuentas;
        private DevExpress.XtraTreeList.TreeList repositoryItemCustomTreeListLookUpEdit1TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_IdCuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_Cuenta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_Nombre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTC_DisplayCuenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtConta_Importes;

        #endregion
    }
}
