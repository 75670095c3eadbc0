/*
 * Plain settable record of one CFDI 3.2: the emitter's seal and original string, series and folio,
 * amounts and currency, both RFCs, SAT complements as strings, QR text and image, and the digital
 * tax stamp. It has no logic, so every value stays null or zero until something sets it.
 */
using QuasaRo.Cfdv32;

namespace QuasaRo.Utilerias.Lector
{
    /// <summary>
    /// Resumen del XML de Cfdi v3.2 que arma LectorCfdv32.
    /// </summary>
    public class ResumenCfdv32
    {
        public string CfdSello { get; set; }
        public string CfdCadenaOriginal { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public string TipoComprobante { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Total { get; set; }
        public decimal TipoCambio { get; set; }
        public string Moneda { get; set; }
        public string TotalConLetras { get; set; }
        public string RfcEmisor { get; set; }
        public string RfcReceptor { get; set; }
        public string[] ComplementosSat { get; set; }
        public string QrCadena { get; set; }
        public byte[] QrImagen { get; set; }
        /// <summary>
        /// Tfd holds the stamp as a QuasaRo.Cfdv32 object, while the Tfd-prefixed strings below
        /// hold stamp data as separate text.
        /// </summary>
        public TimbreFiscalDigital Tfd { get; set; }
        public string TfdCadenaOriginal { get; set; }
        public string TfdFechaTimbrado { get; set; }
        public string TfdNoCertificadoSat { get; set; }
        public string TfdSelloSat { get; set; }
        public string TfdUuid { get; set; }
    }
}
