/*
 * Exposes an AHMSA addenda builder to COM by forwarding each of its four calls, arguments
 * unchanged, to one inner QuasaRo FachadaAHMSA. Whatever state the builder keeps between calls
 * therefore lives in that inner object.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Addendas.AHMSA
{
    /// <summary>
    /// COM clients bind to this Guid and to the ProgId string exactly as written, so editing either
    /// one breaks every registered caller.
    /// </summary>
    [ComVisible(true)]
    [Guid("D5CF5DD8-88AE-46E1-8DF9-E758BB2BA310")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Amazon.FachadaAHMSA")]
    public class FachadaAHMSA : IFachadaAHMSA
    {
        /// <summary>
        /// The inner facade is created once per COM object and never replaced. Every call on this
        /// object, including GuardarCfdiV33, therefore reaches the same instance.
        /// </summary>
        private readonly QuasaRo.Addendas.AHMSA.FachadaAHMSA _fachada 
            = new QuasaRo.Addendas.AHMSA.FachadaAHMSA();

        [ComVisible(true)]
        public void P01Documento(string clase, string tipo)
        {
            _fachada.P01Documento(clase, tipo);
        }

        [ComVisible(true)]
        public void P02Encabezado(string numProveedor, string numSociedad, string numDivision, string correo, 
            string moneda)
        {
            _fachada.P02Encabezado(numProveedor, numSociedad, numDivision, correo, moneda);
        }

        [ComVisible(true)]
        public void P03Detalle(string pedido, string recepcion, string hojaServicio, string transporte, 
            string cxp, string ejercicio, string fechaIni, string fechaFin)
        {
            _fachada.P03Detalle(pedido, recepcion, hojaServicio, transporte, cxp, ejercicio, fechaIni, fechaFin);
        }

        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
