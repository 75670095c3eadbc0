/*
 * Declares a dual COM interface with the same P01 and P02 members as IFachadaAuxiliarFolios, but
 * its Guardar takes only a destination path. Its own Guid lets both interfaces be registered side
 * by side.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuasaRo;

namespace QuaviRix.Contabilidad.V13 {
    [Guid("6DC4880D-3556-4B59-9738-4BF53A1D623C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaAuxiliarFolV13 {

        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite);

        [ComVisible(true)]
        [DispId(2)]
        void P02DetAuxFolComprNal(string numUnIdenPol, string fecha, string uuidCfdi, string montoTotal, string rfcEmisorCfdi, string metPagoAux, string moneda, string tipCamb);

        [ComVisible(true)]
        [DispId(3)]
        void P02DetAuxFolComprNalOtr(string numUnIdenPol, string fecha, string cfdCbbSerie, string cfdCbbFolio, string montoTotal, string rfcEmisor, string metPagoAux, string moneda, string tipCamb);

        [ComVisible(true)]
        [DispId(4)]
        void P02DetAuxFolComprExt(string numUnIdenPol, string fecha, string numFactExt, string taxID, string montoTotal, string metPagoAux, string moneda, string tipCamb);

        /// <summary>
        /// Unlike Guardar in IFachadaAuxiliarFolios, it takes no certificate, key or password, only
        /// rutaDestino, and it returns a string.
        /// </summary>
        [ComVisible(true)]
        [DispId(5)]
        string Guardar(string rutaDestino);

    }

}
