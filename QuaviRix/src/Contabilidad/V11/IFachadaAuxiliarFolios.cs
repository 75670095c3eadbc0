/*
 * Declares a dual COM interface that collects a header and auxiliary folio entries as strings,
 * then writes the result with Guardar.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuasaRo;

namespace QuaviRix.Contabilidad.V11 {
    [Guid("275085F6-B7DB-4D93-B523-4F82B61DBD33")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaAuxiliarFolios {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite);

        /// <summary>
        /// All three P02 members take numUnIdenPol and fecha first. They differ in how the receipt
        /// is identified: by uuidCfdi, by cfdCbbSerie and cfdCbbFolio, or by numFactExt and taxID.
        /// </summary>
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
        /// Takes the certificate path, the key path and the key password along with the
        /// destination, and returns a string.
        /// </summary>
        [ComVisible(true)]
        [DispId(5)]
        string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino);
    }
}
