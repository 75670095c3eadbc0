/*
 * Builds, seals and stamps a CFDI 3.2 through calls in a fixed order. P01 to P05 fill the
 * Comprobante held in Cfd, rounding amounts with the decimal counts that the three properties hold
 * at each call. P06 copies the certificate number and body, and P07 turns Cfd into the original
 * string kept in _cadena. P08 signs that string into Cfd.sello, and P09 serializes, optionally
 * validates and sends to the PAC. The bool steps report failure through MensajeError instead of
 * throwing, so callers check each return before going on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using QuasaRo.Cfdv32;
using QuasaRo.Utilerias.Lector;
using QuasaRo.Utilerias.Sello;
using QuasaRo.Utilerias.Validador;
using QuasaRo.WebServices.TimbradoCfdi;
using static QuasaRo.CGlobal;

namespace QuasaRo
{
    /// <summary>
    /// Emisión de un CFDI 3.2 paso a paso (P01 a P09): arma el comprobante, lee el certificado del
    /// emisor, genera la cadena original y el sello (RSA con SHA-1) y lo timbra con el PAC (ajuste
    /// UrlTimbradoCFDI); ResumenCfdv32 trae los datos del comprobante timbrado.
    /// </summary>
    public class FachadaCfdv32
    {
        /// <summary>
        /// Holds the original string from P07 for P08. It stays null until P07 succeeds and is set
        /// back to null when P07 fails.
        /// </summary>
        private string _cadena;

        /// <summary>
        /// The three decimal counts are read when each amount is added, not at the end, so they
        /// must be set before P01, P04 and P05. Until set, they are 0.
        /// </summary>
        public int NumeroDecimalesEnTotales { get; set; }
        public int NumeroDecimalesEnDetalle { get; set; }
        public int NumeroDecimalesEnImpuestos { get; set; }
        public string MensajeError { get; private set; }
        /// <summary>
        /// Starts with an empty Impuestos so Retencion and Traslado can add to it without a null
        /// check. Emisor, Receptor and the lists are created on first use.
        /// </summary>
        public Comprobante Cfd { get; private set; } = new Comprobante { version = "3.2", Impuestos = new ComprobanteImpuestos() };
        public ResumenCfdv32 ResumenCfdv32 { get; private set; }

        public void P01DatosGenerales(string serie, string folio, string fecha, string formaDePago, string condicionesDePago, string subTotal, string descuento, string motivoDescuento,
            string tipoCambio, string moneda, string total, string tipoDeComprobante, string metodoDePago, string lugarExpedicion, string numCtaPago,
            string folioFiscalOrig, string serieFolioFiscalOrig, string fechaFolioFiscalOrig, string montoFolioFiscalOrig)
        {
            Cfd.serie = Opcional(serie);
            Cfd.folio = Opcional(folio);
            // The date is parsed with the invariant culture and written in the sortable format,
            // e.g. "2017-03-05 14:30" becomes "2017-03-05T14:30:00". When ComprobarCampo rejects
            // the text, the attribute is null.
            Cfd.fecha = Fecha(fecha, "s");
            Cfd.formaDePago = formaDePago;
            Cfd.condicionesDePago = Opcional(condicionesDePago);
            Cfd.subTotal = Redondea(subTotal, NumeroDecimalesEnTotales);
            Cfd.descuento = Monto(descuento, NumeroDecimalesEnTotales);
            Cfd.motivoDescuento = Opcional(motivoDescuento);
            Cfd.TipoCambio = Opcional(tipoCambio);
            Cfd.Moneda = Opcional(moneda);
            Cfd.total = Redondea(total, NumeroDecimalesEnTotales);
            Cfd.tipoDeComprobante = tipoDeComprobante;
            Cfd.metodoDePago = metodoDePago;
            Cfd.LugarExpedicion = lugarExpedicion;
            Cfd.NumCtaPago = Opcional(numCtaPago);
            Cfd.FolioFiscalOrig = Opcional(folioFiscalOrig);
            Cfd.SerieFolioFiscalOrig = Opcional(serieFolioFiscalOrig);
            Cfd.FechaFolioFiscalOrig = Fecha(fechaFolioFiscalOrig, "s");
            Cfd.MontoFolioFiscalOrig = Monto(montoFolioFiscalOrig, NumeroDecimalesEnTotales);
        }

        public void P02Emisor(string rfc, string nombre)
        {
            Emisor.rfc = rfc;
            Emisor.nombre = Opcional(nombre);
        }

        public void P02EmisorDomicilioFiscal(string calle, string noExterior, string noInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            Emisor.DomicilioFiscal = Ubicacion(calle, noExterior, noInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        public void P02EmisorExpedidoEn(string calle, string noExterior, string noInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            Emisor.ExpedidoEn = Ubicacion(calle, noExterior, noInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        /// <summary>
        /// Each call appends one RegimenFiscal, and the first call creates the list.
        /// </summary>
        public void P02EmisorRegimenFiscalAgregar(string regimen)
        {
            (Emisor.RegimenFiscal ?? (Emisor.RegimenFiscal = new List<ComprobanteEmisorRegimenFiscal>())).Add(new ComprobanteEmisorRegimenFiscal { Regimen = regimen });
        }

        public void P03Receptor(string rfc, string nombre)
        {
            Receptor.rfc = rfc;
            Receptor.nombre = Opcional(nombre);
        }

        public void P03ReceptorDomicilio(string calle, string noExterior, string noInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            Receptor.Domicilio = Ubicacion(calle, noExterior, noInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        /// <summary>
        /// Concepto; el de nómina lleva los datos fijos que pide el SAT (cantidad 1, unidad ACT,
        /// descripción "Pago de nómina", sin número de identificación).
        /// </summary>
        public void P04ConceptoAgregar(string cantidad, string unidad, string noIdentificacion, string descripcion, string valorUnitario, string importe, bool esNomina)
        {
            // For payroll, the cantidad, unidad, noIdentificacion and descripcion passed in are
            // ignored, and only valorUnitario and importe are taken.
            if (esNomina)
                Concepto("1", "ACT", null, "Pago de nómina", valorUnitario, importe);
            else
                Concepto(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe);
        }

        public void P04ConceptoAcreditamientoIepsAgregar(string cantidad, string unidad, string noIdentificacion, string descripcion, string valorUnitario, string importe, string tar)
        {
            // Complements in other namespaces go inside a cfdi:ComplementoConcepto through
            // ConComplemento. CuentaPredial and InformacionAduanera below are added straight to
            // the concept's Any.
            ConComplemento(Concepto(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe),
                Nodo("aieps", "acreditamientoIEPS", "http://www.sat.gob.mx/acreditamiento", "Version", "1.0", "TAR", tar));
        }

        public void P04ConceptoConCuentaPredial(string cantidad, string unidad, string noIdentificacion, string descripcion, string valorUnitario, string importe, string numeroCuentaPredial)
        {
            var concepto = Concepto(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe);
            concepto.Any = AgregaNodoConcepto(concepto.Any, Nodo("cfdi", "CuentaPredial", Comprobante.Ns, "numero", numeroCuentaPredial));
        }

        public void P04ConceptoIeduAgregar(string cantidad, string unidad, string noIdentificacion, string descripcion, string valorUnitario, string importe, string nombreAlumno, string curp, string nivelEducativo, string autRvoe, string rfcPago)
        {
            ConComplemento(Concepto(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe),
                Nodo("iedu", "instEducativas", "http://www.sat.gob.mx/iedu", "version", "1.0", "nombreAlumno", nombreAlumno, "CURP", curp,
                    "nivelEducativo", nivelEducativo, "autRVOE", autRvoe, "rfcPago", rfcPago));
        }

        public void P04ConceptoInformacionAduanalAgregar(string cantidad, string unidad, string noIdentificacion, string descripcion, string valorUnitario, string importe, string aduanaNumero, string aduanaFecha, string aduanaNombre)
        {
            var concepto = Concepto(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe);
            // The customs date keeps only the day, as yyyy-MM-dd, unlike the comprobante date.
            concepto.Any = AgregaNodoConcepto(concepto.Any, Nodo("cfdi", "InformacionAduanera", Comprobante.Ns,
                "numero", aduanaNumero, "fecha", Fecha(aduanaFecha, "yyyy-MM-dd"), "aduana", aduanaNombre));
        }

        public void P04ConceptoVentaVehiculosAgregar(string cantidad, string unidad, string noIdentificacion, string descripcion, string valorUnitario, string importe, string claveVehicular, string niv)
        {
            ConComplemento(Concepto(cantidad, unidad, noIdentificacion, descripcion, valorUnitario, importe),
                Nodo("ventavehiculos", "VentaVehiculos", "http://www.sat.gob.mx/ventavehiculos", "version", "1.1", "ClaveVehicular", claveVehicular, "Niv", niv));
        }

        public void P05ImpuestosRetencionIsr(string importe)
        {
            Retencion("ISR", importe);
        }

        public void P05ImpuestosRetencionIva(string importe)
        {
            Retencion("IVA", importe);
        }

        public void P05ImpuestosTrasladoIeps(string tasa, string importe)
        {
            Traslado("IEPS", tasa, importe);
        }

        public void P05ImpuestosTrasladoIva(string tasa, string importe)
        {
            Traslado("IVA", tasa, importe);
        }

        /// <summary>
        /// Número de certificado y certificado del emisor, del .cer.
        /// </summary>
        public bool P06DatosGenerales(string rutaCertificado)
        {
            // On success MensajeError is cleared, and any exception from SelloDigital returns
            // false with its message.
            return Intenta(() =>
            {
                var csd = new SelloDigital(rutaCertificado);
                Cfd.noCertificado = csd.NoCertificado;
                Cfd.certificado = csd.Certificado;
            });
        }

        public bool P07GenerarCadenaOriginal()
        {
            var generador = new Utilerias.CadenaOriginal.CadenaOriginal();
            // Cfd is read as it stands at this call, so fields set afterwards are not in the
            // string. A false from GenerarCadenaV32 leaves _cadena null and sets a fixed message.
            _cadena = generador.GenerarCadenaV32(Cfd) ? generador.Cadena : null;
            MensajeError = _cadena == null ? "No se pudo generar la cadena original" : null;
            return _cadena != null;
        }

        /// <summary>
        /// Sella la cadena original de P07 con la llave del emisor (RSA con SHA-1).
        /// </summary>
        public bool P08GenerarSelloDigital(string rutaKey, string passwordKey)
        {
            // Signs the _cadena from P07, so P07 must have succeeded first. Exceptions from the
            // key file or password come back as false with their message.
            return Intenta(() => Cfd.sello = SelloDigital.Sellar(_cadena, rutaKey, passwordKey, "SHA1withRSA"));
        }

        /// <summary>
        /// Envía el comprobante sellado al PAC (validado antes contra el esquema si se pide); key es
        /// la cuenta del emisor con el PAC.
        /// </summary>
        public RespuestaTFD P09TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            // Serializing after P08 puts the sello in what is validated and sent.
            string xml = Cfd.Serialize();
            var validador = new ValidaEsquema();
            // When validation is asked for and fails, nothing is sent and the answer carries only
            // the validator's message.
            if (validacionPrevia && !validador.Validar(xml, true, "3.2"))
                return new RespuestaTFD { MensajeError = validador.MensajeError };
            RespuestaTFD respuesta = ClienteTimbrado.Timbrar(xml, null, null, key, esPrueba);
            // ResumenCfdv32 is read back from the stamped XML only on success. A failed stamp
            // leaves the previous value, which is null unless an earlier call succeeded.
            if (respuesta.OperacionExitosa)
                ResumenCfdv32 = new LectorCfdv32().LeerXml(respuesta.XmlFile);
            return respuesta;
        }

        /// <summary>
        /// Emisor and Receptor create their node on first read, so the P02 and P03 calls may come
        /// in any order.
        /// </summary>
        private ComprobanteEmisor Emisor
        {
            get { return Cfd.Emisor ?? (Cfd.Emisor = new ComprobanteEmisor()); }
        }

        private ComprobanteReceptor Receptor
        {
            get { return Cfd.Receptor ?? (Cfd.Receptor = new ComprobanteReceptor()); }
        }

        private ComprobanteConcepto Concepto(string cantidad, string unidad, string noIdentificacion, string descripcion, string valorUnitario, string importe)
        {
            // valorUnitario and importe use NumeroDecimalesEnDetalle. The concept is appended and
            // returned so callers can hang extra nodes on its Any.
            var concepto = new ComprobanteConcepto
            {
                cantidad = GetSafeDecimal(cantidad),
                unidad = unidad,
                noIdentificacion = Opcional(noIdentificacion),
                descripcion = descripcion,
                valorUnitario = Redondea(valorUnitario, NumeroDecimalesEnDetalle),
                importe = Redondea(importe, NumeroDecimalesEnDetalle)
            };
            (Cfd.Conceptos ?? (Cfd.Conceptos = new List<ComprobanteConcepto>())).Add(concepto);
            return concepto;
        }

        private static void ConComplemento(ComprobanteConcepto concepto, XmlElement complemento)
        {
            // Each call makes its own ComplementoConcepto holding one complement.
            XmlElement nodo = Nodo("cfdi", "ComplementoConcepto", Comprobante.Ns);
            nodo.AppendChild(complemento);
            concepto.Any = AgregaNodoConcepto(concepto.Any, nodo);
        }

        private void Retencion(string impuesto, string importe)
        {
            var retenciones = Cfd.Impuestos.Retenciones ?? (Cfd.Impuestos.Retenciones = new List<ComprobanteImpuestosRetencion>());
            retenciones.Add(new ComprobanteImpuestosRetencion { impuesto = impuesto, importe = Redondea(importe, NumeroDecimalesEnImpuestos) });
            // The total is summed again from all rounded retentions on each call, e.g. ISR 100.00
            // then IVA 106.67 gives 206.67. The Specified flag makes the serializer write it.
            Cfd.Impuestos.totalImpuestosRetenidos = retenciones.Sum(r => r.importe);
            Cfd.Impuestos.totalImpuestosRetenidosSpecified = true;
        }

        private void Traslado(string impuesto, string tasa, string importe)
        {
            var traslados = Cfd.Impuestos.Traslados ?? (Cfd.Impuestos.Traslados = new List<ComprobanteImpuestosTraslado>());
            // The rate is always rounded to two decimals, whatever NumeroDecimalesEnImpuestos is,
            // and the total is rebuilt as in Retencion.
            traslados.Add(new ComprobanteImpuestosTraslado { impuesto = impuesto, tasa = Redondea(tasa, 2), importe = Redondea(importe, NumeroDecimalesEnImpuestos) });
            Cfd.Impuestos.totalImpuestosTrasladados = traslados.Sum(t => t.importe);
            Cfd.Impuestos.totalImpuestosTrasladadosSpecified = true;
        }

        private static t_Ubicacion Ubicacion(string calle, string noExterior, string noInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Every address field goes through Opcional, so the fiscal address, issue place and
            // receiver address are built alike.
            return new t_Ubicacion
            {
                calle = Opcional(calle), noExterior = Opcional(noExterior), noInterior = Opcional(noInterior), colonia = Opcional(colonia),
                localidad = Opcional(localidad), referencia = Opcional(referencia), municipio = Opcional(municipio), estado = Opcional(estado),
                pais = Opcional(pais), codigoPostal = Opcional(codigoPostal)
            };
        }

        private static string Fecha(string fecha, string formato)
        {
            return ComprobarCampo(fecha) ? DateTime.Parse(fecha, CultureInfo.InvariantCulture).ToString(formato, CultureInfo.InvariantCulture) : null;
        }

        /// <summary>
        /// Runs one step and turns any exception into false with its message. A success clears a
        /// message left by an earlier failed step.
        /// </summary>
        private bool Intenta(Action paso)
        {
            try
            {
                paso();
                MensajeError = null;
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }
    }
}
