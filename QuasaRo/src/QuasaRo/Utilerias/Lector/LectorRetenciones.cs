/*
 * Reads a stamped withholding-tax XML, from bytes or a path, into a ResumenRetencion and the plain
 * classes declared after the reader. The stream is first deserialized into
 * QuasaRo.Retenciones.Retenciones. It is then rewound and reparsed so LeerTfd can extract the
 * TimbreFiscalDigital node, which is read with the Cfdv33 stamp type after renaming three
 * attribute names. LeerXml copies header fields and the original string, then issuer, receiver,
 * period, totals and any dividend complement, each only when present, and finally the stamp fields
 * and the stamp's original string. retencion and timbreFiscalDigital keep the objects from the
 * last call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Retenciones;

namespace QuasaRo.Utilerias.Lector
{
    public class LectorRetenciones
    {
        #region Propiedades
        /// <summary>
        /// Propiedad que almacena la última lectura realizada hacia un archivo de retenciones
        /// </summary>
        public QuasaRo.Retenciones.Retenciones retencion { get; set; }

        /// <summary>
        /// Propiedad que almacena la última lectura realizada hacia un archivo de
        /// Timbre fiscal digital.
        /// </summary>
        public TimbreFiscalDigital timbreFiscalDigital { get; set; }
        #endregion

        /// <summary>
        /// Modulo privado que lee y valida Timbre fiscal Digital
        /// </summary>
        /// <param name="ms">Memory Stream con la información del comprobante</param>
        /// <returns>Objeto de la clase Cfdv33.TimbreFiscalDigital </returns>
        private TimbreFiscalDigital LeerTfd(MemoryStream ms)
        {
            try
            {
                var xDocument = new XmlDocument();
                xDocument.XmlResolver = null;
                // The earlier deserialization left the stream at its end, so it is rewound before
                // the whole document is parsed again.
                ms.Seek(0, SeekOrigin.Begin);
                xDocument.Load(ms);
                // Found only under the literal prefix tfd; when several elements match, the first
                // one is used.
                var xList = xDocument.GetElementsByTagName("tfd:TimbreFiscalDigital");
                if (xList.Count <= 0)
                    throw new Exception("No se encontró el nodo TimbreFiscalDigital");
                //leer toda la info y la envía a un objeto desde su cadena
                var result = TimbreFiscalDigital.Deserialize(
                    xList[0].OuterXml
                        .ToString()
                        .Replace("selloSAT", "SelloSAT")
                        .ToString()
                        .Replace("noCertificadoSAT", "NoCertificadoSAT")
                        .ToString()
                        .Replace("selloCFD", "SelloCFD"));
                return result;
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception with only the message from
                // CGlobal.EnvuelveException, losing the original type and stack trace.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }

        }

        /// <summary>
        /// Lee un XML de Retenciones e intenta obtener su contenido tipo [ResumenRetencion].
        /// </summary>
        /// <param name="xmlFile">Arreglo de bytes del archivo XML</param>
        /// <returns>ResumenRetencion con el contenido del archivo.</returns>
        public ResumenRetencion LeerXml(byte[] xmlFile)
        {
            try
            {
                var ms = new MemoryStream(xmlFile);
                ms.Seek(0, SeekOrigin.Begin);
                retencion = QuasaRo.Retenciones.Retenciones.Deserialize(ms);
                // retencion is replaced first, so if the stamp cannot be read the call throws with
                // retencion updated and timbreFiscalDigital still holding the previous read.
                timbreFiscalDigital = LeerTfd(ms);
                var resumen = new ResumenRetencion();
                resumen.Version = retencion.Version;
                resumen.Sello = retencion.Sello;
                resumen.NumCert = retencion.NumCert;
                resumen.Cert = retencion.Cert;
                // Only the date part is kept, in the current culture's short date pattern.
                resumen.FechaExp = retencion.FechaExp.ToShortDateString();
                resumen.CveRetenc = retencion.CveRetenc;
                resumen.FolioInt = retencion.FolioInt;
                var cadenaOriginalR = new CadenaOriginal.CadenaOriginal();
                // GenerarCadenaRetenciones returns the string directly, unlike the stamp method
                // below, which reports success and leaves its result in Cadena.
                resumen.CadenaOriginal = cadenaOriginalR.GenerarCadenaRetenciones(this.retencion);
                // Without an issuer node, resumen.Emisor stays null.
                if (retencion.Emisor != null)
                {
                    RetencionesEmisor resumenEmisor = new RetencionesEmisor();
                    resumenEmisor.CURPE = retencion.Emisor.CURPE;
                    resumenEmisor.NomDenRazSocE = retencion.Emisor.NomDenRazSocE;
                    resumenEmisor.RFCEmisor = retencion.Emisor.RFCEmisor;
                    resumen.Emisor = resumenEmisor;
                }
                if (retencion.Receptor != null)
                {
                    RetencionesReceptor resumenReceptor = new RetencionesReceptor();
                    // The text of Nacionalidad decides the branch, compared in upper case against
                    // NACIONAL; any other value is treated as foreign. Item is then cast to the
                    // matching receiver type, and a mismatch throws InvalidCastException, which
                    // the catch below rewraps.
                    resumenReceptor.Nacionalidad = retencion.Receptor.Nacionalidad.ToString();
                    if (resumenReceptor.Nacionalidad.ToUpper() == "NACIONAL")
                    {
                        RetencionesReceptorNacional rrn = new RetencionesReceptorNacional();
                        rrn.CURPR = ((QuasaRo.Retenciones.RetencionesReceptorNacional)retencion.Receptor.Item).CURPR;
                        rrn.NomDenRazSocR = ((QuasaRo.Retenciones.RetencionesReceptorNacional)retencion.Receptor.Item).NomDenRazSocR;
                        rrn.RFCRecep = ((QuasaRo.Retenciones.RetencionesReceptorNacional)retencion.Receptor.Item).RFCRecep;
                        resumenReceptor.ReceptorNacional = rrn;
                    }
                    else
                    {
                        RetencionesReceptorExtranjero rre = new RetencionesReceptorExtranjero();
                        rre.NomDenRazSocR = ((QuasaRo.Retenciones.RetencionesReceptorExtranjero)retencion.Receptor.Item).NomDenRazSocR;
                        rre.NumRegIdTrib = ((QuasaRo.Retenciones.RetencionesReceptorExtranjero)retencion.Receptor.Item).NumRegIdTrib;
                        resumenReceptor.ReceptorExtranjero = rre;
                    }
                    resumen.Receptor = resumenReceptor;
                }

                // Period and totals are copied only when present, leaving the summary members null
                // otherwise; ImpRetenidos likewise stays null when the source has none.
                if (retencion.Periodo != null)
                {
                    RetencionesPeriodo resumenPeriodo = new RetencionesPeriodo();
                    resumenPeriodo.MesIni = retencion.Periodo.MesIni;
                    resumenPeriodo.MesFin = retencion.Periodo.MesFin;
                    resumenPeriodo.Ejerc = retencion.Periodo.Ejerc;
                    resumen.Periodo = resumenPeriodo;
                }
                if (retencion.Totales != null)
                {
                    RetencionesTotales resumenTotales = new RetencionesTotales();
                    resumenTotales.montoTotExent = retencion.Totales.montoTotExent;
                    resumenTotales.montoTotGrav = retencion.Totales.montoTotGrav;
                    resumenTotales.montoTotOperacion = retencion.Totales.montoTotOperacion;
                    resumenTotales.montoTotRet = retencion.Totales.montoTotRet;
                    if (retencion.Totales.ImpRetenidos != null)
                    {
                        List<RetencionesTotalesImpRetenidos> RestotImpRetArray = new List<RetencionesTotalesImpRetenidos>();
                        for (int i = 0; i < retencion.Totales.ImpRetenidos.Length; i++)
                        {
                            RetencionesTotalesImpRetenidos impRetenidoTotales = new RetencionesTotalesImpRetenidos();
                            impRetenidoTotales.BaseRet = retencion.Totales.ImpRetenidos[i].BaseRet;
                            impRetenidoTotales.Impuesto = retencion.Totales.ImpRetenidos[i].Impuesto;
                            impRetenidoTotales.montoRet = retencion.Totales.ImpRetenidos[i].montoRet;
                            // TipoPagoRet is stored as the ToString text of the source value.
                            impRetenidoTotales.TipoPagoRet = retencion.Totales.ImpRetenidos[i].TipoPagoRet.ToString();
                            RestotImpRetArray.Add(impRetenidoTotales);
                        }
                        resumenTotales.ImpRetenidos = RestotImpRetArray.ToArray();
                    }
                    resumen.Totales = resumenTotales;
                }
                // Only Complemento.Any elements named exactly dividendos:Dividendos are read; when
                // more than one is present, the last one overwrites resumen.Dividendos.
                if (retencion.Complemento != null)
                {
                    foreach (System.Xml.XmlElement nodo in retencion.Complemento.Any)
                    {
                        //busca todos los nodos que corrrespondan al complemento de dividendos
                        if (nodo.Name == "dividendos:Dividendos")
                        {
                            //Obtiene el objeto con la información contenida en el xml
                            var divi = QuasaRo.Retenciones.Complementos.Dividendos.Dividendos.Deserialize(nodo.OuterXml);
                            // The new Dividendos already holds empty DividOUtil and Remanente
                            // objects, so the nested assignments below need no allocation. A
                            // missing source part leaves its counterpart filled with nulls and
                            // zeros rather than null.
                            Dividendos resumenDiviOUtilRemanente = new Dividendos();
                            if (divi.DividOUtil != null)
                            {
                                resumenDiviOUtilRemanente.DividOUtil.CveTipDivOUtil = divi.DividOUtil.CveTipDivOUtil;
                                resumenDiviOUtilRemanente.DividOUtil.MontDivAcumExt = divi.DividOUtil.MontDivAcumExt;
                                resumenDiviOUtilRemanente.DividOUtil.MontDivAcumNal = divi.DividOUtil.MontDivAcumNal;
                                resumenDiviOUtilRemanente.DividOUtil.MontISRAcredNal = divi.DividOUtil.MontISRAcredNal;
                                resumenDiviOUtilRemanente.DividOUtil.MontISRAcredRetExtranjero = divi.DividOUtil.MontISRAcredRetExtranjero;
                                resumenDiviOUtilRemanente.DividOUtil.MontISRAcredRetMexico = divi.DividOUtil.MontISRAcredRetMexico;
                                resumenDiviOUtilRemanente.DividOUtil.MontRetExtDivExt = divi.DividOUtil.MontRetExtDivExt;
                                resumenDiviOUtilRemanente.DividOUtil.TipoSocDistrDiv = divi.DividOUtil.TipoSocDistrDiv.ToString();
                            }
                            if (divi.Remanente != null)
                            {
                                resumenDiviOUtilRemanente.Remanente.ProporcionRem = divi.Remanente.ProporcionRem;
                            }
                            resumen.Dividendos = resumenDiviOUtilRemanente;
                        }
                    }
                }
                //Datos del timbre fiscal digital
                resumen.fechaTimbrado = timbreFiscalDigital.FechaTimbrado.ToString("s");
                resumen.noCertificadoSAT = timbreFiscalDigital.NoCertificadoSAT;
                resumen.rfcProvCertifSAT = timbreFiscalDigital.RfcProvCertif;
                resumen.selloCFD = timbreFiscalDigital.SelloCFD;
                resumen.selloSAT = timbreFiscalDigital.SelloSAT;
                resumen.uuid = timbreFiscalDigital.UUID;
                resumen.versionSAT = timbreFiscalDigital.Version;
                // Reuses the instance that built the withholding string; cadenaOriginalSAT stays
                // null when generation fails.
                if (cadenaOriginalR.GenerarCadenaTimbreFiscal11(this.timbreFiscalDigital))
                {
                    resumen.cadenaOriginalSAT = cadenaOriginalR.Cadena;
                }
                return resumen;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Lee un XML de Retenciones e intenta obtener su contenido en tipo [ResumenRetencion].
        /// </summary>
        /// <param name="xmlPath">Ruta del archivo XML</param>
        /// <returns>ResumenRetencion con el contenido del archivo.</returns>
        public ResumenRetencion LeerXml(string xmlPath)
        {
            // Checks for a null or empty path and a missing file, then delegates the file's bytes
            // to the byte overload; these messages are thrown directly, not through that
            // overload's wrapping.
            if (string.IsNullOrEmpty(xmlPath))
                throw new Exception("El parámetro no puede ser nulo");
            else if (!System.IO.File.Exists(xmlPath))
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);
            return LeerXml(System.IO.File.ReadAllBytes(xmlPath));
        }
        
    }
    /// <summary>
    /// Resumen del XML de Retenciones
    /// </summary>
    public class ResumenRetencion
    {
        public string Version { get; set; }
        public string Sello { get; set; }
        public string NumCert { get; set; }
        public string Cert { get; set; }
        /// <summary>
        /// FechaExp holds a culture-dependent short date string and fechaTimbrado an s-format
        /// string.
        /// </summary>
        public string FechaExp { get; set; }
        public string CveRetenc { get; set; }
        public string FolioInt { get; set; }
        public string CadenaOriginal { get; set; }
        public RetencionesEmisor Emisor { get; set; }
        public RetencionesReceptor Receptor { get; set; }
        public RetencionesPeriodo Periodo { get; set; }
        public RetencionesTotales Totales { get; set; }
        public Dividendos Dividendos { get; set; }
        public string cadenaOriginalSAT { get; set; }
        public string fechaTimbrado { get; set; }
        public string leyenda { get; set; }
        public string noCertificadoSAT { get; set; }
        public string rfcProvCertifSAT { get; set; }
        public string selloCFD { get; set; }
        public string selloSAT { get; set; }
        public string uuid { get; set; }
        public string versionSAT { get; set; }
    }
    public class RetencionesEmisor
    {
        public string RFCEmisor { get; set; }
        public string NomDenRazSocE { get; set; }
        public string CURPE { get; set; }
    }
    /// <summary>
    /// LeerXml sets only one of ReceptorNacional and ReceptorExtranjero, chosen by Nacionalidad;
    /// the other stays null.
    /// </summary>
    public class RetencionesReceptor
    {
        public string Nacionalidad { get; set; }
        public RetencionesReceptorNacional ReceptorNacional { get; set; }
        public RetencionesReceptorExtranjero ReceptorExtranjero { get; set; }
    }
    public class RetencionesReceptorNacional
    {
        public string RFCRecep { get; set; }
        public string NomDenRazSocR { get; set; }
        public string CURPR { get; set; }
    }
    public class RetencionesReceptorExtranjero
    {
        public string NumRegIdTrib { get; set; }
        public string NomDenRazSocR { get; set; }
    }
    /// <summary>
    /// Months and fiscal year copied as integers from the source Periodo.
    /// </summary>
    public class RetencionesPeriodo
    {
        public int MesIni { get; set; }
        public int MesFin { get; set; }
        public int Ejerc { get; set; }
    }
    public class RetencionesTotales
    {
        public RetencionesTotalesImpRetenidos[] ImpRetenidos { get; set; }
        public decimal montoTotOperacion { get; set; }
        public decimal montoTotGrav { get; set; }
        public decimal montoTotExent { get; set; }
        public decimal montoTotRet { get; set; }
    }
    public class RetencionesTotalesImpRetenidos
    {
        public decimal BaseRet { get; set; }
        public string Impuesto { get; set; }
        public decimal montoRet { get; set; }
        public string TipoPagoRet { get; set; }
    }
    /// <summary>
    /// Both parts are created along with the object, so they are non-null unless a caller replaces
    /// them; an absent source part shows up as default values.
    /// </summary>
    public class Dividendos
    {
        public DividendosDividOUtil DividOUtil = new DividendosDividOUtil();
        public DividendosRemanente Remanente = new DividendosRemanente();
    }
    public class DividendosDividOUtil
    {
        public string CveTipDivOUtil { get; set; }
        public decimal MontISRAcredRetMexico { get; set; }
        public decimal MontISRAcredRetExtranjero { get; set; }
        public decimal MontRetExtDivExt { get; set; }
        public string TipoSocDistrDiv { get; set; }
        public decimal MontISRAcredNal { get; set; }
        public decimal MontDivAcumNal { get; set; }
        public decimal MontDivAcumExt { get; set; }

    }
    public class DividendosRemanente
    {
        public decimal ProporcionRem { get; set; }
    }
}
