/*
 * Plain COM-visible holder for one withheld tax. With ClassInterfaceType.None, COM clients reach
 * Impuesto and Importe only through IImpuestosRetencion, and both stay null until set.
 */
using System;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// Un impuesto retenido: tipo e importe, como texto.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("1F081FE1-8BC7-488D-8F36-B76400B71D69"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.ImpuestosRetencion")]
    public class ImpuestosRetencion : IImpuestosRetencion
    {
        [ComVisible(true)]
        public String Impuesto { get; set; }
        [ComVisible(true)]
        public String Importe { get; set; }
    }
}
