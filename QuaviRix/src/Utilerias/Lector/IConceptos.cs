/*
 * Defines a dual COM interface for one invoice line item with nine read-write string properties at
 * DispIds 1 to 9. They cover the product and unit codes, the description and the amounts.
 */
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.Lector
{
    [ComVisible(true)]
    [Guid("E0CF6E15-89E5-40B0-BD47-A0240F64398F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConceptos
    {
        [ComVisible(true)]
        [DispId(1)]
        string ClaveProdServ { get; set; }
        [ComVisible(true)]
        [DispId(2)]
        string NoIdentificacion { get; set; }
        /// <summary>
        /// Cantidad, ValorUnitario, Importe and Descuento are strings, not decimals, so COM callers
        /// must parse them before doing arithmetic.
        /// </summary>
        [ComVisible(true)]
        [DispId(3)]
        string Cantidad { get; set; }
        [ComVisible(true)]
        [DispId(4)]
        string ClaveUnidad { get; set; }
        [ComVisible(true)]
        [DispId(5)]
        string Unidad { get; set; }
        [ComVisible(true)]
        [DispId(6)]
        string Descripcion { get; set; }
        [ComVisible(true)]
        [DispId(7)]
        string ValorUnitario { get; set; }
        [ComVisible(true)]
        [DispId(8)]
        string Importe { get; set; }
        [ComVisible(true)]
        [DispId(9)]
        string Descuento { get; set; }

    }
}
