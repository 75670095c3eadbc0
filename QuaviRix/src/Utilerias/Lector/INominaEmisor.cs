/*
 * Defines a dual COM interface for payroll emitter data with two strings: the employer
 * registration and the CURP.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("1F23D7A3-88DA-4057-BD28-28EC2049AE55")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaEmisor
    {
        [ComVisible(true)] [DispId(1)] string RegistroPatronal { get; set; }
        [ComVisible(true)] [DispId(2)] string Curp { get; set; }

    }
}
