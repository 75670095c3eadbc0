using System;
using System.Runtime.InteropServices;
using QuasaRo.Complementos.ImpLocal;

namespace QuasaRo.Complementos.ImpLocal
{
    /// <summary>
    /// This interface is declared in the QuasaRo namespace although the file sits under QuaviRix;
    /// its Guid and DispIds are the COM contract, so they must not be renumbered.
    /// </summary>
    [ComVisible(true)]
    [Guid("FBEF138F-02DB-43ED-BA3E-807DD53C27F3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaImpLocal
    {
        [ComVisible(true), DispId(1)]
        void AgregarComplementoImpuestoLocalTraslados(string impLocTrasladado, string tasadeTraslado, 
            string importe);

        [ComVisible(true), DispId(2)]
        void AgregarComplementoImpuestoLocalRetenciones(string impLocRetenido, string tasadeRetencion, 
            string importe);

        /// <summary>
        /// Takes the Comprobante to attach to, after the transfer and withholding entries have been
        /// added.
        /// </summary>
        [ComVisible(true), DispId(3)]
        void AgregarComplementoImpuestoLocalCerrar(Cfdv33.Comprobante cfd);
    }
}
