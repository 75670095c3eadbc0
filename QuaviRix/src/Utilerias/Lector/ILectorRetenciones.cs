/*
 * Defines a dual COM interface whose only method, LeerXml, takes the path of an XML file and
 * returns a ResumenRetencion object.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("31057012-C5DE-4AF9-81E3-2644F67CFFC3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILectorRetenciones
    {
        [ComVisible(true)]
        [DispId(1)]
        ResumenRetencion LeerXml(string rutaXML);
    }
}
