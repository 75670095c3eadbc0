// Sustituto (stand-in): certificados de prueba con la forma de los que entrega el SAT. Lo usan el
// sustituto del PAC (su certificado "del SAT") y las pruebas (el CSD del emisor), que enlazan este archivo.
using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Servicios
{
    public static class CertificadoPrueba
    {
        /// <summary>
        /// Par RSA de 2048 bits: el .cer autofirmado (DER) con el número de certificado en ASCII como
        /// número de serie, y el .key en PKCS#8 DER cifrado con la contraseña.
        /// </summary>
        public static void Crea(string nombre, string noCertificado, string password, string rutaCer, string rutaKey)
        {
            var generador = new RsaKeyPairGenerator();
            generador.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair par = generador.GenerateKeyPair();
            var certificado = new X509V3CertificateGenerator();
            var sujeto = new X509Name("CN=" + nombre);
            certificado.SetSerialNumber(new BigInteger(1, Encoding.ASCII.GetBytes(noCertificado)));
            certificado.SetIssuerDN(sujeto);
            certificado.SetSubjectDN(sujeto);
            certificado.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            certificado.SetNotAfter(DateTime.UtcNow.AddYears(4));
            certificado.SetPublicKey(par.Public);
            File.WriteAllBytes(rutaCer, certificado.Generate(new Asn1SignatureFactory("SHA256WITHRSA", par.Private)).GetEncoded());
            byte[] sal = new byte[16];
            new SecureRandom().NextBytes(sal);
            File.WriteAllBytes(rutaKey, PrivateKeyFactory.EncryptKey("PBEWITHSHAAND3-KEYTRIPLEDES-CBC", password.ToCharArray(), sal, 2048, par.Private));
        }
    }
}
