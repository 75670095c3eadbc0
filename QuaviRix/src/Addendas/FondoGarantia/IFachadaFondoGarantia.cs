/*
 * Declares a two-member COM dual interface: P01Setup passes amount, description and period in
 * months, all as strings, and GuardarCfdiV33 takes a source and a destination string.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.FondoGarantia;

namespace QuaviRix.Addendas.FondoGarantia
{
    [ComVisible(true)]
    [Guid("A336D0FA-011B-43BC-92A1-35BDC3BC3CED")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaFondoGarantia
    {
        [ComVisible(true), DispId(1)]
        void P01Setup(string importe, string descripcion, string periodoEnMeses);

        [ComVisible(true), DispId(2)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
