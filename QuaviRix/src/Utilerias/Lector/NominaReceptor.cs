/*
 * Holds the employee-recipient data of a payroll complement, all as strings, from identity and
 * social-security numbers through contract, schedule and bank details. It also has an array of
 * subcontracting entries. Each member carries an explicit DispId, numbered 1 to 19 in declaration
 * order. These numbers fix the dispatch identifiers that late-bound COM clients use to reach each
 * member.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
namespace QuaviRix.Utilerias.Lector
{
    [ClassInterface(ClassInterfaceType.None),Guid("DFFB364B-500F-4A81-AD3A-F2D9120D8126"), ComVisible(true)]
    [ProgId("QuaviRix.Utilerias.Lector.NominaReceptor")]
    public class NominaReceptor : INominaReceptor
    {
        /// <summary>
        /// Changing or reusing a DispId changes which member a cached late-bound call reaches, so a
        /// new member needs an unused number such as 20.
        /// </summary>
        [ComVisible(true),DispId(1)]
        public string Curp { get; set; }
        [ComVisible(true), DispId(2)]
        public string ClaveEntFed { get; set; }
        [ComVisible(true),DispId(3)]
        public string TipoRegimen { get; set; }
        [ComVisible(true),DispId(4)]
        public string NumSeguridadSocial { get; set; }
        [ComVisible(true),DispId(5)]
        public string FechaInicioRelLaboral { get; set; }
        [ComVisible(true),DispId(6)]
        public string Antiguedad { get; set; }
        [ComVisible(true),DispId(7)]
        public string TipoContrato { get; set; }
        [ComVisible(true),DispId(8)]
        public string NumEmpleado { get; set; }
        [ComVisible(true),DispId(9)]
        public string SalarioDiarioIntegrado { get; set; }
        [ComVisible(true),DispId(10)]
        public string RiesgoPuesto { get; set; }
        [ComVisible(true),DispId(11)]
        public string Sindicalizado { get; set; }
        [ComVisible(true),DispId(12)]
        public string TipoJornada { get; set; }
        [ComVisible(true),DispId(13)]
        public string Departamento { get; set; }
        [ComVisible(true),DispId(14)]
        public string Puesto { get; set; }
        [ComVisible(true),DispId(15)]
        public string PeriodicidadPago { get; set; }
        [ComVisible(true),DispId(16)]
        public string Banco { get; set; }
        [ComVisible(true),DispId(17)]
        public string CuentaBancaria { get; set; }
        [ComVisible(true),DispId(18)]
        public string SalarioBaseCotApor { get; set; }
        /// <summary>
        /// Typed with the class NominaReceptorSubcontratacion rather than an interface. It still
        /// crosses COM as a SAFEARRAY of VARIANT and is null unless assigned.
        /// </summary>
        [ComVisible(true),DispId(19)]
        public NominaReceptorSubcontratacion[] SubContratacion { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_VARIANT)] get; set; }
    }
}
