/*
 * Gathers a whole summarized document into one dual COM object. Header values are strings, and the
 * nested parts (related documents, concepts, issuer, receptor, taxes, payroll) are interface-typed
 * references or arrays. DispIds 25 to 33 hold a group of values marked stimbrada. Amounts such as
 * subTotal, descuento and total are strings, so callers format and parse them. conImpuestoLocal is
 * the only bool and sits next to the two local-tax strings.
 */
using System.Runtime.InteropServices;
using System;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true), Guid("54509e9f-db71-48ec-b3f1-029e116850ba"), System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IResumenCfdv33
    {
        [DispId(1), ComVisible(true)]
        string cadenaOriginal { get; set; }

        /// <summary>
        /// Related documents arrive as a single object, while conceptos and nominas are arrays,
        /// which COM clients see as SAFEARRAYs of interface pointers.
        /// </summary>
        [DispId(2), ComVisible(true)]
        ICFDIRelacionados cfdiRelacionados { get; set; }

        [DispId(3), ComVisible(true)]
        IConceptos[] conceptos { get; set; }

        [DispId(4), ComVisible(true)]
        string condicionesDePago { get; set; }

        [DispId(5), ComVisible(true)]
        string confirmacion { get; set; }

        [DispId(6), ComVisible(true)]
        string descuento { get; set; }

        [DispId(7), ComVisible(true)]
        IEmisor emisor { get; set; }

        [DispId(8), ComVisible(true)]
        string fecha { get; set; }

        [DispId(9), ComVisible(true)]
        string folio { get; set; }

        [DispId(10), ComVisible(true)]
        string formaPago { get; set; }

        [DispId(11), ComVisible(true)]
        IImpuestos impuestos { get; set; }

        [DispId(12), ComVisible(true)]
        string lugarDeExpedicion { get; set; }

        [DispId(13), ComVisible(true)]
        string metodoDePago { get; set; }

        [DispId(14), ComVisible(true)]
        string moneda { get; set; }

        [DispId(15), ComVisible(true)]
        string noCertificado { get; set; }

        [DispId(16), ComVisible(true)]
        IReceptor receptor { get; set; }

        [DispId(17), ComVisible(true)]
        string sello { get; set; }

        [DispId(18), ComVisible(true)]
        string serie { get; set; }

        [DispId(19), ComVisible(true)]
        string subTotal { get; set; }

        [DispId(20), ComVisible(true)]
        string tipoCambio { get; set; }

        [DispId(21), ComVisible(true)]
        string tipoDeComprobante { get; set; }     // c_TipoDeComprobante

        [DispId(22), ComVisible(true)]
        string total { get; set; }

        /// <summary>
        /// Settable separately from total, and nothing here ties the two together. Whoever fills
        /// the summary must keep the text and the numeric total consistent.
        /// </summary>
        [DispId(23), ComVisible(true)]
        string totalConLetras { get; set; }

        [DispId(24), ComVisible(true)]
        string version { get; set; }

        /// <summary>
        /// The stimbrada group is not contiguous, because leyenda takes DispId 27 in its middle.
        /// New members need fresh DispIds above 37 rather than reused numbers.
        /// </summary>
        [DispId(25), ComVisible(true)]
        string cadenaOriginalSAT { get; set; }         // stimbrada

        [DispId(26), ComVisible(true)]
        string fechaTimbrado { get; set; }           // stimbrada

        [DispId(27), ComVisible(true)]
        string leyenda { get; set; }

        [DispId(28), ComVisible(true)]
        string noCertificadoSAT { get; set; }           // stimbrada

        [DispId(29), ComVisible(true)]
        string rfcProvCertifSAT { get; set; }           // stimbrada

        [DispId(30), ComVisible(true)]
        string selloCFD { get; set; }           // stimbrada

        [DispId(31), ComVisible(true)]
        string selloSAT { get; set; }           // stimbrada

        [DispId(32), ComVisible(true)]
        string uuid { get; set; }           // stimbrada

        [DispId(33), ComVisible(true)]
        string versionSAT { get; set; }           // stimbrada

        [DispId(34), ComVisible(true)]
        INomina[] nominas { get; set; }

        /// <summary>
        /// The contract does not force the two local-tax strings below to be empty when this flag
        /// is false, or filled when it is true.
        /// </summary>
        [DispId(35), ComVisible(true)]
        bool conImpuestoLocal { get; set; }

        [DispId(36), ComVisible(true)]
        string impuestoLocalTraslado { get; set; }

        [DispId(37), ComVisible(true)]
        string impuestoLocalRetenido { get; set; }
    }
}
