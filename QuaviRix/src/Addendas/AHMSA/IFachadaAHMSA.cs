/*
 * Declares the COM dual interface through which a COM client supplies the values for this addenda
 * and then writes the result out with GuardarCfdiV33. Every argument crosses the boundary as a
 * string, so the contract fixes no numeric or date format.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.AHMSA;

namespace QuaviRix.Addendas.AHMSA
{
    [ComVisible(true)]
    [Guid("AF45F0F6-07AF-4A6C-B430-DEC1B51FD75A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaAHMSA
    {
        [ComVisible(true), DispId(1)]
        void P01Documento(string clase, string tipo);

        [ComVisible(true), DispId(2)]
        void P02Encabezado(string numProveedor, string numSociedad, string numDivision, string correo, string moneda);

        [ComVisible(true), DispId(3)]
        void P03Detalle(string pedido, string recepcion, string hojaServicio, string transporte, string cxp, string ejercicio, string fechaIni, string fechaFin);

        [ComVisible(true), DispId(4)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);

    }
}
