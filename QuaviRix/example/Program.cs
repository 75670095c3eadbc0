// Ejemplo de QuaviRix: lo que hace un cliente COM. Emite y timbra un CFDI 3.3 con un CSD de prueba que
// hace aquí (no hay certificado real), lo lee de vuelta y lo cancela. El PAC es el sustituto de
// stubs/Servicios (ajustes en App.config).
using System;
using System.IO;
using QuaviRix;
using QuaviRix.Utilerias.Lector;
using Servicios;

namespace EjemploQuaviRix
{
    class Program
    {
        const string Rfc = "AAA010101AAA", Password = "12345678a";

        static int Main()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "EjemploQuaviRix");
            string cer = Path.Combine(carpeta, "csd.cer"), key = Path.Combine(carpeta, "csd.key");
            Directory.CreateDirectory(carpeta);
            CertificadoPrueba.Crea("EMISOR PRUEBA", "00001000000400000123", Password, cer, key);

            // Emisión: los pasos P00 a P09 de QuaviRix.FachadaCfdv33, en su orden.
            var cfdi = new FachadaCfdv33();
            cfdi.P00Setup(2, 2, 2, 2, cer, key, Password, "PAC", true, "usuario", "clave", carpeta, "A-1");
            cfdi.P01DatosGenerales("A", "1", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"), "03", null, "1000", null, "MXN", null, "1160", "I", "PUE", "64000", null);
            cfdi.P03Emisor(Rfc, "EMISOR PRUEBA", "601");
            cfdi.P04Receptor("XAXX010101000", "PUBLICO EN GENERAL", null, null, "G03");
            string concepto = cfdi.P05ConceptosAgregar("01010101", "P1", "2", "H87", "Pieza", "Producto", "500", "1000", null);
            cfdi.P05ConceptoAgregarImpuestoTraslado("1000", "002", "Tasa", "0.160000", "160", concepto);
            cfdi.P06ImpuestosCrearResumenPorConceptos();
            cfdi.P07GenerarCadenaOriginal();
            cfdi.P08GenerarSelloDigital();
            RespuestaTimbrado timbrado = cfdi.P09TimbrarDocumento(true, "cuenta");
            Console.WriteLine("Timbrado: " + (timbrado.OperacionExitosa ? "exitoso" : timbrado.MensajeError));
            if (!timbrado.OperacionExitosa)
                return 1;

            // Lectura del XML timbrado.
            string xml = Path.Combine(carpeta, "A-1.xml");
            ResumenCfdv33 resumen = new LectorCfdv33().LeerXml(xml);
            Console.WriteLine("XML: " + xml);
            Console.WriteLine("UUID: " + resumen.uuid);
            Console.WriteLine("SubTotal: " + resumen.subTotal + "  IVA trasladado: " + resumen.impuestos.TotalImpuestosTrasladados + "  Total: " + resumen.total);

            // Cancelación y estado ante el SAT.
            var cancelacion = new FachadaCancelacion();
            RespuestaCancela cancela = cancelacion.CancelarCfdiv33ConCerKey("PAC", "usuario", "clave", Rfc, resumen.uuid, cer, key, Password);
            Console.WriteLine("Cancelación: " + (cancela.OperacionExitosa ? "exitosa" : cancela.MensajeError));
            Console.WriteLine("Estado en el SAT: " + cancelacion.getCFDIStatus("usuario", "clave", Rfc, "XAXX010101000", resumen.uuid, resumen.total, true).status);
            return cancela.OperacionExitosa ? 0 : 1;
        }
    }
}
