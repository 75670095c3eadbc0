/*
 * Declares the COM dual interface for this addenda: free text, attribute triples of unique id,
 * name and value, and GuardarCfdiV33, which takes a source and a destination string.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Amazon;

namespace QuaviRix.Addendas.Amazon
{
    [ComVisible(true)]
    [Guid("EEC4F18C-C94C-4EFE-8433-5FB9A54D6182")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]

    public interface IFachadaAmazon
    {
        [ComVisible(true), DispId(1)]
        void P00TextoLibre(string textoLibre);

        [ComVisible(true), DispId(2)]
        void P01Atributos(string identificacionUnica, string nombreAtributo, string valorAtributo);

        [ComVisible(true), DispId(3)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);

    }
}
