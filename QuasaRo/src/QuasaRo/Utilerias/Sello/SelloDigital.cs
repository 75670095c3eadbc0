using System;
using System.IO;
using System.Text;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace QuasaRo.Utilerias.Sello
{
    /// <summary>
    /// Certificado de sello digital (CSD) del emisor: el .cer (DER) y la llave privada .key (PKCS#8
    /// DER cifrada con contraseña), como los entrega el SAT.
    /// </summary>
    public class SelloDigital
    {
        /// <summary>Número de certificado: el número de serie del .cer, que el SAT escribe en ASCII.</summary>
        public string NoCertificado { get; private set; }

        /// <summary>El .cer en base 64, como va en el atributo Certificado del comprobante.</summary>
        public string Certificado { get; private set; }

        public SelloDigital(string rutaCer)
        {
            byte[] cer = File.ReadAllBytes(rutaCer);
            X509Certificate certificado = new X509CertificateParser().ReadCertificate(cer);
            NoCertificado = Encoding.ASCII.GetString(certificado.SerialNumber.ToByteArrayUnsigned());
            Certificado = Convert.ToBase64String(cer);
        }

        /// <summary>
        /// Sello de la cadena original (UTF-8) con la llave del emisor, en base 64; algoritmo
        /// "SHA256withRSA" (CFDI 3.3) o "SHA1withRSA" (CFDI 3.2).
        /// </summary>
        public static string Sellar(string cadena, string rutaKey, string password, string algoritmo)
        {
            var llave = PrivateKeyFactory.DecryptKey(password.ToCharArray(), File.ReadAllBytes(rutaKey));
            var firma = SignerUtilities.GetSigner(algoritmo);
            firma.Init(true, llave);
            byte[] datos = Encoding.UTF8.GetBytes(cadena);
            firma.BlockUpdate(datos, 0, datos.Length);
            return Convert.ToBase64String(firma.GenerateSignature());
        }
    }
}
