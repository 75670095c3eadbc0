using System.Globalization;
using QRCoder;

namespace QuasaRo.Utilerias.CBB
{
    /// <summary>
    /// Código de barras bidimensional (QR) de un CFDI, con el texto que el SAT define para él.
    /// </summary>
    public static class GeneradorCbb
    {
        /// <summary>
        /// Texto del CBB: ?re=RFC emisor&amp;rr=RFC receptor&amp;tt=total (10 enteros y 6
        /// decimales)&amp;id=UUID.
        /// </summary>
        public static string GenerarCadenaCbb(decimal totalFactura, string rfcEmisor, string rfcReceptor, string uuid)
        {
            return "?re=" + rfcEmisor + "&rr=" + rfcReceptor + "&tt=" +
                totalFactura.ToString("0000000000.000000", CultureInfo.InvariantCulture) + "&id=" + uuid;
        }

        /// <summary>
        /// Imagen PNG del código QR del texto dado.
        /// </summary>
        public static byte[] ObtenerCbbBytes(string cadenaCbb)
        {
            using (var generador = new QRCodeGenerator())
            using (var datos = generador.CreateQrCode(cadenaCbb, QRCodeGenerator.ECCLevel.Q))
                return new PngByteQRCode(datos).GetGraphic(4);
        }

        public static byte[] GenerarCbbImagenBytes(decimal totalFactura, string rfcEmisor, string rfcReceptor, string uuid)
        {
            return ObtenerCbbBytes(GenerarCadenaCbb(totalFactura, rfcEmisor, rfcReceptor, uuid));
        }
    }
}
