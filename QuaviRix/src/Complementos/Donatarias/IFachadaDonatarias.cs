/*
 * Declares a COM dual interface with one member per CFDI version, each taking an authorization
 * number, date and legend plus the comprobante. Both Cfdv32 and Cfdv33 are imported, so the
 * Comprobante parameters are fully qualified to avoid an ambiguous name.
 */
using System.Runtime.InteropServices;
using QuasaRo;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Donatarias
{
    [ComVisible(true)]
    [Guid("D1C78DF1-C2EF-49B5-A332-20F998A78EAC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaDonatarias
    {
        [ComVisible(true), DispId(1)]
        void AgregaComplementoDonatariaCfdv32(string noAutorizacion, string fechaAutorizacion, string leyenda, QuasaRo.Cfdv32.Comprobante cfd);

        [ComVisible(true), DispId(2)]
        void AgregaComplementoDonatariaCfdv33(string noAutorizacion, string fechaAutorizacion, string leyenda, QuasaRo.Cfdv33.Comprobante cfd);

    }
}
