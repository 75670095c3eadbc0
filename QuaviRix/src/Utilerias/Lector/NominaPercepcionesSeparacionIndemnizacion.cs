/*
 * Carries the severance details of the perceptions section: total paid, years of service, last
 * ordinary monthly salary, and accumulable and non-accumulable income, all as text. It is reached
 * through NominaPercepciones.SeparacionIndemnizacion.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("D45775EC-71B1-4520-94F1-7D86A2E048F6"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaPercepcionesSeparacionIndemnizacion")]
    public class NominaPercepcionesSeparacionIndemnizacion : INominaPercepcionesSeparacionIndemnizacion
    {
        [ComVisible(true)]
        public String TotalPagado { get; set; }
        [ComVisible(true)]
        public String NumAniosServicio { get; set; }
        [ComVisible(true)]
        public String UltimoSueldoMensOrd { get; set; }
        [ComVisible(true)]
        public String IngresoAcumulable { get; set; }
        [ComVisible(true)]
        public String IngresoNoAcumulable { get; set; }
    }
}
