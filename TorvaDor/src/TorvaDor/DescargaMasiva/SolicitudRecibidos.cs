using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace TorvaDor.DescargaMasiva
{
    /// <summary>
    /// Solicitud de descarga de los CFDI recibidos (SolicitaDescargaRecibidos); Send regresa el IdSolicitud.
    /// </summary>
    public class SolicitudRecibidos : SolicitudSAT
    {
        public SolicitudRecibidos(string url, string accion) : base(url, accion) { }

        /// <summary>
        /// tipoComprobante (I, E, T, N, P) null o vacío pide todos; estadoComprobante: Todos, Vigente o Cancelado.
        /// </summary>
        public void Generate(X509Certificate2 cert, string rfcReceptor, string rfcSolicitante, string fechaInicial, string fechaFinal,
            string tipoSolicitud, string tipoComprobante, string estadoComprobante)
        {
            ArmaSobre(cert, "SolicitaDescargaRecibidos", "solicitud", "RfcReceptor", rfcReceptor, "RfcSolicitante", rfcSolicitante,
                "FechaInicial", fechaInicial, "FechaFinal", fechaFinal, "TipoSolicitud", tipoSolicitud,
                "TipoComprobante", tipoComprobante, "EstadoComprobante", estadoComprobante);
        }

        protected override string LeeRespuesta(XDocument respuesta)
        {
            return (string)Resultado(respuesta, "SolicitaDescargaRecibidosResult").Attribute("IdSolicitud");
        }
    }
}
