/*
 * Declares the COM dual interface for the foreign-trade complement, filled with general data,
 * issuer and receiver with their addresses, owners, recipients and goods, all passed as strings.
 * The issuer, receiver and recipient addresses share the same ten fields. P08 and P10 repeat the
 * numRegIdTrib and noIdentificacion parameters of P07 and P09, the only values in their signatures
 * that could link them to an earlier entry.
 */
using System.Runtime.InteropServices;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.ComercioExterior11
{
    /// <summary>
    /// COM contract for the foreign-trade complement 1.1. It receives a QuasaRo.Cfdv33.Comprobante
    /// across COM at the end.
    /// </summary>
    [ComVisible(true)]
    [Guid("10D21F0B-337E-4298-85BE-213AE15890C5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaComercioExterior11
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(string motivoTraslado, string certificadoOrigen, string numCertificadoOrigen, string numeroExportadorConfiable, string incoterm, string subdivision, string observaciones, string tipoCambioUsd, string totalUsd);

        [ComVisible(true), DispId(2)]
        void P02Emisor(string curp);

        [ComVisible(true), DispId(3)]
        void P03EmisorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);

        [ComVisible(true), DispId(4)]
        void P04PropietarioAgregar(string numRegIdTrib, string residenciaFiscal);

        [ComVisible(true), DispId(5)]
        void P05Receptor(string numRegIdTrib);

        [ComVisible(true), DispId(6)]
        void P06ReceptorDomicilio(string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);

        [ComVisible(true), DispId(7)]
        void P07DestinatarioAgregar(string numRegIdTrib, string nombre);

        /// <summary>
        /// Takes the recipient's numRegIdTrib first, followed by the same ten address fields used
        /// by P03 and P06.
        /// </summary>
        [ComVisible(true), DispId(8)]
        void P08DestinatarioAgregarDomicilio(string numRegIdTrib, string calle, string numeroExterior, string numeroInterior, string colonia, string localidad, string referencia, string municipio, string estado, string pais, string codigoPostal);

        [ComVisible(true), DispId(9)]
        void P09MercanciasAgregar(string noIdentificacion, string fraccionArancelaria, string cantidadAduana, string unidadAduana, string valorUnitarioAduana, string valorDolares);

        /// <summary>
        /// Carries noIdentificacion, the first parameter of P09MercanciasAgregar, together with
        /// brand, model, sub-model and serial number.
        /// </summary>
        [ComVisible(true), DispId(10)]
        void P10MercanciasAgregarDescripcionEspecifica(string noIdentificacion, string marca, string modelo, string subModelo, string numeroSerie);

        /// <summary>
        /// The only member with a non-string parameter; every earlier member passes text only.
        /// </summary>
        [ComVisible(true), DispId(11)]
        void CerrarCfdv33(Comprobante cfd);

    }
}
