using System.IO;
using System.IO.Compression;

namespace QuasaRo.Utilerias.Compresor
{
    /// <summary>
    /// Descomprime los archivos CFDI que la base de datos guarda comprimidos con GZip.
    /// </summary>
    public class Descomprimir
    {
        public byte[] DescomprimirXML(byte[] archivo)
        {
            using (var entrada = new GZipStream(new MemoryStream(archivo), CompressionMode.Decompress))
            using (var salida = new MemoryStream())
            {
                entrada.CopyTo(salida);
                return salida.ToArray();
            }
        }

        /// <summary>
        /// Escribe el XML descomprimido en la ruta dada.
        /// </summary>
        public void DescomprimirXML(byte[] archivo, string ruta)
        {
            File.WriteAllBytes(ruta, DescomprimirXML(archivo));
        }
    }
}
