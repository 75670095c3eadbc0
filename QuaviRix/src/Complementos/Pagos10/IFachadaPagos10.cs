/*
 * Declares a dual COM interface for adding payments, their related documents and their taxes as
 * strings, then passing the result into a Cfdv33 Comprobante through CerrarCfdv33.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Cfdv33 = QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Pagos10 {
    [Guid("8716F2D3-A4A9-4D3E-883B-B3BBE468CD2E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaPagos10 {

        /// <summary>
        /// Returns a string, the only value this interface hands back. P02 and both P03 members
        /// take an idPago string, so the caller needs an identifier for the payment each entry
        /// belongs to.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        string P01AgregarPago(
            string fechaPago,
            string formaPago,
            string moneda,
            string tipoCambioP,
            string monto,
            string numOperacion,
            string rfcEmisorCtaOrd,
            string nomBancoOrdExt,
            string ctaOrdenante,
            string rfcEmisorCtaBen,
            string ctaBeneficiario,
            string tipoCadPago,
            string certPago,
            string cadPago,
            string selloPago
            );

        [ComVisible(true)]
        [DispId(2)]
        void P02AgregarDoctoRelacionado(
             string idPago,
             string idDocumento,
             string serie,
             string folio,
             string monedaDr,
             string tipoCambioDr,
             string metodoPagoDr,
             string numParcialidad,
             string impSaldoAnt,
             string impPagado,
             string impSaldoInsoluto
            );

        [ComVisible(true)]
        [DispId(3)]
        void P03AgregarImpuestoRetenido(
            string idPago,
            string impuesto,
            string importe
            );

        /// <summary>
        /// The traslado member takes tipoFactor and tasaOCuota besides impuesto and importe. The
        /// retenido member takes only impuesto and importe.
        /// </summary>
        [ComVisible(true)]
        [DispId(4)]
        void P03AgregarImpuestoTraslado(
            string idPago,
            string impuesto,
            string tipoFactor,
            string tasaOCuota,
            string importe
            );

        [ComVisible(true)]
        [DispId(5)]
        void CerrarCfdv33(Cfdv33.Comprobante cfd);

    }
}
