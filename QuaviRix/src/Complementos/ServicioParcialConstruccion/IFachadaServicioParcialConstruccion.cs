/*
 * Declares a dual COM interface with one member that takes address data and a Cfdv33 Comprobante
 * in a single call.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Cfdv33 = QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.ServicioParcialConstruccion
{
    [Guid("227545DE-B95A-45B5-BEC3-A9BF218B5D66")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IFachadaServicioParcialConstruccion
    {


        /// <summary>
        /// The Comprobante comes last, after ten address strings, and this interface defines no
        /// other call to make first.
        /// </summary>
        [ComVisible(true)]
        [DispId(1)]
        void AgregarComplemento33(
            string numPerLicoAut,
            string calle,
            string noExterior,
            string noInterior,
            string colonia,
            string localidad,
            string referencia,
            string municipio,
            string estado,
            string codigoPostal,
            Cfdv33.Comprobante cfd
            );

    }
}
