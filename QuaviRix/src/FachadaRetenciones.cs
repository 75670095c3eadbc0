/*
 * Exposes two COM classes that forward each call to a QuasaRo facade they create and own: one for
 * the dividends complement and one for a retention document. The retention class passes each
 * numbered step straight through: setup, general data, emitter, receiver, period, totals, withheld
 * taxes, original string, seal and stamping. Stamping copies the QuasaRo result into the
 * COM-visible RespuestaTimbrado and keeps it, so GuardarCfdiPrevio can later write its XmlPrevio
 * to a file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace QuaviRix
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the members of IFachadaDividendos. The fixed
    /// Guid and ProgId are how COM clients find the class, so changing them breaks clients
    /// registered against them.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("B9528B22-90A0-4560-893D-A106C89894CA")]
    [ProgId("QuaviRix.FachadaDividendos")]
    public class FachadaDividendos: IFachadaDividendos
    {
        /// <summary>
        /// Each COM object owns its own inner facade, so values passed to one P method carry into
        /// the next only on the same instance.
        /// </summary>
        private readonly QuasaRo.Retenciones.Complementos.Dividendos.FachadaDividendos _fachada;

        public FachadaDividendos()
        {
            _fachada = new QuasaRo.Retenciones.Complementos.Dividendos.FachadaDividendos();
        }

        [ComVisible(true)]
        public void P00DividOUtil(string cveTipDivOUtil, string montISRAcredRetMexico, string montISRAcredRetExtranjero, string montRetExtDivExt, string tipoSocDistrDiv, string montISRAcredNal, string montDivAcumNal, string montDivAcumExt)
        {
            _fachada.P00DividOUtil(cveTipDivOUtil, montISRAcredRetMexico, montISRAcredRetExtranjero, montRetExtDivExt, tipoSocDistrDiv, montISRAcredNal, montDivAcumNal, montDivAcumExt);
        }

        [ComVisible(true)]
        public void P01Remanente(string proporcionRem)
        {
            _fachada.P01Remanente(proporcionRem);
        }
      
        /// <summary>
        /// The retention document is handed to the inner facade unchanged;
        /// FachadaRetenciones.Retencion exposes one such object to COM clients.
        /// </summary>
        [ComVisible(true)]
        public void P02Cerrar(QuasaRo.Retenciones.Retenciones retencion)
        {
            _fachada.P02Cerrar(retencion);   
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("C0D57E04-55C7-4D26-BC4F-094E634C99AE")]
    [ProgId("QuaviRix.FachadaRetenciones")]
    public class FachadaRetenciones: IFachadaRetencionV10
    {
        /// <summary>
        /// Created along with the object, and every step below acts on this one instance, so the
        /// whole sequence of P calls must be made on the same FachadaRetenciones.
        /// </summary>
        private readonly QuasaRo.Retenciones.FachadaRetenciones _fachada = new QuasaRo.Retenciones.FachadaRetenciones();

        [ComVisible(true)]
        public void P00Setup(string cerFile, string keyFile, string passwordKey, string pac, bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            _fachada.P00Setup(cerFile, keyFile, passwordKey, pac, ambientePruebas, usuarioPAC, passPAC, rutaXML, nombreXML);
        }

        [ComVisible(true)]
        public void P01DatosGenerales(string folioInt, string fechaExp, string cveRetenc, string descRetenc)
        {
            _fachada.P01DatosGenerales(folioInt, fechaExp, cveRetenc, descRetenc);
        }

        [ComVisible(true)]
        public void P02Emisor(string rfcEmisor, string nomDenRazSocE, string cURPE)
        {
            _fachada.P02Emisor(rfcEmisor, nomDenRazSocE, cURPE);
        }

        [ComVisible(true)]
        public void P03ReceptorNacional(string rfcRecep, string nomDenRazSocR, string cURPR)
        {
            _fachada.P03ReceptorNacional(rfcRecep, nomDenRazSocR, cURPR);
        }

        /// <summary>
        /// Shares its step number with P03ReceptorNacional; both forward to separate methods of the
        /// inner facade.
        /// </summary>
        [ComVisible(true)]
        public void P03ReceptorExtranjero(string numRegIdTrib, string nomDenRazSocR)
        {
            _fachada.P03ReceptorExtranjero(numRegIdTrib, nomDenRazSocR);
        }

        [ComVisible(true)]
        public void P04Periodo(string mesIni, string mesFin, string ejerc)
        {
            _fachada.P04Periodo(mesIni, mesFin, ejerc);
        }

        [ComVisible(true)]
        public void P05Totales(string montoTotOperacion, string montoTotGrav, string montoTotExent, string montoTotRet)
        {
            _fachada.P05Totales(montoTotOperacion, montoTotGrav, montoTotExent, montoTotRet);
        }

        [ComVisible(true)]
        public void P06ImpRetenidosAgregar(string baseRet, string impuesto, string montoRet, string tipoPagoRet)
        {
            _fachada.P06ImpRetenidosAgregar(baseRet, impuesto, montoRet, tipoPagoRet);
        }

        /// <summary>
        /// Returns the inner facade's result unchanged, so a false here comes straight from
        /// QuasaRo.
        /// </summary>
        [ComVisible(true)]
        public bool P07GenerarCadenaOriginal()
        {
            return _fachada.P07GenerarCadenaOriginal();
        }

        [ComVisible(true)]
        public bool P08GenerarSelloDigital()
        {
            return _fachada.P08GenerarSelloDigital();
        }

        [ComVisible(true)]
        public RespuestaTimbrado P09TimbrarDocumento()
        {
            // Only XmlPrevio, MensajeError and OperacionExitosa are copied into the COM-visible
            // type. The copy is also stored for GuardarCfdiPrevio.
            QuasaRo.WebServices.TimbradoCfdi.WsPacs.RespuestaTimbrado respuestaTimbrado = _fachada.P09TimbrarDocumento();
            _respuestaTimbrado = new RespuestaTimbrado()
                {
                    XmlPrevio = respuestaTimbrado.XmlPrevio,
                    MensajeError = respuestaTimbrado.MensajeError,
                    OperacionExitosa = respuestaTimbrado.OperacionExitosa
                };

            return _respuestaTimbrado;
        }

        [ComVisible(true)]
        public QuasaRo.Retenciones.Retenciones Retencion
        {
            get { return _fachada.Retencion; }
        }

        /// <summary>
        /// Null until P09TimbrarDocumento runs, and each later call replaces it.
        /// </summary>
        private RespuestaTimbrado _respuestaTimbrado;
        
        [ComVisible(true)]
        public void GuardarCfdiPrevio(string directorio, string nombreArchivo)
        {
            try
            {
                // With no earlier P09 call, nothing is written and no error is raised.
                if(_respuestaTimbrado==null)
                    return;
                
                if (!Directory.Exists(directorio))
                    Directory.CreateDirectory(directorio);

                // The .xml extension is always appended: directorio "salida" and nombreArchivo
                // "R-1" give salida\R-1.xml on Windows.
                string rutaArchivo = Path.Combine(directorio, nombreArchivo) + ".xml";
                var document = new XmlDocument();
                // With no resolver, loading does not fetch external resources. LoadXml throws if
                // XmlPrevio is null or not well-formed, and the catch rethrows that.
                document.XmlResolver = null;
                document.LoadXml(_respuestaTimbrado.XmlPrevio);
                // UTF8Encoding(false) writes UTF-8 without a byte-order mark. The XML is saved
                // from the parsed document, so whitespace may differ from the XmlPrevio text.
                using (var writer = new XmlTextWriter(rutaArchivo, new UTF8Encoding(false)))
                {
                    document.Save(writer);
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception with the same message; the original exception type
                // and stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }
       

        [ComVisible(true)]
        public string MensajeError { get; private set; }
    }
}
