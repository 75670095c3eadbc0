// Sustituto (stand-in) del servicio de control de Zalneren del proveedor (ServiciosZalneren.asmx): la
// licencia no se puede validar aquí, así que ValidaCliente siempre la niega (Result 1) y el saldo de
// timbres de ValidaSaldoTimbres es 0.
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Servicios
{
    public class ServiciosZalneren : IServicio
    {
        static readonly XNamespace tem = "http://tempuri.org/";

        public string Ruta { get { return "/ServiciosZalneren.asmx"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            XElement peticion = Program.LeeSoap(ctx);
            string rfc = (string)peticion.Descendants(tem + "RFC").FirstOrDefault() ?? "";
            string operacion = peticion.Name.LocalName;
            XElement resultado;
            if (operacion == "ValidaCliente")
                resultado = new XElement(tem + "ValidaClienteResult", new XElement(tem + "Result", 1),
                    new XElement(tem + "Error", "El RFC " + rfc + " no tiene licencia vigente para " + (string)peticion.Descendants(tem + "Sistema").FirstOrDefault()),
                    new XElement(tem + "Mensaje", ""));
            else if (operacion == "ValidaSaldoTimbres")
                resultado = new XElement(tem + "ValidaSaldoTimbresResult", new XElement(tem + "Result", 0),
                    new XElement(tem + "Error", ""), new XElement(tem + "SaldoTimbres", 0));
            else
            {
                Program.Responde(ctx, 500, "text/plain", "Operación desconocida: " + operacion);
                return;
            }
            Program.RespondeSoap(ctx, new XElement(tem + (operacion + "Response"), resultado));
        }
    }
}
