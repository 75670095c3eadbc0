/*
 * Loads CFDI XML files into the company database and records the outcome of each file. When the
 * form is shown it optionally downloads a SAT package first, then walks the XML files of a folder
 * one by one. CargaArchivo reads each file through LeeComprobante, filters it by RFC and UUID, and
 * hands the accepted ones to Guarda, which writes the header, the compressed file, the amounts and
 * the DIOT under one shared DB connection. Every file ends up in LstComprobantes with a Resultado
 * text, so the caller can read that list after the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using QuasaRo.Complementos.Comprobante.Nomina;
using QuasaRo.Utilerias.Lector;

namespace TorvaDor.Procesos
{
    /// <summary>
    /// Carga de CFDI: lee cada XML de Directorio (con EsMasivo, el paquete IdPaquete de la solicitud
    /// IdSolicitud, que descarga del SAT) y guarda los de la empresa con su archivo comprimido, sus
    /// importes y la DIOT de los recibidos. LstComprobantes dice qué se cargó y qué no (Resultado).
    /// </summary>
    public partial class prCFDI : Form
    {
        /// <summary>
        /// Connection helper shared by every Guarda call; each call opens it and closes it again,
        /// so no connection stays open between files.
        /// </summary>
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Set by the caller before showing the form; when EsMasivo is true it is replaced by the
        /// package folder.
        /// </summary>
        public string Directorio { get; set; }
        public bool EsMasivo { get; set; }
        /// <summary>
        /// Stored in every inserted cfdis row, as an empty string when it is null.
        /// </summary>
        public string IdSolicitud { get; set; }
        public string IdPaquete { get; set; }
        /// <summary>
        /// Gets one entry per XML file, whether the file was loaded, rejected or failed.
        /// </summary>
        public BindingList<csCFDI> LstComprobantes { get; } = new BindingList<csCFDI>();

        public prCFDI()
        {
            InitializeComponent();
        }

        private void prCFDI_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The package is downloaded before the folder is listed, because the files are
                // read from csGlobal.rutaDocs plus IdPaquete.
                if (EsMasivo)
                {
                    prServiciosSAT servicios = new prServiciosSAT();
                    servicios.IdSolicitud = IdSolicitud;
                    servicios.IdPaquete = IdPaquete;
                    servicios.DescargaPaquete();
                    Directorio = csGlobal.rutaDocs + "\\" + IdPaquete;
                }

                string[] archivos = Directory.GetFiles(Directorio, "*.xml");
                // Files are processed in sorted name order, so the list and the progress label
                // follow that order.
                Array.Sort(archivos);
                // The designer sets Step to 1, so one PerformStep per file fills the bar exactly
                // after the last file.
                pbCarga.Properties.Maximum = archivos.Length;
                foreach (string archivo in archivos)
                {
                    lblArchivo.Text = Path.GetFileName(archivo);
                    // CargaArchivo catches errors from reading, parsing and saving, so one bad
                    // file does not stop the loop.
                    LstComprobantes.Add(CargaArchivo(archivo));
                    pbCarga.PerformStep();
                    pbCarga.Update();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los comprobantes: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // The form closes in the finally block even after an error, which ends the process
                // and returns control to the caller.
                Close();
            }
        }

        /// <summary>
        /// Lee y guarda un archivo; lo rechaza si no es un CFDI 3.3 o 4.0 timbrado, si no es de la
        /// empresa (ni emisor ni receptor) o si su UUID ya está cargado.
        /// </summary>
        private csCFDI CargaArchivo(string archivo)
        {
            csCFDI cfdi = new csCFDI();
            try
            {
                byte[] xml = File.ReadAllBytes(archivo);
                LeeComprobante(xml, cfdi);
                // LeeComprobante has already run at this point, so a file that cannot be parsed
                // goes to the catch and never reaches this check; the RFC test runs before the
                // UUID lookup.
                if (cfdi.RFCEmisor != csGlobal.rfcEmpresa && cfdi.RFCReceptor != csGlobal.rfcEmpresa)
                {
                    cfdi.Resultado = "RECHAZADO: el RFC del emisor o del receptor no es el de la empresa";
                }
                else if (new csqlCFDI().LeeComprobanteXUUID(cfdi.UUID).Rows.Count > 0)
                {
                    cfdi.Resultado = "RECHAZADO: el comprobante ya estaba cargado";
                }
                else
                {
                    Guarda(cfdi, Path.GetFileName(archivo), xml);
                    cfdi.Resultado = "CARGADO";
                }
            }
            catch (Exception ex)
            {
                // The file name is kept in the message because cfdi may not have a UUID yet when
                // parsing fails.
                cfdi.Resultado = "ERROR: " + Path.GetFileName(archivo) + ": " + ex.Message;
            }
            return cfdi;
        }

        /// <summary>
        /// Datos del comprobante, sus importes por Llave y, si es un ingreso o egreso recibido, su DIOT.
        /// </summary>
        private void LeeComprobante(byte[] xml, csCFDI cfdi)
        {
            // Only the root Version attribute is read here, to pick the reader; the chosen reader
            // then parses the same bytes again.
            string version = (string)XDocument.Load(new MemoryStream(xml)).Root.Attribute("Version");
            Conceptos[] conceptos;
            Nomina[] nominas;
            decimal pagos;
            if (version == "3.3")
            {
                LectorCfdv33 lector = new LectorCfdv33();
                ResumenCfdv33 r = lector.LeerXml(xml);
                cfdi.Serie = r.serie; cfdi.Folio = r.folio; cfdi.Moneda = r.moneda; cfdi.Total = r.total; cfdi.UUID = r.uuid;
                cfdi.TipoDoc = r.tipoDeComprobante; cfdi.TipoCambio = decimal.Parse(r.tipoCambio);
                cfdi.RFCEmisor = r.emisor.Rfc; cfdi.NombreEmisor = r.emisor.Nombre; cfdi.RFCReceptor = r.receptor.Rfc; cfdi.NombreReceptor = r.receptor.Nombre;
                cfdi.Fecha = lector.Cfd.Fecha; cfdi.FechaTimbrado = lector.Tfd.FechaTimbrado;
                conceptos = r.conceptos; nominas = r.nominas;
                // Adds every Monto of every Pago in all payment complements, e.g. two payments of
                // 300 and 200 give PAGOS = 500.
                pagos = r.pagos.Sum(p => p.Pago.Sum(x => x.Monto));
            }
            else if (version == "4.0")
            {
                LectorCfdv40 lector = new LectorCfdv40();
                ResumenCfdv40 r = lector.LeerXml(xml);
                cfdi.Serie = r.serie; cfdi.Folio = r.folio; cfdi.Moneda = r.moneda; cfdi.Total = r.total; cfdi.UUID = r.uuid;
                cfdi.TipoDoc = r.tipoDeComprobante; cfdi.TipoCambio = decimal.Parse(r.tipoCambio);
                cfdi.RFCEmisor = r.emisor.Rfc; cfdi.NombreEmisor = r.emisor.Nombre; cfdi.RFCReceptor = r.receptor.Rfc; cfdi.NombreReceptor = r.receptor.Nombre;
                cfdi.Fecha = lector.Cfd.Fecha; cfdi.FechaTimbrado = lector.Tfd.FechaTimbrado;
                conceptos = r.conceptos; nominas = r.nominas;
                pagos = r.pagos20.Sum(p => p.Pago.Sum(x => x.Monto));
            }
            else
            {
                // Any other version, or a missing Version attribute, makes CargaArchivo record an
                // ERROR result.
                throw new Exception("no es un CFDI 3.3 o 4.0");
            }
            cfdi.Version = version;
            // Period key made of the four-digit year followed by the two-digit month of the CFDI
            // date, with no separator.
            cfdi.Periodo = cfdi.Fecha.ToString("yyyyMM");
            cfdi.Estado = "VIGENTE";

            // Llaves de los importes: las del catálogo de tipos de importe de las plantillas contables.
            Dictionary<string, decimal> imp = cfdi.Importes;
            imp["IMPORTE"] = conceptos.Sum(c => c.Importe);
            imp["DESCUENTO"] = conceptos.Sum(c => c.Descuento);
            // Worked example: concepts with Importe 1000 and Descuento 100 give SUBTOTAL 900.
            imp["SUBTOTAL"] = imp["IMPORTE"] - imp["DESCUENTO"];
            // Concepts without tax arrays are skipped, and the arrays of the remaining concepts
            // are flattened into one list.
            List<ImpuestosTraslado> traslados = conceptos.Where(c => c.Traslado != null).SelectMany(c => c.Traslado).ToList();
            List<ImpuestosRetencion> retenciones = conceptos.Where(c => c.Retencion != null).SelectMany(c => c.Retencion).ToList();
            // Tax codes 002 and 003 select IVA and IEPS transfers; in the retention list 001 is
            // ISR and 002 is IVA.
            imp["IVA"] = traslados.Where(t => t.Impuesto == "002").Sum(t => t.Importe);
            imp["IEPS"] = traslados.Where(t => t.Impuesto == "003").Sum(t => t.Importe);
            imp["RETISR"] = retenciones.Where(t => t.Impuesto == "001").Sum(t => t.Importe);
            imp["RETIVA"] = retenciones.Where(t => t.Impuesto == "002").Sum(t => t.Importe);
            // These sums are zero when there is no payroll complement, and Guarda does not store
            // zero amounts.
            imp["PERCEPCIONES"] = nominas.Sum(n => n.TotalPercepciones);
            imp["DEDUCCIONES"] = nominas.Sum(n => n.TotalDeducciones);
            imp["OTROSPAGOS"] = nominas.Sum(n => n.TotalOtrosPagos);
            imp["PAGOS"] = pagos;
            imp["TOTAL"] = cfdi.Total;

            // DIOT data is built only for income or expense CFDIs whose receiver is the company.
            if (cfdi.RFCReceptor == csGlobal.rfcEmpresa && (cfdi.TipoDoc == "I" || cfdi.TipoDoc == "E"))
            {
                cfdi.DIOT2025 = new csDIOT2025();
                cfdi.DIOT2025.RFC = cfdi.RFCEmisor;
                cfdi.DIOT2025.RFCOriginal = cfdi.RFCEmisor;
                // Traslados de IVA a una tasa.
                IEnumerable<ImpuestosTraslado> IVAaTasa(decimal tasa) => traslados.Where(t => t.Impuesto == "002" && t.TasaOCuota != null && decimal.Parse(t.TasaOCuota, CultureInfo.InvariantCulture) == tasa);
                cfdi.DIOT2025.ValorActosGravados16 = IVAaTasa(0.16m).Sum(t => t.Importe);
                // Divides the 16% IVA by the rate, e.g. IVA 160 gives 1000.
                cfdi.DIOT2025.ValorActosPagados16 = cfdi.DIOT2025.ValorActosGravados16 / 0.16m;
                // Las bases al 0% y exentas son las Base de sus traslados de IVA.
                cfdi.DIOT2025.IVA0 = IVAaTasa(0m).Sum(t => t.Base);
                // Exempt lines are found by TipoFactor rather than by rate, because the rate
                // filter above leaves out lines without TasaOCuota.
                cfdi.DIOT2025.IVAExento = traslados.Where(t => t.Impuesto == "002" && t.TipoFactor == "Exento").Sum(t => t.Base);
                cfdi.DIOT2025.IVARetenido = imp["RETIVA"];
                cfdi.DIOT2025.EfectosFiscales = "01 - SI";  // Por default, efectos fiscales es SI
            }
        }

        /// <summary>
        /// Guarda en una transacción el comprobante, su archivo comprimido (GZip), sus importes y su DIOT.
        /// </summary>
        private void Guarda(csCFDI cfdi, string nombreArchivo, byte[] xml)
        {
            DB.ComandosDB.AbreConexion();
            try
            {
                // The second statement returns the new key in the IdCFDI column, which every later
                // insert needs.
                using (DataTable dt = DB.ComandosDB.Ejecuta("SQL",
                    "INSERT INTO cfdis (Version, TipoDoc, UUID, Serie, Folio, Fecha, FechaTimbrado, RFCEmisor, NombreEmisor, RFCReceptor, " +
                    "NombreReceptor, Moneda, TipoCambio, Total, Periodo, Estado, IdSolicitud, IdUsuario, FechaCreacion) " +
                    "VALUES (@Version, @TipoDoc, @UUID, @Serie, @Folio, @Fecha, @FechaTimbrado, @RFCEmisor, @NombreEmisor, @RFCReceptor, " +
                    "@NombreReceptor, @Moneda, @TipoCambio, @Total, @Periodo, @Estado, @IdSolicitud, @IdUsuario, NOW()); SELECT LAST_INSERT_ID() AS IdCFDI",
                    new[] { new SqlParameter("@Version", cfdi.Version), new SqlParameter("@TipoDoc", cfdi.TipoDoc), new SqlParameter("@UUID", cfdi.UUID),
                        new SqlParameter("@Serie", cfdi.Serie ?? ""), new SqlParameter("@Folio", cfdi.Folio ?? ""), new SqlParameter("@Fecha", cfdi.Fecha),
                        new SqlParameter("@FechaTimbrado", cfdi.FechaTimbrado), new SqlParameter("@RFCEmisor", cfdi.RFCEmisor),
                        new SqlParameter("@NombreEmisor", cfdi.NombreEmisor ?? ""), new SqlParameter("@RFCReceptor", cfdi.RFCReceptor),
                        new SqlParameter("@NombreReceptor", cfdi.NombreReceptor ?? ""), new SqlParameter("@Moneda", cfdi.Moneda ?? ""),
                        new SqlParameter("@TipoCambio", cfdi.TipoCambio), new SqlParameter("@Total", cfdi.Total), new SqlParameter("@Periodo", cfdi.Periodo),
                        new SqlParameter("@Estado", cfdi.Estado), new SqlParameter("@IdSolicitud", IdSolicitud ?? ""), new SqlParameter("@IdUsuario", csGlobal.usuarioProg) }, false))
                {
                    cfdi.IdCFDI = Convert.ToInt32(dt.Rows[0]["IdCFDI"]);
                }

                // The GZipStream must be disposed before ToArray so that the compressed data is
                // complete; ToArray still works after the MemoryStream is closed.
                MemoryStream comprimido = new MemoryStream();
                using (GZipStream gz = new GZipStream(comprimido, CompressionMode.Compress))
                    gz.Write(xml, 0, xml.Length);
                DB.ComandosDB.Ejecuta("SQL", "INSERT INTO cfdisarchivos (IdCFDI, NombreArchivo, Archivo) VALUES (@IdCFDI, @NombreArchivo, @Archivo)",
                    new[] { new SqlParameter("@IdCFDI", cfdi.IdCFDI), new SqlParameter("@NombreArchivo", nombreArchivo), new SqlParameter("@Archivo", comprimido.ToArray()) }, false);

                // Only non-zero amounts are inserted, so prContabilizar sees only the keys that
                // carry a value.
                foreach (KeyValuePair<string, decimal> importe in cfdi.Importes.Where(i => i.Value != 0))
                {
                    DB.ComandosDB.Ejecuta("SQL", "INSERT INTO cfdisimportes (IdCFDI, Llave, Valor) VALUES (@IdCFDI, @Llave, @Valor)",
                        new[] { new SqlParameter("@IdCFDI", cfdi.IdCFDI), new SqlParameter("@Llave", importe.Key), new SqlParameter("@Valor", importe.Value) }, false);
                }

                // Null unless LeeComprobante built DIOT data for a received income or expense
                // CFDI.
                if (cfdi.DIOT2025 != null)
                {
                    DB.ComandosDB.Ejecuta("SQL", "INSERT INTO cfdisdiot (IdCFDI, Periodo, DIOT) VALUES (@IdCFDI, @Periodo, @DIOT)",
                        new[] { new SqlParameter("@IdCFDI", cfdi.IdCFDI), new SqlParameter("@Periodo", cfdi.Periodo), new SqlParameter("@DIOT", xBasic.SerializaDIOT2025(cfdi.DIOT2025)) }, false);
                }
            }
            catch (Exception)
            {
                // Called before rethrowing; CargaArchivo then turns the exception into an ERROR
                // result for the file.
                DB.ComandosDB.Error(true);
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the next file starts from a closed
                // connection.
                DB.ComandosDB.CierraConexion();
            }
        }
    }
}
