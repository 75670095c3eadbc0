/*
 * Reads a retention and dividend XML file through the inner QuasaRo reader and copies its result,
 * section by section, into COM-visible classes that a COM client can walk. LeerXml checks that the
 * file exists and asks _lector to parse it. It then fills a ResumenRetencion in a fixed order:
 * first-level strings, then Emisor, Receptor, Periodo, Totales and Dividendos, each only when the
 * parsed result has it, and finally the stamping fields. The other classes here only hold those
 * copied values, and each has a fixed Guid and ProgId so COM clients can create and identify it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using QuasaRo.Utilerias.Lector;

namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach LeerXml
    /// only through ILectorRetenciones.
    /// </summary>
    [Guid("6F23E4F1-C95A-44D3-B727-48E79E700C8E")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.LectorRetenciones")]
    public class LectorRetenciones : ILectorRetenciones
    {
        /// <summary>
        /// One inner reader is created per instance and reused by every LeerXml call made on that
        /// instance.
        /// </summary>
        private readonly QuasaRo.Utilerias.Lector.LectorRetenciones _lector = new QuasaRo.Utilerias.Lector.LectorRetenciones();
        /// <summary>
        /// A new summary object is created, filled and returned on every call, so a section missing
        /// from a later file stays unset and results returned earlier do not change.
        /// </summary>
        private ResumenRetencion _resumenRetencion = new ResumenRetencion();

        /// <summary>
        /// Lee el XML de retenciones y cobro de dividendos de un archivo XML en la ruta especificada y devuelve un objeto [ResumenRetencion]
        /// </summary>
        /// <param name="rutaXML">Debe incluir el nombre del archivo XML completo. Ej: c:\myfolder\xmlexamples\412046_6FBE42D8-3830-4F0B-A8FE-42DF0E8FE9E4.xml</param>
        /// <returns>[ResumenRetencion] ó lanza una excepción con el error obtenido</returns>
        [ComVisible(true)]
        public ResumenRetencion LeerXml(string rutaXML)
        {
            // Every exception raised in this block, including the two explicit checks below, is
            // caught and raised again as a new Exception that carries only the message text.
            try
            {
                // File.Exists also returns false for a null or empty path, so those inputs fail
                // here with the path in the message, before the inner reader is called.
                if (!System.IO.File.Exists(rutaXML))
                {
                    throw new Exception("La ruta: " + rutaXML + " no existe");
                }
                // The inner reader returns its own summary type, and a null result from it is
                // treated as a read failure.
                var resumen = _lector.LeerXml(rutaXML);
                if (resumen == null)
                {
                    throw new Exception("Error al leer el archivo: " + rutaXML);
                }
                _resumenRetencion = new ResumenRetencion();
                //Copiamos el resumen
                //Campos de primer nivel
                _resumenRetencion.Version = resumen.Version;
                // These first-level values are assigned without any checks, so a null in the
                // parsed result stays null in the copy.
                _resumenRetencion.Sello = resumen.Sello;
                _resumenRetencion.NumCert = resumen.NumCert;
                _resumenRetencion.Cert = resumen.Cert;
                _resumenRetencion.FechaExp = resumen.FechaExp;
                _resumenRetencion.CveRetenc = resumen.CveRetenc;
                _resumenRetencion.FolioInt = resumen.FolioInt;
                _resumenRetencion.CadenaOriginal = resumen.CadenaOriginal;
                //Emisor
                if (resumen.Emisor != null)
                {
                    // Each nested section is copied only when present in the source. When it is
                    // absent, the field is left unset.
                    RetencionesEmisor rEm = new RetencionesEmisor();
                    rEm.CURPE = resumen.Emisor.CURPE;
                    rEm.NomDenRazSocE = resumen.Emisor.NomDenRazSocE;
                    rEm.RFCEmisor = resumen.Emisor.RFCEmisor;
                    _resumenRetencion.Emisor = rEm;
                }
                //Receptor
                if (resumen.Receptor != null)
                {
                    RetencionesReceptor rRec = new RetencionesReceptor();
                    rRec.Nacionalidad = resumen.Receptor.Nacionalidad;
                    // The ToUpper comparison makes the check case-insensitive, so "Nacional" and
                    // "NACIONAL" both fill ReceptorNacional. Any other value fills
                    // ReceptorExtranjero, and the sub-object that is not chosen stays null.
                    if (rRec.Nacionalidad.ToUpper() == "NACIONAL")
                    {
                        RetencionesReceptorNacional rrn = new RetencionesReceptorNacional();
                        rrn.CURPR = resumen.Receptor.ReceptorNacional.CURPR;
                        rrn.NomDenRazSocR = resumen.Receptor.ReceptorNacional.NomDenRazSocR;
                        rrn.RFCRecep = resumen.Receptor.ReceptorNacional.RFCRecep;
                        rRec.ReceptorNacional = rrn;
                    }
                    else
                    {
                        RetencionesReceptorExtranjero rre = new RetencionesReceptorExtranjero();
                        rre.NomDenRazSocR = resumen.Receptor.ReceptorExtranjero.NomDenRazSocR;
                        rre.NumRegIdTrib = resumen.Receptor.ReceptorExtranjero.NumRegIdTrib;
                        rRec.ReceptorExtranjero = rre;
                    }
                    // Receptor is attached after the branch, so it always carries Nacionalidad and
                    // exactly one of the two sub-objects.
                    _resumenRetencion.Receptor = rRec;
                }
                //Periodo
                if (resumen.Periodo != null)
                {
                    RetencionesPeriodo rPer = new RetencionesPeriodo();
                    // Month and year are copied as integers into the int properties of
                    // RetencionesPeriodo, with no range check.
                    rPer.MesIni = resumen.Periodo.MesIni;
                    rPer.MesFin = resumen.Periodo.MesFin;
                    rPer.Ejerc = resumen.Periodo.Ejerc;
                    _resumenRetencion.Periodo = rPer;
                }
                //Totales
                if (resumen.Totales != null)
                {
                    RetencionesTotales rTot = new RetencionesTotales();
                    // The four total amounts are decimals and are copied unchanged.
                    rTot.montoTotExent = resumen.Totales.montoTotExent;
                    rTot.montoTotGrav = resumen.Totales.montoTotGrav;
                    rTot.montoTotOperacion = resumen.Totales.montoTotOperacion;
                    rTot.montoTotRet = resumen.Totales.montoTotRet;
                    // When the parsed totals have no withheld-tax array, ImpRetenidos stays null
                    // instead of becoming an empty array. An empty source array gives an empty
                    // array.
                    if (resumen.Totales.ImpRetenidos != null)
                    {
                        List<RetencionesTotalesImpRetenidos> lista = new List<RetencionesTotalesImpRetenidos>();
                        // Each source entry becomes one new entry in the same order. For example,
                        // two source withholdings give a two-element array whose first entry holds
                        // the first source's BaseRet, Impuesto and montoRet.
                        for (int i = 0; i < resumen.Totales.ImpRetenidos.Length; i++)
                        {
                            RetencionesTotalesImpRetenidos reten = new RetencionesTotalesImpRetenidos();
                            reten.BaseRet = resumen.Totales.ImpRetenidos[i].BaseRet;
                            reten.Impuesto = resumen.Totales.ImpRetenidos[i].Impuesto;
                            reten.montoRet = resumen.Totales.ImpRetenidos[i].montoRet;
                            // TipoPagoRet goes through ToString because the COM-facing property is
                            // a string, whatever type the source uses.
                            reten.TipoPagoRet = resumen.Totales.ImpRetenidos[i].TipoPagoRet.ToString();

                            lista.Add(reten);
                        }
                        // The list is turned into an array because RetencionesTotales exposes
                        // ImpRetenidos as an array.
                        rTot.ImpRetenidos = lista.ToArray();
                    }
                    _resumenRetencion.Totales = rTot;
                }
                //Dividendos
                if (resumen.Dividendos != null)
                {
                    // A Dividendos object is attached whenever the source has the section. If both
                    // DividOUtil and Remanente are absent, it is still attached and both of its
                    // properties stay null.
                    Dividendos divi = new Dividendos();
                    if (resumen.Dividendos.DividOUtil != null)
                    {
                        DividendosDividOUtil drDiv = new DividendosDividOUtil();
                        drDiv.CveTipDivOUtil = resumen.Dividendos.DividOUtil.CveTipDivOUtil;
                        drDiv.MontDivAcumExt = resumen.Dividendos.DividOUtil.MontDivAcumExt;
                        drDiv.MontDivAcumNal = resumen.Dividendos.DividOUtil.MontDivAcumNal;
                        drDiv.MontISRAcredNal = resumen.Dividendos.DividOUtil.MontISRAcredNal;
                        drDiv.MontISRAcredRetExtranjero = resumen.Dividendos.DividOUtil.MontISRAcredRetExtranjero;
                        drDiv.MontISRAcredRetMexico = resumen.Dividendos.DividOUtil.MontISRAcredRetMexico;
                        drDiv.MontRetExtDivExt = resumen.Dividendos.DividOUtil.MontRetExtDivExt;
                        // TipoSocDistrDiv is likewise stored as the text from ToString, not as its
                        // source type.
                        drDiv.TipoSocDistrDiv = resumen.Dividendos.DividOUtil.TipoSocDistrDiv.ToString();
                        divi.DividOUtil = drDiv;
                    }
                    if (resumen.Dividendos.Remanente != null)
                    {
                        DividendosRemanente drDiv = new DividendosRemanente();
                        // Only ProporcionRem is carried over from the remainder section.
                        drDiv.ProporcionRem = resumen.Dividendos.Remanente.ProporcionRem;
                        divi.Remanente = drDiv;
                    }
                    _resumenRetencion.Dividendos = divi;
                }
                //Campos de complementos (SAT)
                _resumenRetencion.fechaTimbrado = resumen.fechaTimbrado;
                // The stamping fields are copied unconditionally after all the sections, so they
                // hold whatever the inner reader returned, nulls included.
                _resumenRetencion.noCertificadoSAT = resumen.noCertificadoSAT;
                _resumenRetencion.rfcProvCertifSAT = resumen.rfcProvCertifSAT;
                _resumenRetencion.selloCFD = resumen.selloCFD;
                _resumenRetencion.selloSAT = resumen.selloSAT;
                _resumenRetencion.uuid = resumen.uuid;
                _resumenRetencion.versionSAT = resumen.versionSAT;
                _resumenRetencion.cadenaOriginalSAT = resumen.cadenaOriginalSAT;
                // The instance keeps a reference to this returned object until the next call
                // assigns a new one to the field.
                return _resumenRetencion;
            }
            catch (Exception e)
            {

                throw new Exception(e.Message);
            }
        }

    }
    /// <summary>
    /// Holds the copy made by one LeerXml call. Each nested section is null when the source lacked
    /// it, and the string values are exactly what the inner reader produced.
    /// </summary>
    [Guid("CF71C369-B97F-41EE-A5AE-B3FF386D19C2")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.ResumenRetencion")]
    public class ResumenRetencion : IResumenRetencion
    {
        [ComVisible(true)]
        public string Version{ get; set; }
        [ComVisible(true)]
        public string Sello{ get; set; }
        [ComVisible(true)]
        public string NumCert{ get; set; }
        [ComVisible(true)]
        public string Cert{ get; set; }
        [ComVisible(true)]
        public string FechaExp{ get; set; }
        [ComVisible(true)]
        public string CveRetenc{ get; set; }
        [ComVisible(true)]
        public string FolioInt{ get; set; }
        [ComVisible(true)]
        public string CadenaOriginal { get; set; }
        /// <summary>
        /// Set only when the parsed file had an Emisor section; otherwise it stays null.
        /// </summary>
        [ComVisible(true)]
        public RetencionesEmisor Emisor { get; set; }
        [ComVisible(true)]
        public RetencionesReceptor Receptor{ get; set; }
        [ComVisible(true)]
        public RetencionesPeriodo Periodo{ get; set; }
        [ComVisible(true)]
        public RetencionesTotales Totales{ get; set; }
        [ComVisible(true)]
        public Dividendos Dividendos { get; set; }
        // Campos de complemento SAT
        [ComVisible(true)]
        public string cadenaOriginalSAT{ get; set; }
        /// <summary>
        /// These stamping values are assigned on every successful read, independent of which
        /// sections were present.
        /// </summary>
        [ComVisible(true)]
        public string fechaTimbrado { get; set; }
        [ComVisible(true)]
        public string noCertificadoSAT { get; set; }
        [ComVisible(true)]
        public string rfcProvCertifSAT { get; set; }
        [ComVisible(true)]
        public string selloCFD { get; set; }
        [ComVisible(true)]
        public string selloSAT { get; set; }
        [ComVisible(true)]
        public string uuid { get; set; }
        [ComVisible(true)]
        public string versionSAT { get; set; }
    }
    /// <summary>
    /// Receives the three emitter strings from LeerXml, copied without change.
    /// </summary>
    [Guid("AA7EE0F1-067C-4190-8A9A-D71FA25E6F7B")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.RetencionesEmisor")]
    public class RetencionesEmisor : IRetencionesEmisor
    {
        [ComVisible(true)]
        public string RFCEmisor { get; set; }
        [ComVisible(true)]
        public string NomDenRazSocE { get; set; }
        [ComVisible(true)]
        public string CURPE { get; set; }
    }
    /// <summary>
    /// Based on Nacionalidad, LeerXml fills either ReceptorNacional or ReceptorExtranjero, and
    /// leaves the other null.
    /// </summary>
    [Guid("BF7CE5FC-1EE4-4D18-8147-A682D311AA01")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.RetencionesReceptor")]
    public class RetencionesReceptor : IRetencionesReceptor
    {
        [ComVisible(true)]
        public string Nacionalidad { get; set; }
        [ComVisible(true)]
        public RetencionesReceptorNacional ReceptorNacional { get; set; }
        [ComVisible(true)]
        public RetencionesReceptorExtranjero ReceptorExtranjero { get; set; }
    }
    /// <summary>
    /// Filled by LeerXml only when Nacionalidad compares equal to NACIONAL in upper case.
    /// </summary>
    [Guid("FCE95125-62A1-4BFB-9B02-FC8AC2A22A88")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.RetencionesReceptorNacional")]
    public class RetencionesReceptorNacional : IRetencionesReceptorNacional
    {
        [ComVisible(true)]
        public string RFCRecep { get; set; }
        [ComVisible(true)]
        public string NomDenRazSocR { get; set; }
        [ComVisible(true)]
        public string CURPR { get; set; }
    }
    /// <summary>
    /// Filled for any Nacionalidad value other than the national one.
    /// </summary>
    [Guid("82EF2721-07B2-413A-A8F3-00188AA459E7")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.RetencionesReceptorExtranjero")]
    public class RetencionesReceptorExtranjero : IRetencionesReceptorExtranjero
    {
        [ComVisible(true)]
        public string NumRegIdTrib { get; set; }
        [ComVisible(true)]
        public string NomDenRazSocR { get; set; }
    }
    /// <summary>
    /// The three integers are taken straight from the parsed period, and nothing here checks their
    /// ranges.
    /// </summary>
    [Guid("A6174326-8A94-4573-B4FD-7B8040E46065")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.RetencionesPeriodo")]
    public class RetencionesPeriodo : IRetencionesPeriodo
    {
        [ComVisible(true)]
        public int MesIni { get; set; }
        [ComVisible(true)]
        public int MesFin { get; set; }
        [ComVisible(true)]
        public int Ejerc { get; set; }
    }
    /// <summary>
    /// ImpRetenidos may be null when the source had no withheld-tax array, so COM clients should
    /// check it before reading its length.
    /// </summary>
    [Guid("6EA0D16B-1273-41A8-849C-88B58494A7F5")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.RetencionesTotales")]
    public class RetencionesTotales : IRetencionesTotales
    {
        [ComVisible(true)]
        public RetencionesTotalesImpRetenidos[] ImpRetenidos { get; set; }
        [ComVisible(true)]
        public decimal montoTotOperacion { get; set; }
        [ComVisible(true)]
        public decimal montoTotGrav { get; set; }
        [ComVisible(true)]
        public decimal montoTotExent { get; set; }
        [ComVisible(true)]
        public decimal montoTotRet { get; set; }
    }
    /// <summary>
    /// Describes one withheld tax. TipoPagoRet holds the ToString text of the source value rather
    /// than its original type.
    /// </summary>
    [Guid("551E0617-9FD5-4A2B-9992-DDE67A6ACF2F")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.RetencionesTotalesImpRetenidos")]
    public class RetencionesTotalesImpRetenidos : IRetencionesTotalesImpRetenidos
    {
        [ComVisible(true)]
        public decimal BaseRet { get; set; }
        [ComVisible(true)]
        public string Impuesto { get; set; }
        [ComVisible(true)]
        public decimal montoRet { get; set; }
        [ComVisible(true)]
        public string TipoPagoRet { get; set; }
    }
    /// <summary>
    /// Either child may be null independently, because LeerXml sets each one only when the source
    /// has it.
    /// </summary>
    [Guid("E4E3A8CF-4E66-41E1-8E0D-D8ACA4990919")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.Dividendos")]
    public class Dividendos : IDividendos
    {
        [ComVisible(true)]
        public DividendosDividOUtil DividOUtil { get; set; }
        [ComVisible(true)]
        public DividendosRemanente Remanente { get; set; }
    }
    /// <summary>
    /// The decimal amounts are copied unchanged, and TipoSocDistrDiv is the text form of the source
    /// value.
    /// </summary>
    [Guid("0AE1216C-8E45-4848-93D9-04DFFFF7CAC5")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.DividendosDividOUtil")]
    public class DividendosDividOUtil : IDividendosDividOUtil
    {
        [ComVisible(true)]
        public string CveTipDivOUtil { get; set; }
        [ComVisible(true)]
        public decimal MontISRAcredRetMexico { get; set; }
        [ComVisible(true)]
        public decimal MontISRAcredRetExtranjero { get; set; }
        [ComVisible(true)]
        public decimal MontRetExtDivExt { get; set; }
        [ComVisible(true)]
        public string TipoSocDistrDiv { get; set; }
        [ComVisible(true)]
        public decimal MontISRAcredNal { get; set; }
        [ComVisible(true)]
        public decimal MontDivAcumNal { get; set; }
        [ComVisible(true)]
        public decimal MontDivAcumExt { get; set; }
    }
    /// <summary>
    /// Carries only ProporcionRem, copied as a decimal.
    /// </summary>
    [Guid("DCD9393A-708C-4465-857B-E2D65EA5D2C8")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.Lector.DividendosRemanente")]
    public class DividendosRemanente : IDividendosRemanente
    {
        [ComVisible(true)]
        public decimal ProporcionRem { get; set; }
    }
}
