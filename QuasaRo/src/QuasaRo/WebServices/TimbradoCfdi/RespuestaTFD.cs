namespace QuasaRo.WebServices.TimbradoCfdi
{
    /// <summary>
    /// Respuesta del PAC al timbrado de un CFDI: el comprobante timbrado (XmlFile) o el error.
    /// </summary>
    public class RespuestaTFD
    {
        public string CodigoRespuesta { get; set; }
        public string MensajeError { get; set; }
        public string MensajeErrorDetallado { get; set; }
        public bool OperacionExitosa { get; set; }
        public int CreditosRestantes { get; set; }
        public byte[] XmlFile { get; set; }
        public string MensajeOperacion { get; set; }
    }
}
