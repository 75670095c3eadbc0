/*
 * Dual COM contract for a summarized withholding document. Its own header strings use DispIds 1 to
 * 8, and its nested sections are typed as concrete classes. DispIds 14 to 21 reuse the property
 * names of the stimbrada group in IResumenCfdv33 under different numbers. Every member is
 * read-write and unvalidated at this level.
 */
using System.Runtime.InteropServices;
using System;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true), Guid("FC31450E-C1AA-4DBC-A267-6C698F2247F7"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IResumenRetencion
    {
        [DispId(1), ComVisible(true)]
        string Version { get; set; }

        [DispId(2), ComVisible(true)]
        string Sello { get; set; }

        [DispId(3), ComVisible(true)]
        string NumCert { get; set; }

        [DispId(4), ComVisible(true)]
        string Cert { get; set; }

        [DispId(5), ComVisible(true)]
        string FechaExp { get; set; }

        [DispId(6), ComVisible(true)]
        string CveRetenc { get; set; }

        [DispId(7), ComVisible(true)]
        string FolioInt { get; set; }

        [DispId(8), ComVisible(true)]
        string CadenaOriginal { get; set; }

        /// <summary>
        /// These sections are typed as concrete classes rather than the matching IRetenciones*
        /// interfaces. An assigned value must be an instance of those classes, not some other
        /// implementation of the interface.
        /// </summary>
        [DispId(9), ComVisible(true)]
        RetencionesEmisor Emisor { get; set; }

        [DispId(10), ComVisible(true)]
        RetencionesReceptor Receptor { get; set; }

        [DispId(11), ComVisible(true)]
        RetencionesPeriodo Periodo { get; set; }

        [DispId(12), ComVisible(true)]
        RetencionesTotales Totales { get; set; }

        [DispId(13), ComVisible(true)]
        Dividendos Dividendos { get; set; }

        /// <summary>
        /// Callers that bind by name reach these under the same names on both summaries. Callers
        /// that use DispIds must use 14 to 21 here, not the 25 to 33 used in IResumenCfdv33.
        /// </summary>
        [DispId(14), ComVisible(true)]
        string cadenaOriginalSAT { get; set; }

        [DispId(15), ComVisible(true)]
        string fechaTimbrado { get; set; }

        [DispId(16), ComVisible(true)]
        string noCertificadoSAT { get; set; }

        [DispId(17), ComVisible(true)]
        string rfcProvCertifSAT { get; set; }

        [DispId(18), ComVisible(true)]
        string selloCFD { get; set; }

        [DispId(19), ComVisible(true)]
        string selloSAT { get; set; }

        [DispId(20), ComVisible(true)]
        string uuid { get; set; }

        [DispId(21), ComVisible(true)]
        string versionSAT { get; set; }
    }
}
