using System;
using System.IO;
using QuasaRo.Utilerias.Sello;
using QuasaRo.WebServices.TimbradoCfdi;
using QuasaRo.WebServices.TimbradoCfdi.WsPacs;
using static QuasaRo.CGlobal;

namespace QuasaRo.Retenciones
{
    /// <summary>
    /// Emisión de un comprobante de retenciones e información de pagos 1.0 paso a paso (P00 a P09):
    /// lo arma, genera su cadena original y su sello con el CSD del emisor, lo timbra con el PAC
    /// (ajuste UrlTimbradoCFDI) y guarda el XML timbrado en la ruta de P00Setup.
    /// </summary>
    public class FachadaRetenciones
    {
        private string _rutaKey, _passwordKey, _usuarioPac, _passPac, _rutaXml, _nombreXml, _cadena;
        private bool _pruebas;

        public Retenciones Retencion { get; private set; }

        /// <summary>
        /// CSD del emisor (.cer y .key con su contraseña), cuenta del PAC y ruta y nombre del XML
        /// timbrado. Hay un solo PAC, el del ajuste, así que pac sólo lo nombra.
        /// </summary>
        public void P00Setup(string cerFile, string keyFile, string passwordKey, string pac, bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML)
        {
            _rutaKey = keyFile;
            _passwordKey = passwordKey;
            _pruebas = ambientePruebas;
            _usuarioPac = usuarioPAC;
            _passPac = passPAC;
            _rutaXml = rutaXML;
            _nombreXml = nombreXML;
            var csd = new SelloDigital(cerFile);
            Retencion = new Retenciones { Version = "1.0", NumCert = csd.NoCertificado, Cert = csd.Certificado };
        }

        /// <summary>
        /// fechaExp con su zona horaria (p. ej. 2021-03-15T10:20:30-06:00), como la pide el esquema.
        /// </summary>
        public void P01DatosGenerales(string folioInt, string fechaExp, string cveRetenc, string descRetenc)
        {
            Retencion.FolioInt = Opcional(folioInt);
            Retencion.FechaExpTexto = fechaExp;
            Retencion.CveRetenc = cveRetenc;
            Retencion.DescRetenc = Opcional(descRetenc);
        }

        public void P02Emisor(string rfcEmisor, string nomDenRazSocE, string cURPE)
        {
            Retencion.Emisor = new RetencionesEmisor { RFCEmisor = rfcEmisor, NomDenRazSocE = Opcional(nomDenRazSocE), CURPE = Opcional(cURPE) };
        }

        public void P03ReceptorNacional(string rfcRecep, string nomDenRazSocR, string cURPR)
        {
            Retencion.Receptor = new RetencionesReceptor { Nacionalidad = "Nacional",
                Item = new RetencionesReceptorNacional { RFCRecep = rfcRecep, NomDenRazSocR = Opcional(nomDenRazSocR), CURPR = Opcional(cURPR) } };
        }

        public void P03ReceptorExtranjero(string numRegIdTrib, string nomDenRazSocR)
        {
            Retencion.Receptor = new RetencionesReceptor { Nacionalidad = "Extranjero",
                Item = new RetencionesReceptorExtranjero { NumRegIdTrib = Opcional(numRegIdTrib), NomDenRazSocR = nomDenRazSocR } };
        }

        public void P04Periodo(string mesIni, string mesFin, string ejerc)
        {
            Retencion.Periodo = new RetencionesPeriodo { MesIni = (int)GetSafeDecimal(mesIni), MesFin = (int)GetSafeDecimal(mesFin), Ejerc = (int)GetSafeDecimal(ejerc) };
        }

        public void P05Totales(string montoTotOperacion, string montoTotGrav, string montoTotExent, string montoTotRet)
        {
            var totales = Retencion.Totales ?? (Retencion.Totales = new RetencionesTotales());
            totales.montoTotOperacion = GetSafeDecimal(montoTotOperacion);
            totales.montoTotGrav = GetSafeDecimal(montoTotGrav);
            totales.montoTotExent = GetSafeDecimal(montoTotExent);
            totales.montoTotRet = GetSafeDecimal(montoTotRet);
        }

        /// <summary>
        /// Agrega un impuesto retenido a los totales (cada llamada, uno más); la base es opcional.
        /// </summary>
        public void P06ImpRetenidosAgregar(string baseRet, string impuesto, string montoRet, string tipoPagoRet)
        {
            var totales = Retencion.Totales ?? (Retencion.Totales = new RetencionesTotales());
            var impuestos = totales.ImpRetenidos ?? new RetencionesTotalesImpRetenidos[0];
            Array.Resize(ref impuestos, impuestos.Length + 1);
            impuestos[impuestos.Length - 1] = new RetencionesTotalesImpRetenidos { BaseRet = GetSafeDecimal(baseRet), BaseRetSpecified = ComprobarCampo(baseRet),
                Impuesto = Opcional(impuesto), montoRet = GetSafeDecimal(montoRet), TipoPagoRet = tipoPagoRet };
            totales.ImpRetenidos = impuestos;
        }

        public bool P07GenerarCadenaOriginal()
        {
            _cadena = new Utilerias.CadenaOriginal.CadenaOriginal().GenerarCadenaRetenciones(Retencion);
            return _cadena != null;
        }

        /// <summary>
        /// Sella la cadena original de P07 con la llave del emisor (RSA con SHA-256).
        /// </summary>
        public bool P08GenerarSelloDigital()
        {
            try
            {
                Retencion.Sello = SelloDigital.Sellar(_cadena, _rutaKey, _passwordKey, "SHA256withRSA");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Envía el comprobante sellado al PAC. Si lo timbra, guarda el XML timbrado (nombre.xml en la
        /// ruta de P00Setup) y Retencion pasa a ser el comprobante timbrado.
        /// </summary>
        public RespuestaTimbrado P09TimbrarDocumento()
        {
            var respuesta = new RespuestaTimbrado { XmlPrevio = Retencion.Serialize() };
            RespuestaTFD timbrado = ClienteTimbrado.Timbrar(respuesta.XmlPrevio, _usuarioPac, _passPac, null, _pruebas);
            respuesta.OperacionExitosa = timbrado.OperacionExitosa;
            respuesta.MensajeError = timbrado.MensajeError;
            if (timbrado.OperacionExitosa)
            {
                Directory.CreateDirectory(_rutaXml);
                File.WriteAllBytes(Path.Combine(_rutaXml, _nombreXml + ".xml"), timbrado.XmlFile);
                Retencion = Retenciones.Deserialize(new MemoryStream(timbrado.XmlFile));
            }
            return respuesta;
        }
    }
}
