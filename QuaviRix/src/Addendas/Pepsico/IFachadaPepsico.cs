/*
 * Declares the COM dual interface for this addenda: general data, receptions added one per call,
 * and two save members, GuardarCfdiV32 and GuardarCfdiV33. The save members differ only in the
 * CFDI version in their names, and each takes a source and a destination string.
 */
using System.Runtime.InteropServices;
using QuasaRo.Addendas.Pepsico;

namespace QuaviRix.Addendas.Pepsico
{
    [ComVisible(true)]
    [Guid("78D5F2F7-E643-41C4-8E43-62566B3D5FC5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaPepsico
    {
        [ComVisible(true), DispId(1)]
        void P00DatosGenerales(string idPedido, string folioUuid, string tipoDoc, string idProveedor, string idSolicitudPago, string serie, string folio);

        [ComVisible(true), DispId(2)]
        void P01AgregarRecepcion(string idRecepcion, string cantidad, string unidad, string descripcion, string valorUnitario, string importe);

        [ComVisible(true), DispId(3)]
        void GuardarCfdiV32(string xmlOrigen, string xmlDestino);

        [ComVisible(true), DispId(4)]
        void GuardarCfdiV33(string xmlOrigen, string xmlDestino);
    }
}
