/*
 * Records one overtime item of a perception entry: days, hour type, hours and amount paid. They
 * are stored as text and collected in NominaPercepcionesPercepcion.HorasExtra.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("19C20FA1-BC87-4537-8C5D-282D06DA29DE"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaPercepcionesPercepcionHorasExtra")]
    public class NominaPercepcionesPercepcionHorasExtra : INominaPercepcionesPercepcionHorasExtra
    {
        [ComVisible(true)]
        public String Dias { get; set; }
        [ComVisible(true)]
        public String TipoHoras { get; set; }
        /// <summary>
        /// Shares its name with the array property that holds these items.
        /// </summary>
        [ComVisible(true)]
        public String HorasExtra { get; set; }
        [ComVisible(true)]
        public String ImportePagado { get; set; }
    }
}
