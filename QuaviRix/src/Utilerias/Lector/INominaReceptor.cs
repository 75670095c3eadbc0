/*
 * Declares the dual COM contract for one payroll receptor record. Late-bound clients reach each
 * property through its fixed DispId, and early-bound clients reach it through the vtable slot that
 * declaration order sets. Every value is a read-write string, so dates, amounts and flags travel
 * as text, and any parsing falls to the code that fills or reads them. Subcontracting rows hang
 * off the record as an array.
 */
using System.Runtime.InteropServices;
using System;

namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// The Guid is how registered COM clients find this interface. Changing it, or reordering the
    /// members of a dual interface, breaks clients built against the old layout.
    /// </summary>
    [ComVisible(true), Guid("e4678898-07d3-4ecd-8726-0c344091ed46"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INominaReceptor
    {
        [DispId(1), ComVisible(true)]
        string Curp { get; set; }

        [DispId(2), ComVisible(true)]
        string ClaveEntFed { get; set; }

        [DispId(3), ComVisible(true)]
        string TipoRegimen { get; set; }

        [DispId(4), ComVisible(true)]
        string NumSeguridadSocial { get; set; }

        [DispId(5), ComVisible(true)]
        string FechaInicioRelLaboral { get; set; }

        [DispId(6), ComVisible(true)]
        string Antiguedad { get; set; }

        [DispId(7), ComVisible(true)]
        string TipoContrato { get; set; }

        [DispId(8), ComVisible(true)]
        string NumEmpleado { get; set; }

        [DispId(9), ComVisible(true)]
        string SalarioDiarioIntegrado { get; set; }

        [DispId(10), ComVisible(true)]
        string RiesgoPuesto { get; set; }

        [DispId(11), ComVisible(true)]
        string Sindicalizado { get; set; }

        [DispId(12), ComVisible(true)]
        string TipoJornada { get; set; }

        [DispId(13), ComVisible(true)]
        string Departamento { get; set; }

        [DispId(14), ComVisible(true)]
        string Puesto { get; set; }

        [DispId(15), ComVisible(true)]
        string PeriodicidadPago { get; set; }

        [DispId(16), ComVisible(true)]
        string Banco { get; set; }

        [DispId(17), ComVisible(true)]
        string CuentaBancaria { get; set; }

        [DispId(18), ComVisible(true)]
        string SalarioBaseCotApor { get; set; }

        /// <summary>
        /// Typed as an array of the concrete class rather than INominaReceptorSubcontratacion, so
        /// an assigned value must hold instances of that class. Nothing in the contract rules out a
        /// null or empty array.
        /// </summary>
        [DispId(19), ComVisible(true)]
        NominaReceptorSubcontratacion[] SubContratacion { get; set; }
    }
}
