/*
 * Builds the payments 1.0 complement in memory, one payment at a time. Each P01AgregarPago call
 * appends a payment and returns its one-based position as text. Later P02 and P03 calls pass that
 * text back to pick the payment that receives the related document or tax. CerrarCfdv33 takes
 * every payment added so far and hands them, with the complement's namespace and schema, to Cierra
 * on the given 3.3 voucher.
 */
using System.Collections.Generic;
using static QuasaRo.Complementos.Comprobante.CierreComplemento;

namespace QuasaRo.Complementos.Comprobante.Pagos10
{
    /// <summary>
    /// Arma el complemento de recepción de pagos 1.0 y lo cierra sobre el comprobante 3.3. Cada pago
    /// recibe un identificador (su número, desde 1) con el que se le agregan documentos e impuestos;
    /// los totales de impuestos del pago se suman aquí. Los valores llegan como texto; vacío es ausente.
    /// </summary>
    public class FachadaPagos10
    {
        /// <summary>
        /// Payments in the order they were added; a payment's index plus one is its identifier.
        /// </summary>
        private readonly List<PagosPago> _pagos = new List<PagosPago>();

        public string P01AgregarPago(string fechaPago, string formaPago, string moneda, string tipoCambioP, string monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, string certPago, string cadPago, string selloPago)
        {
            _pagos.Add(new PagosPago
            {
                FechaPago = fechaPago,
                FormaDePagoP = formaPago,
                MonedaP = moneda,
                TipoCambioP = Numero(tipoCambioP),
                TipoCambioPSpecified = Hay(tipoCambioP),
                Monto = Numero(monto),
                NumOperacion = Texto(numOperacion),
                RfcEmisorCtaOrd = Texto(rfcEmisorCtaOrd),
                NomBancoOrdExt = Texto(nomBancoOrdExt),
                CtaOrdenante = Texto(ctaOrdenante),
                RfcEmisorCtaBen = Texto(rfcEmisorCtaBen),
                CtaBeneficiario = Texto(ctaBeneficiario),
                TipoCadPago = Texto(tipoCadPago),
                CertPago = Texto(certPago),
                CadPago = Texto(cadPago),
                SelloPago = Texto(selloPago)
            });
            // The count is read after the add, so the first payment gets "1" and the third gets
            // "3".
            return _pagos.Count.ToString();
        }

        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr, string tipoCambioDr, string metodoPagoDr, string numParcialidad, string impSaldoAnt, string impPagado, string impSaldoInsoluto)
        {
            PagosPago pago = Pago(idPago);
            // An array cannot grow, so the current documents are copied into a list, one is
            // appended, and the array is replaced with the longer copy.
            var documentos = new List<PagosPagoDoctoRelacionado>(pago.DoctoRelacionado);
            documentos.Add(new PagosPagoDoctoRelacionado
            {
                IdDocumento = idDocumento,
                Serie = Texto(serie),
                Folio = Texto(folio),
                MonedaDR = monedaDr,
                TipoCambioDR = Numero(tipoCambioDr),
                TipoCambioDRSpecified = Hay(tipoCambioDr),
                MetodoDePagoDR = metodoPagoDr,
                NumParcialidad = Texto(numParcialidad),
                ImpSaldoAnt = Numero(impSaldoAnt),
                ImpSaldoAntSpecified = Hay(impSaldoAnt),
                ImpPagado = Numero(impPagado),
                ImpPagadoSpecified = Hay(impPagado),
                ImpSaldoInsoluto = Numero(impSaldoInsoluto),
                ImpSaldoInsolutoSpecified = Hay(impSaldoInsoluto)
            });
            pago.DoctoRelacionado = documentos.ToArray();
        }

        public void P03AgregarImpuestoRetenido(string idPago, string impuesto, string importe)
        {
            PagosPagoImpuestos impuestos = Impuestos(idPago);
            // The list of retentions is created only on the first retention for this payment.
            if (impuestos.Retenciones == null)
                impuestos.Retenciones = new List<PagosPagoImpuestosRetencion>();
            impuestos.Retenciones.Add(new PagosPagoImpuestosRetencion { Impuesto = impuesto, Importe = Numero(importe) });
            // The total adds up every retention of the payment; for example, importes 10.50 and
            // 5.25 give 15.75.
            impuestos.TotalImpuestosRetenidos += Numero(importe);
            // The flag is raised on the first retention, so the total is written only if at least
            // one was added.
            impuestos.TotalImpuestosRetenidosSpecified = true;
        }

        public void P03AgregarImpuestoTraslado(string idPago, string impuesto, string tipoFactor, string tasaOCuota, string importe)
        {
            PagosPagoImpuestos impuestos = Impuestos(idPago);
            if (impuestos.Traslados == null)
                impuestos.Traslados = new List<PagosPagoImpuestosTraslado>();
            impuestos.Traslados.Add(new PagosPagoImpuestosTraslado { Impuesto = impuesto, TipoFactor = tipoFactor, TasaOCuota = tasaOCuota, Importe = Numero(importe) });
            // The transferred total builds up call by call in the same way as the retained total.
            impuestos.TotalImpuestosTrasladados += Numero(importe);
            impuestos.TotalImpuestosTrasladadosSpecified = true;
        }

        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            // ToArray takes the payments present at this moment, so a payment added after this
            // call is not in the closed complement.
            Cierra(cfd, new Pagos { Version = "1.0", Pago = _pagos.ToArray() }, "pago10", Pagos.Ns, Pagos.Esquema);
        }

        private PagosPago Pago(string idPago)
        {
            // The identifier is the text from P01AgregarPago; text that is not an integer throws
            // FormatException, and "0" or a number above the count throws
            // ArgumentOutOfRangeException.
            return _pagos[int.Parse(idPago) - 1];
        }

        private PagosPagoImpuestos Impuestos(string idPago)
        {
            PagosPago pago = Pago(idPago);
            // The taxes node is created on the first tax of the payment and reused by later taxes.
            return pago.Impuestos ?? (pago.Impuestos = new PagosPagoImpuestos());
        }
    }
}
