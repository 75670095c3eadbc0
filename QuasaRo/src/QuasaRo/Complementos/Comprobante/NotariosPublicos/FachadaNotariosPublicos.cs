/*
 * Builds one notaries complement in `_notarios` through the numbered steps and closes it onto a
 * 3.3 voucher with `CierreComplemento.Cierra` under the `notariospublicos` prefix. Operation and
 * notary data arrive already typed, and only optional text passes through
 * `CierreComplemento.Texto`. The party steps depend on order: P04 or P06 replaces the whole
 * enajenante or adquiriente block and, when given true, creates the list that the CopSC variants
 * of P05 or P07 append to. The single-person variants set one Persona instead.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Complementos.Comprobante.NotariosPublicos
{
    /// <summary>
    /// Arma el complemento de notarios públicos (inmuebles, operación, notario, enajenantes y
    /// adquirientes) y lo cierra sobre el comprobante 3.3. Con copropiedad o sociedad conyugal
    /// (P04/P06 en true) cada parte se agrega con su porcentaje; si no, hay una sola persona.
    /// </summary>
    public class FachadaNotariosPublicos
    {
        private readonly NotariosPublicos _notarios = new NotariosPublicos();

        public void P01DescInmuebles(string tipoInmueble, string calle, string noExterior, string noInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Appends one inmueble per call, so several can be listed. Street, municipality,
            // state, country and postal code go in as given; the other address parts go through
            // `Texto`.
            _notarios.DescInmuebles.Add(new NotariosPublicosDescInmueble
            {
                TipoInmueble = tipoInmueble,
                Calle = calle,
                NoExterior = CierreComplemento.Texto(noExterior),
                NoInterior = CierreComplemento.Texto(noInterior),
                Colonia = CierreComplemento.Texto(colonia),
                Localidad = CierreComplemento.Texto(localidad),
                Referencia = CierreComplemento.Texto(referencia),
                Municipio = municipio,
                Estado = estado,
                Pais = pais,
                CodigoPostal = codigoPostal
            });
        }

        public void P02DatosOperacion(int numInstrumentoNotarial, DateTime fechaInstNotarial, decimal montoOperacion, decimal subtotal, decimal iva)
        {
            // Replaces any earlier operation data and stores the values without conversion;
            // `Subtotal` plus `IVA` is not compared with `MontoOperacion`.
            _notarios.DatosOperacion = new NotariosPublicosDatosOperacion { NumInstrumentoNotarial = numInstrumentoNotarial, FechaInstNotarial = fechaInstNotarial, MontoOperacion = montoOperacion, Subtotal = subtotal, IVA = iva };
        }

        public void P03DatosNotario(string curp, int numNotaria, string entidadFederativa, string adscripcion)
        {
            _notarios.DatosNotario = new NotariosPublicosDatosNotario { CURP = curp, NumNotaria = numNotaria, EntidadFederativa = entidadFederativa, Adscripcion = CierreComplemento.Texto(adscripcion) };
        }

        public void P04DatosEnajenante(bool coproSocConyugalE)
        {
            // Records the flag as the text Si or No; a repeated call discards every enajenante
            // already added.
            _notarios.DatosEnajenante = new NotariosPublicosDatosEnajenante { CoproSocConyugalE = coproSocConyugalE ? "Si" : "No" };
            // The list is created here only for true; after false,
            // `P05DatosEnajenanteDatosUnEnajenante` is the step that fills the party.
            if (coproSocConyugalE)
                _notarios.DatosEnajenante.DatosEnajenantesCopSC = new List<NotariosPublicosPersona>();
        }

        public void P05DatosEnajenanteDatosEnajenanteCopSC(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc, string curp, decimal porcentaje)
        {
            // Each co-owner carries its own porcentaje, which `Persona` marks as specified.
            _notarios.DatosEnajenante.DatosEnajenantesCopSC.Add(Persona(nombre, apellidoPaterno, apellidoMaterno, rfc, curp, porcentaje));
        }

        public void P05DatosEnajenanteDatosUnEnajenante(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc, string curp)
        {
            // Passing null as porcentaje gives the single person `Porcentaje` 0 with
            // `PorcentajeSpecified` false.
            _notarios.DatosEnajenante.DatosUnEnajenante = Persona(nombre, apellidoPaterno, apellidoMaterno, rfc, curp, null);
        }

        public void P06DatosAdquiriente(bool coproSocConyugalE)
        {
            // Mirrors P04 for the buyer side: a Si/No flag, a list created only for true, and a
            // repeated call drops buyers already added.
            _notarios.DatosAdquiriente = new NotariosPublicosDatosAdquiriente { CoproSocConyugalE = coproSocConyugalE ? "Si" : "No" };
            if (coproSocConyugalE)
                _notarios.DatosAdquiriente.DatosAdquirientesCopSC = new List<NotariosPublicosPersona>();
        }

        public void P07DatosAdquirienteDatosAdquirientesCopSC(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc, string curp, decimal porcentaje)
        {
            _notarios.DatosAdquiriente.DatosAdquirientesCopSC.Add(Persona(nombre, apellidoPaterno, apellidoMaterno, rfc, curp, porcentaje));
        }

        public void P07DatosAdquirienteDatosUnAdquiriente(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc, string curp)
        {
            _notarios.DatosAdquiriente.DatosUnAdquiriente = Persona(nombre, apellidoPaterno, apellidoMaterno, rfc, curp, null);
        }

        public void Cerrar(Cfdv33.Comprobante cfd)
        {
            CierreComplemento.Cierra(cfd, _notarios, "notariospublicos", NotariosPublicos.Ns, NotariosPublicos.Esquema);
        }

        private static NotariosPublicosPersona Persona(string nombre, string apellidoPaterno, string apellidoMaterno, string rfc, string curp, decimal? porcentaje)
        {
            // A null porcentaje becomes 0 with `PorcentajeSpecified` false, while a value such as
            // 50 becomes `Porcentaje` 50 with the flag true. `Nombre` and `RFC` are kept as given;
            // the surnames and `CURP` go through `Texto`.
            return new NotariosPublicosPersona
            {
                Nombre = nombre,
                ApellidoPaterno = CierreComplemento.Texto(apellidoPaterno),
                ApellidoMaterno = CierreComplemento.Texto(apellidoMaterno),
                RFC = rfc,
                CURP = CierreComplemento.Texto(curp),
                Porcentaje = porcentaje ?? 0m,
                PorcentajeSpecified = porcentaje.HasValue
            };
        }
    }
}
