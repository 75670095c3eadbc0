/*
 * Reads a stamped CFDI 3.3 XML, from bytes or a path, and flattens it into a ResumenCfdv33 and the
 * plain classes declared after the reader. One MemoryStream is deserialized into Comprobante, then
 * rewound and reparsed to extract the TimbreFiscalDigital node. LeerXml copies header fields,
 * related UUIDs, line items with their taxes, issuer, receiver and overall taxes, and then the
 * stamp fields. Finally it scans the complement entries in two passes: one for payroll and payment
 * nodes, one for local taxes. Cfd and Tfd keep the objects from the last call, and a single
 * CadenaOriginal instance produces both original strings in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Complementos.Comprobante.ImpLocal;
using QuasaRo.Complementos.Comprobante.Nomina;
using QuasaRo.Utilerias.CadenaOriginal;

namespace QuasaRo.Utilerias.Lector
{
    /// <summary>
    /// Clase que permite leer un archivo de factura electrónica
    /// y obtener información sobre ella.
    /// </summary>
    public class LectorCfdv33
    {
        #region Propiedades
        /// <summary>
        /// Propiedad que almacena la última lectura realizada hacia un archivo de factura electrónica
        /// </summary>
        public Comprobante Cfd { get; set; }
        /// <summary>
        /// Propiedad que almacena la última lectura realizada hacia un archivo de
        /// Timbre fiscal digital.
        /// </summary>
        public TimbreFiscalDigital Tfd { get; set; }
        #endregion

        #region Métodos

        /// <summary>
        /// Modulo privado que lee y valida Timbre fiscal Digital
        /// </summary>
        /// <param name="ms">Memory Stream con la información del comprobante</param>
        /// <returns>Objeto de la clase Cfdv33.TimbreFiscalDigital </returns>
        private TimbreFiscalDigital LeerTfd(MemoryStream ms)
        {
            try
            {
                XmlDocument xDocument = new XmlDocument();
                xDocument.XmlResolver = null;
                // The stream was already read to its end by Comprobante.Deserialize, so it must be
                // rewound before Load reparses the whole document.
                ms.Seek(0, SeekOrigin.Begin);
                xDocument.Load(ms);
                // Matching is by qualified name, so only an element prefixed exactly tfd is found,
                // and only the first match is deserialized.
                XmlNodeList xList = xDocument.GetElementsByTagName("tfd:TimbreFiscalDigital");
                if (xList.Count <= 0)
                    throw new Exception("No se encontró el nodo TimbreFiscalDigital");
                //leer toda la info y la envía a un objeto desde su cadena
                var result = TimbreFiscalDigital.Deserialize(xList[0].OuterXml);
                return result;
            }
            catch (Exception ex)
            {

                // Failures surface as a new plain Exception holding only the message from
                // CGlobal.EnvuelveException; the original type and stack trace are dropped.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }

        }

        /// <summary>
        /// Lee un XML de Cfdi e intenta obtener su contenido en tipo [ResumenCfdv33].
        /// </summary>
        /// <param name="xmlFile">Arreglo de bytes del archivo XML</param>
        /// <returns>ResumenCfdv33 con el contenido del archivo.</returns>
        public ResumenCfdv33 LeerXml(byte[] xmlFile)
        {
            try
            {
                MemoryStream ms = new MemoryStream(xmlFile);
                ms.Seek(0, SeekOrigin.Begin);
                //leer toda la info en el Cfd y la envía a un objeto desde su cadena
                Cfd = Comprobante.Deserialize(ms);
                // Cfd is replaced before the stamp is read, so a failure here leaves Cfd holding
                // the new document and Tfd the previous one.
                Tfd = LeerTfd(ms);
                ResumenCfdv33 resumen = new ResumenCfdv33();
                // Null CondicionesDePago and Confirmacion become empty strings, while Folio, Serie
                // and the other strings are copied as they are and may be null.
                resumen.condicionesDePago = (Cfd.CondicionesDePago ?? string.Empty);
                resumen.confirmacion = (Cfd.Confirmacion ?? string.Empty);
                resumen.descuento = Cfd.Descuento;
                // ToShortDateString drops the time and follows the current culture's short date
                // pattern.
                resumen.fecha = Cfd.Fecha.ToShortDateString();
                resumen.folio = Cfd.Folio;
                resumen.formaPago = Cfd.FormaPago;
                resumen.lugarDeExpedicion = Cfd.LugarExpedicion;
                resumen.metodoDePago = Cfd.MetodoPago.ToString();
                resumen.moneda = Cfd.Moneda.ToString();
                resumen.noCertificado = Cfd.NoCertificado;
                resumen.sello = Cfd.Sello;
                resumen.serie = Cfd.Serie;
                resumen.subTotal = Cfd.SubTotal;
                // A usable TipoCambio is formatted with the N specifier, so 18.5 becomes 18.50 and
                // 1234.5 becomes 1,234.50 under an en-US culture; otherwise the literal 1.00 is
                // stored.
                if (CGlobal.ComprobarCampo(Cfd.TipoCambio))
                    resumen.tipoCambio = CGlobal.GetSafeDecimal(Cfd.TipoCambio).ToString("N");
                else
                    resumen.tipoCambio = "1.00";
                resumen.tipoDeComprobante = Cfd.TipoDeComprobante.ToString();
                resumen.total = Cfd.Total;
                // The currency text produced above is passed for both currency arguments of
                // NumeroALetras.
                resumen.totalConLetras = NumeroLetras.NumeroALetras(
                    Cfd.Total,
                    resumen.moneda,
                    resumen.moneda);
                resumen.version = Cfd.Version;
                CadenaOriginal.CadenaOriginal cadenaOriginalv = new CadenaOriginal.CadenaOriginal();
                // Cadena is overwritten by every Generar call, so the CFDI string is read here,
                // before the same instance builds the stamp string further down. On failure
                // cadenaOriginal stays null.
                if (cadenaOriginalv.GenerarCadenaV33(Cfd))
                {
                    resumen.cadenaOriginal = cadenaOriginalv.Cadena;
                }
                // Related UUIDs are copied in document order, together with the single
                // TipoRelacion of the group; without the node, cfdiRelacionados stays null.
                if (Cfd.CfdiRelacionados != null)
                {
                    CFDIRelacionados cfdiR = new CFDIRelacionados();
                    List<string> UUIDs = new List<string>();
                    for (int i = 0; i < Cfd.CfdiRelacionados.CfdiRelacionado.Length; i++)
                    {
                        UUIDs.Add(Cfd.CfdiRelacionados.CfdiRelacionado[i].UUID);
                    }
                    cfdiR.TipoRelacion = Cfd.CfdiRelacionados.TipoRelacion;
                    cfdiR.UUIDs = UUIDs.ToArray();
                    resumen.cfdiRelacionados = cfdiR;
                }
                List<Conceptos> conceptosList = new List<Conceptos>();
                for (int i = 0; i < Cfd.Conceptos.Length; i++)
                {
                    Conceptos concepto = new Conceptos();
                    concepto.Cantidad = Cfd.Conceptos[i].Cantidad;
                    concepto.ClaveProdServ = Cfd.Conceptos[i].ClaveProdServ;
                    concepto.ClaveUnidad = Cfd.Conceptos[i].ClaveUnidad;
                    concepto.Descripcion = Cfd.Conceptos[i].Descripcion;
                    concepto.Descuento = Cfd.Conceptos[i].Descuento;
                    concepto.Importe = Cfd.Conceptos[i].Importe;
                    concepto.NoIdentificacion = Cfd.Conceptos[i].NoIdentificacion;
                    concepto.Unidad = Cfd.Conceptos[i].Unidad;
                    concepto.ValorUnitario = Cfd.Conceptos[i].ValorUnitario;
                    // Line-item transfers keep Base, which the comprobante-level transfers below
                    // do not. Traslado and Retencion stay null when the item has no such taxes.
                    if (Cfd.Conceptos[i].Impuestos != null && Cfd.Conceptos[i].Impuestos.Traslados != null)
                        concepto.Traslado = Array.ConvertAll(Cfd.Conceptos[i].Impuestos.Traslados, t => new ImpuestosTraslado
                            { Base = t.Base, Impuesto = t.Impuesto, TipoFactor = t.TipoFactor, TasaOCuota = t.TasaOCuota, Importe = t.Importe });
                    // Line-item withholdings carry only Impuesto and Importe.
                    if (Cfd.Conceptos[i].Impuestos != null && Cfd.Conceptos[i].Impuestos.Retenciones != null)
                        concepto.Retencion = Array.ConvertAll(Cfd.Conceptos[i].Impuestos.Retenciones, r => new ImpuestosRetencion
                            { Impuesto = r.Impuesto, Importe = r.Importe });
                    conceptosList.Add(concepto);
                }
                resumen.conceptos = conceptosList.ToArray();
                Emisor emisor = new Emisor();
                emisor.Nombre = Cfd.Emisor.Nombre;
                emisor.Rfc = Cfd.Emisor.Rfc;
                emisor.RegimenFiscal = Cfd.Emisor.RegimenFiscal;
                resumen.emisor = emisor;
                // Both totals are copied as they are. The retention and transfer lists are wrapped
                // in their holder classes only when present, so either holder may be null, and
                // impuestos itself stays null when the node is absent.
                if (Cfd.Impuestos != null)
                {
                    Impuestos Impuesto = new Impuestos();
                    Impuesto.TotalImpuestosRetenidos = Cfd.Impuestos.TotalImpuestosRetenidos;
                    Impuesto.TotalImpuestosTrasladados = Cfd.Impuestos.TotalImpuestosTrasladados;
                    if (Cfd.Impuestos.Retenciones != null)
                    {
                        List<ImpuestosRetencion> impRet = new List<ImpuestosRetencion>();
                        for (int i = 0; i < Cfd.Impuestos.Retenciones.Length; i++)
                        {
                            ImpuestosRetencion ImpR = new ImpuestosRetencion();
                            ImpR.Impuesto = Cfd.Impuestos.Retenciones[i].Impuesto;
                            ImpR.Importe = Cfd.Impuestos.Retenciones[i].Importe;
                            impRet.Add(ImpR);
                        }
                        Retenciones retenciones = new Retenciones();
                        retenciones.retencion = impRet.ToArray();
                        Impuesto.retenciones = retenciones;
                    }
                    if (Cfd.Impuestos.Traslados != null)
                    {
                        List<ImpuestosTraslado> impTraslado = new List<ImpuestosTraslado>();
                        for (int i = 0; i < Cfd.Impuestos.Traslados.Length; i++)
                        {
                            ImpuestosTraslado impT = new ImpuestosTraslado();
                            impT.Importe = Cfd.Impuestos.Traslados[i].Importe;
                            impT.Impuesto = Cfd.Impuestos.Traslados[i].Impuesto;
                            impT.TasaOCuota = Cfd.Impuestos.Traslados[i].TasaOCuota;
                            // At this level TipoFactor goes through ToString and Base keeps its
                            // default of zero.
                            impT.TipoFactor = Cfd.Impuestos.Traslados[i].TipoFactor.ToString();
                            impTraslado.Add(impT);
                        }
                        Traslados traslados = new Traslados();
                        traslados.traslado = impTraslado.ToArray();
                        Impuesto.traslados = traslados;
                    }
                    resumen.impuestos = Impuesto;
                }
                Receptor receptor = new Receptor();
                receptor.Nombre = Cfd.Receptor.Nombre;
                receptor.NumRegIdTrib = Cfd.Receptor.NumRegIdTrib;
                receptor.ResidenciaFiscal = Cfd.Receptor.ResidenciaFiscal;
                receptor.Rfc = Cfd.Receptor.Rfc;
                receptor.UsoCFDI = Cfd.Receptor.UsoCFDI.ToString();
                resumen.receptor = receptor;
                // The s format yields yyyy-MM-ddTHH:mm:ss, independent of the current culture.
                resumen.fechaTimbrado = Tfd.FechaTimbrado.ToString("s");
                resumen.leyenda = Tfd.Leyenda;
                resumen.noCertificadoSAT = Tfd.NoCertificadoSAT;
                resumen.rfcProvCertifSAT = Tfd.RfcProvCertif;
                resumen.selloCFD = Tfd.SelloCFD;
                resumen.selloSAT = Tfd.SelloSAT;
                resumen.uuid = Tfd.UUID;
                resumen.versionSAT = Tfd.Version;
                // Reuses the instance that built the CFDI string. The stamp string replaces
                // Cadena, and cadenaOriginalSAT stays null if generation fails.
                if (cadenaOriginalv.GenerarCadenaTimbreFiscal11(Tfd))
                {
                    resumen.cadenaOriginalSAT = cadenaOriginalv.Cadena;
                }
                //Recupera el Comprobante de Nomina si existe
                var listaPagos = new List<QuasaRo.Complementos.Comprobante.Pagos10.Pagos>();
                if (Cfd.Complemento.Length != 0)
                {
                    List<Nomina> listaNomina = new List<Nomina>();
                    for (int i = 0; i < Cfd.Complemento.Length; i++)
                    {
                        foreach (System.Xml.XmlElement nodo in Cfd.Complemento[i].Any)
                        {
                            // Payroll is matched by qualified name, so only the nomina12 prefix is
                            // recognised. Payments are matched by local name and namespace, so
                            // they are found under any prefix.
                            if (nodo.Name == "nomina12:Nomina")
                            {
                                //Obtiene el objeto de la nomina con la información contenida en el xml
                                var nom = Nomina.Deserialize(nodo.OuterXml);
                                listaNomina.Add(nom);
                            }
                            //Complementos de recepción de pagos 1.0
                            if (nodo.LocalName == "Pagos" && nodo.NamespaceURI == QuasaRo.Complementos.Comprobante.Pagos10.Pagos.Ns)
                                listaPagos.Add(QuasaRo.Complementos.Comprobante.Pagos10.Pagos.Deserialize(nodo.OuterXml));
                        }
                    }
                    resumen.nominas = listaNomina.ToArray();
                }
                resumen.pagos = listaPagos.ToArray();
                // conImpuestoLocal starts false and turns true on the first local-tax node. When
                // several exist, each one overwrites the totals, so the last one wins.
                resumen.conImpuestoLocal = false;
                if (Cfd.Complemento.Length != 0)
                {
                    //Recupera el Comprobante de Impuestos locales si existe
                    for (int i = 0; i < Cfd.Complemento.Length; i++)
                    {
                        foreach (System.Xml.XmlElement nodo in Cfd.Complemento[i].Any)
                        {
                            //busca todos los nodos que corrrespondan al complemento de impuestos locales
                            if (nodo.Name == "implocal:ImpuestosLocales")
                            {
                                resumen.conImpuestoLocal = true;
                                //Obtiene el objeto de impuestos locales con la información contenida en el xml
                                var impLoc = ImpuestosLocales.Deserialize(nodo.OuterXml);
                                resumen.impuestoLocalRetenido = impLoc.TotaldeRetenciones;
                                resumen.impuestoLocalTraslado = impLoc.TotaldeTraslados;
                            }
                        }
                    }
                }
                return resumen;
            }
            catch (Exception ex)
            {

                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Lee un XML de Cfdi e intenta obtener su contenido en tipo [ResumenCfdv33].
        /// </summary>
        /// <param name="xmlPath">Ruta del archivo XML</param>
        /// <returns>ResumenCfdv33 con el contenido del archivo.</returns>
        public ResumenCfdv33 LeerXml(string xmlPath)
        {
            if (string.IsNullOrEmpty(xmlPath))
                throw new Exception("El parámetro no puede ser nulo");
            else if (!File.Exists(xmlPath))
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);
            // Validates the path, then hands the file's bytes to the byte overload; these two
            // checks throw their messages directly, outside that overload's wrapping.
            return LeerXml(File.ReadAllBytes(xmlPath));
        }

        #endregion
    }
    /// <summary>
    /// Resumen del XML de Cfdi v3.3
    /// </summary>
    public class ResumenCfdv33
    {

        public string cadenaOriginal { get; set; }
        public CFDIRelacionados cfdiRelacionados { get; set; }
        public Conceptos[] conceptos { get; set; }
        public string condicionesDePago { get; set; }
        public string confirmacion { get; set; }
        /// <summary>
        /// descuento, subTotal and total keep decimal values, while fecha and tipoCambio hold
        /// strings already formatted by LeerXml.
        /// </summary>
        public decimal descuento { get; set; }
        public Emisor emisor { get; set; }
        public string fecha { get; set; }
        public string folio { get; set; }
        public string formaPago { get; set; }
        public Impuestos impuestos { get; set; }
        public string lugarDeExpedicion { get; set; }
        public string metodoDePago { get; set; }
        public string moneda { get; set; }
        public string noCertificado { get; set; }
        public Receptor receptor { get; set; }
        public string sello { get; set; }
        public string serie { get; set; }
        public decimal subTotal { get; set; }
        public string tipoCambio { get; set; }
        public string tipoDeComprobante { get; set; }
        public decimal total { get; set; }
        public string totalConLetras { get; set; }
        public string version { get; set; }
        /// <summary>
        /// Stamp fields copied from Tfd; cadenaOriginalSAT is the stamp's original string and is
        /// null when it could not be generated.
        /// </summary>
        public string cadenaOriginalSAT { get; set; }
        public string fechaTimbrado { get; set; }
        public string leyenda { get; set; }
        public string noCertificadoSAT { get; set; }
        public string rfcProvCertifSAT { get; set; }
        public string selloCFD { get; set; }
        public string selloSAT { get; set; }
        public string uuid { get; set; }
        public string versionSAT { get; set; }

        //recupera las propiedades del comprobante de nómina
        public Nomina[] nominas { get; set; }

        //complementos de recepción de pagos 1.0 (arreglo vacío si no hay)
        public QuasaRo.Complementos.Comprobante.Pagos10.Pagos[] pagos { get; set; }

        //Indica si tiene un complemento de impuestos locales
        public bool conImpuestoLocal { get; set; }
        /// <summary>
        /// Totals from the last local-tax complement read; they stay zero when conImpuestoLocal is
        /// false.
        /// </summary>
        public decimal impuestoLocalTraslado { get; set; }
        public decimal impuestoLocalRetenido { get; set; }


    }

    /// <summary>
    /// A group of related CFDIs: one relation type shared by every listed UUID.
    /// </summary>
    public class CFDIRelacionados
    {
        public string TipoRelacion { get; set; }
        public string[] UUIDs { get; set; }
    }
    /// <summary>
    /// One line item; Traslado and Retencion are null when the item lists no such taxes.
    /// </summary>
    public class Conceptos
    {
        public string ClaveProdServ { get; set; }
        public string NoIdentificacion { get; set; }
        public decimal Cantidad { get; set; }
        public string ClaveUnidad { get; set; }
        public string Unidad { get; set; }
        public string Descripcion { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Importe { get; set; }
        public decimal Descuento { get; set; }
        public ImpuestosTraslado[] Traslado { get; set; }
        public ImpuestosRetencion[] Retencion { get; set; }

    }
    public class Emisor
    {
        public string Rfc { get; set; }
        public string Nombre { get; set; }
        public string RegimenFiscal { get; set; }
    }
    /// <summary>
    /// Comprobante-level taxes; the holder objects wrap the arrays and are null when the XML has no
    /// such list.
    /// </summary>
    public class Impuestos
    {
        public Retenciones retenciones { get; set; }
        public Traslados traslados { get; set; }
        public decimal TotalImpuestosRetenidos { get; set; }
        public decimal TotalImpuestosTrasladados { get; set; }
    }
    public class Retenciones
    {
        public ImpuestosRetencion[] retencion { get; set; }
    }
    public class ImpuestosRetencion
    {
        public string Impuesto { get; set; }
        public decimal Importe { get; set; }
    }
    public class Traslados
    {
        public ImpuestosTraslado[] traslado { get; set; }
    }
    /// <summary>
    /// Shared by line-item and comprobante-level transfers; Base is filled only for line items.
    /// </summary>
    public class ImpuestosTraslado
    {
        public decimal Base { get; set; }
        public string Impuesto { get; set; }
        public string TipoFactor { get; set; }
        public string TasaOCuota { get; set; }
        public decimal Importe { get; set; }
    }
    /// <summary>
    /// UsoCFDI holds the ToString text of the source value rather than the value itself.
    /// </summary>
    public class Receptor
    {
        public string Rfc { get; set; }
        public string Nombre { get; set; }
        public string ResidenciaFiscal { get; set; }
        public string NumRegIdTrib { get; set; }
        public string UsoCFDI { get; set; }
    }
}
