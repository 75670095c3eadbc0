/*
 * Carries one transferred tax line as four text fields, seen by COM clients only through
 * IImpuestosTraslado because ClassInterfaceType.None generates no class interface.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [Guid("914E3EF8-8B23-44B3-A9BE-4C8F4BF0BB86"),ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.ImpuestosTraslado")]
    public class ImpuestosTraslado : IImpuestosTraslado
    {
        [ComVisible(true)]
        public String Impuesto { get; set; }
        [ComVisible(true)]
        public String TipoFactor { get; set; }
        [ComVisible(true)]
        public String TasaOCuota { get; set; }
        /// <summary>
        /// Kept as text, so a caller must convert the amount before doing arithmetic.
        /// </summary>
        [ComVisible(true)]
        public String Importe { get; set; }
    }
}
