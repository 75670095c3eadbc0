/*
 * Lets COM clients build the V11 polizas-of-period report through one QuasaRo PolizasPeriodo
 * facade held per wrapper. P01Generales takes the header, P02Poliza takes each poliza, and
 * P03Transaccion takes each transaction. The P04 methods each repeat numUnIdenPol and numCta and
 * add one kind of supporting document or payment. Guardar finishes and returns the inner facade's
 * string. Every argument is forwarded as text without conversion or checks, so format and
 * consistency errors can only come from the inner facade.
 */
namespace QuaviRix.Contabilidad.V11
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None leaves IFachadaPolizasPeriodo as the only route COM has to these
    /// members. A method added to this class must also be added to that interface to be callable
    /// from COM.
    /// </summary>
    [Guid("925D8C1A-3D16-482C-B7D9-2E5578D96726")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V11.FachadaPolizasPeriodo")]
    // ReSharper disable once InconsistentNaming
    public class FachadaPolizasPeriodo : IFachadaPolizasPeriodo
    {
        /// <summary>
        /// Created with the wrapper, so calls spread over several wrapper objects would reach
        /// separate inner facades.
        /// </summary>
        private readonly QuasaRo.Contabilidad.V11.PolizasPeriodo.FachadaPolizasPeriodo _fachada = new QuasaRo.Contabilidad.V11.PolizasPeriodo.FachadaPolizasPeriodo();

        [ComVisible(true)]
        public void P01Generales(string rfc
                                    , string mes
                                    , string anio
                                    , string tipoSolicitud
                                    , string numOrden
                                    , string numTramite)
        {
            // The header takes tipoSolicitud, numOrden and numTramite as text, the same six values
            // the V11 auxiliary wrappers take.
            _fachada.P01Generales(rfc, mes, anio, tipoSolicitud, numOrden, numTramite);
        }

        [ComVisible(true)]
        public void P02Poliza(string numUnIdenPol, string fecha, string concepto)
        {
            // numUnIdenPol here is the same parameter that P03 and every P04 method take. This
            // class passes it on without checking that a matching poliza was added first.
            _fachada.P02Poliza(numUnIdenPol, fecha, concepto);
        }

        [ComVisible(true)]
        public void P03Transaccion(string numUnIdenPol
                                    , string numCta
                                    , string desCta
                                    , string concepto
                                    , string debe
                                    , string haber)
        {
            // numCta reappears in every P04 method alongside numUnIdenPol. debe and haber stay
            // text, so their number format is the inner facade's concern.
            _fachada.P03Transaccion(numUnIdenPol, numCta, desCta, concepto, debe, haber);
        }

        [ComVisible(true)]
        public void P04TransaccionCompNal(string numUnIdenPol
                                            , string numCta
                                            , string uuidCfdi
                                            , string rfcEmisor
                                            , string montoTotal
                                            , string moneda
                                            , string tipCamb)
        {
            // National CFDI variant, identified by uuidCfdi. With every parameter a string, a
            // swapped pair still compiles. Here rfcEmisor comes before montoTotal, the reverse of
            // the auxiliary folios wrapper's order.
            _fachada.P04TransaccionCompNal(numUnIdenPol
                                            , numCta
                                            , uuidCfdi
                                            , rfcEmisor
                                            , montoTotal
                                            , moneda
                                            , tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionCompNalOtr(string numUnIdenPol
                                                , string numCta
                                                , string cfdCbbSerie
                                                , string cfdCbbFolio
                                                , string rfcEmisor
                                                , string montoTotal
                                                , string moneda
                                                , string tipCamb)
        {
            // Same shape as the CFDI variant, with cfdCbbSerie and cfdCbbFolio in place of
            // uuidCfdi.
            _fachada.P04TransaccionCompNalOtr(numUnIdenPol
                                                , numCta
                                                , cfdCbbSerie
                                                , cfdCbbFolio
                                                , rfcEmisor
                                                , montoTotal
                                                , moneda
                                                , tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionCompExt(string numUnIdenPol
                                            , string numCta
                                            , string numFactExt
                                            , string taxID
                                            , string montoTotal
                                            , string moneda
                                            , string tipCamb)
        {
            // Foreign invoice variant: numFactExt and taxID stand where the national variants have
            // the document identifier and rfcEmisor.
            _fachada.P04TransaccionCompExt(numUnIdenPol
                                            , numCta
                                            , numFactExt
                                            , taxID
                                            , montoTotal
                                            , moneda
                                            , tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionCheque(string numUnIdenPol
                                            , string numCta
                                            , string num
                                            , string banEmisNal
                                            , string banEmisExt
                                            , string ctaOri
                                            , string fecha
                                            , string benef
                                            , string rfcEmisor
                                            , string monto
                                            , string moneda
                                            , string tipCamb)
        {
            // Cheque variant. banEmisNal and banEmisExt are separate fields for a national or a
            // foreign issuing bank. Both are forwarded as given, so deciding which one to fill is
            // left to the caller and the inner facade.
            _fachada.P04TransaccionCheque(numUnIdenPol
                                            , numCta
                                            , num
                                            , banEmisNal
                                            , banEmisExt
                                            , ctaOri
                                            , fecha
                                            , benef
                                            , rfcEmisor
                                            , monto
                                            , moneda
                                            , tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionTransferencia(string numUnIdenPol
                                                , string numCta
                                                , string ctaOri
                                                , string bancoOriNal
                                                , string bancoOriExt
                                                , string ctaDest
                                                , string bancoDestNal
                                                , string bancoDestExt
                                                , string fecha
                                                , string benef
                                                , string rfcEmisor
                                                , string monto
                                                , string moneda
                                                , string tipCamb)
        {
            // Transfer variant with both ends described. ctaOri, bancoOriNal and bancoOriExt
            // describe the source, then ctaDest, bancoDestNal and bancoDestExt describe the
            // destination, in that order. With fourteen string parameters, position is the only
            // guard against mixing source and destination.
            _fachada.P04TransaccionTransferencia(numUnIdenPol
                                                    , numCta
                                                    , ctaOri
                                                    , bancoOriNal
                                                    , bancoOriExt
                                                    , ctaDest
                                                    , bancoDestNal
                                                    , bancoDestExt
                                                    , fecha
                                                    , benef
                                                    , rfcEmisor
                                                    , monto
                                                    , moneda
                                                    , tipCamb);
        }

        [ComVisible(true)]
        public void P04TransaccionOtrMetodoPago(string numUnIdenPol
                                                , string numCta
                                                , string metPagoPol
                                                , string fecha
                                                , string benef
                                                , string rfcEmisor
                                                , string monto
                                                , string moneda
                                                , string tipCamb)
        {
            // Payment variant without bank or account fields; metPagoPol carries the payment
            // method instead.
            _fachada.P04TransaccionOtrMetodoPago(numUnIdenPol
                                                    , numCta
                                                    , metPagoPol
                                                    , fecha
                                                    , benef
                                                    , rfcEmisor
                                                    , monto
                                                    , moneda
                                                    , tipCamb);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            // Forwards the certificate path, key path, key password and destination, and returns
            // the inner facade's string as is. Nothing collected by the earlier calls is inspected
            // here.
            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino);
        }
    }
}
