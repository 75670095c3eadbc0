/*
 * Declares the dual COM contracts for the tax and withholding pieces: array wrappers for withheld
 * and transferred tax items, and the issuer, period, receptor and totals sections that a
 * withholding summary nests. Each interface numbers its DispIds from 1, so equal numbers in
 * different interfaces do not clash. The receptor splits into national and foreign variants held
 * side by side. The totals carry per-tax withheld rows beside four aggregate amounts, and the
 * amount fields here are decimals rather than strings.
 */
using System.Runtime.InteropServices;
using System;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true), Guid("0D339750-BF27-4FDF-911B-C885D73C9A08"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetenciones
    {
        /// <summary>
        /// Reaches COM clients as an array of interface pointers; both null and empty are possible
        /// under this contract.
        /// </summary>
        [DispId(1), ComVisible(true)]
        IImpuestosRetencion[] retencion { get; set; }
    }

    [ComVisible(true), Guid("672253C4-9E91-4B81-8EC5-DEEE65872E7D"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITraslados
    {
        [DispId(1), ComVisible(true)]
        IImpuestosTraslado[] traslado { get; set; }
    }

    [ComVisible(true), Guid("8E56889E-7A0D-45A7-BE30-D63BD537D489"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetencionesEmisor
    {
        [DispId(1), ComVisible(true)]
        string RFCEmisor { get; set; }

        [DispId(2), ComVisible(true)]
        string NomDenRazSocE { get; set; }

        [DispId(3), ComVisible(true)]
        string CURPE { get; set; }
    }

    [ComVisible(true), Guid("3B91C8EC-3DDC-4A95-9F7E-63DBC1B0AABA"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetencionesPeriodo
    {
        /// <summary>
        /// MesIni, MesFin and Ejerc are plain ints. The contract enforces no range on them and no
        /// ordering between them.
        /// </summary>
        [DispId(1), ComVisible(true)]
        int MesIni { get; set; }

        [DispId(2), ComVisible(true)]
        int MesFin { get; set; }

        [DispId(3), ComVisible(true)]
        int Ejerc { get; set; }
    }

    [ComVisible(true), Guid("A3B28EFB-5BDC-406B-9AA6-FB461F6A1975"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetencionesReceptor
    {
        /// <summary>
        /// Both variants are separate properties, so nothing here stops both or neither being set.
        /// The contract does not tie Nacionalidad to which one is filled.
        /// </summary>
        [DispId(1), ComVisible(true)]
        string Nacionalidad { get; set; }

        [DispId(2), ComVisible(true)]
        RetencionesReceptorNacional ReceptorNacional { get; set; }

        [DispId(3), ComVisible(true)]
        RetencionesReceptorExtranjero ReceptorExtranjero { get; set; }

    }

    [ComVisible(true), Guid("CE2B7CDA-FD16-494E-B83C-428DCBFC629D"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetencionesReceptorNacional
    {
        [DispId(1), ComVisible(true)]
        string RFCRecep { get; set; }

        [DispId(2), ComVisible(true)]
        string NomDenRazSocR { get; set; }


        [DispId(3), ComVisible(true)]
        string CURPR { get; set; }
    }

    [ComVisible(true), Guid("7C2C4589-2751-4771-AAB5-110908E747BB"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetencionesReceptorExtranjero
    {
        [DispId(1), ComVisible(true)]
        string NumRegIdTrib { get; set; }

        /// <summary>
        /// Has the same name and DispId 2 as the member in the national variant, but it is a
        /// separate member of a separate interface and shares no state with it.
        /// </summary>
        [DispId(2), ComVisible(true)]
        string NomDenRazSocR { get; set; }
    }

    [ComVisible(true), Guid("B681FD9E-D40F-40A5-A72C-704B3669D417"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetencionesTotales
    {
        /// <summary>
        /// Nothing here computes or checks the aggregates against the rows. For example, rows with
        /// montoRet of 10.00 and 5.50 need a montoTotRet of 15.50, and the code that fills the
        /// totals must keep them in step.
        /// </summary>
        [DispId(1), ComVisible(true)]
        RetencionesTotalesImpRetenidos[] ImpRetenidos { get; set; }

        [DispId(2), ComVisible(true)]
        decimal montoTotOperacion { get; set; }

        [DispId(3), ComVisible(true)]
        decimal montoTotGrav { get; set; }

        [DispId(4), ComVisible(true)]
        decimal montoTotExent { get; set; }

        [DispId(5), ComVisible(true)]
        decimal montoTotRet { get; set; }
    }

    [ComVisible(true), Guid("4DCCAE7E-5B5F-427A-95C8-B1FEC3F1B553"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRetencionesTotalesImpRetenidos
    {
        /// <summary>
        /// Each row pairs a decimal base and a decimal withheld amount with Impuesto and
        /// TipoPagoRet as strings, so those two codes are free text at this level.
        /// </summary>
        [DispId(1), ComVisible(true)]
        decimal BaseRet { get; set; }

        [DispId(2), ComVisible(true)]
        string Impuesto { get; set; }

        [DispId(3), ComVisible(true)]
        decimal montoRet { get; set; }

        [DispId(4), ComVisible(true)]
        string TipoPagoRet { get; set; }
    }
}
