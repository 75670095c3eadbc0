/*
 * Carries the retirement and pension details of the perceptions section: lump-sum and installment
 * totals, daily amount, and accumulable and non-accumulable income, each as text. It is reached
 * through NominaPercepciones.JubilacionPensionRetiro, which is null unless assigned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("896F96F2-41DE-442A-9959-4768D6497C48"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaPercepcionesJubilacionPensionRetiro")]
    public class NominaPercepcionesJubilacionPensionRetiro : INominaPercepcionesJubilacionPensionRetiro
    {
        [ComVisible(true)]
        public String TotalUnaExhibicion { get; set; }
        [ComVisible(true)]
        public String TotalParcialidad { get; set; }
        [ComVisible(true)]
        public String MontoDiario { get; set; }
        [ComVisible(true)]
        public String IngresoAcumulable { get; set; }
        [ComVisible(true)]
        public String IngresoNoAcumulable { get; set; }
    }
}
