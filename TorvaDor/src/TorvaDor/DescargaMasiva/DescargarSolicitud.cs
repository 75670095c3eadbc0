/*
 * Signs a download request for one package through ArmaSobre. After Send, the response status is
 * checked and the package's Base64 text is returned.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace TorvaDor.DescargaMasiva
{
    /// <summary>
    /// Descarga de un paquete (PeticionDescargaMasivaTercerosEntrada); Send regresa el zip en Base64.
    /// </summary>
    public class DescargarSolicitud : SolicitudSAT
    {
        public DescargarSolicitud(string url, string accion) : base(url, accion) { }

        public void Generate(X509Certificate2 cert, string rfcSolicitante, string idPaquete)
        {
            // ArmaSobre leaves out any attribute whose value is null or empty.
            ArmaSobre(cert, "PeticionDescargaMasivaTercerosEntrada", "peticionDescarga", "IdPaquete", idPaquete, "RfcSolicitante", rfcSolicitante);
        }

        protected override string LeeRespuesta(XDocument respuesta)
        {
            // Throws with the code and message unless CodEstatus is 5000, so Paquete is read only
            // from accepted responses.
            Resultado(respuesta, "respuesta");
            return respuesta.Descendants().First(e => e.Name.LocalName == "Paquete").Value;
        }
    }
}
