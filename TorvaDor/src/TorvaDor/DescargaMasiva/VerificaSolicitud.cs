using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace TorvaDor.DescargaMasiva
{
    /// <summary>
    /// Verificación de una solicitud (VerificaSolicitudDescarga). Send regresa el primer paquete si la
    /// solicitud está terminada, vacío si sigue aceptada o en proceso, y "ERROR ..." si falló, fue
    /// rechazada o venció.
    /// </summary>
    public class VerificaSolicitud : SolicitudSAT
    {
        public VerificaSolicitud(string url, string accion) : base(url, accion) { }

        public void Generate(X509Certificate2 cert, string rfcSolicitante, string idSolicitud)
        {
            ArmaSobre(cert, "VerificaSolicitudDescarga", "solicitud", "IdSolicitud", idSolicitud, "RfcSolicitante", rfcSolicitante);
        }

        protected override string LeeRespuesta(XDocument respuesta)
        {
            XElement resultado = respuesta.Descendants().First(e => e.Name.LocalName == "VerificaSolicitudDescargaResult");
            string estado = (string)resultado.Attribute("EstadoSolicitud");
            if ((string)resultado.Attribute("CodEstatus") == "5000" && (estado == "1" || estado == "2"))
                return string.Empty;
            if ((string)resultado.Attribute("CodEstatus") == "5000" && estado == "3")
                return resultado.Elements().First(e => e.Name.LocalName == "IdsPaquetes").Value;
            return "ERROR " + (string)resultado.Attribute("CodigoEstadoSolicitud") + ": " + (string)resultado.Attribute("Mensaje");
        }
    }
}
