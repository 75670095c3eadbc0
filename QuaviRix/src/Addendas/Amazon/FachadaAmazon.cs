using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Addendas.Amazon
{
    /// <summary>
    /// COM clients bind to this Guid and ProgId, so changing either breaks every registered caller;
    /// each call is forwarded to one inner QuasaRo facade held for this object's lifetime.
    /// </summary>
    [ComVisible(true)]
    [Guid("30ED781F-37E8-4C75-823D-DEB1DD4788E9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Addendas.Amazon.FachadaAmazon")]
    public class FachadaAmazon : IFachadaAmazon
    {
        /// <summary>
        /// One inner facade per COM object, so values set by earlier calls stay on it until
        /// GuardarCfdiV33 writes the file.
        /// </summary>
        private readonly QuasaRo.Addendas.Amazon.FachadaAmazon _fachada 
            = new QuasaRo.Addendas.Amazon.FachadaAmazon();

        [ComVisible(true)]
        public void P00TextoLibre(string textoLibre)
        {
            _fachada.P00TextoLibre(textoLibre);
        }

        [ComVisible(true)]
        public void P01Atributos(string identificacionUnica, string nombreAtributo, string valorAtributo)
        {
            _fachada.P01Atributos(identificacionUnica, nombreAtributo, valorAtributo);
        }

        [ComVisible(true)]
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            _fachada.GuardarCfdiV33(xmlOrigen, xmlDestino);
        }
    }
}
