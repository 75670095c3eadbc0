/*
 * Reads a CFDI XML file for COM clients and returns its contents as a tree of COM-visible objects
 * that hold text values. LectorCfdv33.LeerXml checks that the path exists and passes it to
 * QuasaRo.Utilerias.Lector.LectorCfdv33 for parsing. It then copies the parsed summary, group by
 * group, into a new ResumenCfdv33 and the objects hanging from it: related documents, line items,
 * issuer, taxes, receiver, payroll complements and local taxes. Numbers and dates become strings
 * on the way, and optional values whose "Specified" flag is false become empty strings. Optional
 * groups missing from the parsed summary stay null in the result. Any exception raised during the
 * read reaches the caller as a plain Exception that carries only the original message.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// Result object returned by LeerXml, filled only by that method. Every scalar is a string
    /// except conImpuestoLocal, so amounts arrive already formatted. ClassInterfaceType.None means
    /// COM clients reach these members only through the interfaces the class implements. The fixed
    /// Guid keeps the CLSID stable for clients that are already registered. The conceptos and
    /// nominas getters marshal their arrays as SAFEARRAYs of VARIANTs. cfdiRelacionados, conceptos,
    /// impuestos and nominas stay null when the source has nothing for them. The two local-tax
    /// amounts are empty strings whenever conImpuestoLocal is false.
    /// </summary>
    [ProgId("QuaviRix.Utilerias.Lector.ResumenCfdv33")]
    [Guid("B295A5E0-4D6D-4F3E-B6AF-01B41E3F7285")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ResumenCfdv33 : IResumenCfdv33
    {
        /// <summary>
        /// Obtiene o establece la cadena original
        /// </summary>
        [ComVisible(true)]
        public string cadenaOriginal { get; set; }

        /// <summary>
        /// Obtiene o establece el tag cfdi:cfdiRelacionados 
        /// </summary>
        [ComVisible(true)]
        public ICFDIRelacionados cfdiRelacionados { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }

        /// <summary>
        /// Obtiene o establece los conceptos
        /// </summary>
        [ComVisible(true)]
        public IConceptos[] conceptos { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] get; set; }

        /// <summary>
        /// Obtiene o establece la condición de pago
        /// </summary>
        [ComVisible(true)]
        public string condicionesDePago { get; set; }

        /// <summary>
        /// Obtiene o establece la confirmación
        /// </summary>
        [ComVisible(true)]
        public string confirmacion { get; set; }

        /// <summary>
        /// Obtiene o establece el descuento
        /// </summary>
        [ComVisible(true)]
        public string descuento { get; set; }

        /// <summary>
        /// Obtiene o establece el Emisor
        /// </summary>
        [ComVisible(true)]
        public IEmisor emisor { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }

        /// <summary>
        /// Obtiene o establece la fecha del CFDI
        /// </summary>
        [ComVisible(true)]
        public string fecha { get; set; }

        /// <summary>
        /// Obtiene o establece el folio
        /// </summary>
        [ComVisible(true)]
        public string folio { get; set; }

        /// <summary>
        /// Obtiene o establece la forma de pago
        /// </summary>
        [ComVisible(true)]
        public string formaPago { get; set; }

        /// <summary>
        /// Obtiene o establece el tag cfdi:Impuestos 
        /// </summary>
        [ComVisible(true)]
        public IImpuestos impuestos { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }

        /// <summary>
        /// Obtiene o establece el lugar de expedición
        /// </summary>
        [ComVisible(true)]
        public string lugarDeExpedicion { get; set; }

        /// <summary>
        /// Obtiene o establece el método de pago
        /// </summary>
        [ComVisible(true)]
        public string metodoDePago { get; set; }

        /// <summary>
        /// Obtiene o establece la moneda
        /// </summary>
        [ComVisible(true)]
        public string moneda { get; set; }

        /// <summary>
        /// Obtiene o establece el número de certificado con el que se timbro el comprobante
        /// </summary>
        [ComVisible(true)]
        public string noCertificado { get; set; }

        /// <summary>
        /// Obtiene o establece el tag cfdi:Receptor 
        /// </summary>
        [ComVisible(true)]
        public IReceptor receptor { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }

        /// <summary>
        /// Obtiene o establece el sello digital del comprobante
        /// </summary>
        [ComVisible(true)]
        public string sello { get; set; }

        /// <summary>
        /// Obtiene o establece la serie del CFDI
        /// </summary>
        [ComVisible(true)]
        public string serie { get; set; }

        /// <summary>
        /// Obtiene o establece el subtotal del CFDI
        /// </summary>
        [ComVisible(true)]
        public string subTotal { get; set; }

        /// <summary>
        /// Obtiene o establece el tipo de cambio del CFDI
        /// </summary>
        [ComVisible(true)]
        public string tipoCambio { get; set; }

        /// <summary>
        /// Obtiene o establece el tipo de comprobante del CFDI
        /// </summary>
        [ComVisible(true)]
        public string tipoDeComprobante { get; set; }

        /// <summary>
        /// Obtiene o establece el total del CFDI
        /// </summary>
        [ComVisible(true)]
        public string total { get; set; }

        /// <summary>
        /// Obtiene o establece el total del comprobante con letras
        /// </summary>
        [ComVisible(true)]
        public string totalConLetras { get; set; }

        /// <summary>
        /// Obtiene o establece la versión del CFD
        /// </summary>
        [ComVisible(true)]
        public string version { get; set; }

        #region Datos del complemento

        /// <summary>
        /// Obtiene o establece la cadena original del timbre fiscal
        /// </summary>
        [ComVisible(true)]
        public string cadenaOriginalSAT { get; set; }

        /// <summary>
        /// Obtiene o establece la fecha de timbrado
        /// </summary>
        [ComVisible(true)]
        public string fechaTimbrado { get; set; }

        /// <summary>
        /// Obtiene o establece la leyenda
        /// </summary>
        [ComVisible(true)]
        public string leyenda { get; set; }

        /// <summary>
        /// Obtiene o establece el número de certificado del SAT con el que se timbro la factura
        /// </summary>
        [ComVisible(true)]
        public string noCertificadoSAT { get; set; }

        /// <summary>
        /// Obtiene o establece el rfc del proveedor de certificación que timbro el comprobante
        /// </summary>
        [ComVisible(true)]
        public string rfcProvCertifSAT { get; set; }

        /// <summary>
        /// Obtiene o establece el sello CFD (Emisor)
        /// </summary>
        [ComVisible(true)]
        public string selloCFD { get; set; }

        /// <summary>
        /// Obtiene o establece el sellos SAT
        /// </summary>
        [ComVisible(true)]
        public string selloSAT { get; set; }

        /// <summary>
        /// Obtiene o establece el uuid para la referencia de la transacción
        /// </summary>
        [ComVisible(true)]
        public string uuid { get; set; }

        /// <summary>
        /// Obtiene o establece la versión del sistema del SAT
        /// </summary>
        [ComVisible(true)]
        public string versionSAT { get; set; }

        #endregion

        /// <summary>
        /// Obtiene o establece el complemento de nomina
        /// </summary>
        [ComVisible(true)]
        public INomina[] nominas { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] get; set; }

        /// <summary>
        /// Obtiene o establece si tiene o no impuestos locales
        /// </summary>
        [ComVisible(true)]
        public bool conImpuestoLocal { get; set; }

        /// <summary>
        /// Obtiene o establece el Importe de impuestos locales trasladado
        /// </summary>
        [ComVisible(true)]
        public string impuestoLocalTraslado { get; set; }

        /// <summary>
        /// Obtiene o establece el Importe de impuestos locales retenido
        /// </summary>
        [ComVisible(true)]
        public string impuestoLocalRetenido { get; set; }

    }

    /// <summary>
    /// Related-document block. LeerXml creates one only when the parsed summary contains related
    /// documents, and otherwise leaves ResumenCfdv33.cfdiRelacionados null. Its members carry no
    /// ComVisible attribute of their own, so they take visibility from the class-level
    /// ComVisible(true).
    /// </summary>
    [ProgId("QuaviRix.Utilerias.Lector.CFDIRelacionados")]
    [Guid("5CC8BE88-FC62-44EC-9CAF-50FD4527C316")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CFDIRelacionados : ICFDIRelacionados
    {

        /// <summary>
        /// Obtiene o establece el tipo de relación este atributo
        /// </summary>
        public string TipoRelacion { get; set; }

        /// <summary>
        /// Obtiene o establece el listado de UUIDs relacionados
        /// </summary>
        public string[] UUIDs { get; set; }

    }

    /// <summary>
    /// One line item of the document. LeerXml creates one for each parsed concept and keeps the
    /// source order. Cantidad, ValorUnitario, Importe and Descuento hold numbers already formatted
    /// with "G". The keys, unit and description are copied unchanged.
    /// </summary>
    [ProgId("QuaviRix.Utilerias.Lector.Conceptos")]
    [Guid("5DA2020A-325E-4684-B465-7EA85EACF4A8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Conceptos : IConceptos
    {

        /// <summary>
        /// Obtiene o establece la clave del producto o servicio
        /// </summary>
        [ComVisible(true)]
        public string ClaveProdServ { get; set; }

        /// <summary>
        /// Obtiene o establece el número de identificación del producto
        /// </summary>
        [ComVisible(true)]
        public string NoIdentificacion { get; set; }

        /// <summary>
        /// Obtiene o establece la cantidad de productos
        /// </summary>
        [ComVisible(true)]
        public string Cantidad { get; set; }

        /// <summary>
        /// Obtiene o establece la clave de unidad del producto
        /// </summary>
        [ComVisible(true)]
        public string ClaveUnidad { get; set; }

        /// <summary>
        /// Obtiene o establece la unidad del producto
        /// </summary>
        [ComVisible(true)]
        public string Unidad { get; set; }

        /// <summary>
        /// Obtiene o establece la descripción del producto
        /// </summary>
        [ComVisible(true)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Obtiene o establece el valor unitario del producto
        /// </summary>
        [ComVisible(true)]
        public string ValorUnitario { get; set; }

        /// <summary>
        /// Obtiene o establece el importe del producto
        /// </summary>
        [ComVisible(true)]
        public string Importe { get; set; }

        /// <summary>
        /// Obtiene o establece el descuento del producto
        /// </summary>
        [ComVisible(true)]
        public string Descuento { get; set; }

    }

    /// <summary>
    /// Issuer data: RFC, name and tax regime, all as strings. Unlike the related-document and tax
    /// blocks, LeerXml always creates and assigns an Emisor, whatever the parsed summary contains.
    /// </summary>
    [ProgId("QuaviRix.Utilerias.Lector.Emisor")]
    [Guid("23DC201F-4918-445A-AB28-64DD3F9F11F1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class Emisor : IEmisor
    {
        #region IEmisor Members

        /// <summary>
        /// Obtiene o establece el rfc del emisor
        /// </summary>
        [ComVisible(true)]
        public string Rfc { get; set; }

        /// <summary>
        /// Obtiene o establece el nombre del emisor
        /// </summary>
        [ComVisible(true)]
        public string Nombre { get; set; }

        /// <summary>
        /// Obtiene o establece el régimen fiscal del emisor
        /// </summary>
        [ComVisible(true)]
        public string RegimenFiscal { get; set; }

        #endregion
    }

    /// <summary>
    /// COM entry point. One instance can be reused for many files, because each LeerXml call builds
    /// a new result object. The parser object and the last result are held as instance fields, so
    /// calls on the same instance share them.
    /// </summary>
    [ProgId("QuaviRix.Utilerias.Lector.LectorCfdv33")]
    [Guid("C954D4B1-460D-40A8-AB2B-93AD801867F1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LectorCfdv33 : ILectorCfdv33
    {
        /// <summary>
        /// Parser that does the actual XML reading. It is created once with this COM object and
        /// reused for every LeerXml call on it.
        /// </summary>
        private readonly QuasaRo.Utilerias.Lector.LectorCfdv33 _lector = new QuasaRo.Utilerias.Lector.LectorCfdv33();
        /// <summary>
        /// Holds the most recent result. LeerXml assigns a new ResumenCfdv33 here once parsing
        /// succeeds, so an object returned by an earlier call is never changed by a later one. If a
        /// call fails before that point, the field keeps the previous result.
        /// </summary>
        private ResumenCfdv33 _resumenCfdv33 = new ResumenCfdv33();

        /// <summary>
        /// Needs rutaXML to name an existing file. Returns the filled ResumenCfdv33, or throws a
        /// plain Exception. Mapping order is: header strings, related documents, line items,
        /// issuer, taxes, receiver, stamp and total fields, payroll complements, then local taxes.
        /// Each nested group is built as a complete object and only then assigned to its parent, so
        /// a failure partway through leaves no half-filled group in the returned object. Such a
        /// failure also means nothing is returned at all.
        /// </summary>
        [ComVisible(true)]
        public ResumenCfdv33 LeerXml(string rutaXML)
        {
            // Every step, including the path check and the parser call, runs inside this try. The
            // single catch at the end therefore handles failures from any of them.
            try
            {
                // File.Exists returns false for null, empty or malformed paths, and for files the
                // process cannot see. All of these end in this same "no existe" message. A null
                // path, for example, produces "La ruta:  no existe".
                if (!File.Exists(rutaXML))
                {
                    throw new Exception("La ruta: " + rutaXML + " no existe");
                }

                // All XML parsing is left to the wrapped library. This method only maps what it
                // returns. How malformed XML is reported depends on that library, but anything it
                // throws still ends up in the catch below.
                QuasaRo.Utilerias.Lector.ResumenCfdv33 resumenCfdi = _lector.LeerXml(rutaXML);

                if (resumenCfdi == null)
                {
                    // A null summary is turned into an exception that names the file. The mapping
                    // below is never run on nothing.
                    throw new Exception("Error al leer el archivo: " + rutaXML);
                }

                // Replaced only once parsing has succeeded. The returned object is always new and
                // does not share state with any previous call's result.
                _resumenCfdv33 = new ResumenCfdv33();

                #region Preparamos los valores para COM

                // Plain text values are copied as they come from the parser. Only fields that
                // carry a numeric value are formatted, below.
                _resumenCfdv33.condicionesDePago = resumenCfdi.condicionesDePago;
                _resumenCfdv33.confirmacion = resumenCfdi.confirmacion;
                // The "G" format goes through the value's own ToString. For the built-in numeric
                // types that means the current thread culture picks the decimal separator: 1234.5
                // prints as "1234.5" under en-US but as "1234,5" under es-ES. COM callers that
                // parse these strings back must use the same culture.
                _resumenCfdv33.descuento = resumenCfdi.descuento.ToString("G");
                _resumenCfdv33.fecha = resumenCfdi.fecha;
                _resumenCfdv33.folio = resumenCfdi.folio;
                _resumenCfdv33.formaPago = resumenCfdi.formaPago;
                _resumenCfdv33.lugarDeExpedicion = resumenCfdi.lugarDeExpedicion;
                _resumenCfdv33.metodoDePago = resumenCfdi.metodoDePago;
                _resumenCfdv33.moneda = resumenCfdi.moneda;
                _resumenCfdv33.noCertificado = resumenCfdi.noCertificado;
                // The SAT certificate number and stamp date belong to the stamp data. They are
                // copied here with the other header strings, while the rest of the stamp fields
                // are copied after the receiver.
                _resumenCfdv33.noCertificadoSAT = resumenCfdi.noCertificadoSAT;
                _resumenCfdv33.fechaTimbrado = resumenCfdi.fechaTimbrado;
                _resumenCfdv33.cadenaOriginal = resumenCfdi.cadenaOriginal;

                #region Obtener relacionados

                // Without a related-document block in the source, cfdiRelacionados stays null
                // rather than holding an empty object. COM callers must test it before reading
                // TipoRelacion or UUIDs.
                if (resumenCfdi.cfdiRelacionados != null)
                {
                    CFDIRelacionados comRelacionados = new CFDIRelacionados();
                    comRelacionados.TipoRelacion = resumenCfdi.cfdiRelacionados.TipoRelacion;
                    // The UUID array is assigned straight from the parser's result, not built item
                    // by item like the other collections.
                    comRelacionados.UUIDs = resumenCfdi.cfdiRelacionados.UUIDs;

                    _resumenCfdv33.cfdiRelacionados = comRelacionados;
                }

                #endregion

                #region Obtener conceptos

                // When the parsed summary has no line items, conceptos is left null instead of an
                // empty array, so a COM caller receives no array at all. Length is read directly,
                // so a null collection from the parser raises an exception, which the catch turns
                // into a plain Exception.
                if (resumenCfdi.conceptos.Length > 0)
                {
                    // Items are collected in a List<Conceptos> and then turned into an array.
                    // ToArray yields Conceptos[], which is stored in the IConceptos[] property
                    // through array covariance. Storing a different IConceptos implementation into
                    // that array later would throw ArrayTypeMismatchException.
                    var nvoListaConceptos = new System.Collections.Generic.List<Conceptos>();

                    // The index runs over the source array in order, so item i of the result
                    // matches concept i of the XML summary.
                    for (int i = 0; i < resumenCfdi.conceptos.Length; i++)
                    {
                        Conceptos comConceptos = new Conceptos();
                        // Only Cantidad, Descuento, Importe and ValorUnitario go through
                        // ToString("G") and follow the current culture. The product and unit keys,
                        // identification number, unit and description are copied unchanged.
                        comConceptos.Cantidad = resumenCfdi.conceptos[i].Cantidad.ToString("G");
                        comConceptos.ClaveProdServ = resumenCfdi.conceptos[i].ClaveProdServ;
                        comConceptos.ClaveUnidad = resumenCfdi.conceptos[i].ClaveUnidad;
                        comConceptos.Descripcion = resumenCfdi.conceptos[i].Descripcion;
                        comConceptos.Descuento = resumenCfdi.conceptos[i].Descuento.ToString("G");
                        comConceptos.Importe = resumenCfdi.conceptos[i].Importe.ToString("G");
                        comConceptos.NoIdentificacion = resumenCfdi.conceptos[i].NoIdentificacion;
                        comConceptos.Unidad = resumenCfdi.conceptos[i].Unidad;
                        comConceptos.ValorUnitario = resumenCfdi.conceptos[i].ValorUnitario.ToString("G");

                        //Lo añadimos a la colección temporal
                        nvoListaConceptos.Add(comConceptos);
                    }

                    // Assigned only once every item has been built, so conceptos is either null or
                    // complete.
                    _resumenCfdv33.conceptos = nvoListaConceptos.ToArray();
                }

                #endregion

                #region Obtener emisor

                // The issuer is always mapped, with no presence check. resumenCfdi.emisor is
                // dereferenced directly, so if the parser returned null here the read fails
                // through the catch instead of leaving emisor null.
                Emisor comEmisor = new Emisor();
                comEmisor.Nombre = resumenCfdi.emisor.Nombre;
                comEmisor.RegimenFiscal = resumenCfdi.emisor.RegimenFiscal;
                comEmisor.Rfc = resumenCfdi.emisor.Rfc;

                _resumenCfdv33.emisor = comEmisor;

                #endregion

                #region Obtener impuestos

                // The tax block is optional: without it, impuestos stays null. When present, both
                // totals are always formatted with "G", even if retentions or transfers are
                // missing.
                if (resumenCfdi.impuestos != null)
                {
                    Impuestos comImpuestos = new Impuestos();
                    comImpuestos.TotalImpuestosRetenidos = resumenCfdi.impuestos.TotalImpuestosRetenidos.ToString("G");
                    comImpuestos.TotalImpuestosTrasladados = resumenCfdi.impuestos.TotalImpuestosTrasladados.ToString("G");

                    #region Obtener retenciones

                    // A retentions group that exists but has an empty retencion array still yields
                    // a Retenciones object with an empty array. This differs from line items,
                    // which become null when empty.
                    if (resumenCfdi.impuestos.retenciones != null)
                    {
                        var nvoListaImporte = new System.Collections.Generic.List<ImpuestosRetencion>();

                        Retenciones comRetenciones;

                        // Each retention keeps only its amount (formatted with "G") and its tax
                        // key. The source order is kept.
                        for (int i = 0; i < resumenCfdi.impuestos.retenciones.retencion.Length; i++)
                        {
                            ImpuestosRetencion comRetencion = new ImpuestosRetencion();
                            comRetencion.Importe = resumenCfdi.impuestos.retenciones.retencion[i].Importe.ToString("G");
                            comRetencion.Impuesto = resumenCfdi.impuestos.retenciones.retencion[i].Impuesto;

                            //Lo añadimos a la colección temporal
                            nvoListaImporte.Add(comRetencion);
                        }

                        // The Retenciones wrapper is created after the loop and given the finished
                        // array, then attached to the tax block.
                        comRetenciones = new Retenciones();
                        comRetenciones.retencion = nvoListaImporte.ToArray();

                        comImpuestos.retenciones = comRetenciones;
                    }

                    #endregion

                    #region Obtener traslados

                    // Transfers follow the same pattern as retentions. An existing group with no
                    // entries gives an empty traslado array, and a missing group leaves traslados
                    // unset.
                    if (resumenCfdi.impuestos.traslados != null)
                    {
                        var nvoListaImporte = new System.Collections.Generic.List<ImpuestosTraslado>();

                        Traslados comTraslados;

                        for (int i = 0; i < resumenCfdi.impuestos.traslados.traslado.Length; i++)
                        {
                            ImpuestosTraslado comTraslado = new ImpuestosTraslado();
                            // Only Importe is formatted. Impuesto, TasaOCuota and TipoFactor are
                            // assigned directly, with no formatting step.
                            comTraslado.Importe = resumenCfdi.impuestos.traslados.traslado[i].Importe.ToString("G");
                            comTraslado.Impuesto = resumenCfdi.impuestos.traslados.traslado[i].Impuesto;
                            comTraslado.TasaOCuota = resumenCfdi.impuestos.traslados.traslado[i].TasaOCuota;
                            comTraslado.TipoFactor = resumenCfdi.impuestos.traslados.traslado[i].TipoFactor;

                            //Lo añadimos a la colección temporal
                            nvoListaImporte.Add(comTraslado);
                        }

                        comTraslados = new Traslados();
                        comTraslados.traslado = nvoListaImporte.ToArray();

                        comImpuestos.traslados = comTraslados;
                    }

                    #endregion

                    // Attached only after both sub-groups are done, so impuestos is either null or
                    // fully built.
                    _resumenCfdv33.impuestos = comImpuestos;
                }

                #endregion

                #region Obtener receptor

                // The receiver is always mapped, like the issuer. If the parser's receptor were
                // null, the exception would reach the caller through the catch. All five values
                // are copied without conversion.
                Receptor comReceptor = new Receptor();
                comReceptor.Nombre = resumenCfdi.receptor.Nombre;
                comReceptor.NumRegIdTrib = resumenCfdi.receptor.NumRegIdTrib;
                comReceptor.ResidenciaFiscal = resumenCfdi.receptor.ResidenciaFiscal;
                comReceptor.Rfc = resumenCfdi.receptor.Rfc;
                comReceptor.UsoCFDI = resumenCfdi.receptor.UsoCFDI;

                _resumenCfdv33.receptor = comReceptor;

                #endregion

                // Remaining header and stamp fields. Only subTotal and total go through
                // ToString("G"). tipoCambio, seals, series, UUID and version strings are copied as
                // given.
                _resumenCfdv33.cadenaOriginalSAT = resumenCfdi.cadenaOriginalSAT;
                _resumenCfdv33.rfcProvCertifSAT = resumenCfdi.rfcProvCertifSAT;
                _resumenCfdv33.sello = resumenCfdi.sello;
                _resumenCfdv33.selloCFD = resumenCfdi.selloCFD;
                _resumenCfdv33.selloSAT = resumenCfdi.selloSAT;
                _resumenCfdv33.serie = resumenCfdi.serie;
                _resumenCfdv33.subTotal = resumenCfdi.subTotal.ToString("G");
                _resumenCfdv33.tipoCambio = resumenCfdi.tipoCambio;
                _resumenCfdv33.tipoDeComprobante = resumenCfdi.tipoDeComprobante;
                _resumenCfdv33.total = resumenCfdi.total.ToString("G");
                _resumenCfdv33.totalConLetras = resumenCfdi.totalConLetras;
                _resumenCfdv33.uuid = resumenCfdi.uuid;
                _resumenCfdv33.version = resumenCfdi.version;
                _resumenCfdv33.versionSAT = resumenCfdi.versionSAT;

                #region Obtener complemento nómina

                // Payroll complements. When the summary has none, nominas is left null rather than
                // an empty array. Each complement is mapped independently, so a document with two
                // payroll complements yields two Nomina objects in source order.
                if (resumenCfdi.nominas.Length > 0)
                {
                    // This list collects the finished Nomina objects. Its array replaces nominas
                    // only after every complement has been built.
                    var nvoListaNomina = new System.Collections.Generic.List<Nomina>();
                    for (int i = 0; i < resumenCfdi.nominas.Length; i++)
                    {
                        Nomina comNomina = new Nomina();
                        comNomina.Version = resumenCfdi.nominas[i].Version;
                        // This section uses the parameterless ToString(), which for built-in
                        // numeric types is the same as "G" under the current culture.
                        // ToShortDateString renders dates with the current culture's short date
                        // pattern and drops the time of day.
                        comNomina.TotalPercepciones = resumenCfdi.nominas[i].TotalPercepciones.ToString();
                        comNomina.NumDiasPagados = resumenCfdi.nominas[i].NumDiasPagados.ToString();
                        comNomina.FechaFinalPago = resumenCfdi.nominas[i].FechaFinalPago.ToShortDateString();
                        comNomina.FechaInicialPago = resumenCfdi.nominas[i].FechaInicialPago.ToShortDateString();
                        comNomina.FechaPago = resumenCfdi.nominas[i].FechaPago.ToShortDateString();
                        comNomina.TipoNomina = resumenCfdi.nominas[i].TipoNomina.ToString();

                        #region Obtener complemento nómina emisor

                        // The payroll issuer is optional. When absent, NominaEmisor is left unset,
                        // and when present only Curp and RegistroPatronal are copied.
                        if (resumenCfdi.nominas[i].Emisor != null)
                        {
                            NominaEmisor comNominaEmisor = new NominaEmisor();
                            comNominaEmisor.Curp = resumenCfdi.nominas[i].Emisor.Curp;
                            comNominaEmisor.RegistroPatronal = resumenCfdi.nominas[i].Emisor.RegistroPatronal;

                            comNomina.NominaEmisor = comNominaEmisor;
                        }

                        #endregion

                        #region Obtener complemento nómina receptor

                        // The payroll receiver is optional. Its optional values use the
                        // "Specified" flag pattern: the flag, not the value, decides whether
                        // anything is written, and a false flag yields an empty string.
                        if (resumenCfdi.nominas[i].Receptor != null)
                        {
                            NominaReceptor comNominaReceptor = new NominaReceptor();
                            // The value is read from the source property Antigüedad and stored in
                            // Antiguedad, which is spelled without the diaeresis.
                            comNominaReceptor.Antiguedad = resumenCfdi.nominas[i].Receptor.Antigüedad;

                            // Banco is copied only when its flag is set. Otherwise it becomes an
                            // empty string, so COM callers never get null for it.
                            if (resumenCfdi.nominas[i].Receptor.BancoSpecified)
                            {
                                comNominaReceptor.Banco = resumenCfdi.nominas[i].Receptor.Banco;
                            }
                            else
                            {
                                comNominaReceptor.Banco = String.Empty;
                            }

                            comNominaReceptor.ClaveEntFed = resumenCfdi.nominas[i].Receptor.ClaveEntFed;
                            comNominaReceptor.CuentaBancaria = resumenCfdi.nominas[i].Receptor.CuentaBancaria;
                            comNominaReceptor.Curp = resumenCfdi.nominas[i].Receptor.Curp;
                            comNominaReceptor.Departamento = resumenCfdi.nominas[i].Receptor.Departamento;

                            // The start date is formatted only when flagged. An unflagged date
                            // yields empty text instead of formatting whatever value the property
                            // holds.
                            if (resumenCfdi.nominas[i].Receptor.FechaInicioRelLaboralSpecified)
                            {
                                comNominaReceptor.FechaInicioRelLaboral = resumenCfdi.nominas[i].Receptor.FechaInicioRelLaboral.ToShortDateString();
                            }
                            else
                            {
                                comNominaReceptor.FechaInicioRelLaboral = String.Empty;
                            }

                            comNominaReceptor.NumEmpleado = resumenCfdi.nominas[i].Receptor.NumEmpleado;
                            comNominaReceptor.NumSeguridadSocial = resumenCfdi.nominas[i].Receptor.NumSeguridadSocial;
                            comNominaReceptor.PeriodicidadPago = resumenCfdi.nominas[i].Receptor.PeriodicidadPago;
                            comNominaReceptor.Puesto = resumenCfdi.nominas[i].Receptor.Puesto;

                            // RiesgoPuesto follows the same rule: the value when flagged, an empty
                            // string otherwise.
                            if (resumenCfdi.nominas[i].Receptor.RiesgoPuestoSpecified)
                            {
                                comNominaReceptor.RiesgoPuesto = resumenCfdi.nominas[i].Receptor.RiesgoPuesto;
                            }
                            else
                            {
                                comNominaReceptor.RiesgoPuesto = String.Empty;
                            }

                            // Both salary amounts are formatted with the parameterless ToString(),
                            // and only when their flags are set. Otherwise each becomes an empty
                            // string.
                            if (resumenCfdi.nominas[i].Receptor.SalarioBaseCotAporSpecified)
                            {
                                comNominaReceptor.SalarioBaseCotApor = resumenCfdi.nominas[i].Receptor.SalarioBaseCotApor.ToString();
                            }
                            else
                            {
                                comNominaReceptor.SalarioBaseCotApor = String.Empty;
                            }

                            if (resumenCfdi.nominas[i].Receptor.SalarioDiarioIntegradoSpecified)
                            {
                                comNominaReceptor.SalarioDiarioIntegrado = resumenCfdi.nominas[i].Receptor.SalarioDiarioIntegrado.ToString();
                            }
                            else
                            {
                                comNominaReceptor.SalarioDiarioIntegrado = String.Empty;
                            }

                            // Sindicalizado is turned into text through ToString() when flagged,
                            // and into an empty string otherwise.
                            if (resumenCfdi.nominas[i].Receptor.SindicalizadoSpecified)
                            {
                                comNominaReceptor.Sindicalizado = resumenCfdi.nominas[i].Receptor.Sindicalizado.ToString();
                            }
                            else
                            {
                                comNominaReceptor.Sindicalizado = String.Empty;
                            }

                            // Subcontracting entries. With an empty collection, SubContratacion
                            // stays null rather than becoming an empty array. The source is read
                            // by index up to Count.
                            if (resumenCfdi.nominas[i].Receptor.SubContratacion.Count > 0)
                            {
                                var nvoListaSubcontratacion = new System.Collections.Generic.List<NominaReceptorSubcontratacion>();

                                for (int j = 0; j < resumenCfdi.nominas[i].Receptor.SubContratacion.Count; j++)
                                {
                                    NominaReceptorSubcontratacion comNominaReceptorSubcontratacion = new NominaReceptorSubcontratacion();
                                    comNominaReceptorSubcontratacion.RfcLabora = resumenCfdi.nominas[i].Receptor.SubContratacion[j].RfcLabora;
                                    // Only PorcentajeTiempo is converted to text. RfcLabora is
                                    // copied directly.
                                    comNominaReceptorSubcontratacion.PorcentajeTiempo = resumenCfdi.nominas[i].Receptor.SubContratacion[j].PorcentajeTiempo.ToString();

                                    //Lo añadimos a la colección temporal
                                    nvoListaSubcontratacion.Add(comNominaReceptorSubcontratacion);
                                }

                                comNominaReceptor.SubContratacion = nvoListaSubcontratacion.ToArray();
                            }
                            // Contract, working-day and regime values are copied without
                            // conversion. After that, the finished receiver is attached to the
                            // complement.
                            comNominaReceptor.TipoContrato = resumenCfdi.nominas[i].Receptor.TipoContrato;
                            comNominaReceptor.TipoJornada = resumenCfdi.nominas[i].Receptor.TipoJornada;
                            comNominaReceptor.TipoRegimen = resumenCfdi.nominas[i].Receptor.TipoRegimen;

                            comNomina.NominaReceptor = comNominaReceptor;
                        }

                        #endregion

                        #region Obtener complemento nómina percepciones

                        // Perceptions block. When absent, NominaPercepciones stays unset. When
                        // present, the three main totals are always formatted, while the
                        // retirement and severance totals depend on their flags.
                        if (resumenCfdi.nominas[i].Percepciones != null)
                        {
                            NominaPercepciones comNominaPercepciones = new NominaPercepciones();

                            comNominaPercepciones.TotalExento = resumenCfdi.nominas[i].Percepciones.TotalExento.ToString();
                            comNominaPercepciones.TotalGravado = resumenCfdi.nominas[i].Percepciones.TotalGravado.ToString();
                            comNominaPercepciones.TotalSueldos = resumenCfdi.nominas[i].Percepciones.TotalSueldos.ToString();

                            if (resumenCfdi.nominas[i].Percepciones.TotalJubilacionPensionRetiroSpecified)
                            {
                                comNominaPercepciones.TotalJubilacionPensionRetiro = resumenCfdi.nominas[i].Percepciones.TotalJubilacionPensionRetiro.ToString();
                            }
                            else
                            {
                                comNominaPercepciones.TotalJubilacionPensionRetiro = String.Empty;
                            }

                            if (resumenCfdi.nominas[i].Percepciones.TotalSeparacionIndemnizacionSpecified)
                            {
                                comNominaPercepciones.TotalSeparacionIndemnizacion = resumenCfdi.nominas[i].Percepciones.TotalSeparacionIndemnizacion.ToString();
                            }
                            else
                            {
                                comNominaPercepciones.TotalSeparacionIndemnizacion = String.Empty;
                            }

                            // Individual perceptions. With an empty collection, Percepcion stays
                            // null.
                            if (resumenCfdi.nominas[i].Percepciones.Percepcion.Count > 0)
                            {
                                var nvoListaPercepcion = new System.Collections.Generic.List<NominaPercepcionesPercepcion>();

                                for (int j = 0; j < resumenCfdi.nominas[i].Percepciones.Percepcion.Count; j++)
                                {
                                    NominaPercepcionesPercepcion comNominaPercepcionesPercepcion = new NominaPercepcionesPercepcion();
                                    comNominaPercepcionesPercepcion.Clave = resumenCfdi.nominas[i].Percepciones.Percepcion[j].Clave;
                                    comNominaPercepcionesPercepcion.Concepto = resumenCfdi.nominas[i].Percepciones.Percepcion[j].Concepto;
                                    comNominaPercepcionesPercepcion.ImporteExento = resumenCfdi.nominas[i].Percepciones.Percepcion[j].ImporteExento.ToString();
                                    comNominaPercepcionesPercepcion.ImporteGravado = resumenCfdi.nominas[i].Percepciones.Percepcion[j].ImporteGravado.ToString();
                                    // Both amounts and TipoPercepcion are converted with the
                                    // parameterless ToString(). Clave and Concepto are copied
                                    // directly.
                                    comNominaPercepcionesPercepcion.TipoPercepcion = resumenCfdi.nominas[i].Percepciones.Percepcion[j].TipoPercepcion.ToString();

                                    // Overtime lines inside a perception. With none, HorasExtra on
                                    // that perception stays null. They are built before the
                                    // perception is added to its list, so each perception is
                                    // complete when stored.
                                    if (resumenCfdi.nominas[i].Percepciones.Percepcion[j].HorasExtra.Count > 0)
                                    {
                                        var nvoListaHorasExtra = new System.Collections.Generic.List<NominaPercepcionesPercepcionHorasExtra>();

                                        for (int k = 0; k < resumenCfdi.nominas[i].Percepciones.Percepcion[j].HorasExtra.Count; k++)
                                        {
                                            NominaPercepcionesPercepcionHorasExtra comNominaPercepcionesPercepcionHorasExtra = new NominaPercepcionesPercepcionHorasExtra();
                                            // Dias, HorasExtra and ImportePagado are turned into
                                            // text. TipoHoras is copied directly.
                                            comNominaPercepcionesPercepcionHorasExtra.Dias = resumenCfdi.nominas[i].Percepciones.Percepcion[j].HorasExtra[k].Dias.ToString();
                                            comNominaPercepcionesPercepcionHorasExtra.HorasExtra = resumenCfdi.nominas[i].Percepciones.Percepcion[j].HorasExtra[k].HorasExtra.ToString();
                                            comNominaPercepcionesPercepcionHorasExtra.ImportePagado = resumenCfdi.nominas[i].Percepciones.Percepcion[j].HorasExtra[k].ImportePagado.ToString();
                                            comNominaPercepcionesPercepcionHorasExtra.TipoHoras = resumenCfdi.nominas[i].Percepciones.Percepcion[j].HorasExtra[k].TipoHoras;

                                            //Lo añadimos a la colección temporal
                                            nvoListaHorasExtra.Add(comNominaPercepcionesPercepcionHorasExtra);
                                        }

                                        comNominaPercepcionesPercepcion.HorasExtra = nvoListaHorasExtra.ToArray();
                                    }

                                    //Lo añadimos a la colección temporal
                                    nvoListaPercepcion.Add(comNominaPercepcionesPercepcion);
                                }

                                // The perception array is assigned once, after every perception
                                // and its overtime lines are built.
                                comNominaPercepciones.Percepcion = nvoListaPercepcion.ToArray();
                            }

                            // The retirement and pension block is optional. When present, both
                            // income amounts are always formatted.
                            if (resumenCfdi.nominas[i].Percepciones.JubilacionPensionRetiro != null)
                            {
                                NominaPercepcionesJubilacionPensionRetiro comNominaPercepcionesJubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro();
                                comNominaPercepcionesJubilacionPensionRetiro.IngresoAcumulable = resumenCfdi.nominas[i].Percepciones.JubilacionPensionRetiro.IngresoAcumulable.ToString();
                                comNominaPercepcionesJubilacionPensionRetiro.IngresoNoAcumulable = resumenCfdi.nominas[i].Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable.ToString();

                                // The partial-payment and lump-sum totals each depend on their own
                                // flag. An unflagged total becomes an empty string.
                                if (resumenCfdi.nominas[i].Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified)
                                {
                                    comNominaPercepcionesJubilacionPensionRetiro.TotalParcialidad = resumenCfdi.nominas[i].Percepciones.JubilacionPensionRetiro.TotalParcialidad.ToString();
                                }
                                else
                                {
                                    comNominaPercepcionesJubilacionPensionRetiro.TotalParcialidad = String.Empty;
                                }


                                if (resumenCfdi.nominas[i].Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified)
                                {
                                    comNominaPercepcionesJubilacionPensionRetiro.TotalUnaExhibicion = resumenCfdi.nominas[i].Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion.ToString();
                                }
                                else
                                {
                                    comNominaPercepcionesJubilacionPensionRetiro.TotalUnaExhibicion = String.Empty;
                                }

                                comNominaPercepciones.JubilacionPensionRetiro = comNominaPercepcionesJubilacionPensionRetiro;
                            }

                            // The severance block is optional, but when present all five values
                            // are formatted with no flag checks. The source's NumAñosServicio is
                            // stored as NumAniosServicio.
                            if (resumenCfdi.nominas[i].Percepciones.SeparacionIndemnizacion != null)
                            {
                                NominaPercepcionesSeparacionIndemnizacion comNominaPercepcionesSeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion();
                                comNominaPercepcionesSeparacionIndemnizacion.IngresoAcumulable = resumenCfdi.nominas[i].Percepciones.SeparacionIndemnizacion.IngresoAcumulable.ToString();
                                comNominaPercepcionesSeparacionIndemnizacion.IngresoNoAcumulable = resumenCfdi.nominas[i].Percepciones.SeparacionIndemnizacion.IngresoNoAcumulable.ToString();
                                comNominaPercepcionesSeparacionIndemnizacion.NumAniosServicio = resumenCfdi.nominas[i].Percepciones.SeparacionIndemnizacion.NumAñosServicio.ToString();
                                comNominaPercepcionesSeparacionIndemnizacion.TotalPagado = resumenCfdi.nominas[i].Percepciones.SeparacionIndemnizacion.TotalPagado.ToString();
                                comNominaPercepcionesSeparacionIndemnizacion.UltimoSueldoMensOrd = resumenCfdi.nominas[i].Percepciones.SeparacionIndemnizacion.UltimoSueldoMensOrd.ToString();

                                comNominaPercepciones.SeparacionIndemnizacion = comNominaPercepcionesSeparacionIndemnizacion;
                            }

                            // The perceptions object is attached only after its list, retirement
                            // and severance parts are done.
                            comNomina.NominaPercepciones = comNominaPercepciones;
                        }

                        #endregion

                        #region Obtener complemento nómina deducciones

                        // Deductions block. When absent, NominaDeducciones stays unset.
                        if (resumenCfdi.nominas[i].Deducciones != null)
                        {
                            NominaDeducciones comNominaDeducciones = new NominaDeducciones();

                            // Both deduction totals are optional and flag-checked. An unflagged
                            // total becomes an empty string.
                            if (resumenCfdi.nominas[i].Deducciones.TotalImpuestosRetenidosSpecified)
                            {
                                comNominaDeducciones.TotalImpuestosRetenidos = resumenCfdi.nominas[i].Deducciones.TotalImpuestosRetenidos.ToString();
                            }
                            else
                            {
                                comNominaDeducciones.TotalImpuestosRetenidos = String.Empty;
                            }

                            if (resumenCfdi.nominas[i].Deducciones.TotalOtrasDeduccionesSpecified)
                            {
                                comNominaDeducciones.TotalOtrasDeducciones = resumenCfdi.nominas[i].Deducciones.TotalOtrasDeducciones.ToString();
                            }
                            else
                            {
                                comNominaDeducciones.TotalOtrasDeducciones = String.Empty;
                            }

                            // Individual deductions. With an empty collection, Deduccion stays
                            // null.
                            if (resumenCfdi.nominas[i].Deducciones.Deduccion.Count > 0)
                            {
                                var nvoListaDeduccion = new System.Collections.Generic.List<NominaDeduccionesDeduccion>();

                                for (int j = 0; j < resumenCfdi.nominas[i].Deducciones.Deduccion.Count; j++)
                                {
                                    NominaDeduccionesDeduccion comNominaDeduccionesDeduccion = new NominaDeduccionesDeduccion();
                                    comNominaDeduccionesDeduccion.Clave = resumenCfdi.nominas[i].Deducciones.Deduccion[j].Clave;
                                    comNominaDeduccionesDeduccion.Concepto = resumenCfdi.nominas[i].Deducciones.Deduccion[j].Concepto;
                                    // Importe and TipoDeduccion are converted with the
                                    // parameterless ToString(). Clave and Concepto are copied
                                    // directly.
                                    comNominaDeduccionesDeduccion.Importe = resumenCfdi.nominas[i].Deducciones.Deduccion[j].Importe.ToString();
                                    comNominaDeduccionesDeduccion.TipoDeduccion = resumenCfdi.nominas[i].Deducciones.Deduccion[j].TipoDeduccion.ToString();

                                    //Lo añadimos a la colección temporal
                                    nvoListaDeduccion.Add(comNominaDeduccionesDeduccion);
                                }

                                comNominaDeducciones.Deduccion = nvoListaDeduccion.ToArray();
                            }

                            comNomina.NominaDeducciones = comNominaDeducciones;
                        }

                        #endregion

                        #region Obtener complemento nómina Otros Pagos

                        // Other payments are checked for null, not for Count. A present but empty
                        // collection therefore yields an empty array, whereas perceptions and
                        // deductions leave their arrays null when empty.
                        if (resumenCfdi.nominas[i].OtrosPagos != null)
                        {
                            var nvoListaOtrosPagos = new System.Collections.Generic.List<NominaOtroPago>();

                            for (int j = 0; j < resumenCfdi.nominas[i].OtrosPagos.Count; j++)
                            {
                                NominaOtroPago comNominaOtroPago = new NominaOtroPago();
                                comNominaOtroPago.Clave = resumenCfdi.nominas[i].OtrosPagos[j].Clave;
                                comNominaOtroPago.Concepto = resumenCfdi.nominas[i].OtrosPagos[j].Concepto;
                                comNominaOtroPago.Importe = resumenCfdi.nominas[i].OtrosPagos[j].Importe.ToString();
                                comNominaOtroPago.TipoOtroPago = resumenCfdi.nominas[i].OtrosPagos[j].TipoOtroPago.ToString();

                                // The balance-compensation detail is optional for each payment.
                                // Año, RemanenteSalFav and SaldoAFavor are all turned into text,
                                // and Año is stored as Anio.
                                if (resumenCfdi.nominas[i].OtrosPagos[j].CompensacionSaldosAFavor != null)
                                {
                                    NominaOtroPagoCompensacionSaldosAFavor comNominaOtroPagoCompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor();
                                    comNominaOtroPagoCompensacionSaldosAFavor.Anio = resumenCfdi.nominas[i].OtrosPagos[j].CompensacionSaldosAFavor.Año.ToString();
                                    comNominaOtroPagoCompensacionSaldosAFavor.RemanenteSalFav = resumenCfdi.nominas[i].OtrosPagos[j].CompensacionSaldosAFavor.RemanenteSalFav.ToString();
                                    comNominaOtroPagoCompensacionSaldosAFavor.SaldoAFavor = resumenCfdi.nominas[i].OtrosPagos[j].CompensacionSaldosAFavor.SaldoAFavor.ToString();

                                    comNominaOtroPago.CompensacionSaldosAFavor = comNominaOtroPagoCompensacionSaldosAFavor;
                                }

                                // The employment-subsidy detail is optional for each payment and
                                // carries only SubsidioCausado as text.
                                if (resumenCfdi.nominas[i].OtrosPagos[j].SubsidioAlEmpleo != null)
                                {
                                    NominaOtroPagoSubsidioAlEmpleo comNominaOtroPagoSubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo();
                                    comNominaOtroPagoSubsidioAlEmpleo.SubsidioCausado = resumenCfdi.nominas[i].OtrosPagos[j].SubsidioAlEmpleo.SubsidioCausado.ToString();

                                    comNominaOtroPago.SubsidioAlEmpleo = comNominaOtroPagoSubsidioAlEmpleo;
                                }

                                //Lo añadimos a la colección temporal
                                nvoListaOtrosPagos.Add(comNominaOtroPago);
                            }

                            comNomina.NominaOtroPago = nvoListaOtrosPagos.ToArray();
                        }

                        #endregion

                        #region Obtener complemento nómina Incapacidad

                        // Disability entries follow the same null check as other payments, so an
                        // empty collection gives an empty array rather than null.
                        if (resumenCfdi.nominas[i].Incapacidades != null)
                        {
                            var nvoListaIncapacidad = new System.Collections.Generic.List<NominaIncapacidad>();

                            for (int j = 0; j < resumenCfdi.nominas[i].Incapacidades.Count; j++)
                            {
                                NominaIncapacidad comNominaIncapacidad = new NominaIncapacidad();
                                comNominaIncapacidad.DiasIncapacidad = resumenCfdi.nominas[i].Incapacidades[j].DiasIncapacidad.ToString();

                                // ImporteMonetario is written only when flagged, otherwise as an
                                // empty string. DiasIncapacidad and TipoIncapacidad are always
                                // converted.
                                if (resumenCfdi.nominas[i].Incapacidades[j].ImporteMonetarioSpecified)
                                {
                                    comNominaIncapacidad.ImporteMonetario = resumenCfdi.nominas[i].Incapacidades[j].ImporteMonetario.ToString();
                                }
                                else
                                {
                                    comNominaIncapacidad.ImporteMonetario = String.Empty;
                                }

                                comNominaIncapacidad.TipoIncapacidad = resumenCfdi.nominas[i].Incapacidades[j].TipoIncapacidad.ToString();

                                //Lo añadimos a la colección temporal
                                nvoListaIncapacidad.Add(comNominaIncapacidad);
                            }

                            comNomina.NominaIncapacidad = nvoListaIncapacidad.ToArray();
                        }

                        #endregion

                        //Lo añadimos a la colección temporal
                        nvoListaNomina.Add(comNomina);
                    }

                    // nominas receives the finished array only after every complement has been
                    // built.
                    _resumenCfdv33.nominas = nvoListaNomina.ToArray();
                }

                #endregion

                // The flag is always copied. The two local-tax amounts are formatted only when it
                // is true. When it is false, both become empty strings, so neither is ever left
                // null after a successful read.
                _resumenCfdv33.conImpuestoLocal = resumenCfdi.conImpuestoLocal;
                if (resumenCfdi.conImpuestoLocal)
                {
                    _resumenCfdv33.impuestoLocalRetenido = resumenCfdi.impuestoLocalRetenido.ToString();
                    _resumenCfdv33.impuestoLocalTraslado = resumenCfdi.impuestoLocalTraslado.ToString();
                }
                else
                {
                    _resumenCfdv33.impuestoLocalRetenido = String.Empty;
                    _resumenCfdv33.impuestoLocalTraslado = String.Empty;
                }

                #endregion

                // Returns the same object now held in _resumenCfdv33. A later call replaces the
                // field but does not change this object.
                return _resumenCfdv33;
            }
            catch (Exception ex)
            {
                // The exception is recreated from its message alone. The caller gets a
                // System.Exception with no inner exception, and the original type and stack trace
                // are not passed along. A missing file, a null parse result and a failure inside
                // the mapping all look alike except for their text.
                throw new Exception(ex.Message);
            }
        }

    }
}
