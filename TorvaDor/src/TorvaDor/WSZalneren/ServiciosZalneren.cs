using System.Configuration;

namespace TorvaDor.WSZalneren
{
    /// <summary>
    /// Cliente SOAP del servicio de control de Zalneren (acceso al sistema por RFC y saldo de timbres).
    /// Su dirección es el ajuste UrlServiciosZalneren de App.config.
    /// </summary>
    public class ServiciosZalneren : ClienteSoap
    {
        public ServiciosZalneren()
        {
            this.Url = ConfigurationManager.AppSettings["UrlServiciosZalneren"];
        }

        public csClientesOutput ValidaCliente(csClientesInput data)
        {
            return Invoca<csClientesOutput>("ValidaCliente", data);
        }

        public csSaldoTimbresOutput ValidaSaldoTimbres(csSaldoTimbresInput data)
        {
            return Invoca<csSaldoTimbresOutput>("ValidaSaldoTimbres", data);
        }
    }

    public class csClientesInput
    {
        public string Pass { get; set; }
        public string RFC { get; set; }
        public string Sistema { get; set; }
    }

    public class csClientesOutput
    {
        public int Result { get; set; }
        public string Error { get; set; }
        public string Mensaje { get; set; }
    }

    public class csSaldoTimbresInput
    {
        public string Pass { get; set; }
        public string RFC { get; set; }
    }

    public class csSaldoTimbresOutput
    {
        public int Result { get; set; }
        public string Error { get; set; }
        public int SaldoTimbres { get; set; }
    }
}
