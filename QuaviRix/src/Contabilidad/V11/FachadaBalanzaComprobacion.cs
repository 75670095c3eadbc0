/*
 * Exposes the V11 trial balance to COM clients through one QuasaRo facade per instance. The header
 * goes in through P01Generales, and each P02Ctas call adds one account with opening balance,
 * debit, credit and closing balance. Guardar finishes; every value is forwarded as text.
 */
namespace QuaviRix.Contabilidad.V11
{
    using System.Runtime.InteropServices;

    [Guid("2010379F-3081-478E-A9EF-2BC1EFBEA42D")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V11.FachadaBalanzaComprobacion")]
    // ReSharper disable once InconsistentNaming
    public class FachadaBalanzaComprobacion : IFachadaBalanzaComprobacion
    {
        private readonly QuasaRo.Contabilidad.V11.BalanzaComprobacion.FachadaBalanzaComprobacion _fachada = new QuasaRo.Contabilidad.V11.BalanzaComprobacion.FachadaBalanzaComprobacion();

        [ComVisible(true)]
        public void P01Generales(string rfc
                                    , string mes
                                    , string anio
                                    , string tipoEnvio
                                    , string fechaModBal)
        {
            _fachada.P01Generales(rfc, mes, anio, tipoEnvio, fechaModBal);
        }

        [ComVisible(true)]
        public void P02Ctas(string numCta, string saldoIni, string debe, string haber, string saldoFin)
        {
            // The four amounts stay text here, so their format and any arithmetic between them are
            // left to the inner facade.
            _fachada.P02Ctas(numCta, saldoIni, debe, haber, saldoFin);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            // The result string comes back from the inner facade unchanged.
            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino);
        }
    }
}
