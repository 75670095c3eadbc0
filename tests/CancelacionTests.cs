/*
 * Cancels CFDI through FachadaCancelacion and FachadaCancelacionMasiva and checks the answers. A
 * stamped 3.3 invoice from EmisionCfdiTests.Factura33 goes from Vigente to Cancelado, a random
 * GUID is refused with code 205 and its acuse, a wrong key password fails with no acuse, and two
 * invoices are cancelled in one batch. UUIDs are read from each invoice's stamp node, and one test
 * signs with a PKCS#12 file built from the same certificate, key and password.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using QuaviRix;
using Xunit;
using static Tests.EmisionCfdiTests;

namespace Tests
{
    // Cancelación de CFDI por las fachadas COM de QuaviRix, de comprobantes que timbró el sustituto del
    // PAC con el CSD de prueba de EmisionCfdiTests.
    public class CancelacionTests
    {
        const string Emisor = "AAA010101AAA";

        static string Uuid(string rutaXml)
        {
            // Matching on LocalName ignores the stamp's namespace prefix; First and Value throw if
            // the file has no stamp or no UUID.
            return XDocument.Load(rutaXml).Descendants().First(e => e.Name.LocalName == "TimbreFiscalDigital").Attribute("UUID").Value;
        }

        // El archivo "llave": el CSD en un PKCS#12 con la contraseña de la llave.
        static string Llave()
        {
            var almacen = new Pkcs12StoreBuilder().Build();
            // The key file is decrypted with Password and stored under alias csd, alongside the
            // certificate read from Cer.
            almacen.SetKeyEntry("csd", new AsymmetricKeyEntry(PrivateKeyFactory.DecryptKey(Password.ToCharArray(), File.ReadAllBytes(Key))),
                new[] { new X509CertificateEntry(new X509CertificateParser().ReadCertificate(File.ReadAllBytes(Cer))) });
            // Written next to the certificate with a .pfx extension; File.Create overwrites an
            // earlier file, and the store is saved with the same password as the key.
            string ruta = Path.ChangeExtension(Cer, ".pfx");
            using (FileStream archivo = File.Create(ruta))
                almacen.Save(archivo, Password.ToCharArray(), new SecureRandom());
            return ruta;
        }

        [Fact]
        public void Cfdi33CanceladoSeConsultaCancelado()
        {
            string uuid = Uuid(Factura33());
            var fachada = new FachadaCancelacion();
            // Checking Vigente first shows that the Cancelado status afterwards comes from this
            // cancellation.
            Assert.Equal("Vigente", fachada.getCFDIStatus("usuario", "clave", Emisor, "XAXX010101000", uuid, "1070", true).status);
            RespuestaCancela respuesta = fachada.CancelarCfdiv33ConCerKey("PAC", "usuario", "clave", Emisor, uuid, Cer, Key, Password);
            Assert.True(respuesta.OperacionExitosa, respuesta.MensajeError);
            CancelQueryData estado = fachada.getCFDIStatus("usuario", "clave", Emisor, "XAXX010101000", uuid, "1070", true);
            Assert.Equal("Cancelado", estado.status);
            Assert.Equal("No cancelable", estado.isCancelable);
        }

        [Fact]
        public void UnUuidDesconocidoSeRechazaConSuAcuse()
        {
            RespuestaCancelacion respuesta = new FachadaCancelacion().CancelarCfdiv32ConLlave(Emisor, Guid.NewGuid().ToString(), Llave(), Password);
            Assert.False(respuesta.OperacionExitosa);
            Assert.Equal("205", respuesta.CodigoRespuesta);
            Assert.True(respuesta.XmlAcuse.Contains("<EstatusUUID>205</EstatusUUID>"), respuesta.XmlAcuse);
        }

        [Fact]
        public void UnaCancelacionSinAcuseDevuelveElError()
        {
            RespuestaCancelacion respuesta = new FachadaCancelacion().CancelarCfdiv33ConLlave(Emisor, Guid.NewGuid().ToString(), Llave(), "otra");
            Assert.False(respuesta.OperacionExitosa);
            Assert.Null(respuesta.XmlAcuse);
            Assert.NotEmpty(respuesta.MensajeError);
        }

        [Fact]
        public void CancelacionMasivaDeDos()
        {
            string[] uuids = { Uuid(Factura33()), Uuid(Factura33()) };
            var masiva = new FachadaCancelacionMasiva();
            masiva.Setup(Emisor, Cer, Key, Password, "PAC", "usuario", "clave", "2", uuids);
            RespuestaCancelMasiva respuesta = masiva.Cancela();
            Assert.True(respuesta.fin);
            // Assert.Equal compares in order, so the answer must list timbres in the order the
            // UUIDs were given.
            Assert.Equal(uuids, respuesta.timbres.Select(t => t.uuid));
            Assert.All(respuesta.timbres, t => Assert.True(t.cancelado, t.error));
        }
    }
}
