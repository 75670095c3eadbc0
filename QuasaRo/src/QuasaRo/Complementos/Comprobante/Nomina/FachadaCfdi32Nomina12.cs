/*
 * Builds a CFDI 3.2 payroll receipt on top of a FachadaCfdv32 instance. Steps P02 and P03 go
 * straight to the inner facade. P01 and P04 to P15 only store data: the serie, folio, date and
 * place go into fields, and everything else goes into one Nomina object. P20 runs once the data is
 * complete. It derives every nómina total from the stored items and feeds the comprobante's
 * general data and single concept from those totals. It then attaches the serialized nómina as the
 * only complement and loads the certificate. P21 to P23 then forward to the inner facade's cadena
 * original, sello and timbrado steps.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using QuasaRo.Utilerias.Lector;
using QuasaRo.WebServices.TimbradoCfdi;
using static QuasaRo.CGlobal;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Recibo de nómina: CFDI 3.2 con el complemento de nómina 1.2, paso a paso (P01 a P23). P20
    /// calcula los totales de la nómina y llena el comprobante como lo pide la guía del SAT para la
    /// versión 3.2 (egreso, concepto "Pago de nómina", deducciones como descuento); lo demás lo hace
    /// la emisión de CFDI 3.2.
    /// </summary>
    public class FachadaCfdi32Nomina12
    {
        /// <summary>
        /// TipoPercepcion codes grouped for P20's totals. Any code in neither list counts toward
        /// TotalSueldos.
        /// </summary>
        private static readonly string[] Indemnizaciones = { "022", "023", "025" };
        private static readonly string[] Jubilaciones = { "039", "044" };
        /// <summary>
        /// Two decimals everywhere, matching the amounts produced with Redondea(..., 2).
        /// </summary>
        private readonly FachadaCfdv32 _cfd = new FachadaCfdv32 { NumeroDecimalesEnTotales = 2, NumeroDecimalesEnDetalle = 2, NumeroDecimalesEnImpuestos = 2 };
        private readonly Nomina _nomina = new Nomina { Version = "1.2" };
        /// <summary>
        /// Kept apart because P01DatosGenerales also needs the subtotal and total, which exist only
        /// after P20 sums the nómina.
        /// </summary>
        private string _serie, _folio, _fecha, _lugarExpedicion;

        /// <summary>
        /// Passes through the inner facade's summary as it stands when read.
        /// </summary>
        public ResumenCfdv32 ResumenCfdv32
        {
            get { return _cfd.ResumenCfdv32; }
        }

        public void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion)
        {
            _serie = serie;
            _folio = folio;
            _fecha = fechaEmision;
            _lugarExpedicion = lugarExpedicion;
        }

        public void P02CfdEmisor(string rfc, string nombre, string regimenFiscal)
        {
            _cfd.P02Emisor(rfc, nombre);
            _cfd.P02EmisorRegimenFiscalAgregar(regimenFiscal);
        }

        public void P03CfdReceptor(string rfc, string nombre)
        {
            _cfd.P03Receptor(rfc, nombre);
        }

        public void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados)
        {
            _nomina.TipoNomina = tipoNomina;
            // Fecha parses with the invariant culture and throws on blank or invalid text, so
            // these dates are required.
            _nomina.FechaPago = Fecha(fechaPago);
            _nomina.FechaInicialPago = Fecha(fechaInicialPago);
            _nomina.FechaFinalPago = Fecha(fechaFinalPago);
            // Redondea fixes three decimals: "7" becomes 7.000, and blank or unparsable text
            // becomes 0.000 through GetSafeDecimal.
            _nomina.NumDiasPagados = Redondea(numDiasPagados, 3);
        }

        public void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            // Emisor creates the NominaEmisor on first use, so P05 and P06 fill the same node in
            // either order.
            Emisor.Curp = Opcional(curp);
            Emisor.RegistroPatronal = Opcional(registroPatronal);
            Emisor.RfcPatronOrigen = Opcional(rfcPatronOrigen);
        }

        public void P06NominaEmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio)
        {
            // The amount is always computed; its Specified flag alone decides whether it is
            // written. Blank gives 0 and no attribute.
            Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF
                { OrigenRecurso = origenRecurso, MontoRecursoPropio = Redondea(montoRecursoPropio, 2), MontoRecursoPropioSpecified = ComprobarCampo(montoRecursoPropio) };
        }

        public void P07NominaReceptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindizalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseAcotApor, string salarioDiarioIntegrado, string claveEntFed)
        {
            // Replaces the whole Receptor. The start date is parsed only when present; otherwise
            // it stays DateTime.MinValue with Specified false.
            _nomina.Receptor = new NominaReceptor
            {
                Curp = curp,
                NumSeguridadSocial = Opcional(numSeguridadSocial),
                FechaInicioRelLaboralSpecified = ComprobarCampo(fechaInicioRelLaboral),
                FechaInicioRelLaboral = ComprobarCampo(fechaInicioRelLaboral) ? Fecha(fechaInicioRelLaboral) : DateTime.MinValue,
                Antigüedad = Opcional(antiguedad),
                TipoContrato = tipoContrato,
                Sindicalizado = Opcional(sindizalizado),
                SindicalizadoSpecified = ComprobarCampo(sindizalizado),
                TipoJornada = Opcional(tipoJornada),
                TipoRegimen = tipoRegimen,
                NumEmpleado = numEmpleado,
                Departamento = Opcional(departamento),
                Puesto = Opcional(puesto),
                RiesgoPuesto = Opcional(riesgoPuesto),
                RiesgoPuestoSpecified = ComprobarCampo(riesgoPuesto),
                PeriodicidadPago = periodicidadPago,
                Banco = Opcional(banco),
                BancoSpecified = ComprobarCampo(banco),
                CuentaBancaria = Opcional(cuentaBancaria),
                SalarioBaseCotApor = Redondea(salarioBaseAcotApor, 2),
                SalarioBaseCotAporSpecified = ComprobarCampo(salarioBaseAcotApor),
                SalarioDiarioIntegrado = Redondea(salarioDiarioIntegrado, 2),
                SalarioDiarioIntegradoSpecified = ComprobarCampo(salarioDiarioIntegrado),
                ClaveEntFed = claveEntFed
            };
        }

        public void P08NominaReceptorSubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            // Adds to the Receptor built by P07. A later P07 replaces that Receptor and drops
            // these entries.
            _nomina.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion { RfcLabora = rfcLabora, PorcentajeTiempo = Redondea(porcentajeTiempo, 3) });
        }

        public NominaPercepcionesPercepcion P09NominaPercepcionesAgregar(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            // Percepciones is created on first use. The new item is returned so the variants below
            // can attach their child nodes to it.
            var percepcion = new NominaPercepcionesPercepcion
                { TipoPercepcion = tipoPercepcion, Clave = clave, Concepto = concepto, ImporteGravado = Redondea(importeGravado, 2), ImporteExento = Redondea(importeExento, 2) };
            Percepciones.Percepcion.Add(percepcion);
            return percepcion;
        }

        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse)
        {
            P09NominaPercepcionesAgregar(tipoPercepcion, clave, concepto, importeGravado, importeExento).AccionesOTitulos =
                new NominaPercepcionesPercepcionAccionesOTitulos { ValorMercado = Redondea(valorMercado, 6), PrecioAlOtorgarse = Redondea(precioAlOtorgarse, 6) };
        }

        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            // The casts truncate toward zero: "2.9" days becomes 2, and blank becomes 0.
            P09NominaPercepcionesAgregar(tipoPercepcion, clave, concepto, importeGravado, importeExento).HorasExtra.Add(new NominaPercepcionesPercepcionHorasExtra
                { Dias = (int)GetSafeDecimal(dias), TipoHoras = tipoHoras, HorasExtra = (int)GetSafeDecimal(horasExtras), ImportePagado = Redondea(importePagado, 2) });
        }

        public void P10NominaJubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            // Replaces any earlier node. Its presence, not its amounts, sets
            // TotalJubilacionPensionRetiroSpecified in P20.
            Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro
            {
                TotalUnaExhibicion = Redondea(totalUnaExhibicion, 2),
                TotalUnaExhibicionSpecified = ComprobarCampo(totalUnaExhibicion),
                TotalParcialidad = Redondea(totalParcialidad, 2),
                TotalParcialidadSpecified = ComprobarCampo(totalParcialidad),
                MontoDiario = Redondea(montoDiario, 2),
                MontoDiarioSpecified = ComprobarCampo(montoDiario),
                IngresoAcumulable = Redondea(ingresoAcumulable, 2),
                IngresoNoAcumulable = Redondea(ingresoNoAcumulable, 2)
            };
        }

        public void P11NominaSeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            // In the same way, this node's presence decides TotalSeparacionIndemnizacionSpecified
            // in P20.
            Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion
            {
                TotalPagado = Redondea(totalPagado, 2),
                NumAñosServicio = (int)GetSafeDecimal(numAniosServicio),
                UltimoSueldoMensOrd = Redondea(ultimoSueldoMensOrd, 2),
                IngresoAcumulable = Redondea(ingresoAcumulable, 2),
                IngresoNoAcumulable = Redondea(ingresoNoAcumulable, 2)
            };
        }

        public void P12NominaDeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            (_nomina.Deducciones ?? (_nomina.Deducciones = new NominaDeducciones())).Deduccion.Add(
                new NominaDeduccionesDeduccion { TipoDeduccion = tipoDeduccion, Clave = clave, Concepto = concepto, Importe = Redondea(importe, 2) });
        }

        public NominaOtroPago P13NominaOtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            // The list is created on first use. Its existence alone makes P20 write
            // TotalOtrosPagos, even when every importe is 0.
            var otroPago = new NominaOtroPago { TipoOtroPago = tipoOtroPago, Clave = clave, Concepto = concepto, Importe = Redondea(importe, 2) };
            (_nomina.OtrosPagos ?? (_nomina.OtrosPagos = new List<NominaOtroPago>())).Add(otroPago);
            return otroPago;
        }

        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
        {
            P13NominaOtrosPagosAgregar(tipoOtroPago, clave, concepto, importe).SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo { SubsidioCausado = Redondea(subsidioCausado, 2) };
        }

        public void P15NominaIncapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            (_nomina.Incapacidades ?? (_nomina.Incapacidades = new List<NominaIncapacidad>())).Add(new NominaIncapacidad
            {
                DiasIncapacidad = (int)GetSafeDecimal(diasIcapacidad),
                TipoIncapacidad = tipoIncapacidad,
                ImporteMonetario = Redondea(importeMonetario, 2),
                ImporteMonetarioSpecified = ComprobarCampo(importeMonetario)
            });
        }

        /// <summary>
        /// Totales de la nómina (sueldos, indemnizaciones y jubilaciones por su tipo de percepción;
        /// impuestos retenidos, tipo 002, y otras deducciones), el comprobante que los lleva con el
        /// complemento y el certificado del emisor.
        /// </summary>
        public bool P20DatosGenerales(string rutaCertificado)
        {
            var percepciones = _nomina.Percepciones;
            if (percepciones != null)
            {
                // Example: percepción "001" with 100 gravado and 50 exento, and "022" with 200
                // exento. This gives TotalSueldos 150 and TotalSeparacionIndemnizacion 200.
                percepciones.TotalSueldos = Suma(percepciones, p => !Indemnizaciones.Contains(p) && !Jubilaciones.Contains(p));
                // Written when at least one sueldo-type item exists, even if its amounts sum to 0.
                percepciones.TotalSueldosSpecified = percepciones.Percepcion.Any(p => !Indemnizaciones.Contains(p.TipoPercepcion) && !Jubilaciones.Contains(p.TipoPercepcion));
                percepciones.TotalSeparacionIndemnizacion = Suma(percepciones, Indemnizaciones.Contains);
                // Depends on whether P11 set the node, not on the computed sum.
                percepciones.TotalSeparacionIndemnizacionSpecified = percepciones.SeparacionIndemnizacion != null;
                percepciones.TotalJubilacionPensionRetiro = Suma(percepciones, Jubilaciones.Contains);
                percepciones.TotalJubilacionPensionRetiroSpecified = percepciones.JubilacionPensionRetiro != null;
                // Gravado and exento are summed over all percepciones, whatever their type.
                percepciones.TotalGravado = percepciones.Percepcion.Sum(p => p.ImporteGravado);
                percepciones.TotalExento = percepciones.Percepcion.Sum(p => p.ImporteExento);
                // The two code lists share no code and everything else is sueldo, so this equals
                // the gravado plus exento of all items. In the example it is 350.
                _nomina.TotalPercepciones = percepciones.TotalSueldos + percepciones.TotalSeparacionIndemnizacion + percepciones.TotalJubilacionPensionRetiro;
                _nomina.TotalPercepcionesSpecified = true;
            }
            var deducciones = _nomina.Deducciones;
            if (deducciones != null)
            {
                // Type "002" goes to impuestos retenidos and every other type to otras. With 002
                // for 100 and 001 for 50, TotalDeducciones is 150.
                deducciones.TotalImpuestosRetenidos = deducciones.Deduccion.Where(d => d.TipoDeduccion == "002").Sum(d => d.Importe);
                deducciones.TotalImpuestosRetenidosSpecified = deducciones.Deduccion.Any(d => d.TipoDeduccion == "002");
                deducciones.TotalOtrasDeducciones = deducciones.Deduccion.Where(d => d.TipoDeduccion != "002").Sum(d => d.Importe);
                deducciones.TotalOtrasDeduccionesSpecified = deducciones.Deduccion.Any(d => d.TipoDeduccion != "002");
                _nomina.TotalDeducciones = deducciones.TotalImpuestosRetenidos + deducciones.TotalOtrasDeducciones;
                _nomina.TotalDeduccionesSpecified = true;
            }
            _nomina.TotalOtrosPagosSpecified = _nomina.OtrosPagos != null;
            // Zero without P13; then TotalOtrosPagos is not written.
            _nomina.TotalOtrosPagos = _nomina.TotalOtrosPagosSpecified ? _nomina.OtrosPagos.Sum(o => o.Importe) : 0;

            // Deducciones do not lower the subtotal; they go in as the discount. With 350
            // percepciones, 0 otros pagos and 150 deducciones, the subtotal is 350 and the total
            // is 200.
            decimal subTotal = _nomina.TotalPercepciones + _nomina.TotalOtrosPagos;
            // Discount text and its reason are passed only when deducciones are above 0; otherwise
            // both are null.
            _cfd.P01DatosGenerales(_serie, _folio, _fecha, "En una sola exhibición", null, Texto(subTotal),
                _nomina.TotalDeducciones > 0 ? Texto(_nomina.TotalDeducciones) : null, _nomina.TotalDeducciones > 0 ? "Deducciones nómina" : null,
                null, "MXN", Texto(subTotal - _nomina.TotalDeducciones), "egreso", "NA", _lugarExpedicion, null, null, null, null, null);
            // A single concept carries the whole subtotal as both its values.
            _cfd.P04ConceptoAgregar(null, null, null, null, Texto(subTotal), Texto(subTotal), true);
            var complemento = new XmlDocument();
            complemento.LoadXml(_nomina.Serialize());
            // Replaces any Complemento already set on the comprobante, so the nómina is its only
            // complement node.
            _cfd.Cfd.Complemento = new Cfdv32.ComprobanteComplemento { Any = new[] { complemento.DocumentElement } };
            // Totals are recomputed from the current state on every call, so steps added later
            // require calling P20 again.
            return _cfd.P06DatosGenerales(rutaCertificado);
        }

        public bool P21GenerarCadenaOriginal()
        {
            // Each of these only forwards to the inner facade; they follow P20 because they work
            // on the comprobante that P20 filled.
            return _cfd.P07GenerarCadenaOriginal();
        }

        public bool P22GenerarSelloDigital(string rutaLlave, string passwordKey)
        {
            return _cfd.P08GenerarSelloDigital(rutaLlave, passwordKey);
        }

        public RespuestaTFD P23TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            return _cfd.P09TimbrarDocumento(esPrueba, validacionPrevia, key);
        }

        private NominaEmisor Emisor
        {
            // Lazily creates the node, so the NominaEmisor exists only if P05 or P06 ran.
            get { return _nomina.Emisor ?? (_nomina.Emisor = new NominaEmisor()); }
        }

        private NominaPercepciones Percepciones
        {
            get { return _nomina.Percepciones ?? (_nomina.Percepciones = new NominaPercepciones()); }
        }

        private static decimal Suma(NominaPercepciones percepciones, Func<string, bool> tipo)
        {
            // An item's full amount is gravado plus exento; TotalGravado and TotalExento are kept
            // separately.
            return percepciones.Percepcion.Where(p => tipo(p.TipoPercepcion)).Sum(p => p.ImporteGravado + p.ImporteExento);
        }

        private static DateTime Fecha(string fecha)
        {
            // Unlike CierreComplemento.Fecha, blank text here throws instead of yielding
            // DateTime.MinValue.
            return DateTime.Parse(fecha, CultureInfo.InvariantCulture);
        }

        private static string Texto(decimal valor)
        {
            // Invariant culture gives a decimal point. The scale from Redondea carries through the
            // sums, so 350 is written as "350.00".
            return valor.ToString(CultureInfo.InvariantCulture);
        }
    }
}
