/*
 * Loads a CFDI 4.0 XML into the Comprobante type and picks out the stamp, payroll and payments 2.0
 * nodes from its complement. It then copies the main fields into a flat ResumenCfdv40 and computes
 * the original strings of the comprobante and the stamp with CadenaOriginal. The last comprobante
 * and stamp read are kept in Cfd and Tfd, which each call overwrites. The path overload checks the
 * file and reads its bytes before delegating. Any failure, including a missing stamp, is rethrown
 * as a plain Exception carrying only a message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Cfdv40;
using QuasaRo.Complementos.Comprobante.Nomina;
using Comprobante = QuasaRo.Cfdv40.Comprobante;

namespace QuasaRo.Utilerias.Lector
{
    /// <summary>
    /// Lee un archivo de factura electrónica CFDI 4.0 y obtiene su resumen, igual que LectorCfdv33
    /// con la versión 3.3.
    /// </summary>
    public class LectorCfdv40
    {
        /// <summary>
        /// La última lectura de un comprobante y de su timbre.
        /// </summary>
        public Comprobante Cfd { get; set; }
        /// <summary>
        /// The stamp type is the one that GenerarCadenaTimbreFiscal11 accepts.
        /// </summary>
        public TimbreFiscalDigital Tfd { get; set; }

        /// <summary>
        /// Lee un XML de Cfdi 4.0 e intenta obtener su contenido en tipo [ResumenCfdv40].
        /// </summary>
        public ResumenCfdv40 LeerXml(byte[] xmlFile)
        {
            try
            {
                // Cfd is assigned before anything else is checked, so after a failed read it can
                // hold a comprobante whose summary was never produced.
                Cfd = Comprobante.Deserialize(new MemoryStream(xmlFile));
                // A comprobante without Complemento, or with an empty one, gives an empty loop,
                // and the missing-stamp check below then throws.
                var complementos = Cfd.Complemento != null && Cfd.Complemento.Any != null ? Cfd.Complemento.Any : new XmlElement[0];
                // Tfd must be cleared because the loop only takes a stamp while Tfd is null; a
                // stamp from the previous read would otherwise be kept.
                Tfd = null;
                var resumen = new ResumenCfdv40();
                var nominas = new List<Nomina>();
                var pagos = new List<QuasaRo.Complementos.Comprobante.Pagos20.Pagos>();
                foreach (XmlElement nodo in complementos)
                {
                    // Only the first stamp node is taken, and later ones are ignored. Every
                    // payroll and payments 2.0 node is collected, and other complements are
                    // skipped.
                    if (nodo.NamespaceURI == TimbreFiscalDigital.Ns && Tfd == null)
                        Tfd = TimbreFiscalDigital.Deserialize(nodo.OuterXml);
                    else if (nodo.NamespaceURI == Nomina.Ns)
                        nominas.Add(Nomina.Deserialize(nodo.OuterXml));
                    else if (nodo.NamespaceURI == QuasaRo.Complementos.Comprobante.Pagos20.Pagos.Ns)
                        pagos.Add(QuasaRo.Complementos.Comprobante.Pagos20.Pagos.Deserialize(nodo.OuterXml));
                }
                // This exception is caught below and rethrown as a new Exception with the wrapped
                // message.
                if (Tfd == null)
                    throw new Exception("No se encontró el nodo TimbreFiscalDigital");
                // Both arrays are always set, and they are empty when no such complement exists.
                resumen.nominas = nominas.ToArray();
                resumen.pagos20 = pagos.ToArray();

                resumen.version = Cfd.Version;
                resumen.serie = Cfd.Serie;
                resumen.folio = Cfd.Folio;
                // The short date depends on the current culture, so the text differs between
                // machines with different regional settings.
                resumen.fecha = Cfd.Fecha.ToShortDateString();
                resumen.formaPago = Cfd.FormaPago;
                // An absent MetodoPago gives an empty string instead of the enum's default value.
                resumen.metodoDePago = Cfd.MetodoPagoSpecified ? Cfd.MetodoPago.ToString() : string.Empty;
                resumen.moneda = Cfd.Moneda;
                // Sin tipo de cambio se lee "1.00", como en la versión 3.3.
                resumen.tipoCambio = CGlobal.ComprobarCampo(Cfd.TipoCambio) ? CGlobal.GetSafeDecimal(Cfd.TipoCambio).ToString("N") : "1.00";
                resumen.tipoDeComprobante = Cfd.TipoDeComprobante;
                resumen.subTotal = Cfd.SubTotal;
                resumen.descuento = Cfd.Descuento;
                resumen.total = Cfd.Total;
                // Only Rfc, Nombre and RegimenFiscal are copied; FacAtrAdquirente is not carried
                // into the summary.
                resumen.emisor = new Emisor { Rfc = Cfd.Emisor.Rfc, Nombre = Cfd.Emisor.Nombre, RegimenFiscal = Cfd.Emisor.RegimenFiscal };
                // The receptor's DomicilioFiscalReceptor and RegimenFiscalReceptor are not copied.
                resumen.receptor = new Receptor
                {
                    Rfc = Cfd.Receptor.Rfc,
                    Nombre = Cfd.Receptor.Nombre,
                    ResidenciaFiscal = Cfd.Receptor.ResidenciaFiscal,
                    NumRegIdTrib = Cfd.Receptor.NumRegIdTrib,
                    UsoCFDI = Cfd.Receptor.UsoCFDI
                };
                // Per-concept taxes map to null when the concept has no Impuestos or no list of
                // that kind. Withholdings copy only Impuesto and Importe.
                resumen.conceptos = Array.ConvertAll(Cfd.Conceptos, c => new Conceptos
                {
                    ClaveProdServ = c.ClaveProdServ,
                    NoIdentificacion = c.NoIdentificacion,
                    Cantidad = c.Cantidad,
                    ClaveUnidad = c.ClaveUnidad,
                    Unidad = c.Unidad,
                    Descripcion = c.Descripcion,
                    ValorUnitario = c.ValorUnitario,
                    Importe = c.Importe,
                    Descuento = c.Descuento,
                    Traslado = c.Impuestos == null || c.Impuestos.Traslados == null ? null : Array.ConvertAll(c.Impuestos.Traslados,
                        t => new ImpuestosTraslado { Base = t.Base, Impuesto = t.Impuesto, TipoFactor = t.TipoFactor, TasaOCuota = t.TasaOCuota, Importe = t.Importe }),
                    Retencion = c.Impuestos == null || c.Impuestos.Retenciones == null ? null : Array.ConvertAll(c.Impuestos.Retenciones,
                        r => new ImpuestosRetencion { Impuesto = r.Impuesto, Importe = r.Importe })
                });

                // One instance serves both strings. Cadena is read right after each call because
                // the second call replaces it.
                var cadenaOriginal = new CadenaOriginal.CadenaOriginal();
                // On failure the summary's cadenaOriginal stays null and reading continues.
                if (cadenaOriginal.GenerarCadenaV40(Cfd))
                    resumen.cadenaOriginal = cadenaOriginal.Cadena;
                resumen.uuid = Tfd.UUID;
                // The "s" format gives a sortable local date-time such as 2023-01-31T10:15:00,
                // with no culture dependence.
                resumen.fechaTimbrado = Tfd.FechaTimbrado.ToString("s");
                resumen.noCertificadoSAT = Tfd.NoCertificadoSAT;
                resumen.selloSAT = Tfd.SelloSAT;
                // The stamp is serialized on its own, so its original string is built from the
                // stamp object and not from the node inside the comprobante.
                if (cadenaOriginal.GenerarCadenaTimbreFiscal11(Tfd))
                    resumen.cadenaOriginalSAT = cadenaOriginal.Cadena;
                return resumen;
            }
            catch (Exception ex)
            {
                // The original exception type is not kept; callers receive a plain Exception with
                // the message from EnvuelveException.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Lee un XML de Cfdi 4.0 desde su ruta.
        /// </summary>
        public ResumenCfdv40 LeerXml(string xmlPath)
        {
            // Both checks run before any reading. A path that passes them but cannot be read still
            // throws from ReadAllBytes, outside the byte overload's wrapping.
            if (string.IsNullOrEmpty(xmlPath))
                throw new Exception("El parámetro no puede ser nulo");
            else if (!File.Exists(xmlPath))
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);
            return LeerXml(File.ReadAllBytes(xmlPath));
        }
    }

    /// <summary>
    /// Resumen del XML de Cfdi v4.0
    /// </summary>
    public class ResumenCfdv40
    {
        public string version { get; set; }
        public string serie { get; set; }
        public string folio { get; set; }
        public string fecha { get; set; }
        public string formaPago { get; set; }
        public string metodoDePago { get; set; }
        public string moneda { get; set; }
        public string tipoCambio { get; set; }
        public string tipoDeComprobante { get; set; }
        /// <summary>
        /// The amounts stay decimal as deserialized, while the date, payment method and exchange
        /// rate are already formatted as text.
        /// </summary>
        public decimal subTotal { get; set; }
        public decimal descuento { get; set; }
        public decimal total { get; set; }
        public Emisor emisor { get; set; }
        public Receptor receptor { get; set; }
        public Conceptos[] conceptos { get; set; }
        /// <summary>
        /// The two original strings are null when CadenaOriginal could not build them.
        /// </summary>
        public string cadenaOriginal { get; set; }
        public string uuid { get; set; }
        public string fechaTimbrado { get; set; }
        public string noCertificadoSAT { get; set; }
        public string selloSAT { get; set; }
        public string cadenaOriginalSAT { get; set; }
        //complementos de nómina y de recepción de pagos 2.0 (arreglos vacíos si no hay)
        public Nomina[] nominas { get; set; }
        /// <summary>
        /// Only payments 2.0 complements are collected here.
        /// </summary>
        public QuasaRo.Complementos.Comprobante.Pagos20.Pagos[] pagos20 { get; set; }
    }
}
