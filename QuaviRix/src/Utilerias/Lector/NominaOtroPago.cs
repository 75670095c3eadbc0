/*
 * Describes one "other payment" entry: four text fields plus two optional nested objects, one for
 * employment subsidy and one for balance compensation. Entries are gathered in the
 * Nomina.NominaOtroPago array.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None), Guid("83B6DDE8-7C3A-491C-AE90-0001CDB7DB34"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaOtroPago")]
    public class NominaOtroPago : INominaOtroPago
    {
        [ComVisible(true)]
        public String TipoOtroPago { get; set; }
        [ComVisible(true)]
        public String Clave { get; set; }
        [ComVisible(true)]
        public String Concepto { get; set; }
        [ComVisible(true)]
        public String Importe { get; set; }
        /// <summary>
        /// Both nested objects stay null unless assigned, so a caller should check each one before
        /// reading its fields.
        /// </summary>
        [ComVisible(true)]
        public INominaOtroPagoSubsidioAlEmpleo SubsidioAlEmpleo { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }

        [ComVisible(true)]
        public INominaOtroPagoCompensacionSaldosAFavor CompensacionSaldosAFavor { [return: MarshalAs(UnmanagedType.AsAny)] get; set; }
    }
}
