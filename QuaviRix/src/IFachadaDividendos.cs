/*
 * Declares a dual COM interface that takes dividend or profit amounts and a remaining proportion,
 * all as strings. P02Cerrar then receives a QuasaRo.Retenciones document as its only argument.
 */
using System.Runtime.InteropServices;
using QuasaRo.Retenciones;

namespace QuaviRix
{
    [ComVisible(true)]
    [Guid("ACC1A90B-2EAA-4725-B82B-2A6CD3102972")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaDividendos
    {
        [ComVisible(true), DispId(1)]
        void P00DividOUtil(string cveTipDivOUtil, string montISRAcredRetMexico, string montISRAcredRetExtranjero, 
            string montRetExtDivExt, string tipoSocDistrDiv, string montISRAcredNal, string montDivAcumNal, 
            string montDivAcumExt);

        [ComVisible(true), DispId(2)]
        void P01Remanente(string proporcionRem);

        [ComVisible(true), DispId(3)]
        void P02Cerrar(Retenciones retencion);
    }
}
