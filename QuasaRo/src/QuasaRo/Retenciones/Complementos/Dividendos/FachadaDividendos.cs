/*
 * Keeps a single Dividendos object for the whole life of the facade. P00DividOUtil and
 * P01Remanente each replace their section, so the last call wins. P02Cerrar turns the current
 * state into an XML element and appends it to the given withholding document. It can run more than
 * once, adding another element each time.
 */
using System.Linq;
using System.Xml;
using static QuasaRo.CGlobal;

namespace QuasaRo.Retenciones.Complementos.Dividendos
{
    /// <summary>
    /// Complemento de dividendos 1.0: P00 y P01 reúnen sus datos y P02Cerrar lo agrega al
    /// Complemento de un comprobante de retenciones (antes de su cadena original y su sello).
    /// </summary>
    public class FachadaDividendos
    {
        /// <summary>
        /// The version is fixed at construction, and the facade builds only this one complement.
        /// </summary>
        private readonly Dividendos _dividendos = new Dividendos { Version = "1.0" };

        public void P00DividOUtil(string cveTipDivOUtil, string montISRAcredRetMexico, string montISRAcredRetExtranjero, string montRetExtDivExt, string tipoSocDistrDiv, string montISRAcredNal, string montDivAcumNal, string montDivAcumExt)
        {
            _dividendos.DividOUtil = new DividendosDividOUtil
            {
                CveTipDivOUtil = cveTipDivOUtil,
                MontISRAcredRetMexico = GetSafeDecimal(montISRAcredRetMexico),
                MontISRAcredRetExtranjero = GetSafeDecimal(montISRAcredRetExtranjero),
                MontRetExtDivExt = GetSafeDecimal(montRetExtDivExt),
                TipoSocDistrDiv = tipoSocDistrDiv,
                MontISRAcredNal = GetSafeDecimal(montISRAcredNal),
                MontDivAcumNal = GetSafeDecimal(montDivAcumNal),
                MontDivAcumExt = GetSafeDecimal(montDivAcumExt)
            };
        }

        public void P01Remanente(string proporcionRem)
        {
            _dividendos.Remanente = new DividendosRemanente { ProporcionRem = GetSafeDecimal(proporcionRem) };
        }

        public void P02Cerrar(Retenciones retencion)
        {
            var nodo = new XmlDocument();
            // Serialized to text and reloaded so the root can be held as an XmlElement; later P00
            // or P01 calls do not change an element that was already added.
            nodo.LoadXml(SerializadorXml.Serializa(_dividendos, "dividendos", Dividendos.Ns));
            var complemento = retencion.Complemento ?? (retencion.Complemento = new RetencionesComplemento());
            // Existing complements are kept, and the new element is placed last.
            complemento.Any = (complemento.Any ?? new XmlElement[0]).Concat(new[] { nodo.DocumentElement }).ToArray();
        }
    }
}
