// Sustituto (stand-in) del servicio de verificación de solicitudes de descarga masiva del SAT
// (VerificaSolicitudDescargaService.svc): una solicitud guardada con comprobantes está terminada (3) con
// un paquete <IdSolicitud>_01; sin comprobantes, rechazada (5, 5004 No se encontró la información).
using System.Net;
using System.Xml.Linq;

namespace Servicios
{
    public class VerificaSolicitudDescargaSat : IServicio
    {
        public string Ruta { get { return "/VerificaSolicitudDescargaService.svc"; } }

        public void Atiende(HttpListenerContext ctx)
        {
            XNamespace des = SolicitaDescargaSat.des;
            string id = (string)Program.LeeSoap(ctx).Element(des + "solicitud").Attribute("IdSolicitud");
            XElement solicitud = SolicitaDescargaSat.Solicitud(id);
            XElement resultado = new XElement(des + "VerificaSolicitudDescargaResult");
            if (!AutenticacionSat.TokenValido(ctx))
                resultado.Add(new XAttribute("CodEstatus", "300"), new XAttribute("Mensaje", "Usuario No Válido"));
            else if (solicitud == null)
                resultado.Add(new XAttribute("CodEstatus", "5004"), new XAttribute("Mensaje", "No se encontró la solicitud"));
            else
            {
                int numero = SolicitaDescargaSat.Comprobantes(solicitud).Count;
                // This stub reports a finished (3) or rejected (5) request at the first check,
                // whereas the SAT service first reports it as accepted or in process.
                resultado.Add(new XAttribute("CodEstatus", "5000"), new XAttribute("EstadoSolicitud", numero > 0 ? "3" : "5"),
                    new XAttribute("CodigoEstadoSolicitud", numero > 0 ? "5000" : "5004"), new XAttribute("NumeroCFDIs", numero),
                    new XAttribute("Mensaje", numero > 0 ? "Solicitud Aceptada" : "No se encontró la información"));
                if (numero > 0)
                    resultado.Add(new XElement(des + "IdsPaquetes", id + "_01"));
            }
            Program.RespondeSoap(ctx, new XElement(des + "VerificaSolicitudDescargaResponse", resultado));
        }
    }
}
