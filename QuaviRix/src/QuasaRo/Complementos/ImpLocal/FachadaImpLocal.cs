/*
 * Wraps an inner FachadaImpLocal for COM callers. The methods convert local-tax rates and amounts
 * from text to decimal before forwarding them, and AgregarComplementoImpuestoLocalCerrar hands the
 * inner facade a Cfdv33.Comprobante.
 */
using System;
using System.Runtime.InteropServices;
using Fachada = QuasaRo.Complementos.Comprobante.ImpLocal.FachadaImpLocal;


namespace QuasaRo.Complementos.ImpLocal
{
    [
        ComVisible(true),
        Guid("1A926666-36CC-498A-A652-F3D49B2E8EF2"),
        ProgId("QuaviRix.Complementos.ImpLocal.FachadaDonatarias"),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class FachadaImpLocal : IFachadaImpLocal
    {
        private readonly Fachada _fachada = new Fachada();

        [ComVisible(true)]
        public void AgregarComplementoImpuestoLocalTraslados(string impLocTrasladado, string tasadeTraslado, string importe)
        {
            // Convert.ToDecimal uses the current culture, throws FormatException on non-numeric
            // text and turns a null string into 0. A bad rate or amount therefore fails before
            // anything is forwarded.
            _fachada.AgregarComplementoImpuestoLocalTraslados(impLocTrasladado, Convert.ToDecimal(tasadeTraslado), Convert.ToDecimal(importe));
        }

        [ComVisible(true)]
        public void AgregarComplementoImpuestoLocalRetenciones(string impLocRetenido, string tasadeRetencion, string importe)
        {
            _fachada.AgregarComplementoImpuestoLocalRetenciones(impLocRetenido, Convert.ToDecimal(tasadeRetencion), Convert.ToDecimal(importe));
        }

        [ComVisible(true)]
        public void AgregarComplementoImpuestoLocalCerrar(Cfdv33.Comprobante cfd)
        {
            _fachada.AgregarComplementoImpuestoLocalCerrar(cfd);
        }
    }
}
