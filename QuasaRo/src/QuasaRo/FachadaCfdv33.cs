/*
 * Builds a CFDI 3.3 Comprobante in the Cfd property over a sequence of calls, then seals and
 * stamps it. P00Setup must run first because it creates Cfd. P01 to P06 fill the document, and the
 * P05 concept methods return the concept that later tax, part and complement calls attach to. P07
 * stores the original string in _cadena and P08 signs that stored text, so any change to Cfd after
 * P07 is not covered by the seal. P09 serializes Cfd and sends it for stamping; on success it
 * writes the file and replaces Cfd with the stamped document.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias.Sello;
using QuasaRo.Utilerias.Validador;
using QuasaRo.WebServices.TimbradoCfdi;
using QuasaRo.WebServices.TimbradoCfdi.WsPacs;
using static QuasaRo.CGlobal;

namespace QuasaRo
{
    /// <summary>
    /// Emisión de un CFDI 3.3 paso a paso (P00 a P09): arma el comprobante, su cadena original y su
    /// sello con el CSD del emisor, lo timbra con el PAC (ajuste UrlTimbradoCFDI) y guarda el XML
    /// timbrado en la ruta de P00Setup.
    /// </summary>
    public class FachadaCfdv33
    {
        /// <summary>
        /// Digit counts set in P00Setup and passed to Redondea and Monto for totals, quantities,
        /// line amounts and taxes; rates use 6 digits instead in every place here.
        /// </summary>
        private int _decimalesTotales, _decimalesCantidades, _decimalesDetalle, _decimalesImpuestos;
        /// <summary>
        /// P07 writes _cadena and P08 reads it; the other fields are kept from P00Setup for signing
        /// in P08 and stamping in P09.
        /// </summary>
        private string _rutaKey, _passwordKey, _usuarioPac, _passPac, _rutaXml, _nombreXml, _cadena;
        private bool _pruebas;

        public Comprobante Cfd { get; private set; }

        /// <summary>
        /// Decimales, CSD del emisor (.cer y .key con su contraseña), cuenta del PAC y ruta y nombre
        /// del XML timbrado. Hay un solo PAC, el del ajuste, así que pac sólo lo nombra.
        /// </summary>
        public void P00Setup(int numeroDecimalesEnTotales, int numeroDecimalesEnCantidades, int numeroDecimalesEnDetalle, int numeroDecimalesEnImpuestos, string cerFile, string keyFile, string passwordKey, string pac, bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            _decimalesTotales = numeroDecimalesEnTotales;
            _decimalesCantidades = numeroDecimalesEnCantidades;
            _decimalesDetalle = numeroDecimalesEnDetalle;
            _decimalesImpuestos = numeroDecimalesEnImpuestos;
            _rutaKey = keyFile;
            _passwordKey = passwordKey;
            _pruebas = ambientePruebas;
            _usuarioPac = usuarioPAC;
            _passPac = passPAC;
            _rutaXml = rutaXML;
            _nombreXml = nombreXML;
            // Reads the certificate file to fill NoCertificado and Certificado; the .key path is
            // only stored here and is opened in P08.
            var csd = new SelloDigital(cerFile);
            // A new Comprobante replaces any earlier one, so calling P00Setup again discards all
            // data added before it.
            Cfd = new Comprobante { Version = "3.3", NoCertificado = csd.NoCertificado, Certificado = csd.Certificado };
        }

        public void P01DatosGenerales(string serie, string folio, string fecha, string formaPago, string condicionesDePago, string subTotal, string descuento, string moneda, string tipoCambio, string total, string tipoDeComprobante, string metodoPago, string lugarExpedicion, string confirmacion)
        {
            Cfd.Serie = Opcional(serie);
            Cfd.Folio = Opcional(folio);
            // Parsed with the invariant culture, so the same text reads the same way on any
            // machine; text that cannot be parsed throws FormatException.
            Cfd.Fecha = DateTime.Parse(fecha, CultureInfo.InvariantCulture);
            Cfd.FormaPago = Opcional(formaPago);
            Cfd.CondicionesDePago = Opcional(condicionesDePago);
            Cfd.SubTotal = Redondea(subTotal, _decimalesTotales);
            // The Specified flag decides whether Descuento is written; the value is still computed
            // when the flag is false.
            Cfd.DescuentoSpecified = ComprobarCampo(descuento);
            Cfd.Descuento = Redondea(descuento, _decimalesTotales);
            Cfd.Moneda = moneda;
            Cfd.TipoCambio = Opcional(tipoCambio);
            Cfd.Total = Redondea(total, _decimalesTotales);
            Cfd.TipoDeComprobante = tipoDeComprobante;
            Cfd.MetodoPagoSpecified = ComprobarCampo(metodoPago);
            // MetodoPago is only parsed when present; the trimmed text is mapped onto
            // c_MetodoPago, and Enum.Parse throws ArgumentException for text it cannot map.
            if (Cfd.MetodoPagoSpecified)
                Cfd.MetodoPago = (c_MetodoPago)Enum.Parse(typeof(c_MetodoPago), metodoPago.Trim());
            Cfd.LugarExpedicion = lugarExpedicion;
            Cfd.Confirmacion = Opcional(confirmacion);
        }

        public void P02CfdiRelacionadosAgregarOpcional(string relacion, string uuid)
        {
            // The relation type comes only from the first call; later calls reuse the same group
            // and only add their UUID, so their relacion argument has no effect.
            if (Cfd.CfdiRelacionados == null)
                Cfd.CfdiRelacionados = new ComprobanteCfdiRelacionados { TipoRelacion = relacion };
            // For example, two calls with UUIDs A and B leave CfdiRelacionado holding A and then
            // B, in call order.
            Cfd.CfdiRelacionados.CfdiRelacionado = Agrega(Cfd.CfdiRelacionados.CfdiRelacionado, new ComprobanteCfdiRelacionadosCfdiRelacionado { UUID = uuid });
        }

        public void P03Emisor(string rfc, string nombre, string regimenFiscal)
        {
            Cfd.Emisor = new ComprobanteEmisor { Rfc = rfc, Nombre = Opcional(nombre), RegimenFiscal = regimenFiscal };
        }

        public void P04Receptor(string rfc, string nombre, string residenciaFiscal, string numRegIdTrib, string usoCfdi)
        {
            Cfd.Receptor = new ComprobanteReceptor { Rfc = rfc, Nombre = Opcional(nombre), ResidenciaFiscal = Opcional(residenciaFiscal), NumRegIdTrib = Opcional(numRegIdTrib), UsoCFDI = usoCfdi };
        }

        public ComprobanteConcepto P05ConceptosAgregar(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento)
        {
            // Quantity, unit value, amount and discount use the digit counts from P00Setup;
            // DescuentoSpecified decides whether the discount is written.
            var concepto = new ComprobanteConcepto
            {
                ClaveProdServ = claveProdServ,
                NoIdentificacion = Opcional(noIdentificacion),
                Cantidad = Redondea(cantidad, _decimalesCantidades),
                ClaveUnidad = claveUnidad,
                Unidad = Opcional(unidad),
                Descripcion = descripcion,
                ValorUnitario = Redondea(valorUnitario, _decimalesDetalle),
                Importe = Redondea(importe, _decimalesDetalle),
                Descuento = Redondea(descuento, _decimalesDetalle),
                DescuentoSpecified = ComprobarCampo(descuento)
            };
            // The concept is appended to Cfd.Conceptos in call order and also returned, so callers
            // can pass it to the P05 methods that take a ComprobanteConcepto.
            Cfd.Conceptos = Agrega(Cfd.Conceptos, concepto);
            return concepto;
        }

        public void P05ConceptosAgregarPartes(string claveProdServ, string noIdentificacion, string cantidad, string unidad, string descripcion, string valorUnitario, string importe, ComprobanteConcepto concepto)
        {
            // Each call appends one cfdi:Parte element to the concept's Any; Monto formats its
            // amounts with the quantity and detail digit counts.
            concepto.Any = AgregaNodoConcepto(concepto.Any, Nodo("cfdi", "Parte", Comprobante.Ns, "ClaveProdServ", claveProdServ, "NoIdentificacion", noIdentificacion,
                "Cantidad", Monto(cantidad, _decimalesCantidades), "Unidad", unidad, "Descripcion", descripcion,
                "ValorUnitario", Monto(valorUnitario, _decimalesDetalle), "Importe", Monto(importe, _decimalesDetalle)));
        }

        public ComprobanteConcepto P05ConceptosAgregarAcreditamientoIeps(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento, string tar)
        {
            // Creates the concept exactly as P05ConceptosAgregar does, then wraps the IEPS credit
            // node in its own ComplementoConcepto.
            return ConComplemento(P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento),
                Nodo("aieps", "acreditamientoIEPS", "http://www.sat.gob.mx/acreditamiento", "Version", "1.0", "TAR", tar));
        }

        public ComprobanteConcepto P05ConceptosIeduAgregar(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento, string nombreAlumno, string curp, string nivelEducativo, string autRvoe, string rfcPago)
        {
            // Same pattern, with an educational institutions node at version 1.0 carrying the
            // student data.
            return ConComplemento(P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento),
                Nodo("iedu", "instEducativas", "http://www.sat.gob.mx/iedu", "version", "1.0", "nombreAlumno", nombreAlumno, "CURP", curp,
                    "nivelEducativo", nivelEducativo, "autRVOE", autRvoe, "rfcPago", rfcPago));
        }

        public ComprobanteConcepto P05ConceptosVentaVehiculosAgregar(string claveProdServ, string noIdentificacion, string cantidad, string claveUnidad, string unidad, string descripcion, string valorUnitario, string importe, string descuento, string claveVehicular, string niv)
        {
            // Same pattern, with a vehicle sale node at version 1.1.
            return ConComplemento(P05ConceptosAgregar(claveProdServ, noIdentificacion, cantidad, claveUnidad, unidad, descripcion, valorUnitario, importe, descuento),
                Nodo("ventavehiculos", "VentaVehiculos", "http://www.sat.gob.mx/ventavehiculos", "version", "1.1", "ClaveVehicular", claveVehicular, "Niv", niv));
        }

        /// <summary>
        /// Traslado del concepto; con TipoFactor Exento no lleva tasa ni importe.
        /// </summary>
        public void P05ConceptoAgregarImpuestoTraslado(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            // This is an exact, case-sensitive match; any other spelling is treated as not exempt.
            bool exento = tipoFactor == "Exento";
            // The concept's tax container is created on first use and reused by later transfer and
            // retention calls.
            var impuestos = concepto.Impuestos ?? (concepto.Impuestos = new ComprobanteConceptoImpuestos());
            impuestos.Traslados = Agrega(impuestos.Traslados, new ComprobanteConceptoImpuestosTraslado
            {
                Base = Redondea(baseCalculoImpuesto, _decimalesDetalle),
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = exento ? null : Monto(tasaOCuota, 6),
                Importe = Redondea(importe, _decimalesImpuestos),
                ImporteSpecified = !exento
            });
        }

        public void P05ConceptoAgregarImpuestoRetencion(string baseCalculoImpuesto, string impuesto, string tipoFactor, string tasaOCuota, string importe, ComprobanteConcepto concepto)
        {
            // Retentions share the same per-concept container as transfers; unlike transfers, they
            // always carry a rate and an amount.
            var impuestos = concepto.Impuestos ?? (concepto.Impuestos = new ComprobanteConceptoImpuestos());
            impuestos.Retenciones = Agrega(impuestos.Retenciones, new ComprobanteConceptoImpuestosRetencion
            {
                Base = Redondea(baseCalculoImpuesto, _decimalesDetalle),
                Impuesto = impuesto,
                TipoFactor = tipoFactor,
                TasaOCuota = Monto(tasaOCuota, 6),
                Importe = Redondea(importe, _decimalesImpuestos)
            });
        }

        public void P05ConceptoAgregarInformacionAduanal(string numeroPedimento, ComprobanteConcepto concepto)
        {
            // Appends a cfdi:InformacionAduanera element; each call adds another one.
            concepto.Any = AgregaNodoConcepto(concepto.Any, Nodo("cfdi", "InformacionAduanera", Comprobante.Ns, "NumeroPedimento", numeroPedimento));
        }

        public void P05ConceptoAgregarCuentaPredial(string numero, ComprobanteConcepto concepto)
        {
            concepto.Any = AgregaNodoConcepto(concepto.Any, Nodo("cfdi", "CuentaPredial", Comprobante.Ns, "Numero", numero));
        }

        public void P06ImpuestosRetencionAgregar(string impuesto, string importe)
        {
            // The document-level tax block is created on first use and shared by both P06 add
            // methods.
            var impuestos = Cfd.Impuestos ?? (Cfd.Impuestos = new ComprobanteImpuestos());
            impuestos.Retenciones = Agrega(impuestos.Retenciones, new ComprobanteImpuestosRetencion { Impuesto = impuesto, Importe = Redondea(importe, _decimalesImpuestos) });
            // The total is recomputed from every retention added so far on each call; for example,
            // amounts 10.00 and 5.50 give 15.50.
            impuestos.TotalImpuestosRetenidos = impuestos.Retenciones.Sum(r => r.Importe);
            impuestos.TotalImpuestosRetenidosSpecified = true;
        }

        public void P06ImpuestosTrasladosAgregar(string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            var impuestos = Cfd.Impuestos ?? (Cfd.Impuestos = new ComprobanteImpuestos());
            impuestos.Traslados = Agrega(impuestos.Traslados, new ComprobanteImpuestosTraslado
                { Impuesto = impuesto, TipoFactor = tipoFactor, TasaOCuota = Monto(tasaOCuota, 6), Importe = Redondea(importe, _decimalesImpuestos) });
            // Transfers keep the same running sum, and their total is marked as specified as soon
            // as one transfer exists.
            impuestos.TotalImpuestosTrasladados = impuestos.Traslados.Sum(t => t.Importe);
            impuestos.TotalImpuestosTrasladadosSpecified = true;
        }

        /// <summary>
        /// Resumen de impuestos del comprobante: los traslados de los conceptos sumados por impuesto,
        /// tipo de factor y tasa (los exentos no entran) y las retenciones sumadas por impuesto.
        /// </summary>
        public void P06ImpuestosCrearResumenPorConceptos()
        {
            // Concepts without a tax block are skipped, and a null concept list yields nothing to
            // add.
            var impuestos = (Cfd.Conceptos ?? new ComprobanteConcepto[0]).Where(c => c.Impuestos != null).Select(c => c.Impuestos).ToList();
            // The grouping key uses the rate text as stored, so rates group only when their
            // formatted text is identical. For example, two IVA Tasa transfers of 16.00 and 8.00
            // at the same rate become one transfer of 24.00.
            foreach (var grupo in impuestos.Where(i => i.Traslados != null).SelectMany(i => i.Traslados).Where(t => t.ImporteSpecified)
                .GroupBy(t => new { t.Impuesto, t.TipoFactor, t.TasaOCuota }))
                P06ImpuestosTrasladosAgregar(grupo.Key.Impuesto, grupo.Key.TipoFactor, grupo.Key.TasaOCuota, Texto(grupo.Sum(t => t.Importe)));
            // Retentions are grouped by tax alone, ignoring factor and rate.
            foreach (var grupo in impuestos.Where(i => i.Retenciones != null).SelectMany(i => i.Retenciones).GroupBy(r => r.Impuesto))
                P06ImpuestosRetencionAgregar(grupo.Key, Texto(grupo.Sum(r => r.Importe)));
        }

        /// <summary>
        /// Cadena original del comprobante; nula si no se pudo generar.
        /// </summary>
        public string P07GenerarCadenaOriginal()
        {
            var generador = new Utilerias.CadenaOriginal.CadenaOriginal();
            // A failed generation leaves _cadena null, and P08 then passes that null to Sellar.
            _cadena = generador.GenerarCadenaV33(Cfd) ? generador.Cadena : null;
            return _cadena;
        }

        /// <summary>
        /// Sella la cadena original de P07 con la llave del emisor (RSA con SHA-256).
        /// </summary>
        public string P08GenerarSelloDigital()
        {
            // Signs the text captured by the last P07 call, not the current state of Cfd, so P07
            // has to run again after any change to the document.
            Cfd.Sello = SelloDigital.Sellar(_cadena, _rutaKey, _passwordKey, "SHA256withRSA");
            return Cfd.Sello;
        }

        /// <summary>
        /// Envía el comprobante sellado al PAC (validado antes contra el esquema si se pide). Si lo
        /// timbra, guarda el XML timbrado (nombre.xml en la ruta de P00Setup) y Cfd pasa a ser el
        /// comprobante timbrado.
        /// </summary>
        public RespuestaTimbrado P09TimbrarDocumento(bool validacionPrevia, string key)
        {
            // XmlPrevio is set before any check, so it is returned even when validation fails.
            var respuesta = new RespuestaTimbrado { XmlPrevio = Cfd.Serialize() };
            var validador = new ValidaEsquema();
            // On a schema failure the method returns before contacting the PAC, carrying the
            // validator's message.
            if (validacionPrevia && !validador.Validar(respuesta.XmlPrevio, true, "3.3"))
            {
                respuesta.MensajeError = validador.MensajeError;
                return respuesta;
            }
            // key is passed through unchanged, and the test flag from P00Setup selects the
            // environment.
            RespuestaTFD timbrado = ClienteTimbrado.Timbrar(respuesta.XmlPrevio, _usuarioPac, _passPac, key, _pruebas);
            respuesta.OperacionExitosa = timbrado.OperacionExitosa;
            respuesta.MensajeError = timbrado.MensajeError;
            if (timbrado.OperacionExitosa)
            {
                // CreateDirectory does nothing if the folder already exists, and WriteAllBytes
                // replaces any file with the same name.
                Directory.CreateDirectory(_rutaXml);
                File.WriteAllBytes(Path.Combine(_rutaXml, _nombreXml + ".xml"), timbrado.XmlFile);
                // From here on Cfd is the stamped document read back from the PAC's bytes, not the
                // object built by P01 to P08.
                Cfd = Comprobante.Deserialize(new MemoryStream(timbrado.XmlFile));
            }
            return respuesta;
        }

        private static ComprobanteConcepto ConComplemento(ComprobanteConcepto concepto, XmlElement complemento)
        {
            // Each complement gets its own ComplementoConcepto wrapper, so two complements on one
            // concept produce two wrapper elements.
            XmlElement nodo = Nodo("cfdi", "ComplementoConcepto", Comprobante.Ns);
            nodo.AppendChild(complemento);
            concepto.Any = AgregaNodoConcepto(concepto.Any, nodo);
            return concepto;
        }

        private static T[] Agrega<T>(T[] lista, T elemento)
        {
            // Copies into a new array on each call and treats null as empty; for example, null
            // plus X gives [X], and [X] plus Y gives [X, Y].
            return (lista ?? new T[0]).Concat(new[] { elemento }).ToArray();
        }

        private static string Texto(decimal valor)
        {
            // The invariant culture keeps a period as the decimal separator, so 24.5m becomes
            // "24.5" whatever the current culture is.
            return valor.ToString(CultureInfo.InvariantCulture);
        }
    }
}
