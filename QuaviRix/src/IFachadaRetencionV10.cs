/*
 * Declares the dual COM interface for building, sealing, stamping and saving a retention document.
 * P00Setup receives the certificate, key, PAC credentials, test flag and output location, so P08
 * and P09 take no arguments. The national and foreign receptor methods take different identifier
 * fields. MensajeError has no setter.
 */
using System.Runtime.InteropServices;
using QuasaRo.Retenciones;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("50921465-8FF9-4E69-AD13-0950ED05D0E1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaRetencionV10
    {
        [ComVisible(true), DispId(1)]
        void P00Setup(string cerFile, string keyFile, string passwordKey, string pac, 
            bool ambientePruebas, string usuarioPAC, string passPAC, string rutaXML, string nombreXML);

        [ComVisible(true), DispId(2)]
        void P01DatosGenerales(string folioInt, string fechaExp, string cveRetenc, 
            string descRetenc);

        [ComVisible(true), DispId(3)]
        void P02Emisor(string rfcEmisor, string nomDenRazSocE, string cURPE);

        [ComVisible(true), DispId(4)]
        void P03ReceptorNacional(string rfcRecep, string nomDenRazSocR, string cURPR);

        [ComVisible(true), DispId(5)]
        void P03ReceptorExtranjero(string numRegIdTrib, string nomDenRazSocR);

        [ComVisible(true), DispId(6)]
        void P04Periodo(string mesIni, string mesFin, string ejerc);

        [ComVisible(true), DispId(7)]
        void P05Totales(string montoTotOperacion, string montoTotGrav, 
            string montoTotExent, string montoTotRet);

        [ComVisible(true), DispId(8)]
        void P06ImpRetenidosAgregar(string baseRet, string impuesto, 
            string montoRet, string tipoPagoRet);

        /// <summary>
        /// P07 and P08 return bool here, as in the 3.2 interface, rather than the strings returned
        /// by the 3.3 interface.
        /// </summary>
        [ComVisible(true), DispId(9)]
        bool P07GenerarCadenaOriginal();

        [ComVisible(true), DispId(10)]
        bool P08GenerarSelloDigital();

        [ComVisible(true), DispId(11)]
        RespuestaTimbrado P09TimbrarDocumento();

        /// <summary>
        /// Exposes the Retenciones type directly. This is the same type that
        /// IFachadaDividendos.P02Cerrar takes.
        /// </summary>
        [ComVisible(true), DispId(12)]
        Retenciones Retencion { get; }

        [ComVisible(true), DispId(13)]
        string MensajeError { get; }

        [ComVisible(true), DispId(14)]
        void GuardarCfdiPrevio(string directorio, string nombreArchivo);
    }
}
