/*
 * Writes a stamped CFDI with a fresh UUID into the folder the services substitute reads from, then
 * asks FachadaSat to verify it and a random UUID that has no file. The test checks the state text
 * after "Estado:" in each reply, and deletes the file in finally.
 */
using System;
using System.IO;
using QuasaRo.WebServices.Sat;
using Xunit;

public class ServiciosSatTests
{
    // Carpeta de CFDIs del sustituto de servicios (stubs/Servicios/datos/cfdi), vista desde tests/bin/Debug/net48.
    static readonly string carpetaCfdi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servicios/datos/cfdi");

    [Fact]
    public void VerificarCfdi_VigenteSiElSatLoTiene_NoEncontradoSiNo()
    {
        string uuid = Guid.NewGuid().ToString().ToUpper();
        string archivo = Path.Combine(carpetaCfdi, uuid + ".xml");
        Directory.CreateDirectory(carpetaCfdi);
        File.WriteAllText(archivo,
            "<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Version=\"4.0\" Total=\"1160.50\">" +
            "<cfdi:Emisor Rfc=\"EKU9003173C9\"/><cfdi:Receptor Rfc=\"XAXX010101000\"/><cfdi:Complemento>" +
            "<tfd:TimbreFiscalDigital xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" Version=\"1.1\" UUID=\"" + uuid + "\"/>" +
            "</cfdi:Complemento></cfdi:Comprobante>");
        try
        {
            string estado = FachadaSat.VerificarCfdi(1160.5m, "EKU9003173C9", "XAXX010101000", uuid);
            // IndexOf + 8 skips the 7 characters of "Estado:" and one more; if the label were
            // missing, IndexOf's -1 would start the substring at 7.
            Assert.Equal("VIGENTE", estado.Substring(estado.IndexOf("Estado:") + 8).ToUpper());
            // A fresh lower-case GUID has no file in the folder.
            estado = FachadaSat.VerificarCfdi(1160.5m, "EKU9003173C9", "XAXX010101000", Guid.NewGuid().ToString());
            Assert.Equal("NO ENCONTRADO", estado.Substring(estado.IndexOf("Estado:") + 8).ToUpper());
        }
        finally
        {
            File.Delete(archivo);
        }
    }
}
