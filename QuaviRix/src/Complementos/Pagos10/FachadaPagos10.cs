/*
 * Makes the Pagos 1.0 complement builder callable from COM by wrapping one QuasaRo Pagos10 facade
 * per instance. Each call is forwarded with every value still as text, so any parsing or
 * validation is left to the inner facade. P01AgregarPago is the only method that hands a value
 * back, while P02 and P03 each take an idPago string. The work ends by passing a Comprobante to
 * CerrarCfdv33 on the same object.
 */
using System.Runtime.InteropServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Pagos10
{
    [Guid("E5615C59-5EB6-4C5E-8EF7-D14C4152F587")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.Pagos10.FachadaPagos10")]
    public class FachadaPagos10 : IFachadaPagos10
    {
        private readonly QuasaRo.Complementos.Comprobante.Pagos10.FachadaPagos10 _fachada;

        public FachadaPagos10()
        {
            // Built in the constructor and kept for the object's whole lifetime, so all calls on
            // one wrapper share this inner facade.
            _fachada = new QuasaRo.Complementos.Comprobante.Pagos10.FachadaPagos10();
        }

        [ComVisible(true)]
        public string P01AgregarPago(string fechaPago, string formaPago, string moneda, string tipoCambioP,
            string monto, string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante,
            string rfcEmisorCtaBen, string ctaBeneficiario, string tipoCadPago, string certPago, string cadPago, string selloPago)
        {
            // Returns the inner facade's string unchanged. It is the only value this class gives
            // back to the caller.
            return _fachada.P01AgregarPago(fechaPago, formaPago, moneda, tipoCambioP, monto, numOperacion,
                rfcEmisorCtaOrd, nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen, ctaBeneficiario, tipoCadPago, certPago,
                cadPago, selloPago);
        }

        [ComVisible(true)]
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio,
            string monedaDr, string tipoCambioDr, string metodoPagoDr, string numParcialidad, string impSaldoAnt,
            string impPagado, string impSaldoInsoluto)
        {
            // All eleven parameters are strings, so a swapped pair still compiles. Position must
            // match the inner signature one by one.
            _fachada.P02AgregarDoctoRelacionado(idPago, idDocumento, serie, folio, monedaDr, tipoCambioDr, metodoPagoDr,
                numParcialidad, impSaldoAnt, impPagado, impSaldoInsoluto);
        }

        [ComVisible(true)]
        public void P03AgregarImpuestoRetenido(string idPago, string impuesto, string importe)
        {
            _fachada.P03AgregarImpuestoRetenido(idPago, impuesto, importe);
        }

        [ComVisible(true)]
        public void P03AgregarImpuestoTraslado(string idPago, string impuesto, string tipoFactor, string tasaOCuota,
            string importe)
        {
            _fachada.P03AgregarImpuestoTraslado(idPago, impuesto, tipoFactor, tasaOCuota, importe);
        }

        [ComVisible(true)]
        public void CerrarCfdv33(Comprobante cfd)
        {
            // Passes the Comprobante on untouched; nothing is checked here before the inner facade
            // receives it.
            _fachada.CerrarCfdv33(cfd);
        }
    }
}
