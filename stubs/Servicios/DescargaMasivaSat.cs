// Sustituto (stand-in) del servicio de descarga de paquetes del SAT (DescargaMasivaService.svc, operación
// Descargar): el paquete <IdSolicitud>_01 es un zip, en Base64, de los CFDI que pide la solicitud.
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Xml.Linq;

namespace Servicios
{
    public class DescargaMasivaSat : IServicio
    {
        public string Ruta { get { return "/DescargaMasivaService.svc"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            XNamespace des = SolicitaDescargaSat.des;
            string paquete = (string)Program.LeeSoap(ctx).Element(des + "peticionDescarga").Attribute("IdPaquete") ?? "";
            XElement solicitud = paquete.EndsWith("_01") ? SolicitaDescargaSat.Solicitud(paquete.Substring(0, paquete.Length - 3)) : null;
            string codigo = "5000", mensaje = "Solicitud Aceptada", contenido = "";
            if (!AutenticacionSat.TokenValido(ctx))
            {
                codigo = "300"; mensaje = "Usuario No Válido";
            }
            else if (solicitud == null)
            {
                codigo = "5004"; mensaje = "No se encontró la información";
            }
            else
            {
                MemoryStream zip = new MemoryStream();
                using (ZipArchive archivo = new ZipArchive(zip, ZipArchiveMode.Create))
                    foreach (string cfdi in SolicitaDescargaSat.Comprobantes(solicitud))
                        using (Stream entrada = archivo.CreateEntry(Path.GetFileName(cfdi)).Open())
                        using (Stream origen = File.OpenRead(cfdi))
                            origen.CopyTo(entrada);
                contenido = System.Convert.ToBase64String(zip.ToArray());
            }
            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XElement sobre = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap),
                new XElement(soap + "Header", new XElement(des + "respuesta", new XAttribute("CodEstatus", codigo), new XAttribute("Mensaje", mensaje))),
                new XElement(soap + "Body", new XElement(des + "RespuestaDescargaMasivaTercerosSalida", new XElement(des + "Paquete", contenido))));
            Program.Responde(ctx, 200, "text/xml", sobre.ToString(SaveOptions.DisableFormatting));
        }
    }
}
