/*
 * XmlSerializer model of the Mabe addenda: the Factura root carries document attributes and
 * contains currency, supplier, delivery, line details, an optional discount, subtotal, taxes and
 * total. The enums map C# member names to the exact strings written in the XML. Lists become
 * wrapper elements through XmlArrayItem. Every child node except Descuentos is created up front;
 * Descuentos stays null until a caller sets it, and XmlSerializer leaves a null node out.
 * Serialize returns the text with the mabe prefix.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuasaRo.Addendas.Mabe.Mabe
{
    // Addenda de Mabe v1.0 (mabev1.xsd, espacio https://recepcionfe.mabempresa.com/cfd/addenda/v1), con los
    // nodos que llena FachadaMabe, en el orden del esquema.

    public enum FacturaTipoDocumento
    {
        [XmlEnum("FACTURA")] Factura,
        [XmlEnum("NOTA CARGO")] Notacargo,
        [XmlEnum("NOTA CREDITO")] Notacredito,
    }

    public enum FacturaMonedaTipoMoneda
    {
        [XmlEnum("MXN")] Mxn,
        /// <summary>
        /// The member is named Dll but is written as USD, so code choosing dollars must pass Dll.
        /// </summary>
        [XmlEnum("USD")] Dll,
        [XmlEnum("YEN")] Yen,
        [XmlEnum("VEF")] Vef,
    }

    public enum FacturaDescuentosTipo
    {
        [XmlEnum("CARGO")] Cargo,
        [XmlEnum("DESCUENTO")] Descuento,
        [XmlEnum("NA")] Na,
    }

    [XmlRoot(Namespace = Ns)]
    public class Factura
    {
        public const string Ns = "https://recepcionfe.mabempresa.com/cfd/addenda/v1";

        public FacturaMoneda Moneda = new FacturaMoneda();
        public FacturaProveedor Proveedor = new FacturaProveedor();
        public FacturaEntrega Entrega = new FacturaEntrega();
        /// <summary>
        /// Written as a Detalles wrapper with one Detalle per line; unlike the tax lists, it is
        /// written even when empty.
        /// </summary>
        [XmlArrayItem("Detalle")] public List<FacturaDetalle> Detalles = new List<FacturaDetalle>();
        /// <summary>
        /// No default instance, so the Descuentos element is omitted unless a caller assigns one.
        /// </summary>
        public FacturaDescuentos Descuentos;
        public FacturaImporte Subtotal = new FacturaImporte();
        [XmlArrayItem("Traslado")] public List<FacturaImpuesto> Traslados = new List<FacturaImpuesto>();
        [XmlArrayItem("Retencion")] public List<FacturaImpuesto> Retenciones = new List<FacturaImpuesto>();
        public FacturaImporte Total = new FacturaImporte();

        [XmlAttribute] public string version = "1.0";
        [XmlAttribute] public FacturaTipoDocumento tipoDocumento;
        [XmlAttribute] public string folio;
        /// <summary>
        /// DataType date writes only the calendar day as yyyy-MM-dd; any time of day in the value
        /// is dropped.
        /// </summary>
        [XmlAttribute(DataType = "date")] public DateTime fecha;
        [XmlAttribute] public string ordenCompra;
        [XmlAttribute] public string referencia1;
        [XmlAttribute] public string referencia2;

        /// <summary>
        /// Traslados and Retenciones are left out entirely when empty, so a document without
        /// withholdings has no empty Retenciones wrapper.
        /// </summary>
        public bool ShouldSerializeTraslados() { return Traslados.Count > 0; }
        public bool ShouldSerializeRetenciones() { return Retenciones.Count > 0; }

        public string Serialize()
        {
            return SerializadorXml.Serializa(this, "mabe", Ns);
        }
    }

    public class FacturaMoneda
    {
        [XmlAttribute] public FacturaMonedaTipoMoneda tipoMoneda;
        /// <summary>
        /// Decimal attributes are always written, so an unset exchange rate appears as 0.
        /// </summary>
        [XmlAttribute] public decimal tipoCambio;
        [XmlAttribute] public string importeConLetra;
    }

    public class FacturaProveedor
    {
        [XmlAttribute] public string codigo;
    }

    public class FacturaEntrega
    {
        [XmlAttribute] public string plantaEntrega;
        [XmlAttribute] public string calle;
        [XmlAttribute] public string noExterior;
        [XmlAttribute] public string noInterior;
        [XmlAttribute] public string codigoPostal;
    }

    public class FacturaDetalle
    {
        [XmlAttribute] public string noLineaArticulo;
        [XmlAttribute] public string codigoArticulo;
        [XmlAttribute] public string descripcion;
        [XmlAttribute] public string unidad;
        [XmlAttribute] public decimal cantidad;
        [XmlAttribute] public decimal precioSinIva;
        [XmlAttribute] public decimal precioConIva;
        [XmlAttribute] public decimal importeSinIva;
        [XmlAttribute] public decimal importeConIva;
    }

    public class FacturaDescuentos
    {
        [XmlAttribute] public FacturaDescuentosTipo tipo;
        [XmlAttribute] public string descripcion;
        [XmlAttribute] public decimal importe;
    }

    public class FacturaImporte
    {
        [XmlAttribute] public decimal importe;
    }

    public class FacturaImpuesto
    {
        [XmlAttribute] public string tipo;
        [XmlAttribute] public decimal tasa;
        [XmlAttribute] public decimal importe;
    }
}
