/*
 * Gathers local transferred and withheld tax lines into one ImpuestosLocales object, keeping both
 * totals current, then passes it with a 3.3 comprobante to CierreComplemento; lines added after
 * closing are not part of that call.
 */
namespace QuasaRo.Complementos.Comprobante.ImpLocal
{
    /// <summary>
    /// Arma el complemento de impuestos locales, con los totales de lo trasladado y lo retenido, y
    /// lo cierra sobre el comprobante 3.3.
    /// </summary>
    public class FachadaImpLocal
    {
        /// <summary>
        /// One instance per facade, so entries and totals build up across calls.
        /// </summary>
        private readonly ImpuestosLocales _impuestos = new ImpuestosLocales { version = "1.0" };

        public void AgregarComplementoImpuestoLocalTraslados(string impLocTrasladado, decimal tasadeTraslado, decimal importe)
        {
            _impuestos.TrasladosLocales.Add(new ImpuestosLocalesTrasladosLocales { ImpLocTrasladado = impLocTrasladado, TasadeTraslado = tasadeTraslado, Importe = importe });
            // Running sum with no duplicate check: adding a 100 line twice gives 200.
            _impuestos.TotaldeTraslados += importe;
        }

        public void AgregarComplementoImpuestoLocalRetenciones(string impLocRetenido, decimal tasadeRetencion, decimal importe)
        {
            _impuestos.RetencionesLocales.Add(new ImpuestosLocalesRetencionesLocales { ImpLocRetenido = impLocRetenido, TasadeRetencion = tasadeRetencion, Importe = importe });
            // Withheld total builds up separately from the transferred total.
            _impuestos.TotaldeRetenciones += importe;
        }

        public void AgregarComplementoImpuestoLocalCerrar(Cfdv33.Comprobante cfd)
        {
            // Passes the "implocal" prefix plus the namespace and schema.
            CierreComplemento.Cierra(cfd, _impuestos, "implocal", ImpuestosLocales.Ns, ImpuestosLocales.Esquema);
        }
    }
}
