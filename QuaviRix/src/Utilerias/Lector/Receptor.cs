using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    /// <summary>
    /// This class holds the invoice recipient. Its ProgId follows the class name, and the Guid
    /// identifies it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("0F4DB9B0-9F8A-4501-93FB-345F26085BDD"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.Receptor")]
    public class Receptor : IReceptor
    {
        [ComVisible(true)]
        public string Rfc { get; set; }
        [ComVisible(true)]
        public string Nombre { get; set; }
        /// <summary>
        /// This and NumRegIdTrib may be null for domestic recipients.
        /// </summary>
        [ComVisible(true)]
        public string ResidenciaFiscal { get; set; }
        [ComVisible(true)]
        public string NumRegIdTrib { get; set; }
        /// <summary>
        /// This is kept as the raw code string.
        /// </summary>
        [ComVisible(true)]
        public string UsoCFDI { get; set; }
    }
}
