using System;
using System.Runtime.InteropServices;
using QuasaRo.Complementos.Comprobante.ComercioExterior11;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.ComercioExterior11
{
    /// <summary>
    /// Fachada para el uso de los complementos de Comercio Exterior v1.1
    /// <para>Versión 1.1</para>
    /// <para></para>
    /// <para></para>
    /// <example>
    /// Ejemplo Basico
    /// <code language="Visual Basic">
    ///    Public Sub ComercioExterior11()
    ///    'Ejemplo antes de listo invocar este método
    ///    Dim cfd As New Comprobante
    ///
    ///    Dim fachada As New FachadaComercioExterior11
    ///    fachada.P01Generales("01", "1", "789456122", "BaNx", "CIP", "USD", "Observaciones generales", 16.55, 0)
    ///    fachada.P02Emisor("XEXX010101HNEXXXA4")
    ///    fachada.P03EmisorDomicilio("Donato Guerra", "1", "", "Centro", "", "", "Oaxaca", "OAX", "MEX", "68000")
    ///    fachada.P04PropietarioAgregar("ES18060000-1234-1234", "ESP")
    ///    fachada.P05Receptor("XEXX010101000")
    ///    fachada.P06ReceptorDomicilio("Donato Guerra", "5", "", "Centro", "", "", "Oaxaca", "OAX", "MEX", "68000")
    ///    fachada.P07DestinatarioAgregar("GHNFVNL4154OKJHB", "Nombre de la empresa")
    ///    fachada.P08DestinatarioAgregarDomicilio("GHNFVNL4154OKJHB", "guerrero", "256", "", "Centro", "", "", "Juchitan", "OAX", "MEX", "68000")
    ///    fachada.P09MercanciasAgregar("idd", "91532135113", 1, "Kilogramo", 1, 16.55)
    ///    'Opcional
    ///    fachada.P10MercanciasAgregarDescripcionEspecifica("idd", "Xilometro", "sonotros", "Nose", "789456123")
    ///    'Segun el ejemplo se carga el xml de cfdi v3.3 y se guarda el nuevo con el complemento de comercio exterior
    ///    fachada.CerrarCfdv33(cfd)
    ///    End Sub
    /// </code>
    ///
    /// Ejemplo Agregar un apartado de mercancias completo con descripcion especifica
    /// <code language="Visual Basic">
    ///    Public Sub ComercioExterior11()
    ///    'Ejemplo antes de listo invocar este método
    ///    Dim cfd As New Comprobante
    ///
    ///    Dim fachada As New FachadaComercioExterior11
    ///    fachada.P01Generales("01", "1", "789456122", "BaNx", "CIP", "USD", "Observaciones generales", 16.55, 0)
    ///    fachada.P02Emisor("XEXX010101HNEXXXA4")
    ///    fachada.P03EmisorDomicilio("Donato Guerra", "1", "", "Centro", "", "", "Oaxaca", "OAX", "MEX", "68000")
    ///    fachada.P04PropietarioAgregar("ES18060000-1234-1234", "ESP")
    ///    fachada.P05Receptor("XEXX010101000")
    ///    fachada.P06ReceptorDomicilio("Donato Guerra", "5", "", "Centro", "", "", "Oaxaca", "OAX", "MEX", "68000")
    ///    fachada.P07DestinatarioAgregar("GHNFVNL4154OKJHB", "Nombre de la empresa")
    ///    fachada.P08DestinatarioAgregarDomicilio("GHNFVNL4154OKJHB", "guerrero", "256", "", "Centro", "", "", "Juchitan", "OAX", "MEX", "68000")
    ///
    ///    ' Ejemplo para agregar un apartado de una mercancia completo
    ///    fachada.P09MercanciasAgregar("idd", "91532135113", 1, "Kilogramo", 1, 16.55)
    ///    fachada.P10MercanciasAgregarDescripcionEspecifica("idd", "Xilometro", "sonotros", "Nose", "789456123")
    ///
    ///    'Segun el ejemplo se carga el xml de cfdi v3.3 y se guarda el nuevo con el complemento de comercio exterior
    ///    fachada.CerrarCfdv33(cfd)
    ///    End Sub
    /// </code>
    /// </example>
    /// </summary>
    [Guid("5C42B1AB-D25E-4E6E-8B3C-1273949F0A34")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Complementos.ComercioExterior11.FachadaComercioExterior11")]
    public class FachadaComercioExterior11 : IFachadaComercioExterior11
    {
        /// <summary>
        /// The COM class only forwards to this library facade, so every step P01 to P10 accumulates
        /// state in this one instance until CerrarCfdv33 is called.
        /// </summary>
        private readonly QuasaRo.Complementos.Comprobante.ComercioExterior11.FachadaComercioExterior11 _fachada;

        /// <summary>
        /// COM clients create the object through this parameterless constructor; each new instance
        /// starts a fresh complement.
        /// </summary>
        public FachadaComercioExterior11()
        {
            _fachada = new QuasaRo.Complementos.Comprobante.ComercioExterior11.FachadaComercioExterior11();
        }

        /// <summary>
        /// Convert.ToInt32 and Convert.ToDecimal parse with the current culture and throw
        /// FormatException on text such as "abc"; a null string becomes 0.
        /// </summary>
        [ComVisible(true)]
        public void P01Generales(string motivoTraslado, string certificadoOrigen, string numCertificadoOrigen, string numeroExportadorConfiable, string incoterm, string subdivision, string observaciones, string tipoCambioUsd, string totalUsd) => _fachada.P01Generales(motivoTraslado, Convert.ToInt32(certificadoOrigen), numCertificadoOrigen, numeroExportadorConfiable, incoterm, Convert.ToInt32(subdivision), observaciones, Convert.ToDecimal(tipoCambioUsd), Convert.ToDecimal(totalUsd));

        [ComVisible(true)]
        public void P02Emisor(string curp) => _fachada.P02Emisor(curp);

        [ComVisible(true)]
        public void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal) => _fachada.P03EmisorDomicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);

        [ComVisible(true)]
        public void P04PropietarioAgregar(string numRegIdTrib, string residenciaFiscal) => _fachada.P04PropietarioAgregar(numRegIdTrib, residenciaFiscal);

        [ComVisible(true)]
        public void P05Receptor(string numRegIdTrib) => _fachada.P05Receptor(numRegIdTrib);

        [ComVisible(true)]
        public void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal) => _fachada.P06ReceptorDomicilio(calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);

        [ComVisible(true)]
        public void P07DestinatarioAgregar(string numRegIdTrib, string nombre) => _fachada.P07DestinatarioAgregar(numRegIdTrib, nombre);

        [ComVisible(true)]
        public void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal) => _fachada.P08DestinatarioAgregarDomicilio(numRegIdTrib, calle, numeroExterior, numeroInterior, colonia, localidad, referencia, municipio, estado, pais, codigoPostal);

        /// <summary>
        /// Customs quantity and unit value are optional: text that does not parse, including empty
        /// or null, is passed as null instead of throwing. The dollar value is required and throws
        /// on bad text, for example "16.55" parses to 16.55 only where the culture uses a dot as
        /// decimal separator.
        /// </summary>
        [ComVisible(true)]
        public void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, string cantidadAduana, string unidadAduana, string valorUnitarioAduana, string valorDolares) => _fachada.P09MercanciasAgregar(noIdentificacion, fraccionArancelaria, decimal.TryParse(cantidadAduana, out var decimal1) ? (decimal?)decimal1 : (decimal?)null, unidadAduana, decimal.TryParse(valorUnitarioAduana, out var decimal2) ? (decimal?)decimal2 : (decimal?)null, Convert.ToDecimal(valorDolares));

        /// <summary>
        /// The first argument is the same identifier given to P09, so the merchandise must be added
        /// before its specific description.
        /// </summary>
        [ComVisible(true)]
        public void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, string marca, string modelo, string subModelo, string numeroSerie) => _fachada.P10MercanciasAgregarDescripcionEspecifica(noIdentificacion, marca, modelo, subModelo, numeroSerie);

        /// <summary>
        /// Call last, after all P steps; the comprobante passed in receives the foreign-trade
        /// complement built so far.
        /// </summary>
        [ComVisible(true)]
        public void CerrarCfdv33(Comprobante cfd) => _fachada.CerrarCfdv33(cfd);
    }
}
