/*
 * Exposes the INE electoral complement to COM by forwarding to one inner facade that keeps state
 * between calls. General process data and accounting id go in through P01, entities through P02,
 * and a P03 close applies the result to a Cfdv32 or Cfdv33 Comprobante.
 */
using System.Runtime.InteropServices;
using QuasaRo.Complementos.Comprobante.Ine;

namespace QuaviRix.Complementos.Ine
{
    #region Clase pública

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("45369143-3732-41BF-A696-A620D310F8D1")]
    [ProgId("QuaviRix.Complementos.Ine.FachadaIne")]
    public class FachadaIne:IFachadaIne
    {
        #region ======= Variables globales privadas

        private readonly QuasaRo.Complementos.Comprobante.Ine.FachadaIne _fachadaIne = new QuasaRo.Complementos.Comprobante.Ine.FachadaIne();

        #endregion
        #region ======= Métodos Públicos

        [ComVisible(true)]
        public void P01Generales(string tipoProceso, string tipoComite, bool tipoComiteEsp, int idContabilidad)
        {
            _fachadaIne.P01Generales(tipoProceso,tipoComite,tipoComiteEsp,idContabilidad);
        }

        [ComVisible(true)]
        public void P02AgregarEntidad(string claveEntidad, string ambito, bool ambitoEspecifica, int[] lstContabilidad)
        {
            // The accounting id array and the other arguments are passed through unchanged.
            _fachadaIne.P02AgregarEntidad(claveEntidad,ambito,ambitoEspecifica,lstContabilidad);
        }

        [ComVisible(true)]
        public void P03Cerrar32(QuasaRo.Cfdv32.Comprobante cfd)
        {
            // Both close methods call the same overloaded inner P03Cerrar, and the Comprobante
            // type picks the overload.
            _fachadaIne.P03Cerrar(cfd);
        }

        [ComVisible(true)]
        public void P03Cerrar33(QuasaRo.Cfdv33.Comprobante cfd)
        {
            _fachadaIne.P03Cerrar(cfd);
        }

        #endregion
    }

    #endregion
}
