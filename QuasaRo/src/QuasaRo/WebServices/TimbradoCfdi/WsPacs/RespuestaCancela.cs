namespace QuasaRo.WebServices.TimbradoCfdi.WsPacs
{
    /// <summary>Resultado breve de la cancelación de un CFDI 3.3: si se canceló y, si no, por qué.</summary>
    public class RespuestaCancela
    {
        public string MensajeError { get; set; }
        public bool OperacionExitosa { get; set; }
    }
}
