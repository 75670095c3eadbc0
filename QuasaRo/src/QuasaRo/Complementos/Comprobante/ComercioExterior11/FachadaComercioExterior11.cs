/*
 * One ComercioExterior object accumulates everything the steps pass in. CerrarCfdv33 hands it to
 * CierreComplemento, which serializes it under the cce11 prefix and appends it to the 3.3
 * comprobante's complements. Optional texts go through CierreComplemento.Texto, so empty strings
 * become null and are left out of the XML. Some steps replace nodes, so P02 must come before P03
 * and P05 before P06, or the domicile is lost. P08 and P10 look up items added earlier by P07 and
 * P09; with no match the lookup yields null and the call throws NullReferenceException.
 */
using System.Collections.Generic;

namespace QuasaRo.Complementos.Comprobante.ComercioExterior11
{
    /// <summary>
    /// Arma el complemento de comercio exterior 1.1 paso a paso (P01 a P10) y lo cierra sobre el
    /// comprobante 3.3. Los domicilios de destinatario y las descripciones específicas se ligan por
    /// el NumRegIdTrib y el NoIdentificacion dados antes en P07 y P09.
    /// </summary>
    public class FachadaComercioExterior11
    {
        /// <summary>
        /// Shared by all steps; closing twice appends the same data to a comprobante twice.
        /// </summary>
        private readonly ComercioExterior _comercio = new ComercioExterior();

        /// <summary>
        /// El tipo de operación (2, exportación) y la clave de pedimento (A1) son los únicos que
        /// admiten los catálogos del complemento 1.1.
        /// </summary>
        public void P01Generales(string motivoTraslado, int certificadoOrigen, string numCertificadoOrigen, string numeroExportadorConfiable, string incoterm, int subdivision, string observaciones, decimal tipoCambioUsd, decimal totalUsd)
        {
            _comercio.MotivoTraslado = CierreComplemento.Texto(motivoTraslado);
            _comercio.TipoOperacion = "2";
            _comercio.ClaveDePedimento = "A1";
            _comercio.CertificadoOrigen = certificadoOrigen;
            _comercio.NumCertificadoOrigen = CierreComplemento.Texto(numCertificadoOrigen);
            _comercio.NumeroExportadorConfiable = CierreComplemento.Texto(numeroExportadorConfiable);
            _comercio.Incoterm = CierreComplemento.Texto(incoterm);
            _comercio.Subdivision = subdivision;
            _comercio.Observaciones = CierreComplemento.Texto(observaciones);
            _comercio.TipoCambioUSD = tipoCambioUsd;
            _comercio.TotalUSD = totalUsd;
        }

        public void P02Emisor(string curp)
        {
            // Creates a new Emisor, so calling P02 after P03 discards the domicile P03 set.
            _comercio.Emisor = new ComercioExteriorEmisor { Curp = CierreComplemento.Texto(curp) };
        }

        public void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            _comercio.Emisor.Domicilio = Domicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        public void P04PropietarioAgregar(string numRegIdTrib, string residenciaFiscal)
        {
            // Propietario values bypass Texto, so empty strings are kept rather than turned into
            // null.
            _comercio.Propietario.Add(new ComercioExteriorPropietario { NumRegIdTrib = numRegIdTrib, ResidenciaFiscal = residenciaFiscal });
        }

        public void P05Receptor(string numRegIdTrib)
        {
            // A new Receptor replaces any earlier one, together with a domicile set by P06.
            _comercio.Receptor = new ComercioExteriorReceptor { NumRegIdTrib = CierreComplemento.Texto(numRegIdTrib) };
        }

        public void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            _comercio.Receptor.Domicilio = Domicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);
        }

        public void P07DestinatarioAgregar(string numRegIdTrib, string nombre)
        {
            // The id is stored through Texto, and P08 applies Texto to its own argument before
            // comparing. An empty id therefore still matches.
            _comercio.Destinatario.Add(new ComercioExteriorDestinatario { NumRegIdTrib = CierreComplemento.Texto(numRegIdTrib), Nombre = CierreComplemento.Texto(nombre) });
        }

        public void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Find returns the first match. After P07("X1","A") and P07("X1","B"), a P08 for "X1"
            // adds the domicile to "A" only. An unknown id makes Find return null and this line
            // throw.
            _comercio.Destinatario.Find(d => d.NumRegIdTrib == CierreComplemento.Texto(numRegIdTrib)).Domicilio
                .Add(Domicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal));
        }

        public void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, decimal? cantidadAduana, string unidadAduana, decimal? valorUnitarioAduana, decimal valorDolares)
        {
            // The list is created on the first call, so P10 before any P09 finds Mercancias null.
            if (_comercio.Mercancias == null)
                _comercio.Mercancias = new List<ComercioExteriorMercancia>();
            // Passing null for the optional amounts stores 0 with the Specified flag false, so the
            // attribute is not written. An explicit 0 is written.
            _comercio.Mercancias.Add(new ComercioExteriorMercancia
            {
                NoIdentificacion = noIdentificacion,
                FraccionArancelaria = CierreComplemento.Texto(fraccionArancelaria),
                CantidadAduana = cantidadAduana ?? 0m,
                CantidadAduanaSpecified = cantidadAduana.HasValue,
                UnidadAduana = CierreComplemento.Texto(unidadAduana),
                ValorUnitarioAduana = valorUnitarioAduana ?? 0m,
                ValorUnitarioAduanaSpecified = valorUnitarioAduana.HasValue,
                ValorDolares = valorDolares
            });
        }

        public void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, string marca, string modelo, string subModelo, string numeroSerie)
        {
            // The match uses noIdentificacion exactly, without Texto, and takes the first
            // mercancía with that value.
            _comercio.Mercancias.Find(m => m.NoIdentificacion == noIdentificacion).DescripcionesEspecificas.Add(new ComercioExteriorMercanciaDescripcionesEspecificas
            {
                Marca = marca,
                Modelo = CierreComplemento.Texto(modelo),
                SubModelo = CierreComplemento.Texto(subModelo),
                NumeroSerie = CierreComplemento.Texto(numeroSerie)
            });
        }

        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            // Each call appends another cce11 node. The namespace is added to schemaLocation only
            // once.
            CierreComplemento.Cierra(cfd, _comercio, "cce11", ComercioExterior.Ns, ComercioExterior.Esquema);
        }

        private static ComercioExteriorDomicilio Domicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal)
        {
            // Calle, Estado, Pais and CodigoPostal pass through unchanged; the remaining fields
            // become null when empty.
            return new ComercioExteriorDomicilio
            {
                Calle = calle,
                NumeroExterior = CierreComplemento.Texto(numeroExterior),
                NumeroInterior = CierreComplemento.Texto(numeroInterior),
                Colonia = CierreComplemento.Texto(colonia),
                Localidad = CierreComplemento.Texto(localidad),
                Referencia = CierreComplemento.Texto(referencia),
                Municipio = CierreComplemento.Texto(municipio),
                Estado = estado,
                Pais = pais,
                CodigoPostal = codigoPostal
            };
        }
    }
}
