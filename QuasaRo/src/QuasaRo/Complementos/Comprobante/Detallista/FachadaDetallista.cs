/*
 * Builds a detallista complement through numbered steps on one Detallista object and attaches it
 * to a 3.3 Comprobante through CierreComplemento. Document-level steps write or append nodes
 * directly; line-item steps write into _linea, the line opened most recently, so each line's
 * details must follow its opening step and precede the next one. Steps that can fail return false
 * and record the reason in MensajeError before touching the object, while the others always apply.
 * Reference dates go through the private Fecha parser, where a blank date means no date.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace QuasaRo.Complementos.Comprobante.Detallista
{
    /// <summary>
    /// Arma el complemento detallista paso a paso y lo cierra sobre el comprobante 3.3. Los pasos
    /// LineItem_* completan la última línea abierta con ComplementoDetallista22_LineItem. Los pasos
    /// que devuelven bool dejan en MensajeError por qué no se aplicaron.
    /// </summary>
    public class FachadaDetallista
    {
        private readonly Detallista _detallista = new Detallista();
        /// <summary>
        /// Null until the first ComplementoDetallista22_LineItem call, so any LineItem_ step before
        /// it throws NullReferenceException; opening a new line leaves earlier lines unreachable
        /// from this facade.
        /// </summary>
        private DetallistaLinea _linea;

        /// <summary>
        /// Holds the last failure only; a later successful step does not clear it, so read it right
        /// after a false result.
        /// </summary>
        public string MensajeError { get; private set; }

        public void ComplementoDetallista01_Detallista(string documentStatus, string entityType)
        {
            _detallista.documentStatus = documentStatus;
            _detallista.requestForPaymentIdentification = new DetallistaSolicitudPago { entityType = entityType };
        }

        public bool ComplementoDetallista02_SpecialInstruction(string code, string textos)
        {
            // Only the text is checked; the code is stored as given.
            if (string.IsNullOrWhiteSpace(textos))
                return Error("La instrucción especial requiere su texto.");
            // The text = { textos } initializer calls Add on the collection the new instruction
            // already holds, appending one text instead of assigning a list; each call appends
            // another instruction.
            _detallista.specialInstruction.Add(new DetallistaInstruccion { code = code, text = { textos } });
            return true;
        }

        public bool ComplementoDetallista03_OrderIdentification(string fechaReferencia)
        {
            DateTime fecha;
            // Fecha has already set MensajeError when it returns false.
            if (!Fecha(fechaReferencia, out fecha))
                return false;
            // A blank date arrives as DateTime.MinValue and leaves ReferenceDateSpecified false,
            // yet the node is still created; running this step again replaces the node and drops
            // references added by step 04.
            _detallista.orderIdentification = new DetallistaOrden { ReferenceDate = fecha, ReferenceDateSpecified = fecha != DateTime.MinValue };
            return true;
        }

        public bool ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(string valor, string tipo)
        {
            // Guards against adding a reference before step 03 has created the order node.
            if (_detallista.orderIdentification == null)
                return Error("Primero se agrega la identificación de la orden.");
            _detallista.orderIdentification.referenceIdentification.Add(new DetallistaReferencia { type = tipo, Value = valor });
            return true;
        }

        public bool ComplementoDetallista05_InformacionAdicional(string valor, string tipo)
        {
            // Always succeeds; type and value are stored unchecked.
            _detallista.AdditionalInformation.Add(new DetallistaReferencia { type = tipo, Value = valor });
            return true;
        }

        public bool ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(string fechaDeReferencia)
        {
            DateTime fecha;
            if (!Fecha(fechaDeReferencia, out fecha))
                return false;
            // Same blank-date rule as step 03; a replacement discards references added by step 07.
            _detallista.DeliveryNote = new DetallistaNotaEntrega { ReferenceDate = fecha, ReferenceDateSpecified = fecha != DateTime.MinValue };
            return true;
        }

        public bool ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(string valor)
        {
            if (_detallista.DeliveryNote == null)
                return Error("Primero se agrega la nota de entrega.");
            _detallista.DeliveryNote.referenceIdentification.Add(valor);
            return true;
        }

        public void ComplementoDetallista08_AgregarComprador(string numeroDeLocalizacionGlobal, string nombreContacto)
        {
            _detallista.buyer = new DetallistaComprador { gln = numeroDeLocalizacionGlobal };
            // Uses IsNullOrEmpty, not IsNullOrWhiteSpace as the other checks do, so a name of only
            // spaces still creates contact information.
            if (!string.IsNullOrEmpty(nombreContacto))
                _detallista.buyer.contactInformation = new List<DetallistaNombre> { new DetallistaNombre { text = nombreContacto } };
        }

        public void ComplementoDetallista09_AgregarVendedor_Opcional(string numeroDeLocalizacionGlobal, string valor, string tipo)
        {
            // The alternate identification is always created, even when value and type are null.
            _detallista.seller = new DetallistaVendedor { gln = numeroDeLocalizacionGlobal, alternatePartyIdentification = new DetallistaReferencia { type = tipo, Value = valor } };
        }

        /// <summary>
        /// Descuento o cargo global; con conPorcentaje lleva el porcentaje sobre el valor de la factura.
        /// </summary>
        public void ComplementoDetallista21_AllowanceCharge(decimal porcentaje, string sequenceNumber, string allowanceChargeType, string settlementType, string specialServicesType, bool conPorcentaje)
        {
            // Appends rather than replaces; with conPorcentaje false the percentage is ignored, so
            // 5 with false yields an entry with no rate node.
            _detallista.allowanceCharge.Add(new DetallistaDescuento
            {
                allowanceChargeType = allowanceChargeType,
                settlementType = settlementType,
                sequenceNumber = sequenceNumber,
                specialServicesType = specialServicesType,
                monetaryAmountOrPercentage = conPorcentaje ? new DetallistaPorcentaje { rate = new DetallistaTasa { percentage = porcentaje } } : null
            });
        }

        public void ComplementoDetallista22_LineItem(string number, string tipo)
        {
            // The new line becomes the target of all following LineItem_ steps; line numbers are
            // not checked for duplicates.
            _linea = new DetallistaLinea { number = number, type = tipo };
            _detallista.lineItem.Add(_linea);
        }

        public void ComplementoDetallista33_LineItem_TradeItemIdentification(string gtin)
        {
            _linea.tradeItemIdentification = new DetallistaArticulo { gtin = gtin };
        }

        public void ComplementoDetallista25_LineItem_AlternateTradeItemIdentification(string textos, string tipo)
        {
            // Appends, so a line can carry several alternate identifications, while the other line
            // steps replace their node.
            _linea.alternateTradeItemIdentification.Add(new DetallistaReferencia { type = tipo, Value = textos });
        }

        public void ComplementoDetallista32_LineItem_TradeItemDescriptionInformation(string idioma, bool conIdioma, string longText)
        {
            // With conIdioma false the language is null even if idioma is given.
            _linea.tradeItemDescriptionInformation = new DetallistaDescripcion { language = conIdioma ? idioma : null, longText = longText };
        }

        public void ComplementoDetallista28_LineItem_InvoicedQuantity(string invoicedQuantityText, string invoicedQuantityUniteOfMeasure)
        {
            _linea.invoicedQuantity = new DetallistaCantidad { Value = invoicedQuantityText, unitOfMeasure = invoicedQuantityUniteOfMeasure };
        }

        public void ComplementoDetallista36_LineItem_GrossPrice(decimal grossPriceAmount)
        {
            _linea.grossPrice = new DetallistaMonto { Amount = grossPriceAmount };
        }

        public void ComplementoDetallista37_LineItem_NetPrice(decimal netPriceAmount)
        {
            _linea.netPrice = new DetallistaMonto { Amount = netPriceAmount };
        }

        public void ComplementoDetallista31_LineItem_TotalLineAmount(decimal grossAmount, decimal netAmount)
        {
            // Gross and net line totals are stored as given; nothing compares them with price and
            // quantity.
            _linea.totalLineAmount = new DetallistaImporteLinea { grossAmount = new DetallistaMonto { Amount = grossAmount }, netAmount = new DetallistaMonto { Amount = netAmount } };
        }

        public void ComplementoDetallista38_TotalAmount(decimal cantidad)
        {
            _detallista.totalAmount = new DetallistaMonto { Amount = cantidad };
        }

        public void ComplementoDetallista38_TotalAllowanceCharge(string allowanceOrChargeType, decimal amount, bool conImporte, string specialServicesType, bool conTipoServicio)
        {
            // Amount is always copied but AmountSpecified follows conImporte, so 0 with conImporte
            // true is still marked present; the service type is null unless conTipoServicio is
            // true.
            _detallista.TotalAllowanceCharge.Add(new DetallistaTotalDescuento
            {
                allowanceOrChargeType = allowanceOrChargeType,
                Amount = amount,
                AmountSpecified = conImporte,
                specialServicesType = conTipoServicio ? specialServicesType : null
            });
        }

        public void ComplementoDetallista39_Cerrar33(Cfdv33.Comprobante cfd)
        {
            // Passes the element name plus the namespace and schema defined on Detallista; call it
            // once all steps are done.
            CierreComplemento.Cierra(cfd, _detallista, "detallista", Detallista.Ns, Detallista.Esquema);
        }

        /// <summary>Fecha de referencia (aaaa-mm-dd); vacía es ausente.</summary>
        private bool Fecha(string texto, out DateTime fecha)
        {
            // Preset so a blank input yields MinValue, which the callers read as an absent date.
            fecha = DateTime.MinValue;
            // The blank test short-circuits before parsing; TryParse with the invariant culture
            // accepts any format that culture reads, not only year-month-day, and a failed parse
            // leaves fecha at MinValue.
            if (string.IsNullOrWhiteSpace(texto) || DateTime.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                return true;
            return Error("La fecha de referencia '" + texto + "' no es válida.");
        }

        private bool Error(string mensaje)
        {
            MensajeError = mensaje;
            // Returning false lets callers write return Error(...) as one statement.
            return false;
        }
    }
}
