/*
 * Round-trips a csRFC built with 2 through BinaryFormatter in memory and checks that its
 * comprobante list keeps four entries and the first entry's Tipo.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Tests
{
    // La configuración contable de un RFC se guarda como blob BinaryFormatter (rfcs.Configuracion).
    public class ConfiguracionRFCTests
    {
        [Fact]
        public void ProveedorNuevoTraeComprasYSobreviveAlBlob()
        {
            var rfc = new csRFC(2);
            var ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, rfc);
            // Rewinding is needed; otherwise Deserialize would start at the end of the stream.
            ms.Position = 0;
            var leido = (csRFC)new BinaryFormatter().Deserialize(ms);

            Assert.Equal(rfc.LstComprobantes.Count, leido.LstComprobantes.Count);
            Assert.Equal(4, leido.LstComprobantes.Count);
            Assert.Equal(rfc.LstComprobantes[0].Tipo, leido.LstComprobantes[0].Tipo);
        }
    }
}
