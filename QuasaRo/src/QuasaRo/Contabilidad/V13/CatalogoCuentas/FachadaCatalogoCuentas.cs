/*
 * Builds the chart of accounts. P01Generales creates the root with only RFC, month and year, and
 * each P02Ctas call appends one Ctas with no check for repeated account numbers.
 */
namespace QuasaRo.Contabilidad.V13.CatalogoCuentas
{
    /// <summary>Catálogo de cuentas 1.3 (clave CT): nodo Catalogo con un Ctas por cuenta.</summary>
    public class FachadaCatalogoCuentas : csDocumentoV13
    {
        public FachadaCatalogoCuentas() : base("CatalogoCuentas", "catalogocuentas", "Catalogo", "CT")
        {
        }

        public void P01Generales(string rfc, int mes, int anio)
        {
            Generales(rfc, mes, anio);
        }

        public void P02Ctas(string codAgrup, string numCta, string desc, string subCtaDe, int nivel, string natur)
        {
            // An empty subCtaDe is left out, like any empty value, and nivel is written as its
            // invariant text.
            Nodo(Raiz, "Ctas", "CodAgrup", codAgrup, "NumCta", numCta, "Desc", desc, "SubCtaDe", subCtaDe, "Nivel", nivel, "Natur", natur);
        }
    }
}
