/*
 * Holds the balance-compensation details that NominaOtroPago.CompensacionSaldosAFavor attaches to
 * an other-payment entry: balance, year and remaining balance, each kept as the text assigned.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("1369BBFE-43F1-4F5B-9254-A8E54ACE8212"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaOtroPagoCompensacionSaldosAFavor")]
    public class NominaOtroPagoCompensacionSaldosAFavor : INominaOtroPagoCompensacionSaldosAFavor
    {
        [ComVisible(true)]
        public String SaldoAFavor { get; set; }
        [ComVisible(true)]
        public String Anio { get; set; }
        [ComVisible(true)]
        public String RemanenteSalFav { get; set; }
    }
}
