/*
 * Holds an invoice's tax summary for COM clients. It has two text totals and two nested groups,
 * retentions and transfers, each reached through its interface type. The members are plain
 * auto-properties, so values are neither checked nor derived.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    [Guid("0D0CC3A7-5A35-47BD-B303-DF921563A806"), ProgId("QuaviRix.Utilerias.Lector.Impuestos")]
    public class Impuestos : IImpuestos
    {
        /// <summary>
        /// Null until assigned, so a COM caller should test for an empty object before reading its
        /// inner array.
        /// </summary>
        [ComVisible(true)]
        public IRetenciones retenciones { [return:MarshalAs(UnmanagedType.AsAny)] get; set; }
        [ComVisible(true)]
        public ITraslados traslados { [return:MarshalAs(UnmanagedType.AsAny)] get; set; }
        [ComVisible(true)]
        public string TotalImpuestosRetenidos { get; set; }
        [ComVisible(true)]
        public string TotalImpuestosTrasladados { get; set; }
    }
}
