/*
 * Declares the COM dual interface for the retail complement, with members numbered 01 to 21 to
 * match their DispIds. They cover header sections, buyer and seller, allowance, line item pieces
 * from 11 to 18, and totals, ending with ComplementoDetallista21_Cerrar33, the only member that
 * takes a Comprobante. Members 02 to 07 return bool and the rest return void, so only those six
 * report an outcome to the COM caller.
 */
using System.Runtime.InteropServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Detallista
{
    [ComVisible(true)]
    [Guid("26ADCA94-4038-44EC-BC35-0097E601A07A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaDetallista
    {
        [ComVisible(true), DispId(1)]
        void ComplementoDetallista01_Detallista();

        /// <summary>
        /// The bool result reaches COM clients as VARIANT_BOOL under default COM interop
        /// marshalling.
        /// </summary>
        [ComVisible(true), DispId(2)]
        bool ComplementoDetallista02_SpecialInstruction(string textos);

        [ComVisible(true), DispId(3)]
        bool ComplementoDetallista03_OrderIdentification(string fechaReferencia);

        [ComVisible(true), DispId(4)]
        bool ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(string valor);

        [ComVisible(true), DispId(5)]
        bool ComplementoDetallista05_InformacionAdicional(string valor);

        [ComVisible(true), DispId(6)]
        bool ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(string fechaDeReferencia);

        [ComVisible(true), DispId(7)]
        bool ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(string valor);

        /// <summary>
        /// Both 08 and 09 take a global location number; 09 is the optional seller counterpart to
        /// the buyer added in 08.
        /// </summary>
        [ComVisible(true), DispId(8)]
        void ComplementoDetallista08_AgregarComprador(string numeroDeLocalizacionGlobal, string nombreContacto);

        [ComVisible(true), DispId(9)]
        void ComplementoDetallista09_AgregarVendedor_Opcional(string numeroDeLocalizacionGlobal, string valor);

        [ComVisible(true), DispId(10)]
        void ComplementoDetallista10_AllowanceCharge(string porcentaje);

        /// <summary>
        /// Member 11 is the only line-item member with a number parameter, and 12 to 18 take no
        /// line identifier of their own.
        /// </summary>
        [ComVisible(true), DispId(11)]
        void ComplementoDetallista11_LineItem(string number, string tipo);

        [ComVisible(true), DispId(12)]
        void ComplementoDetallista12_LineItem_TradeItemIdentification(string gtin);

        [ComVisible(true), DispId(13)]
        void ComplementoDetallista13_LineItem_AlternateTradeItemIdentification(string textos);

        [ComVisible(true), DispId(14)]
        void ComplementoDetallista14_LineItem_TradeItemDescriptionInformation(string longText);

        [ComVisible(true), DispId(15)]
        void ComplementoDetallista15_LineItem_InvoicedQuantity(string invoicedQuantityText, string invoicedQuantityUniteOfMeasure);

        [ComVisible(true), DispId(16)]
        void ComplementoDetallista16_LineItem_GrossPrice(string grossPriceAmount);

        [ComVisible(true), DispId(17)]
        void ComplementoDetallista17_LineItem_NetPrice(string netPriceAmount);

        [ComVisible(true), DispId(18)]
        void ComplementoDetallista18_LineItem_TotalLineAmount(string grossAmount, string netAmount);

        [ComVisible(true), DispId(19)]
        void ComplementoDetallista19_TotalAmount(string cantidad);

        [ComVisible(true), DispId(20)]
        void ComplementoDetallista20_TotalAllowanceCharge(string amount);

        /// <summary>
        /// The only member with a non-string parameter, and the last DispId in the interface.
        /// </summary>
        [ComVisible(true), DispId(21)]
        void ComplementoDetallista21_Cerrar33(Comprobante cfd);
    }
}
