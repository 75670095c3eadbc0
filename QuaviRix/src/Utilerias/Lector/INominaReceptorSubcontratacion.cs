/*
 * Dual COM contract for one subcontracting row of a payroll receptor, pairing RfcLabora with
 * PorcentajeTiempo, both carried as strings, so the percentage is not checked or parsed here.
 */
using System.Runtime.InteropServices;
using System;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true), Guid("1E22555B-824D-484E-89AC-1DC88F5E92FD"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaReceptorSubcontratacion
    {
        [DispId(1), ComVisible(true)]
        string RfcLabora { get; set; }

        [DispId(2), ComVisible(true)]
        string PorcentajeTiempo { get; set; }
    }
}
