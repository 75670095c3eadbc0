/*
 * Makes the V11 chart of accounts available to COM. P01Generales takes only RFC, month and year,
 * P02Ctas adds one account per call, and Guardar returns the inner facade's string.
 */
namespace QuaviRix.Contabilidad.V11
{
    using System.Runtime.InteropServices;

    [Guid("23C1E464-8226-4C06-BAEF-B367C4E6CAC7")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V11.FachadaCatalogoCuentas")]
    // ReSharper disable once InconsistentNaming
    public class FachadaCatalogoCuentas : IFachadaCatalogoCuentas
    {
        private readonly QuasaRo.Contabilidad.V11.CatalogoCuentas.FachadaCatalogoCuentas _fachada = new QuasaRo.Contabilidad.V11.CatalogoCuentas.FachadaCatalogoCuentas();

        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio)
        {
            _fachada.P01Generales(rfc, mes, anio);
        }

        [ComVisible(true)]
        public void P02Ctas(string codAgrup
                                , string numCta
                                , string desc
                                , string subCtaDe
                                , string nivel
                                , string natur)
        {
            // nivel and subCtaDe are forwarded as text without checks. The V13 wrapper, by
            // contrast, rejects levels below 1 before forwarding.
            _fachada.P02Ctas(codAgrup, numCta, desc, subCtaDe, nivel, natur);
        }

        [ComVisible(true)]
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            return _fachada.Guardar(rutaCer, rutaKey, passwordKey, rutaDestino);
        }
    }
}
