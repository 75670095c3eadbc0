/*
 * Declares the COM dual interface for this complement: general data with a bool flag and an int
 * id, entities with an int array, then one close member per CFDI version. P03Cerrar32 and
 * P03Cerrar33 share a prefix but hold DispIds 3 and 4. The int[] parameter is marshalled from COM
 * as a SAFEARRAY by default.
 */
using System.Runtime.InteropServices;
using QuasaRo.Cfdv32;
using QuasaRo.Cfdv33;

namespace QuaviRix.Complementos.Ine
{
    [ComVisible(true)]
    [Guid("29C40046-2F76-436F-8288-71C20D1C5474")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFachadaIne
    {
        [ComVisible(true), DispId(1)]
        void P01Generales(string tipoProceso, string tipoComite, bool tipoComiteEsp, int idContabilidad);

        [ComVisible(true), DispId(2)]
        void P02AgregarEntidad(string claveEntidad, string ambito, bool ambitoEspecifica, int[] lstContabilidad);

        [ComVisible(true), DispId(3)]
        void P03Cerrar32(QuasaRo.Cfdv32.Comprobante cfd);

        [ComVisible(true), DispId(4)]
        void P03Cerrar33(QuasaRo.Cfdv33.Comprobante cfd);

    }
}
