/*
 * Lets COM clients add the donee (Donatarias) complement to either a CFDI 3.2 or a 3.3
 * Comprobante. Both methods forward the same authorization number, date and legend to one inner
 * facade instance.
 */
using System.Runtime.InteropServices;
using QuasaRo.Complementos.Comprobante.Donatarias;

namespace QuaviRix.Complementos.Donatarias
{
    #region Clase pública

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("75089658-256B-4108-9C36-833976F1E3C4")]
    [ProgId("QuaviRix.Complementos.Donatarias.FachadaDonatarias")]
    public class FachadaDonatarias:IFachadaDonatarias
    {
        #region ======= Variables globales privadas

        private readonly QuasaRo.Complementos.Comprobante.Donatarias.FachadaDonatarias _fachada = new QuasaRo.Complementos.Comprobante.Donatarias.FachadaDonatarias();


        #endregion

        #region ======= Métodos públicos

        /// <summary>
        /// Separate method names give COM clients one entry point per Comprobante version, because
        /// COM has no method overloading. On the C# side, the argument's type picks the matching
        /// inner AgregaComplementoDonataria overload.
        /// </summary>
        [ComVisible(true)]
        public void AgregaComplementoDonatariaCfdv32(string noAutorizacion, string fechaAutorizacion, string leyenda, QuasaRo.Cfdv32.Comprobante cfd)
        {

            _fachada.AgregaComplementoDonataria(noAutorizacion, fechaAutorizacion, leyenda, cfd);

        }

        [ComVisible(true)]
        public void AgregaComplementoDonatariaCfdv33(string noAutorizacion, string fechaAutorizacion, string leyenda, QuasaRo.Cfdv33.Comprobante cfd)
        {
            _fachada.AgregaComplementoDonataria(noAutorizacion, fechaAutorizacion, leyenda, cfd);

        }


        #endregion

    }

    #endregion

}
