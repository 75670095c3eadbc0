namespace TorvaDor.wsObdavoUpdates
{
    /// <summary>
    /// Cliente SOAP del servicio de actualizaciones: dado el sistema y su versión, contesta Result 0 con
    /// el paquete (zip) de una versión nueva, o 100 cuando no la hay. Quien lo llama fija su Url.
    /// </summary>
    public class wsObdavoUpdates : TorvaDor.ClienteSoap
    {
        public sistemaOutput actualizaSistema(sistemaInput data)
        {
            return Invoca<sistemaOutput>("actualizaSistema", data);
        }
    }

    public class sistemaInput
    {
        public string Pass { get; set; }
        public string Sistema { get; set; }
        public string Version { get; set; }
    }

    public class sistemaOutput
    {
        public int Result { get; set; }
        public string Error { get; set; }
        public sistemaPaquete Sistema { get; set; }
    }

    public class sistemaPaquete
    {
        public string Cambios { get; set; }
        public string PaqueteNombre { get; set; }
        public byte[] Paquete { get; set; }
    }
}
