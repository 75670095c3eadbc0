/*
 * Exposes a retail (Detallista) invoice complement builder to COM clients by forwarding each call
 * to one inner facade from QuasaRo. Every call goes to the same inner instance, so whatever that
 * instance accumulates is shared across all calls on one COM object. Many methods add fixed code
 * values the client never supplies, and several turn string arguments into decimals before
 * forwarding. Methods 02 to 07 turn a false result from the inner facade into an exception that
 * carries its MensajeError. The other methods ignore any result. The numeric prefix of an outer
 * method often differs from the inner method it calls (outer 10 calls inner 21).
 */
using System;
using System.Runtime.InteropServices;
using QuasaRo.Complementos.Comprobante.Detallista;


namespace QuaviRix.Complementos.Detallista
{
    #region Clase pública

    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach members only through IFachadaDetallista. The
    /// Guid and ProgId fix the class identity used at registration, so changing them breaks clients
    /// registered against the current values.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1B7E4E35-5711-4035-ABC7-4660120C3F54")]
    [ProgId("QuaviRix.Complementos.Detallista.FachadaDetallista")]
    public class FachadaDetallista : IFachadaDetallista
    {
        #region ======= Variables globales privadas

        /// <summary>
        /// Created once per COM object and never replaced, so the complement state lives here for
        /// the object's lifetime.
        /// </summary>
        private readonly QuasaRo.Complementos.Comprobante.Detallista.FachadaDetallista _fachada = new QuasaRo.Complementos.Comprobante.Detallista.FachadaDetallista();

        #endregion

        #region ======= Métodos públicos

        [ComVisible(true)]
        public void ComplementoDetallista01_Detallista()
        {
            // The document codes "ORIGINAL" and "INVOICE" are fixed here. Any result of the inner
            // call is not checked.
            _fachada.ComplementoDetallista01_Detallista("ORIGINAL", "INVOICE");
        }

        [ComVisible(true)]
        public bool ComplementoDetallista02_SpecialInstruction(string textos)
        {
            // The segment code "ZZZ" is fixed. A COM caller never sees false, because a failure
            // surfaces as an exception whose text is the inner facade's MensajeError.
            if (_fachada.ComplementoDetallista02_SpecialInstruction("ZZZ", textos))
                return true;

            throw new Exception(_fachada.MensajeError);
        }

        [ComVisible(true)]
        public bool ComplementoDetallista03_OrderIdentification(string fechaReferencia)
        {
            if (_fachada.ComplementoDetallista03_OrderIdentification(fechaReferencia))
                return true;

            throw new Exception(_fachada.MensajeError);

        }

        [ComVisible(true)]
        public bool ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(string valor)
        {
            // The reference type "ON" is fixed. Failure is reported by exception, as in method 02.
            if (_fachada.ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(valor, "ON"))
                return true;

            throw new Exception(_fachada.MensajeError);

        }

        [ComVisible(true)]
        public bool ComplementoDetallista05_InformacionAdicional(string valor)
        {
            // The qualifier "ACE" is always added to the client's value.
            if (_fachada.ComplementoDetallista05_InformacionAdicional(valor, "ACE"))
                return true;

            throw new Exception(_fachada.MensajeError);

        }

        [ComVisible(true)]
        public bool ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(string fechaDeReferencia)
        {
            if (_fachada.ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(fechaDeReferencia))
                return true;

            throw new Exception(_fachada.MensajeError);

        }

        [ComVisible(true)]
        public bool ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(string valor)
        {
            if (_fachada.ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(valor))
                return true;

            throw new Exception(_fachada.MensajeError);

        }

        [ComVisible(true)]
        public void ComplementoDetallista08_AgregarComprador(string numeroDeLocalizacionGlobal, string nombreContacto)
        {
            _fachada.ComplementoDetallista08_AgregarComprador(numeroDeLocalizacionGlobal, nombreContacto);
        }

        [ComVisible(true)]
        public void ComplementoDetallista09_AgregarVendedor_Opcional(string numeroDeLocalizacionGlobal, string valor)
        {
            // The party-identifier type is fixed, so clients pass only the location number and the
            // value.
            _fachada.ComplementoDetallista09_AgregarVendedor_Opcional(numeroDeLocalizacionGlobal, valor, "SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY");
        }

        [ComVisible(true)]
        public void ComplementoDetallista10_AllowanceCharge(string porcentaje)
        {
            // Convert.ToDecimal parses with the current culture, so "12.5" gives 12.5m only where
            // "." is the decimal separator. Invalid text throws FormatException before the inner
            // facade is called. The second argument is always null, and the allowance codes and
            // flag are fixed.
            _fachada.ComplementoDetallista21_AllowanceCharge(Convert.ToDecimal(porcentaje), null, "ALLOWANCE_GLOBAL", "OFF_INVOICE", "AJ", true);
        }

        [ComVisible(true)]
        public void ComplementoDetallista11_LineItem(string number, string tipo)
        {
            // Outer 11 maps to inner 22, so the numeric prefixes cannot be used to match outer and
            // inner steps.
            _fachada.ComplementoDetallista22_LineItem(number, tipo);
        }

        [ComVisible(true)]
        public void ComplementoDetallista12_LineItem_TradeItemIdentification(string gtin)
        {
            _fachada.ComplementoDetallista33_LineItem_TradeItemIdentification(gtin);
        }

        [ComVisible(true)]
        public void ComplementoDetallista13_LineItem_AlternateTradeItemIdentification(string textos)
        {
            _fachada.ComplementoDetallista25_LineItem_AlternateTradeItemIdentification(textos, "BUYER_ASSIGNED");
        }

        [ComVisible(true)]
        public void ComplementoDetallista14_LineItem_TradeItemDescriptionInformation(string longText)
        {
            // Language "ES" and the boolean flag are fixed, so only the long text comes from the
            // client.
            _fachada.ComplementoDetallista32_LineItem_TradeItemDescriptionInformation("ES", true, longText);
        }

        [ComVisible(true)]
        public void ComplementoDetallista15_LineItem_InvoicedQuantity(string invoicedQuantityText, string invoicedQuantityUniteOfMeasure)
        {
            _fachada.ComplementoDetallista28_LineItem_InvoicedQuantity(invoicedQuantityText, invoicedQuantityUniteOfMeasure);
        }

        [ComVisible(true)]
        public void ComplementoDetallista16_LineItem_GrossPrice(string grossPriceAmount)
        {
            _fachada.ComplementoDetallista36_LineItem_GrossPrice(Convert.ToDecimal(grossPriceAmount));
        }

        [ComVisible(true)]
        public void ComplementoDetallista17_LineItem_NetPrice(string netPriceAmount)
        {
            _fachada.ComplementoDetallista37_LineItem_NetPrice(Convert.ToDecimal(netPriceAmount));
        }

        [ComVisible(true)]
        public void ComplementoDetallista18_LineItem_TotalLineAmount(string grossAmount, string netAmount)
        {
            // Both amounts are parsed before the call, so a bad value in either one throws and
            // nothing is forwarded.
            _fachada.ComplementoDetallista31_LineItem_TotalLineAmount(Convert.ToDecimal(grossAmount), Convert.ToDecimal(netAmount));
        }

        [ComVisible(true)]
        public void ComplementoDetallista19_TotalAmount(string cantidad)
        {
            _fachada.ComplementoDetallista38_TotalAmount(Convert.ToDecimal(cantidad));
        }

        [ComVisible(true)]
        public void ComplementoDetallista20_TotalAllowanceCharge(string amount)
        {
            _fachada.ComplementoDetallista38_TotalAllowanceCharge("ALLOWANCE", System.Convert.ToDecimal(amount), true, "AA", true);
        }

        /// <summary>
        /// No ComVisible attribute is set on this method, so it follows the class-level setting. It
        /// hands a Cfdv33 Comprobante to the inner close step.
        /// </summary>
        public void ComplementoDetallista21_Cerrar33(QuasaRo.Cfdv33.Comprobante cfd)
        {
            _fachada.ComplementoDetallista39_Cerrar33(cfd);
        }

        #endregion
    }

    #endregion
}
