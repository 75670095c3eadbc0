/*
 * Declares a dual COM interface that takes the NotariosPublicos data in steps and then passes it
 * into a Cfdv33 Comprobante through Cerrar. Property, operation and notary details go in as
 * strings. P04 and P06 each take a bool, and each is followed by two members for adding an
 * enajenante or adquiriente, one with a porcentaje argument and one without.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Cfdv33 = QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.NotariosPublicos {
    [Guid("DF4364D9-461D-4D14-882A-1D48D768011D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaNotariosPublicos {
        [ComVisible(true)]
        [DispId(1)]
        void P01DescInmuebles(
            string tipoInmueble,	
            string calle,	
            string noExterior,	
            string noInterior,
            string colonia,
            string localidad,
            string referencia,
            string municipio,
            string estado,
            string pais,
            string codigoPostal
            );

        [ComVisible(true)]
        [DispId(2)]
        void P02DatosOperacion(
            string numInstrumentoNotarial,
            string fechaInstNotarial,
            string montoOperacion,
            string subtotal,
            string iva
            );

        [ComVisible(true)]
        [DispId(3)]
        void P03DatosNotario(
            string curp,
            string numNotaria,
            string entidadFederativa,
            string adscripcion
            );


        /// <summary>
        /// Apart from Cerrar, the bools of P04 and P06 are the only non-string inputs. The two P05
        /// members that follow differ only in that the CopSC variant also takes porcentaje.
        /// </summary>
        [ComVisible(true)]
        [DispId(4)]
        void P04DatosEnajenante(bool coproSocConyugalE);

        [ComVisible(true)]
        [DispId(5)]
        void P05DatosEnajenanteDatosEnajenanteCopSC(
            string nombre,
            string apellidoPaterno,
            string apellidoMaterno,
            string rfc,
            string curp,
            string porcentaje
            );

        [ComVisible(true)]
        [DispId(6)]
        void P05DatosEnajenanteDatosUnEnajenante(
            string nombre,
            string apellidoPaterno,
            string apellidoMaterno,
            string rfc,
            string curp
            );

        [ComVisible(true)]
        [DispId(7)]
        void P06DatosAdquiriente(bool coproSocConyugalE);

        [ComVisible(true)]
        [DispId(8)]
        void P07DatosAdquirienteDatosAdquirientesCopSC(
            string nombre,
            string apellidoPaterno,
            string apellidoMaterno,
            string rfc,
            string curp,
            string porcentaje
            );

        [ComVisible(true)]
        [DispId(9)]
        void P07DatosAdquirienteDatosUnAdquiriente(
            string nombre,
            string apellidoPaterno,
            string apellidoMaterno,
            string rfc,
            string curp
            );

        /// <summary>
        /// Receives the client's Cfdv33 Comprobante and returns nothing. A failure can therefore
        /// reach the COM caller only as an exception surfaced as an HRESULT.
        /// </summary>
        [ComVisible(true)]
        [DispId(10)]
        void Cerrar(Cfdv33.Comprobante cfd);
      }


}
