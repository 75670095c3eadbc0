/*
 * Declares a dual COM interface that builds a header, then Poliza entries, their transactions and
 * the receipts or payment details attached to each, all passed as strings, and finally calls
 * Guardar. Every member after P01 takes numUnIdenPol first, and P03 and the P04 members also take
 * numCta. Entries are tied to a Poliza and an account only by those values.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuasaRo;

namespace QuaviRix.Contabilidad.V11 {
    [Guid("74DEE0CF-0289-4A65-81E6-57F349FF3CFF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaPolizasPeriodo {

        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite);

        [ComVisible(true)]
        [DispId(2)]
        void P02Poliza(string numUnIdenPol, string fecha, string concepto);

        [ComVisible(true)]
        [DispId(3)]
        void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, string debe, string haber);

        /// <summary>
        /// There are six P04 variants: national receipt by uuidCfdi, national receipt by serie and
        /// folio, foreign invoice, cheque, transfer and another payment method. COM cannot export
        /// overloads, so each variant has its own name and DispId.
        /// </summary>
        [ComVisible(true)]
        [DispId(4)]
        void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, string montoTotal, string moneda, string tipCamb);

        [ComVisible(true)]
        [DispId(5)]
        void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, string cfdCbbFolio, string rfcEmisor, string montoTotal, string moneda, string tipCamb);

        [ComVisible(true)]
        [DispId(6)]
        void P04TransaccionCompExt(string numUnIdenPol, string numCta, string numFactExt, string taxID, string montoTotal, string moneda, string tipCamb);

        [ComVisible(true)]
        [DispId(7)]
        void P04TransaccionCheque(string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb);

        [ComVisible(true)]
        [DispId(8)]
        void P04TransaccionTransferencia(string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest, string bancoDestNal, string bancoDestExt, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb);

        [ComVisible(true)]
        [DispId(9)]
        void P04TransaccionOtrMetodoPago(string numUnIdenPol, string numCta, string metPagoPol, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb);

        /// <summary>
        /// Same signature as Guardar in the other V11 interfaces: certificate path, key path, key
        /// password and destination, returning a string.
        /// </summary>
        [ComVisible(true)]
        [DispId(10)]
        string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino);
    }
}
