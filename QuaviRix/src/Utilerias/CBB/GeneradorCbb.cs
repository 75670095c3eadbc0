using System;
using System.IO;
using System.Runtime.InteropServices;

namespace QuaviRix.Utilerias.CBB
{
    /// <summary>
    /// COM wrapper that builds QR code text and images for an invoice from its total, both tax IDs
    /// and its UUID.
    /// </summary>
    [Guid("3040EC12-5C74-4436-BDAA-5D2B5BDC8CD3")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Utilerias.CBB.GeneradorCbb")]
    public class GeneradorCbb : IGeneradorCbb
    {
        /// <summary>
        /// Genera la cadena CBB
        /// </summary>
        /// <param name="totalFactura">Importe total de la factura CFDi</param>
        /// <param name="rfcEmisor">Rfc del emisor de la factura CFDi</param>
        /// <param name="rfcReceptor">Rfc del receptor de la factura CFDi</param>
        /// <param name="uuid">UUID del CFDi</param>
        /// <returns>Texto que representa el código de barras bidimensional </returns>
        /// <remarks>Utilice este método para adaptar el código CBB a sus propias necesidades</remarks>
        [ComVisible(true)]
        public string GenerarCadenaCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid)
        {
            try
            {
                decimal _totalFactura;
                // A total that cannot be parsed, or a null one, is reported as an error.
                // Parsing uses the current culture, so "400.00" may be read
                // differently under a culture that uses a comma for decimals.
                if (!decimal.TryParse(totalFactura, out _totalFactura))
                    throw new ArgumentException("El importe total de la factura no es un número válido.", "totalFactura");
                var s = QuasaRo.Utilerias.CBB.GeneradorCbb.GenerarCadenaCbb(_totalFactura, rfcEmisor, rfcReceptor, uuid);
                return s;
            }
            catch (Exception e)
            {
                // Only the message is passed back to the COM caller.
                throw new Exception(e.Message);
            }
        }
        /// <summary>
        /// Genera y guarda una imagen CBB en la ruta especificada
        /// </summary>
        /// <param name="totalFactura">Importe total de la factura CFDi</param>
        /// <param name="rfcEmisor">Rfc del emisor de la factura CFDi</param>
        /// <param name="rfcReceptor">Rfc del receptor de la factura CFDi</param>
        /// <param name="uuid">UUID del CFDi</param>
        /// <param name="rutaNombreCbb">Ruta y nombre del archivo CBB a guardar</param>
        /// <remarks>
        /// Ejemplo de invocacion: cbb.GenerarCbb("400.00", rfcEmisor, rfcReceptor, "60ABA245-300C-460B-A9C0-1B863861B1C6", "c:\\myFolder\\yourimage.gif");
        /// </remarks>
        [ComVisible(true)]
        public void GenerarCbb(string totalFactura, string rfcEmisor, string rfcReceptor, string uuid, string rutaNombreCbb)
        {
            try
            {
                decimal _totalFactura;
                // The same parsing rule as GenerarCadenaCbb applies: an unparsable total is
                // reported as an error.
                if (!decimal.TryParse(totalFactura, out _totalFactura))
                    throw new ArgumentException("El importe total de la factura no es un número válido.", "totalFactura");
                var byteArrayImagen = QuasaRo.Utilerias.CBB.GeneradorCbb.GenerarCbbImagenBytes(_totalFactura, rfcEmisor, rfcReceptor, uuid);
                // Any existing file at this path is overwritten. The folder must already exist, or
                // WriteAllBytes throws and the error is rethrown as a message.
                File.WriteAllBytes(rutaNombreCbb, byteArrayImagen);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
