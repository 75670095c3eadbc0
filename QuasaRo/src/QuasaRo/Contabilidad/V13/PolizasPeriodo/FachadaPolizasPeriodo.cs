/*
 * Builds the period's journal entries on three levels. P02Poliza appends a Poliza, P03Transaccion
 * adds an account line under the last Poliza with that number, and each P04 call adds a voucher or
 * payment under the last Transaccion of that account inside that Poliza. The calls must come in
 * that order, since P03 and P04 throw when the parent is not there yet. P02 does not check for
 * repeats, so a reused number sends later lines to the newest Poliza with it.
 */
namespace QuasaRo.Contabilidad.V13.PolizasPeriodo
{
    using System;
    using System.Xml.Linq;

    /// <summary>
    /// Pólizas del periodo 1.3 (clave PL): Poliza por NumUnIdenPol, Transaccion por cuenta y, dentro de ella,
    /// los comprobantes y pagos; P03 y P04 se unen a la última póliza y transacción con esa clave.
    /// </summary>
    public class FachadaPolizasPeriodo : csDocumentoV13
    {
        /// <summary>
        /// The names after the key fix the order of children when saved, whatever the call order:
        /// vouchers CompNal, CompNalOtr and CompExt come first inside each Transaccion, then
        /// Cheque, Transferencia and OtrMetodoPago. Poliza and Transaccion are not listed, so
        /// Array.IndexOf gives them -1 and the stable OrderBy keeps their insertion order.
        /// </summary>
        public FachadaPolizasPeriodo() : base("PolizasPeriodo", "PLZ", "Polizas", "PL", "CompNal", "CompNalOtr", "CompExt", "Cheque", "Transferencia", "OtrMetodoPago")
        {
        }

        public void P01Generales(string rfc, int mes, int anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            Generales(rfc, mes, anio, "TipoSolicitud", tipoSolicitud, "NumOrden", numOrden, "NumTramite", numTramite);
        }

        public void P02Poliza(string numUnIdenPol, DateTime fecha, string concepto)
        {
            Nodo(Raiz, "Poliza", "NumUnIdenPol", numUnIdenPol, "Fecha", fecha, "Concepto", concepto);
        }

        public void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, decimal debe, decimal haber)
        {
            // A missing policy raises an Exception naming the number, and nothing is added.
            XElement poliza = Busca(Raiz, "Poliza", "NumUnIdenPol", numUnIdenPol) ?? throw new Exception("No existe la póliza " + numUnIdenPol);
            Nodo(poliza, "Transaccion", "NumCta", numCta, "DesCta", desCta, "Concepto", concepto, "Debe", debe, "Haber", haber);
        }

        XElement Transaccion(string numUnIdenPol, string numCta)
        {
            XElement poliza = Busca(Raiz, "Poliza", "NumUnIdenPol", numUnIdenPol);
            // No Poliza and a Poliza without that NumCta end in the same exception, which names
            // the account and the policy. When one policy has two Transaccion for an account, the
            // last one receives the child.
            return (poliza == null ? null : Busca(poliza, "Transaccion", "NumCta", numCta)) ?? throw new Exception("No existe la transacción de la cuenta " + numCta + " en la póliza " + numUnIdenPol);
        }

        public void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, decimal montoTotal, string moneda, decimal? tipCamb)
        {
            Nodo(Transaccion(numUnIdenPol, numCta), "CompNal", "UUID_CFDI", uuidCfdi, "RFC", rfcEmisor, "MontoTotal", montoTotal, "Moneda", moneda, "TipCamb", tipCamb);
        }

        public void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, int cfdCbbFolio, string rfcEmisor, decimal montoTotal, string moneda, decimal? tipCamb)
        {
            Nodo(Transaccion(numUnIdenPol, numCta), "CompNalOtr", "CFD_CBB_Serie", cfdCbbSerie, "CFD_CBB_NumFol", cfdCbbFolio, "RFC", rfcEmisor, "MontoTotal", montoTotal, "Moneda", moneda, "TipCamb", tipCamb);
        }

        public void P04TransaccionCompExt(string numUnIdenPol, string numCta, string numFactExt, string taxID, decimal montoTotal, string moneda, decimal? tipCamb)
        {
            Nodo(Transaccion(numUnIdenPol, numCta), "CompExt", "NumFactExt", numFactExt, "TaxID", taxID, "MontoTotal", montoTotal, "Moneda", moneda, "TipCamb", tipCamb);
        }

        public void P04TransaccionCheque(string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal? tipCamb)
        {
            // Both banEmisNal and banEmisExt are passed, and the base Nodo leaves out whichever is
            // null or empty, so a caller fills only the one that applies.
            Nodo(Transaccion(numUnIdenPol, numCta), "Cheque", "Num", num, "BanEmisNal", banEmisNal, "BanEmisExt", banEmisExt, "CtaOri", ctaOri, "Fecha", fecha, "Benef", benef, "RFC", rfcEmisor, "Monto", monto, "Moneda", moneda, "TipCamb", tipCamb);
        }

        public void P04TransaccionTransferencia(string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest, string bancoDestNal, string bancoDestExt, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal? tipCamb)
        {
            Nodo(Transaccion(numUnIdenPol, numCta), "Transferencia", "CtaOri", ctaOri, "BancoOriNal", bancoOriNal, "BancoOriExt", bancoOriExt, "CtaDest", ctaDest, "BancoDestNal", bancoDestNal, "BancoDestExt", bancoDestExt,
                "Fecha", fecha, "Benef", benef, "RFC", rfcEmisor, "Monto", monto, "Moneda", moneda, "TipCamb", tipCamb);
        }

        public void P04TransaccionOtrMetodoPago(string numUnIdenPol, string numCta, string metPagoPol, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal? tipCamb)
        {
            // Monto gets two decimals and TipCamb up to five, from the base formatting, and a null
            // tipCamb is left out.
            Nodo(Transaccion(numUnIdenPol, numCta), "OtrMetodoPago", "MetPagoPol", metPagoPol, "Fecha", fecha, "Benef", benef, "RFC", rfcEmisor, "Monto", monto, "Moneda", moneda, "TipCamb", tipCamb);
        }
    }
}
