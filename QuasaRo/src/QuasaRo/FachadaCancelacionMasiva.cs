using System;
using System.IO;
using System.Threading.Tasks;
using QuasaRo.com.sedeb2b.cfdiws;
using QuasaRo.WebServices.TimbradoCfdi;

namespace QuasaRo
{
    /// <summary>
    /// Cancelación de varios CFDI de un emisor: Setup guarda el CSD, la cuenta del PAC y los UUID;
    /// Cancela manda una solicitud firmada por UUID, hasta maxHilos a la vez, y da un timbre por UUID
    /// en el mismo orden. Hay un solo PAC, el del ajuste, así que pac sólo lo nombra.
    /// </summary>
    public class FachadaCancelacionMasiva
    {
        private string _rfcEmisor, _cerFile, _keyFile, _passwordKey, _usuarioPac, _passPac;
        private int _maxHilos;
        private string[] _uuids;

        public void Setup(string rfcEmisor, string cerFile, string keyFile, string passwordKey, string pac, string usuarioPAC, string passPAC, int maxHilos, string[] uuids)
        {
            _rfcEmisor = rfcEmisor;
            _cerFile = cerFile;
            _keyFile = keyFile;
            _passwordKey = passwordKey;
            _usuarioPac = usuarioPAC;
            _passPac = passPAC;
            _maxHilos = maxHilos;
            _uuids = uuids;
        }

        public timbre[] Cancela()
        {
            // El CSD se lee una vez; si falla, cada UUID lleva ese error.
            var csd = new Lazy<Tuple<byte[], Org.BouncyCastle.Crypto.AsymmetricKeyParameter>>(
                () => FachadaCancelacion.CerKey(File.ReadAllBytes(_cerFile), File.ReadAllBytes(_keyFile), _passwordKey));
            var timbres = new timbre[_uuids.Length];
            Parallel.For(0, _uuids.Length, new ParallelOptions { MaxDegreeOfParallelism = Math.Max(1, _maxHilos) }, i =>
            {
                RespuestaCancelacion r = FachadaCancelacion.Cancelar(_usuarioPac, _passPac, _rfcEmisor, _uuids[i], () => csd.Value);
                timbres[i] = new timbre { Uuid = _uuids[i], Cancelado = r.OperacionExitosa, Error = r.MensajeError };
            });
            return timbres;
        }
    }
}
