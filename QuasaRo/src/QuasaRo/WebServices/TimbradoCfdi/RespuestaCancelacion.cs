namespace QuasaRo.WebServices.TimbradoCfdi
{
    /// <summary>
    /// Respuesta a la cancelación de un CFDI: el código del SAT para el UUID (EstatusUUID, o el de la
    /// petición si la rechazó entera) y el acuse XML del SAT tal como llega, si lo hay.
    /// </summary>
    public class RespuestaCancelacion
    {
        public string CodigoRespuesta { get; set; }
        public string MensajeError { get; set; }
        public string MensajeErrorDetallado { get; set; }
        public bool OperacionExitosa { get; set; }
        public byte[] XmlAcuse { get; set; }
    }
}
