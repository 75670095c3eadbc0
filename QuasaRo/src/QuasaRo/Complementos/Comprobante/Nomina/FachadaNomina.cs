/*
 * Builds one payroll complement in `_nomina` through the P-numbered steps. Each step converts its
 * text arguments with the statically imported `Texto`, `Numero`, `Fecha` and `Hay` helpers before
 * storing them. The finished instance then goes to `Cierra` for a 3.3 or 3.2 voucher. The steps
 * share `_nomina` and depend on order: P04 needs the `Receptor` from P03, P06 to P08 need the
 * `Percepciones` from P05, and deduction lines need `P09Deducciones` first, or a
 * `NullReferenceException` follows. Separately built `Nomina` objects go into `_nominas` and are
 * closed only by `CerrarNominasCfdv33`, which never touches `_nomina`.
 */
using System.Collections.Generic;
using static QuasaRo.Complementos.Comprobante.CierreComplemento;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Arma el complemento de nómina 1.2 paso a paso (P01 a P11) y lo cierra sobre un comprobante 3.2
    /// o 3.3. Los totales se toman como los da el llamador. Las nóminas armadas aparte se agregan con
    /// AgregaNomina y se cierran juntas con CerrarNominasCfdv33. Los valores llegan como texto con
    /// punto decimal; vacío es ausente.
    /// </summary>
    public class FachadaNomina
    {
        /// <summary>
        /// Holds `Nomina` objects built outside the P steps; `AgregaNomina` fills it and only
        /// `CerrarNominasCfdv33` reads it.
        /// </summary>
        private readonly List<Nomina> _nominas = new List<Nomina>();

        /// <summary>
        /// The instance every P step writes into. `Version` is fixed to 1.2 here, and since the
        /// property has no setter, a facade works on exactly this one object for its whole
        /// lifetime.
        /// </summary>
        public Nomina _nomina { get; } = new Nomina { Version = "1.2" };

        public void P01Generales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados, string totalPercepciones, string totalDeducciones, string totalOtrosPagos)
        {
            _nomina.TipoNomina = tipoNomina;
            // The three dates and `NumDiasPagados` get no Specified flag, so they are always
            // serialized.
            _nomina.FechaPago = Fecha(fechaPago);
            _nomina.FechaInicialPago = Fecha(fechaInicialPago);
            _nomina.FechaFinalPago = Fecha(fechaFinalPago);
            _nomina.NumDiasPagados = Numero(numDiasPagados);
            _nomina.TotalPercepciones = Numero(totalPercepciones);
            // Each Specified flag comes from `Hay` on the same input. XmlSerializer writes a
            // decimal attribute only when its Specified partner is true, so a total the caller
            // left empty is omitted instead of being written with whatever value `Numero`
            // produced.
            _nomina.TotalPercepcionesSpecified = Hay(totalPercepciones);
            _nomina.TotalDeducciones = Numero(totalDeducciones);
            _nomina.TotalDeduccionesSpecified = Hay(totalDeducciones);
            _nomina.TotalOtrosPagos = Numero(totalOtrosPagos);
            _nomina.TotalOtrosPagosSpecified = Hay(totalOtrosPagos);
        }

        public void P02Emisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            // Replaces any earlier `Emisor` object, so calling this after `P02EmisorEntidadSNCF`
            // discards the `EntidadSNCF` set there; this step must come first.
            _nomina.Emisor = new NominaEmisor { Curp = Texto(curp), RegistroPatronal = Texto(registroPatronal), RfcPatronOrigen = Texto(rfcPatronOrigen) };
        }

        public void P02EmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio)
        {
            // Creates an empty `Emisor` when `P02Emisor` has not run, so this step works alone or
            // after `P02Emisor` without losing the `Curp` and registro already set.
            if (_nomina.Emisor == null)
                _nomina.Emisor = new NominaEmisor();
            _nomina.Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF { OrigenRecurso = origenRecurso, MontoRecursoPropio = Numero(montoRecursoPropio), MontoRecursoPropioSpecified = Hay(montoRecursoPropio) };
        }

        public void P03Receptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindicalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseCotApor, string salarioDiarioIntegrado, string claveEntFed)
        {
            // Replaces the whole `Receptor`, including its `SubContratacion` list, so P04 entries
            // made before a repeated P03 are lost. `Curp`, `TipoContrato`, `TipoRegimen`,
            // `NumEmpleado`, `PeriodicidadPago` and `ClaveEntFed` are stored as given. The
            // optional text goes through `Texto`, and the optional typed values get a Specified
            // flag from `Hay`.
            _nomina.Receptor = new NominaReceptor
            {
                Curp = curp,
                NumSeguridadSocial = Texto(numSeguridadSocial),
                FechaInicioRelLaboral = Fecha(fechaInicioRelLaboral),
                FechaInicioRelLaboralSpecified = Hay(fechaInicioRelLaboral),
                Antigüedad = Texto(antiguedad),
                TipoContrato = tipoContrato,
                Sindicalizado = sindicalizado,
                SindicalizadoSpecified = Hay(sindicalizado),
                TipoJornada = Texto(tipoJornada),
                TipoRegimen = tipoRegimen,
                NumEmpleado = numEmpleado,
                Departamento = Texto(departamento),
                Puesto = Texto(puesto),
                RiesgoPuesto = riesgoPuesto,
                RiesgoPuestoSpecified = Hay(riesgoPuesto),
                PeriodicidadPago = periodicidadPago,
                Banco = banco,
                BancoSpecified = Hay(banco),
                CuentaBancaria = Texto(cuentaBancaria),
                SalarioBaseCotApor = Numero(salarioBaseCotApor),
                SalarioBaseCotAporSpecified = Hay(salarioBaseCotApor),
                SalarioDiarioIntegrado = Numero(salarioDiarioIntegrado),
                SalarioDiarioIntegradoSpecified = Hay(salarioDiarioIntegrado),
                ClaveEntFed = claveEntFed
            };
        }

        public void P04SubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            // Appends to the list that `NominaReceptor` creates for itself, one entry per call, so
            // several subcontracting entries are possible, but only after `P03Receptor`.
            _nomina.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion { RfcLabora = rfcLabora, PorcentajeTiempo = Numero(porcentajeTiempo) });
        }

        public void P05Percepciones(string totalSueldos, string totalSeparacionIndemnizacion, string totalJubilacionPensionRetiro, string totalGravado, string totalExento)
        {
            // `TotalGravado` and `TotalExento` have no Specified flag and are always written; the
            // three subtotals are omitted when their input is empty.
            _nomina.Percepciones = new NominaPercepciones
            {
                TotalSueldos = Numero(totalSueldos),
                TotalSueldosSpecified = Hay(totalSueldos),
                TotalSeparacionIndemnizacion = Numero(totalSeparacionIndemnizacion),
                TotalSeparacionIndemnizacionSpecified = Hay(totalSeparacionIndemnizacion),
                TotalJubilacionPensionRetiro = Numero(totalJubilacionPensionRetiro),
                TotalJubilacionPensionRetiroSpecified = Hay(totalJubilacionPensionRetiro),
                TotalGravado = Numero(totalGravado),
                TotalExento = Numero(totalExento)
            };
        }

        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            Percepcion(tipoPercepcion, clave, concepto, importeGravado, importeExento);
        }

        public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse)
        {
            // `Percepcion` has already appended the new line to the list before `AccionesOTitulos`
            // is attached here, so the stock-option detail lands on that same listed object.
            Percepcion(tipoPercepcion, clave, concepto, importeGravado, importeExento).AccionesOTitulos =
                new NominaPercepcionesPercepcionAccionesOTitulos { ValorMercado = Numero(valorMercado), PrecioAlOtorgarse = Numero(precioAlOtorgarse) };
        }

        public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            // The percepción is appended before the argument is built. If `dias` or `horasExtras`
            // is empty or not whole-number text (for example "1.5"), `int.Parse` throws
            // `FormatException` and the line stays in the list without `HorasExtra`. Each call
            // adds a new percepción with exactly one `HorasExtra` entry.
            Percepcion(tipoPercepcion, clave, concepto, importeGravado, importeExento).HorasExtra.Add(
                new NominaPercepcionesPercepcionHorasExtra { Dias = int.Parse(dias), TipoHoras = tipoHoras, HorasExtra = int.Parse(horasExtras), ImportePagado = Numero(importePagado) });
        }

        public void P07JubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            // Requires `P05Percepciones` first and replaces any earlier block. Only the three
            // amounts with Specified flags can be omitted; both ingreso amounts are always
            // written.
            _nomina.Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro
            {
                TotalUnaExhibicion = Numero(totalUnaExhibicion),
                TotalUnaExhibicionSpecified = Hay(totalUnaExhibicion),
                TotalParcialidad = Numero(totalParcialidad),
                TotalParcialidadSpecified = Hay(totalParcialidad),
                MontoDiario = Numero(montoDiario),
                MontoDiarioSpecified = Hay(montoDiario),
                IngresoAcumulable = Numero(ingresoAcumulable),
                IngresoNoAcumulable = Numero(ingresoNoAcumulable)
            };
        }

        public void P08SeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            // `numAniosServicio` goes through `int.Parse`, so "12" becomes 12 while empty text
            // throws `FormatException`. No field here has a Specified flag, so all five are always
            // written.
            _nomina.Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion
            {
                TotalPagado = Numero(totalPagado),
                NumAñosServicio = int.Parse(numAniosServicio),
                UltimoSueldoMensOrd = Numero(ultimoSueldoMensOrd),
                IngresoAcumulable = Numero(ingresoAcumulable),
                IngresoNoAcumulable = Numero(ingresoNoAcumulable)
            };
        }

        public void P09Deducciones(string totalOtrasDeducciones, string totalImpuestosRetenidos)
        {
            // Replaces any earlier `Deducciones` together with its `Deduccion` list, so it must
            // run before `P09DeduccionesAgregarDeduccion`.
            _nomina.Deducciones = new NominaDeducciones
            {
                TotalOtrasDeducciones = Numero(totalOtrasDeducciones),
                TotalOtrasDeduccionesSpecified = Hay(totalOtrasDeducciones),
                TotalImpuestosRetenidos = Numero(totalImpuestosRetenidos),
                TotalImpuestosRetenidosSpecified = Hay(totalImpuestosRetenidos)
            };
        }

        public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            // Appends one line per call to the list `NominaDeducciones` creates for itself.
            // Nothing compares the lines with the totals given to `P09Deducciones` or
            // `P01Generales`.
            _nomina.Deducciones.Deduccion.Add(new NominaDeduccionesDeduccion { TipoDeduccion = tipoDeduccion, Clave = clave, Concepto = concepto, Importe = Numero(importe) });
        }

        public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            // The plain variant leaves `SubsidioAlEmpleo` and `CompensacionSaldosAFavor` null, so
            // neither child element is written.
            OtroPago(tipoOtroPago, clave, concepto, importe);
        }

        public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
        {
            OtroPago(tipoOtroPago, clave, concepto, importe).SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo { SubsidioCausado = Numero(subsidioCausado) };
        }

        public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, string importe, string saldoAFavor, string anio, string remanenteSalFav)
        {
            OtroPago(tipoOtroPago, clave, concepto, importe).CompensacionSaldosAFavor = Compensacion(saldoAFavor, anio, remanenteSalFav);
        }

        public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado, string compensacionSaldoAFavor, string compensacionAnio, string compensacionRemanenteSalFav)
        {
            // Both child elements are set on the one `OtroPago` that the helper has already
            // appended to the list.
            NominaOtroPago otroPago = OtroPago(tipoOtroPago, clave, concepto, importe);
            otroPago.SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo { SubsidioCausado = Numero(subsidioCausado) };
            otroPago.CompensacionSaldosAFavor = Compensacion(compensacionSaldoAFavor, compensacionAnio, compensacionRemanenteSalFav);
        }

        public void P11Incapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            // The list is created on first use so that a nómina without incapacidades keeps it
            // null. XmlSerializer writes nothing for a null list but an empty `Incapacidades`
            // element for an empty one.
            if (_nomina.Incapacidades == null)
                _nomina.Incapacidades = new List<NominaIncapacidad>();
            // `diasIcapacidad` must be whole-number text for `int.Parse`, whereas an empty
            // `importeMonetario` only clears `ImporteMonetarioSpecified`.
            _nomina.Incapacidades.Add(new NominaIncapacidad { DiasIncapacidad = int.Parse(diasIcapacidad), TipoIncapacidad = tipoIncapacidad, ImporteMonetario = Numero(importeMonetario), ImporteMonetarioSpecified = Hay(importeMonetario) });
        }

        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            // Passes the shared `_nomina` with the `nomina12` prefix and the `Ns` and `Esquema`
            // constants of `Nomina`; the `Cierra` overload is chosen by the comprobante type.
            Cierra(cfd, _nomina, "nomina12", Nomina.Ns, Nomina.Esquema);
        }

        public void CerrarCfdv32(Cfdv32.Comprobante cfd)
        {
            Cierra(cfd, _nomina, "nomina12", Nomina.Ns, Nomina.Esquema);
        }

        public void AgregaNomina(Nomina nomina)
        {
            // Stores the reference itself, so changes made to that object before
            // `CerrarNominasCfdv33` still reach the XML.
            _nominas.Add(nomina);
        }

        public void CerrarNominasCfdv33(Cfdv33.Comprobante cfd)
        {
            // One `Cierra` call per added `Nomina`, in insertion order. With no `AgregaNomina`
            // calls this does nothing, and `_nomina` is never part of the loop.
            foreach (Nomina nomina in _nominas)
                Cierra(cfd, nomina, "nomina12", Nomina.Ns, Nomina.Esquema);
        }

        private NominaPercepcionesPercepcion Percepcion(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            var percepcion = new NominaPercepcionesPercepcion { TipoPercepcion = tipoPercepcion, Clave = clave, Concepto = concepto, ImporteGravado = Numero(importeGravado), ImporteExento = Numero(importeExento) };
            // Needs the `Percepciones` from `P05Percepciones`. Returns the appended object so
            // callers can hang `AccionesOTitulos` or `HorasExtra` off it.
            _nomina.Percepciones.Percepcion.Add(percepcion);
            return percepcion;
        }

        private NominaOtroPago OtroPago(string tipoOtroPago, string clave, string concepto, string importe)
        {
            // Same lazy creation as for incapacidades: `OtrosPagos` stays null, and so absent from
            // the XML, until the first P10 call.
            if (_nomina.OtrosPagos == null)
                _nomina.OtrosPagos = new List<NominaOtroPago>();
            var otroPago = new NominaOtroPago { TipoOtroPago = tipoOtroPago, Clave = clave, Concepto = concepto, Importe = Numero(importe) };
            _nomina.OtrosPagos.Add(otroPago);
            return otroPago;
        }

        private static NominaOtroPagoCompensacionSaldosAFavor Compensacion(string saldoAFavor, string anio, string remanenteSalFav)
        {
            // Static because it touches no facade state. `short.Parse` needs whole-number text
            // within the short range: empty text throws `FormatException` and values above 32767
            // throw `OverflowException`.
            return new NominaOtroPagoCompensacionSaldosAFavor { SaldoAFavor = Numero(saldoAFavor), Año = short.Parse(anio), RemanenteSalFav = Numero(remanenteSalFav) };
        }
    }
}
