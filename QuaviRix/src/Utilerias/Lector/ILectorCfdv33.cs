/*
 * Defines a dual COM interface whose only method, LeerXml, takes the path of an XML file and
 * returns a ResumenCfdv33 object.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("53612187-208F-42E1-930A-2FED9A533B47")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILectorCfdv33
    {
        [ComVisible(true)]
        [DispId(1)]
        ResumenCfdv33 LeerXml(string rutaXML);
    }
}
