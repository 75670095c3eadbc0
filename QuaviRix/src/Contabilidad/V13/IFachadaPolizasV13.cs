/*
 * Defines a dual COM interface for building journal entry data. P01Generales takes the header
 * fields, P02Poliza takes one entry, and P03Transaccion takes one debit/credit line. The P04
 * methods attach voucher, cheque, transfer or other payment details, and Guardar takes a
 * destination path and returns a string. Every method after P01Generales takes numUnIdenPol as its
 * first argument, and the transaction and P04 methods also take numCta. Amounts, dates and
 * exchange rates all arrive as strings, so parsing them is left to the implementing class.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviRix.Contabilidad.V13
{
    [ComVisible(true)]
    [Guid("C3A27F60-BB64-494C-AEA7-499C080015BA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaPolizasV13
    {
        [ComVisible(true)]
        [DispId(1)]
        void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite);
        [ComVisible(true)]
        [DispId(2)]
        void P02Poliza(string numUnIdenPol, string fecha, string concepto);
        /// <summary>
        /// Debe and haber are two separate string arguments, one for the debit amount and one for
        /// the credit amount, with no numeric type check at the interface.
        /// </summary>
        [ComVisible(true)]
        [DispId(3)]
        void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, string debe, string haber);
        /// <summary>
        /// The six P04 variants use DispIds 4 to 9 and differ only in the identifying fields of the
        /// supporting document or payment. Each ends with an amount, a currency and an exchange
        /// rate.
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
        /// Guardar keeps DispId 10, after all the data-entry methods.
        /// </summary>
        [ComVisible(true)]
        [DispId(10)]
        string Guardar(string rutaDestino);
    }
}
