/*
 * Dual COM contract for the receptor part of a summarized document. It is five read-write strings,
 * exposed to late-bound clients under DispIds 1 to 5 in declaration order, with no validation of
 * any value at this level.
 */
using System.Runtime.InteropServices;
using System;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true), Guid("4F2A803C-B552-4581-B682-F75B7F8088AB"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReceptor
    {
        [DispId(1), ComVisible(true)]
        string Rfc { get; set; }

        [DispId(2), ComVisible(true)]
        string Nombre { get; set; }

        [DispId(3), ComVisible(true)]
        string ResidenciaFiscal { get; set; }    // c_pais

        [DispId(4), ComVisible(true)]
        string NumRegIdTrib { get; set; }

        [DispId(5), ComVisible(true)]
        string UsoCFDI { get; set; }        // c_UsoCFDI
    }
}
