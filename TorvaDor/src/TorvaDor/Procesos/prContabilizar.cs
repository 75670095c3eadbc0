/*
 * Builds and saves an accounting entry (póliza) for each CFDI of Periodo that
 * LeeComprobantesXContabilizar returns. The Shown handler loads the amount-type and
 * assignable-account tables once, rebuilds a csCFDI from each row and calls Contabiliza.
 * Contabiliza picks the counterpart's configuration and the comprobante type, optionally refreshes
 * the status from the SAT, turns the stored amounts into debit and credit lines, checks them and
 * saves the entry through prPolizas on the shared DB helper. Each CFDI ends up in
 * LstComprobantesOK or in LstComprobantesError with its message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.WebServices.Sat;

namespace TorvaDor.Procesos
{
    /// <summary>
    /// Contabilización de los CFDI del periodo que aún no tienen póliza: a cada uno le arma su póliza con
    /// las partidas que la configuración de su RFC (csRFC, rfcs.Configuracion) da para su tipo de
    /// comprobante y los importes guardados en la carga, como ContaIngresos lo hace con una plantilla, y
    /// la guarda con prPolizas. Con ChecaSAT el estado se consulta al SAT; un CFDI no vigente toma las
    /// partidas de cancelación. Los que no se pueden contabilizar quedan en LstComprobantesError con su
    /// Resultado, para capturarlos a mano.
    /// </summary>
    public partial class prContabilizar : Form
    {
        /// <summary>
        /// Handed to each prPolizas as DBPoliza and opened only around GuardaDatos.
        /// </summary>
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

        public bool ChecaSAT { get; set; }
        public int IdPeriodo { get; set; }
        /// <summary>
        /// Selects the CFDIs to process and is the period used for folios and for the saved entry.
        /// </summary>
        public string Periodo { get; set; }
        public BindingList<csCFDI> LstComprobantesOK { get; } = new BindingList<csCFDI>();
        public BindingList<csCFDI> LstComprobantesError { get; } = new BindingList<csCFDI>();

        /// <summary>
        /// Both tables are loaded once in the Shown handler and then queried in memory for every
        /// line of every entry.
        /// </summary>
        private DataTable dtImportes;
        private DataTable dtCuentasOP;

        public prContabilizar()
        {
            InitializeComponent();
        }

        private void prContabilizar_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dtImportes = new csqlTiposImportes().LeeTiposImportes();
                dtCuentasOP = new csqlCatalogoCuentas().LeeCuentasAsignables();
                using (DataTable dt = new csqlCFDI().LeeComprobantesXContabilizar(Periodo))
                {
                    pbContabiliza.Properties.Maximum = dt.Rows.Count;
                    foreach (DataRow dr in dt.Rows)
                    {
                        lblComprobante.Text = xBasic.AsignaCampo(dr, "UUID");
                        csCFDI cfdi = new csCFDI();
                        cfdi.IdCFDI = Convert.ToInt32(dr["IdCFDI"]);
                        cfdi.Periodo = Periodo;
                        cfdi.UUID = xBasic.AsignaCampo(dr, "UUID");
                        cfdi.TipoDoc = xBasic.AsignaCampo(dr, "TipoDoc");
                        cfdi.Estado = xBasic.AsignaCampo(dr, "Estado");
                        cfdi.Serie = xBasic.AsignaCampo(dr, "Serie");
                        cfdi.Folio = xBasic.AsignaCampo(dr, "Folio");
                        cfdi.Fecha = Convert.ToDateTime(dr["Fecha"]);
                        cfdi.RFCEmisor = xBasic.AsignaCampo(dr, "RFCEmisor");
                        cfdi.NombreEmisor = xBasic.AsignaCampo(dr, "NombreEmisor");
                        cfdi.RFCReceptor = xBasic.AsignaCampo(dr, "RFCReceptor");
                        cfdi.NombreReceptor = xBasic.AsignaCampo(dr, "NombreReceptor");
                        cfdi.Total = Convert.ToDecimal(dr["Total"]);
                        // The per-CFDI try keeps one failure from stopping the rest; the exception
                        // text becomes Resultado.
                        try
                        {
                            Contabiliza(cfdi);
                            LstComprobantesOK.Add(cfdi);
                        }
                        catch (Exception ex)
                        {
                            cfdi.Resultado = ex.Message;
                            LstComprobantesError.Add(cfdi);
                        }
                        pbContabiliza.PerformStep();
                        pbContabiliza.Update();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al contabilizar los comprobantes: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Close();
            }
        }

        /// <summary>
        /// El RFC que se busca es la contraparte de la empresa: cliente (1) en lo emitido, proveedor (2) en
        /// lo recibido, empleado (3) en la nómina. Los folios son los de las capturas de cada tipo.
        /// </summary>
        private void Contabiliza(csCFDI cfdi)
        {
            // Any CFDI whose issuer is not the company is treated as received.
            bool emitido = cfdi.RFCEmisor == csGlobal.rfcEmpresa;
            string rfc = emitido ? cfdi.RFCReceptor : cfdi.RFCEmisor;
            // Payroll always looks up type 3 whatever the direction, e.g. a received income CFDI
            // looks up the issuer as type 2.
            csRFC configuracion = xBasic.GetConfiguracionRFC(cfdi.TipoDoc == "N" ? 3 : emitido ? 1 : 2, rfc);
            if (configuracion == null)
                throw new Exception("El RFC " + rfc + " no tiene configuración contable");

            string tipo = cfdi.TipoDoc;
            if (tipo == "I")
            {
                // The stored file is decompressed and read only to find MetodoPago, e.g. "PUE"
                // gives the type "IPUE"; without that attribute the type stays "I".
                byte[] xml = new Descomprimir().DescomprimirXML((byte[])new csqlCFDIArchivo().LeeComprobantesXIdCFDI(cfdi.IdCFDI).Rows[0]["Archivo"]);
                tipo = "I" + (string)XDocument.Load(new MemoryStream(xml)).Root.Attribute("MetodoPago");
            }

            if (ChecaSAT)
            {
                string chequeo = FachadaSat.VerificarCfdi(cfdi.Total, cfdi.RFCEmisor, cfdi.RFCReceptor, cfdi.UUID);
                // Keeps the text that starts 8 characters after "Estado:" (the label plus one more
                // character), upper-cased, and replaces the stored status.
                cfdi.Estado = chequeo.Substring(chequeo.IndexOf("Estado:") + 8).ToUpper();
            }
            // Any status other than VIGENTE selects the cancellation lines.
            bool vigente = cfdi.Estado == "VIGENTE";

            csComprobante comprobante = configuracion.LstComprobantes.FirstOrDefault(x => x.Tipo == tipo);
            // Needs both a matching type and the flag for the chosen case (entry or cancellation),
            // otherwise the CFDI goes to the error list.
            if (comprobante == null || !(vigente ? comprobante.ConfiguraComprobante : comprobante.ConfiguraCancelacion))
                throw new Exception("El RFC " + rfc + " no tiene configurada la " + (vigente ? "póliza" : "cancelación") + " del tipo de comprobante " + tipo);

            prPolizas poliza = new prPolizas();
            string concepto = xBasic.GetConceptoPartida(vigente, cfdi.IdCFDI);
            using (DataTable tbl = new csqlCFDIImportes().LeeImportesXIdCFDI(cfdi.IdCFDI))
            {
                foreach (DataRow dr in tbl.Rows)
                {
                    // Maps each stored Llave to its IdImporte by upper-cased Tipo; keys that are
                    // not in the catalog add no lines.
                    DataRow[] drsTipo = dtImportes.Select("Tipo='" + xBasic.AsignaCampo(dr, "Llave").ToUpper() + "'");
                    if (drsTipo.Length == 0)
                        continue;
                    int iTipo = Convert.ToInt32(drsTipo[0]["IdImporte"]);
                    // One line can match both sides, e.g. Cargo and Abono both equal to the TOTAL
                    // id add a debit and a credit of the same amount.
                    foreach (csPartComprobante partida in vigente ? comprobante.LstPartidasComprobante : comprobante.LstPartidasCancelacion)
                    {
                        if (partida.Cargo == iTipo)
                            poliza.LstPartidas.Add(new csPoliza { IdCuenta = partida.IdCuenta, Cargo = Convert.ToDecimal(dr["Valor"]), Concepto = concepto });
                        if (partida.Abono == iTipo)
                            poliza.LstPartidas.Add(new csPoliza { IdCuenta = partida.IdCuenta, Abono = Convert.ToDecimal(dr["Valor"]), Concepto = concepto });
                    }
                }
            }

            // Las reglas de Revalida de las capturas.
            if (poliza.LstPartidas.Count == 0)
                throw new Exception("La configuración del RFC " + rfc + " no da partidas para los importes del comprobante");
            // Every account used must be in the assignable list; if any one is missing, the whole
            // entry is rejected.
            if (poliza.LstPartidas.Any(p => dtCuentasOP.Select("IdCuenta='" + p.IdCuenta + "'").Length == 0))
                throw new Exception("La configuración del RFC " + rfc + " usa una cuenta con subcuentas asociadas");
            poliza.TotalCargos = poliza.LstPartidas.Sum(p => p.Cargo);
            poliza.TotalAbonos = poliza.LstPartidas.Sum(p => p.Abono);
            // Worked example: a debit of TOTAL 1160 against credits of SUBTOTAL 1000 and IVA 160
            // balances; any difference rejects the entry.
            if (poliza.TotalCargos != poliza.TotalAbonos)
                throw new Exception("El total de cargos y abonos es diferente");

            poliza.DBPoliza = DB;
            poliza.TipoMov = 1;
            poliza.Periodo = Periodo;
            poliza.Fecha = cfdi.Fecha;
            poliza.IdCFDI = cfdi.IdCFDI;
            poliza.Concepto = concepto;
            // The folio depends on the plain TipoDoc, not on the type with MetodoPago; payroll and
            // any other type use the PAG folio.
            switch (cfdi.TipoDoc)
            {
                case "I":
                    poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, emitido ? "VEN" : "COM");
                    // Marked only for received income CFDIs.
                    poliza.EsProveedor = !emitido;
                    break;
                case "E":
                    poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, emitido ? "DVV" : "DVC");
                    break;
                case "P":
                    poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, emitido ? "COB" : "PAG");
                    break;
                default:
                    poliza.IdFolio = xBasic.BuscaIdFolio(Periodo, "PAG");
                    break;
            }

            DB.ComandosDB.AbreConexion();
            try
            {
                // The finally block closes the connection even when saving fails; the exception
                // still reaches the per-CFDI catch.
                poliza.GuardaDatos();
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }

            cfdi.IdPoliza = poliza.IdPoliza;
            // The entry's folio is read back from the stored comprobante row by IdCFDI.
            cfdi.Poliza = xBasic.AsignaCampo(new csqlCFDI().LeeComprobanteXIdCFDI(cfdi.IdCFDI).Rows[0], "FolioPoliza");
        }
    }
}
