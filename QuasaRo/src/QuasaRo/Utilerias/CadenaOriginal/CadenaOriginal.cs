/*
 * Builds the SAT original string of a CFDI 3.2, 3.3 or 4.0, a digital stamp 1.0 or 1.1, a
 * withholding receipt, or an electronic accounting 1.1 document. Each public method serializes its
 * object, or takes the raw XML, and passes it to Genera with the rule table for that version.
 * Recorre walks the element tree depth-first and looks up each node in that table, falling back to
 * the complement rules. It appends the ordered attribute values through Agrega, which normalizes
 * their whitespace. The result goes into Cadena, which is shared by all calls and reset at the
 * start of each one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace QuasaRo.Utilerias.CadenaOriginal
{
    /// <summary>
    /// Cadena original de los comprobantes, con las reglas que publica el SAT en sus XSLT: los
    /// valores de los atributos en el orden que fija para cada nodo, cada uno con los espacios
    /// normalizados y precedido de "|", y el conjunto entre "||" al inicio y al final. Los atributos
    /// opcionales ausentes no aparecen; la Addenda y el timbre no entran en la del comprobante.
    /// </summary>
    public class CadenaOriginal
    {
        /// <summary>
        /// Each namespace keeps a trailing space because rule keys are "namespace localName";
        /// Recorre builds the same key from NamespaceURI plus a space, so both sides must agree.
        /// </summary>
        private const string Cfd3 = "http://www.sat.gob.mx/cfd/3 ";
        private const string Cfd4 = "http://www.sat.gob.mx/cfd/4 ";
        private const string Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital ";
        private const string Nom = "http://www.sat.gob.mx/nomina12 ";
        private const string Pag10 = "http://www.sat.gob.mx/Pagos ";
        private const string Pag20 = "http://www.sat.gob.mx/Pagos20 ";
        private const string ImpLoc = "http://www.sat.gob.mx/implocal ";
        private const string Ret = "http://www.sat.gob.mx/esquemas/retencionpago/1 ";
        private const string Div = "http://www.sat.gob.mx/esquemas/retencionpago/1/dividendos ";
        private const string Det = "http://www.sat.gob.mx/detallista ";
        /// <summary>
        /// An accounting prefix without the space: each key appends its document's own segment,
        /// such as "CatalogoCuentas", and then the space before the local name.
        /// </summary>
        private const string ContE11 = "www.sat.gob.mx/esquemas/ContabilidadE/1_1/";

        // Reglas: por nodo ("espacio nombre" o "espacio padre/nombre") la lista de atributos en el
        // orden del SAT; un elemento que termina en "/" procesa ahí los hijos de ese nombre. Si la
        // regla no nombra hijos, los hijos van después de los atributos en el orden del documento.
        // Un elemento "hijo/nieto" toma el texto de cada nodo de esa ruta (si no hay ninguno, un valor
        // vacío, salvo que termine en "?", que es opcional); con él los hijos no entran de otro modo.
        // Un nodo con regla nula no entra en la cadena.
        private static readonly Dictionary<string, string[]> Complementos = Reglas(
            Tfd + "TimbreFiscalDigital", null,
            Nom + "Nomina", "Version TipoNomina FechaPago FechaInicialPago FechaFinalPago NumDiasPagados TotalPercepciones TotalDeducciones TotalOtrosPagos",
            Nom + "Emisor", "Curp RegistroPatronal RfcPatronOrigen",
            Nom + "EntidadSNCF", "OrigenRecurso MontoRecursoPropio",
            Nom + "Receptor", "Curp NumSeguridadSocial FechaInicioRelLaboral Antigüedad TipoContrato Sindicalizado TipoJornada TipoRegimen NumEmpleado Departamento Puesto RiesgoPuesto PeriodicidadPago Banco CuentaBancaria SalarioBaseCotApor SalarioDiarioIntegrado ClaveEntFed",
            Nom + "SubContratacion", "RfcLabora PorcentajeTiempo",
            Nom + "Percepciones", "TotalSueldos TotalSeparacionIndemnizacion TotalJubilacionPensionRetiro TotalGravado TotalExento",
            Nom + "Percepcion", "TipoPercepcion Clave Concepto ImporteGravado ImporteExento",
            Nom + "AccionesOTitulos", "ValorMercado PrecioAlOtorgarse",
            Nom + "HorasExtra", "Dias TipoHoras HorasExtra ImportePagado",
            Nom + "JubilacionPensionRetiro", "TotalUnaExhibicion TotalParcialidad MontoDiario IngresoAcumulable IngresoNoAcumulable",
            Nom + "SeparacionIndemnizacion", "TotalPagado NumAñosServicio UltimoSueldoMensOrd IngresoAcumulable IngresoNoAcumulable",
            Nom + "Deducciones", "TotalOtrasDeducciones TotalImpuestosRetenidos",
            Nom + "Deduccion", "TipoDeduccion Clave Concepto Importe",
            Nom + "OtroPago", "TipoOtroPago Clave Concepto Importe",
            Nom + "SubsidioAlEmpleo", "SubsidioCausado",
            Nom + "CompensacionSaldosAFavor", "SaldoAFavor Año RemanenteSalFav",
            Nom + "Incapacidad", "DiasIncapacidad TipoIncapacidad ImporteMonetario",
            Pag10 + "Pagos", "Version",
            Pag10 + "Pago", "FechaPago FormaDePagoP MonedaP TipoCambioP Monto NumOperacion RfcEmisorCtaOrd NomBancoOrdExt CtaOrdenante RfcEmisorCtaBen CtaBeneficiario TipoCadPago CertPago CadPago SelloPago",
            Pag10 + "DoctoRelacionado", "IdDocumento Serie Folio MonedaDR TipoCambioDR MetodoDePagoDR NumParcialidad ImpSaldoAnt ImpPagado ImpSaldoInsoluto",
            Pag10 + "Impuestos", "TotalImpuestosRetenidos TotalImpuestosTrasladados",
            Pag10 + "Retencion", "Impuesto Importe",
            Pag10 + "Traslado", "Impuesto TipoFactor TasaOCuota Importe",
            Pag20 + "Pagos", "Version",
            Pag20 + "Totales", "TotalRetencionesIVA TotalRetencionesISR TotalRetencionesIEPS TotalTrasladosBaseIVA16 TotalTrasladosImpuestoIVA16 TotalTrasladosBaseIVA8 TotalTrasladosImpuestoIVA8 TotalTrasladosBaseIVA0 TotalTrasladosImpuestoIVA0 TotalTrasladosBaseIVAExento MontoTotalPagos",
            Pag20 + "Pago", "FechaPago FormaDePagoP MonedaP TipoCambioP Monto NumOperacion RfcEmisorCtaOrd NomBancoOrdExt CtaOrdenante RfcEmisorCtaBen CtaBeneficiario TipoCadPago CertPago CadPago SelloPago",
            Pag20 + "DoctoRelacionado", "IdDocumento Serie Folio MonedaDR EquivalenciaDR NumParcialidad ImpSaldoAnt ImpPagado ImpSaldoInsoluto ObjetoImpDR",
            Pag20 + "RetencionDR", "BaseDR ImpuestoDR TipoFactorDR TasaOCuotaDR ImporteDR",
            Pag20 + "TrasladoDR", "BaseDR ImpuestoDR TipoFactorDR TasaOCuotaDR ImporteDR",
            Pag20 + "RetencionP", "ImpuestoP ImporteP",
            Pag20 + "TrasladoP", "BaseP ImpuestoP TipoFactorP TasaOCuotaP ImporteP",
            ImpLoc + "ImpuestosLocales", "version TotaldeRetenciones TotaldeTraslados RetencionesLocales/ TrasladosLocales/",
            ImpLoc + "RetencionesLocales", "ImpLocRetenido TasadeRetencion Importe",
            ImpLoc + "TrasladosLocales", "ImpLocTrasladado TasadeTraslado Importe",
            Div + "Dividendos", "Version",
            Div + "DividOUtil", "CveTipDivOUtil MontISRAcredRetMexico MontISRAcredRetExtranjero MontRetExtDivExt TipoSocDistrDiv MontISRAcredNal MontDivAcumNal MontDivAcumExt",
            Div + "Remanente", "ProporcionRem",
            Det + "detallista", "documentStructureVersion orderIdentification/referenceIdentification orderIdentification/ReferenceDate? buyer/gln seller/gln seller/alternatePartyIdentification totalAmount/Amount TotalAllowanceCharge/specialServicesType? TotalAllowanceCharge/Amount?");

        /// <summary>
        /// CFDI 3.2 shares the cfd/3 namespace with 3.3, so it needs a separate table selected by
        /// the calling method. Its attribute names are mostly lowercase, and its address nodes are
        /// visited through the "/" entries of Emisor and Receptor.
        /// </summary>
        private static readonly Dictionary<string, string[]> Cfdi32 = Reglas(
            Cfd3 + "Comprobante", "version fecha tipoDeComprobante formaDePago condicionesDePago subTotal descuento TipoCambio Moneda total metodoDePago LugarExpedicion NumCtaPago FolioFiscalOrig SerieFolioFiscalOrig FechaFolioFiscalOrig MontoFolioFiscalOrig Emisor/ Receptor/ Conceptos/ Impuestos/ Complemento/",
            Cfd3 + "Emisor", "rfc nombre DomicilioFiscal/ ExpedidoEn/ RegimenFiscal/",
            Cfd3 + "DomicilioFiscal", "calle noExterior noInterior colonia localidad referencia municipio estado pais codigoPostal",
            Cfd3 + "ExpedidoEn", "calle noExterior noInterior colonia localidad referencia municipio estado pais codigoPostal",
            Cfd3 + "Domicilio", "calle noExterior noInterior colonia localidad referencia municipio estado pais codigoPostal",
            Cfd3 + "RegimenFiscal", "Regimen",
            Cfd3 + "Receptor", "rfc nombre Domicilio/",
            Cfd3 + "Concepto", "cantidad unidad noIdentificacion descripcion valorUnitario importe InformacionAduanera/ Parte/ CuentaPredial/ ComplementoConcepto/",
            Cfd3 + "Parte", "InformacionAduanera/",
            Cfd3 + "InformacionAduanera", "numero fecha aduana",
            Cfd3 + "CuentaPredial", "numero",
            Cfd3 + "Comprobante/Impuestos", "Retenciones/ totalImpuestosRetenidos Traslados/ totalImpuestosTrasladados",
            Cfd3 + "Retencion", "impuesto importe",
            Cfd3 + "Traslado", "impuesto tasa importe");

        /// <summary>
        /// In the Comprobante rule, naming CfdiRelacionados/ through Complemento/ means any child
        /// not listed, such as Addenda, is never visited. Container nodes like Conceptos have no
        /// rule of their own, so Recorre passes straight through to their children.
        /// </summary>
        private static readonly Dictionary<string, string[]> Cfdi33 = Reglas(
            Cfd3 + "Comprobante", "Version Serie Folio Fecha FormaPago NoCertificado CondicionesDePago SubTotal Descuento Moneda TipoCambio Total TipoDeComprobante MetodoPago LugarExpedicion Confirmacion CfdiRelacionados/ Emisor/ Receptor/ Conceptos/ Impuestos/ Complemento/",
            Cfd3 + "CfdiRelacionados", "TipoRelacion",
            Cfd3 + "CfdiRelacionado", "UUID",
            Cfd3 + "Emisor", "Rfc Nombre RegimenFiscal",
            Cfd3 + "Receptor", "Rfc Nombre ResidenciaFiscal NumRegIdTrib UsoCFDI",
            Cfd3 + "Concepto", "ClaveProdServ NoIdentificacion Cantidad ClaveUnidad Unidad Descripcion ValorUnitario Importe Descuento",
            Cfd3 + "Concepto/Impuestos", "Traslados/ Retenciones/",
            // Una sola lista sirve a los impuestos del concepto y a los del comprobante: éstos no
            // llevan los atributos que les faltan.
            Cfd3 + "Traslado", "Base Impuesto TipoFactor TasaOCuota Importe",
            Cfd3 + "Retencion", "Base Impuesto TipoFactor TasaOCuota Importe",
            Cfd3 + "InformacionAduanera", "NumeroPedimento",
            Cfd3 + "CuentaPredial", "Numero",
            Cfd3 + "Parte", "ClaveProdServ NoIdentificacion Cantidad Unidad Descripcion ValorUnitario Importe",
            Cfd3 + "Comprobante/Impuestos", "Retenciones/ TotalImpuestosRetenidos Traslados/ TotalImpuestosTrasladados");

        /// <summary>
        /// The 4.0 table mirrors 3.3 under the cfd/4 namespace. It adds InformacionGlobal and
        /// ACuentaTerceros and extra attributes such as Exportacion, FacAtrAdquirente and
        /// ObjetoImp.
        /// </summary>
        private static readonly Dictionary<string, string[]> Cfdi40 = Reglas(
            Cfd4 + "Comprobante", "Version Serie Folio Fecha FormaPago NoCertificado CondicionesDePago SubTotal Descuento Moneda TipoCambio Total TipoDeComprobante Exportacion MetodoPago LugarExpedicion Confirmacion InformacionGlobal/ CfdiRelacionados/ Emisor/ Receptor/ Conceptos/ Impuestos/ Complemento/",
            Cfd4 + "InformacionGlobal", "Periodicidad Meses Año",
            Cfd4 + "CfdiRelacionados", "TipoRelacion",
            Cfd4 + "CfdiRelacionado", "UUID",
            Cfd4 + "Emisor", "Rfc Nombre RegimenFiscal FacAtrAdquirente",
            Cfd4 + "Receptor", "Rfc Nombre DomicilioFiscalReceptor ResidenciaFiscal NumRegIdTrib RegimenFiscalReceptor UsoCFDI",
            Cfd4 + "Concepto", "ClaveProdServ NoIdentificacion Cantidad ClaveUnidad Unidad Descripcion ValorUnitario Importe Descuento ObjetoImp",
            Cfd4 + "Concepto/Impuestos", "Traslados/ Retenciones/",
            Cfd4 + "Traslado", "Base Impuesto TipoFactor TasaOCuota Importe",
            Cfd4 + "Retencion", "Base Impuesto TipoFactor TasaOCuota Importe",
            Cfd4 + "ACuentaTerceros", "RfcACuentaTerceros NombreACuentaTerceros RegimenFiscalACuentaTerceros DomicilioFiscalACuentaTerceros",
            Cfd4 + "InformacionAduanera", "NumeroPedimento",
            Cfd4 + "CuentaPredial", "Numero",
            Cfd4 + "Parte", "ClaveProdServ NoIdentificacion Cantidad Unidad Descripcion ValorUnitario Importe",
            Cfd4 + "Comprobante/Impuestos", "Retenciones/ TotalImpuestosRetenidos Traslados/ TotalImpuestosTrasladados");

        /// <summary>
        /// Looked up before Complementos by Busca, so this entry replaces the null rule that keeps
        /// the stamp out of the comprobante's string.
        /// </summary>
        private static readonly Dictionary<string, string[]> Timbre10 = Reglas(
            Tfd + "TimbreFiscalDigital", "version UUID FechaTimbrado selloCFD noCertificadoSAT");

        /// <summary>
        /// Version 1.1 of the stamp, with capitalized attribute names and RfcProvCertif and Leyenda
        /// between FechaTimbrado and the seal.
        /// </summary>
        private static readonly Dictionary<string, string[]> Timbre11 = Reglas(
            Tfd + "TimbreFiscalDigital", "Version UUID FechaTimbrado RfcProvCertif Leyenda SelloCFD NoCertificadoSAT");

        /// <summary>
        /// Nacional and Extranjero have no "/" entry under Receptor, so they follow Nacionalidad in
        /// document order. The dividend complement under Complemento comes from Complementos.
        /// </summary>
        private static readonly Dictionary<string, string[]> Retencion10 = Reglas(
            Ret + "Retenciones", "Version FolioInt NumCert FechaExp CveRetenc DescRetenc Emisor/ Receptor/ Periodo/ Totales/ Complemento/",
            Ret + "Emisor", "RFCEmisor NomDenRazSocE CURPE",
            Ret + "Receptor", "Nacionalidad",
            Ret + "Nacional", "RFCRecep NomDenRazSocR CURPR",
            Ret + "Extranjero", "NumRegIdTrib NomDenRazSocR",
            Ret + "Periodo", "MesIni MesFin Ejerc",
            Ret + "Totales", "montoTotOperacion montoTotGrav montoTotExent montoTotRet",
            Ret + "ImpRetenidos", "BaseRet Impuesto montoRet TipoPagoRet");

        // Contabilidad electrónica 1.1 (XSLT del SAT de cada documento): Sello, noCertificado y
        // Certificado no entran.
        private static readonly Dictionary<string, string[]> Contabilidad11 = Reglas(
            ContE11 + "CatalogoCuentas Catalogo", "Version RFC Mes Anio Ctas/",
            ContE11 + "CatalogoCuentas Ctas", "CodAgrup NumCta Desc SubCtaDe Nivel Natur",
            ContE11 + "BalanzaComprobacion Balanza", "Version RFC Mes Anio TipoEnvio FechaModBal Ctas/",
            ContE11 + "BalanzaComprobacion Ctas", "NumCta SaldoIni Debe Haber SaldoFin",
            ContE11 + "PolizasPeriodo Polizas", "Version RFC Mes Anio TipoSolicitud NumOrden NumTramite Poliza/",
            ContE11 + "PolizasPeriodo Poliza", "NumUnIdenPol Fecha Concepto Transaccion/",
            ContE11 + "PolizasPeriodo Transaccion", "NumCta DesCta Concepto Debe Haber CompNal/ CompNalOtr/ CompExt/ Cheque/ Transferencia/ OtrMetodoPago/",
            ContE11 + "PolizasPeriodo CompNal", "UUID_CFDI RFC MontoTotal Moneda TipCamb",
            ContE11 + "PolizasPeriodo CompNalOtr", "CFD_CBB_Serie CFD_CBB_NumFol RFC MontoTotal Moneda TipCamb",
            ContE11 + "PolizasPeriodo CompExt", "NumFactExt TaxID MontoTotal Moneda TipCamb",
            ContE11 + "PolizasPeriodo Cheque", "Num BanEmisNal BanEmisExt CtaOri Fecha Benef RFC Monto Moneda TipCamb",
            ContE11 + "PolizasPeriodo Transferencia", "CtaOri BancoOriNal BancoOriExt CtaDest BancoDestNal BancoDestExt Fecha Benef RFC Monto Moneda TipCamb",
            ContE11 + "PolizasPeriodo OtrMetodoPago", "MetPagoPol Fecha Benef RFC Monto Moneda TipCamb",
            ContE11 + "AuxiliarFolios RepAuxFol", "Version RFC Mes Anio TipoSolicitud NumOrden NumTramite DetAuxFol/",
            ContE11 + "AuxiliarFolios DetAuxFol", "NumUnIdenPol Fecha ComprNal/ ComprNalOtr/ ComprExt/",
            ContE11 + "AuxiliarFolios ComprNal", "UUID_CFDI MontoTotal RFC MetPagoAux Moneda TipCamb",
            ContE11 + "AuxiliarFolios ComprNalOtr", "CFD_CBB_Serie CFD_CBB_NumFol MontoTotal RFC MetPagoAux Moneda TipCamb",
            ContE11 + "AuxiliarFolios ComprExt", "NumFactExt TaxID MontoTotal MetPagoAux Moneda TipCamb",
            ContE11 + "AuxiliarCtas AuxiliarCtas", "Version RFC Mes Anio TipoSolicitud NumOrden NumTramite Cuenta/",
            ContE11 + "AuxiliarCtas Cuenta", "NumCta DesCta SaldoIni SaldoFin DetalleAux/",
            ContE11 + "AuxiliarCtas DetalleAux", "Fecha NumUnIdenPol Concepto Debe Haber");

        /// <summary>
        /// La última cadena generada.
        /// </summary>
        public string Cadena { get; private set; }

        /// <summary>
        /// Returns true and fills Cadena on success. On any failure, including one thrown by
        /// Serialize, it returns false and Cadena is null.
        /// </summary>
        public bool GenerarCadenaV32(Cfdv32.Comprobante comprobante)
        {
            // The lambda delays Serialize until it runs inside Genera's try block, so
            // serialization errors become a false result instead of an exception.
            return Genera(() => comprobante.Serialize(), Cfdi32);
        }

        public bool GenerarCadenaV33(Cfdv33.Comprobante comprobante)
        {
            // Same path as 3.2 with the 3.3 table. Both tables key on the cfd/3 namespace, so the
            // method chosen, not the document, decides which rules apply.
            return Genera(() => comprobante.Serialize(), Cfdi33);
        }

        public bool GenerarCadenaV40(Cfdv40.Comprobante comprobante)
        {
            // Uses the 4.0 table. The embedded TimbreFiscalDigital is skipped through its null
            // rule in Complementos.
            return Genera(() => comprobante.Serialize(), Cfdi40);
        }

        public bool GenerarCadenaTimbreFiscal10(Cfdv32.TimbreFiscalDigital timbre)
        {
            // Builds the string of the stamp node alone, serialized as its own document, with the
            // 1.0 rules.
            return Genera(() => timbre.Serialize(), Timbre10);
        }

        public bool GenerarCadenaTimbreFiscal11(Cfdv33.TimbreFiscalDigital timbre)
        {
            // Same as the 1.0 stamp but with the 1.1 rules.
            return Genera(() => timbre.Serialize(), Timbre11);
        }

        /// <summary>
        /// Cadena original del comprobante de retenciones; nula si no se pudo generar.
        /// </summary>
        public string GenerarCadenaRetenciones(Retenciones.Retenciones retenciones)
        {
            // The bool result is discarded; Genera sets Cadena to null before trying, so a failure
            // shows up as a null return.
            Genera(() => retenciones.Serialize(), Retencion10);
            return Cadena;
        }

        /// <summary>
        /// Cadena original de un documento de contabilidad electrónica 1.1 (catálogo, balanza, pólizas
        /// o auxiliares); nula si no se pudo generar.
        /// </summary>
        public string GenerarCadenaContabilidadV11(string xml)
        {
            // The XML is used as given and no serialization takes place; an empty or malformed
            // string makes LoadXml throw, so the method returns null.
            Genera(() => xml, Contabilidad11);
            return Cadena;
        }

        /// <summary>
        /// Shared core of every public method. It clears Cadena, parses the XML, seeds the builder
        /// with "|", and walks the root. It then appends "||" and stores the text, turning any
        /// exception into a false result. For example, a root with Version="4.0" and Serie="A" and
        /// nothing else gives "|" + "|4.0" + "|A" + "||" = "||4.0|A||".
        /// </summary>
        private bool Genera(Func<string> xml, Dictionary<string, string[]> reglas)
        {
            // Clearing first keeps a previous call's string from surviving a failed one, which the
            // string-returning methods rely on.
            Cadena = null;
            try
            {
                var documento = new XmlDocument();
                documento.LoadXml(xml());
                var cadena = new StringBuilder("|");
                Recorre(documento.DocumentElement, reglas, cadena);
                Cadena = cadena.Append("||").ToString();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Recursive step for one element, appending its values and then those of the children its
        /// rule allows. The lookup tries the parent-qualified key first, so an Impuestos under
        /// Concepto matches "Concepto/Impuestos" and one under Comprobante matches
        /// "Comprobante/Impuestos". Only if neither key exists does the plain "namespace Impuestos"
        /// key apply.
        /// </summary>
        private static void Recorre(XmlElement nodo, Dictionary<string, string[]> reglas, StringBuilder cadena)
        {
            string espacio = nodo.NamespaceURI + " ";
            // Only the immediate parent's local name is used. For the root element the parent is
            // the XmlDocument, not an XmlElement, so the prefix is empty.
            string padre = nodo.ParentNode is XmlElement ? ((XmlElement)nodo.ParentNode).LocalName + "/" : "";
            string[] regla;
            // When neither key is found in the version table or in Complementos, the node takes
            // the generic branch below.
            if (!Busca(reglas, espacio + padre + nodo.LocalName, out regla) && !Busca(reglas, espacio + nodo.LocalName, out regla))
            {
                // Nodo sin regla (un complemento que aquí no se describe): sus atributos en el orden
                // del documento y luego sus hijos.
                foreach (XmlAttribute atributo in nodo.Attributes)
                    if (atributo.NamespaceURI.Length == 0)
                        Agrega(cadena, atributo.Value);
                // Children are recursed one by one, so nodes with a rule deeper down, such as each
                // Traslado inside a Traslados container, still apply their own order.
                foreach (XmlNode hijo in nodo.ChildNodes)
                    if (hijo is XmlElement)
                        Recorre((XmlElement)hijo, reglas, cadena);
                // Returning here keeps the rule-driven loop below from running with a null regla.
                return;
            }
            // A null rule drops the node and its whole subtree, as with the stamp inside the
            // comprobante's Complemento.
            if (regla == null)
                return;
            // Records whether the rule mentions children in any form. If it does, only those
            // children are visited and all others are left out.
            bool nombraHijos = false;
            foreach (string elemento in regla)
            {
                // A "Name/" entry places every child with that local name at this point, in
                // document order. For example, Retenciones/ comes before TotalImpuestosRetenidos
                // in Comprobante/Impuestos, so the detail values precede the total.
                if (elemento.EndsWith("/"))
                {
                    nombraHijos = true;
                    foreach (XmlNode hijo in nodo.ChildNodes)
                        if (hijo is XmlElement && hijo.LocalName + "/" == elemento)
                            Recorre((XmlElement)hijo, reglas, cadena);
                }
                else if (elemento.Contains("/"))
                {
                    // A path entry also counts as naming children, so a node like detallista
                    // contributes only the listed paths and never the rest of its subtree.
                    nombraHijos = true;
                    var valores = new List<string>();
                    // The "?" is removed before splitting, so "orderIdentification/ReferenceDate?"
                    // searches the steps orderIdentification and ReferenceDate.
                    Ruta(nodo, elemento.TrimEnd('?').Split('/'), 0, valores);
                    // A required path with no match still adds an empty field. For example, a
                    // missing buyer/gln appends a lone "|", while a missing optional path adds
                    // nothing.
                    if (valores.Count == 0 && !elemento.EndsWith("?"))
                        valores.Add("");
                    foreach (string valor in valores)
                        Agrega(cadena, valor);
                }
                else if (nodo.HasAttribute(elemento))
                    Agrega(cadena, nodo.GetAttribute(elemento));
            }
            // Rules with only attribute names, like Concepto in 3.3, let the children follow the
            // attributes in document order.
            if (!nombraHijos)
                foreach (XmlNode hijo in nodo.ChildNodes)
                    if (hijo is XmlElement)
                        Recorre((XmlElement)hijo, reglas, cadena);
        }

        /// <summary>
        /// Depth-first search along pasos. At each level every child whose local name matches the
        /// current step is followed, and at the last step the InnerText of each match is collected.
        /// Multiple matches therefore yield multiple values in document order.
        /// </summary>
        private static void Ruta(XmlElement nodo, string[] pasos, int paso, List<string> valores)
        {
            foreach (XmlNode hijo in nodo.ChildNodes)
                if (hijo is XmlElement && hijo.LocalName == pasos[paso])
                {
                    if (paso == pasos.Length - 1)
                        valores.Add(hijo.InnerText);
                    else
                        Ruta((XmlElement)hijo, pasos, paso + 1, valores);
                }
        }

        /// <summary>
        /// The version table wins over Complementos for the same key. That is how the stamp tables
        /// override the null stamp rule in Complementos.
        /// </summary>
        private static bool Busca(Dictionary<string, string[]> reglas, string clave, out string[] regla)
        {
            return reglas.TryGetValue(clave, out regla) || Complementos.TryGetValue(clave, out regla);
        }

        /// <summary>
        /// normalize-space de XSLT: sin espacios a los lados y cada serie de blancos como uno solo.
        /// </summary>
        private static void Agrega(StringBuilder cadena, string valor)
        {
            // Only space, tab, CR and LF count as whitespace here. For example, "  a \t\n b "
            // becomes " a b " after the replace and "a b" after the trim.
            cadena.Append('|').Append(Regex.Replace(valor, "[ \t\r\n]+", " ").Trim(' '));
        }

        /// <summary>
        /// Reads the arguments as key and rule pairs and splits each rule on single spaces. A null
        /// rule is kept as null, which Recorre treats as "exclude". A repeated key keeps its last
        /// rule.
        /// </summary>
        private static Dictionary<string, string[]> Reglas(params string[] pares)
        {
            var reglas = new Dictionary<string, string[]>();
            for (int i = 0; i < pares.Length; i += 2)
                reglas[pares[i]] = pares[i + 1] == null ? null : pares[i + 1].Split(' ');
            return reglas;
        }
    }
}
