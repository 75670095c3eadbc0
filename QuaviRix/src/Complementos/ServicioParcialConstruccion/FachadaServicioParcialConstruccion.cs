/*
 * Lets COM clients attach the partial construction service complement to a Comprobante in a single
 * call. It forwards the permit number, the address fields and the Comprobante to the QuasaRo
 * facade.
 */
namespace QuaviRix.Complementos.ServicioParcialConstruccion
{
    using System;
    using System.Runtime.InteropServices;
    using QuasaRo.Cfdv33;

    [Guid("05F8E211-2164-4FF8-8DA2-6423D0B82303")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.NotariosPublicos.FachadaServicioParcialConstruccion")]
    // ReSharper disable once InconsistentNaming
    public class FachadaServicioParcialConstruccion : IFachadaServicioParcialConstruccion
    {
        private readonly QuasaRo.Complementos.Comprobante.ServicioParcialConstruccion.FachadaServicioParcialConstruccion _fachada = new QuasaRo.Complementos.Comprobante.ServicioParcialConstruccion.FachadaServicioParcialConstruccion();

        [ComVisible(true)]
        public void AgregarComplemento33(string numPerLicoAut, string calle, string noExterior, string noInterior, string colonia, string localidad, string referencia, string municipio, string estado, string codigoPostal, Comprobante cfd)
        {
            try
            {
                _fachada.AgregarComplemento33(numPerLicoAut, calle, noExterior, noInterior, colonia, localidad, referencia, municipio, estado, codigoPostal, cfd);
            }
            catch (Exception ex)
            {
                // Any failure reaches the COM caller as a plain Exception carrying only the
                // original message. The original exception type, stack trace and inner exception
                // are not kept.
                throw new Exception(ex.Message);
            }
        }
    }
}
