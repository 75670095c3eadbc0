namespace QuasaRo.WebServices.TimbradoCfdi.WsPacs
{
    /// <summary>
    /// Resultado del timbrado de un CFDI 3.3: XmlPrevio es el comprobante sellado tal como se envió.
    /// </summary>
    public class RespuestaTimbrado
    {
        public string MensajeError { get; set; }
        public bool OperacionExitosa { get; set; }
        public string XmlPrevio { get; set; }
    }
}
