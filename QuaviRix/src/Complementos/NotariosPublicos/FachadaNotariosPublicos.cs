/*
 * Exposes notary-public complement operations to COM clients by forwarding each call to one
 * QuasaRo NotariosPublicos facade owned by the wrapper. Most values arrive as text. P02, P03 and
 * the two copropiedad P05/P07 variants turn selected strings into DateTime, int or decimal before
 * forwarding; everything else passes through unchanged. Each wrapper creates its own inner facade,
 * so whatever it keeps between calls belongs to that instance alone. The P01–P07 calls and the
 * final Cerrar therefore have to be made on the same object.
 */
namespace QuaviRix.Complementos.NotariosPublicos
{
    using System;
    using QuasaRo.Cfdv33;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The fixed Guid is the COM class identity, so changing it means clients registered against
    /// the old value no longer find this class. With ClassInterfaceType.None, COM callers reach
    /// these members only through IFachadaNotariosPublicos.
    /// </summary>
    [Guid("18558A21-C98F-4B50-9B82-0D3CAF4FCEEA")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.NotariosPublicos.FachadaNotariosPUblicos")]
    // ReSharper disable once InconsistentNaming
    public class FachadaNotariosPublicos : IFachadaNotariosPublicos
    {
        /// <summary>
        /// Created once with the wrapper and never replaced, so every call on one wrapper reaches
        /// the same inner facade.
        /// </summary>
        private readonly QuasaRo.Complementos.Comprobante.NotariosPublicos.FachadaNotariosPublicos _fachada = new QuasaRo.Complementos.Comprobante.NotariosPublicos.FachadaNotariosPublicos();

        [ComVisible(true)]
        public void P01DescInmuebles(string tipoInmueble
                                    , string calle
                                    , string noExterior
                                    , string noInterior
                                    , string colonia
                                    , string localidad
                                    , string referencia
                                    , string municipio
                                    , string estado
                                    , string pais
                                    , string codigoPostal)
        {
            // The address fields go through exactly as typed, with no conversion or check at this
            // layer.
            _fachada.P01DescInmuebles(tipoInmueble, calle, noExterior, noInterior, colonia, localidad, referencia
                                        , municipio, estado, pais, codigoPostal);
        }

        [ComVisible(true)]
        public void P02DatosOperacion(string numInstrumentoNotarial
                                    , string fechaInstNotarial
                                    , string montoOperacion
                                    , string subtotal
                                    , string iva)
        {
            var fechaCasteada = new DateTime();
            // TryParse reads the text with the current culture's date format, so the accepted
            // layout depends on the machine's regional settings. On failure the generic exception
            // below is raised before any numeric conversion runs.
            if (!DateTime.TryParse(fechaInstNotarial, out fechaCasteada))
            {
                throw new Exception("Fecha inválida");
            }

            // Arguments are converted left to right before the call. A non-numeric string
            // (FormatException) or an out-of-range value (OverflowException) stops the operation,
            // and the inner facade is never reached. A null string becomes 0 rather than failing.
            // Decimals are read with the current culture's separator.
            _fachada.P02DatosOperacion(Convert.ToInt32(numInstrumentoNotarial)
                                        , fechaCasteada
                                        , Convert.ToDecimal(montoOperacion)
                                        , Convert.ToDecimal(subtotal)
                                        , Convert.ToDecimal(iva));
        }

        [ComVisible(true)]
        public void P03DatosNotario(string curp, string numNotaria, string entidadFederativa, string adscripcion)
        {
            // numNotaria must be integer text. Null turns into 0, and non-numeric text throws
            // FormatException before anything is forwarded.
            _fachada.P03DatosNotario(curp, Convert.ToInt32(numNotaria), entidadFederativa, adscripcion);
        }

        [ComVisible(true)]
        public void P04DatosEnajenante(bool coproSocConyugalE)
        {
            _fachada.P04DatosEnajenante(coproSocConyugalE);
        }

        [ComVisible(true)]
        public void P05DatosEnajenanteDatosEnajenanteCopSC(string nombre, string apellidoPaterno, string apellidoMaterno
                                                            , string rfc, string curp, string porcentaje)
        {
            // porcentaje is the only value this variant converts, read as a decimal in the current
            // culture. The single-person variant below takes no percentage at all.
            _fachada.P05DatosEnajenanteDatosEnajenanteCopSC(nombre, apellidoPaterno, apellidoMaterno, rfc, curp
                                                            , Convert.ToDecimal(porcentaje));
        }

        [ComVisible(true)]
        public void P05DatosEnajenanteDatosUnEnajenante(string nombre, string apellidoPaterno, string apellidoMaterno
                                                            , string rfc, string curp)
        {
            _fachada.P05DatosEnajenanteDatosUnEnajenante(nombre, apellidoPaterno, apellidoMaterno, rfc, curp);
        }

        [ComVisible(true)]
        public void P06DatosAdquiriente(bool coproSocConyugalE)
        {
            _fachada.P06DatosAdquiriente(coproSocConyugalE);
        }

        [ComVisible(true)]
        public void P07DatosAdquirienteDatosAdquirientesCopSC(string nombre, string apellidoPaterno
                                                            , string apellidoMaterno, string rfc, string curp
                                                            , string porcentaje)
        {
            // Mirrors the enajenante copropiedad variant: only porcentaje is converted, with the
            // same culture-dependent decimal parsing and the same behaviour on null or bad text.
            _fachada.P07DatosAdquirienteDatosAdquirientesCopSC(nombre, apellidoPaterno, apellidoMaterno, rfc, curp
                                                                , Convert.ToDecimal(porcentaje));
        }

        [ComVisible(true)]
        public void P07DatosAdquirienteDatosUnAdquiriente(string nombre, string apellidoPaterno, string apellidoMaterno
                                                            , string rfc, string curp)
        {
            _fachada.P07DatosAdquirienteDatosUnAdquiriente(nombre, apellidoPaterno, apellidoMaterno, rfc, curp);
        }

        [ComVisible(true)]
        public void Cerrar(Comprobante cfd)
        {
            // Hands the Comprobante to the inner facade's Cerrar. This wrapper neither reads nor
            // checks it.
            _fachada.Cerrar(cfd);
        }
    }
}
