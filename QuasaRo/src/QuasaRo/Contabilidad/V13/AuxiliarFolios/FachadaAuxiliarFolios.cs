/*
 * Builds the folio ledger. P01Generales creates the root, and each P02 call adds one voucher
 * (national CFDI, other national, or foreign) under the DetAuxFol for its policy number, creating
 * that DetAuxFol on first use. Vouchers may be added in any order, because on save the names
 * passed to the base constructor put ComprNal, ComprNalOtr and ComprExt in that order inside each
 * DetAuxFol.
 */
namespace QuasaRo.Contabilidad.V13.AuxiliarFolios
{
    using System;
    using System.Xml.Linq;

    /// <summary>Auxiliar de folios 1.3 (clave XF): un DetAuxFol por póliza con sus comprobantes.</summary>
    public class FachadaAuxiliarFolios : csDocumentoV13
    {
        public FachadaAuxiliarFolios() : base("AuxiliarFolios", "RepAux", "RepAuxFol", "XF", "ComprNal", "ComprNalOtr", "ComprExt")
        {
        }

        public void P01Generales(string rfc, int mes, int anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            Generales(rfc, mes, anio, "TipoSolicitud", tipoSolicitud, "NumOrden", numOrden, "NumTramite", numTramite);
        }

        XElement Detalle(string numUnIdenPol, DateTime fecha)
        {
            // The fecha counts only when the DetAuxFol is created. A later call with the same
            // number and another date keeps the first date.
            return Busca(Raiz, "DetAuxFol", "NumUnIdenPol", numUnIdenPol) ?? Nodo(Raiz, "DetAuxFol", "NumUnIdenPol", numUnIdenPol, "Fecha", fecha);
        }

        public void P02DetAuxFolComprNal(string numUnIdenPol, DateTime fecha, string uuidCfdi, decimal montoTotal, string rfcEmisorCfdi, string metPagoAux, string moneda, decimal? tipCamb)
        {
            // A null tipCamb becomes empty text, which the base Nodo skips, so TipCamb is left
            // out. A value such as 19.5 is written as 19.5, while MontoTotal always gets two
            // decimals.
            Nodo(Detalle(numUnIdenPol, fecha), "ComprNal", "UUID_CFDI", uuidCfdi, "MontoTotal", montoTotal, "RFC", rfcEmisorCfdi, "MetPagoAux", metPagoAux, "Moneda", moneda, "TipCamb", tipCamb);
        }

        public void P02DetAuxFolComprNalOtr(string numUnIdenPol, DateTime fecha, string cfdCbbSerie, int cfdCbbFolio, decimal montoTotal, string rfcEmisor, string metPagoAux, string moneda, decimal? tipCamb)
        {
            Nodo(Detalle(numUnIdenPol, fecha), "ComprNalOtr", "CFD_CBB_Serie", cfdCbbSerie, "CFD_CBB_NumFol", cfdCbbFolio, "MontoTotal", montoTotal, "RFC", rfcEmisor, "MetPagoAux", metPagoAux, "Moneda", moneda, "TipCamb", tipCamb);
        }

        public void P02DetAuxFolComprExt(string numUnIdenPol, DateTime fecha, string numFactExt, string taxID, decimal montoTotal, string metPagoAux, string moneda, decimal? tipCamb)
        {
            Nodo(Detalle(numUnIdenPol, fecha), "ComprExt", "NumFactExt", numFactExt, "TaxID", taxID, "MontoTotal", montoTotal, "MetPagoAux", metPagoAux, "Moneda", moneda, "TipCamb", tipCamb);
        }
    }
}
