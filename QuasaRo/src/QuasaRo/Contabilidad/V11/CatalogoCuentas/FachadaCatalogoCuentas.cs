namespace QuasaRo.Contabilidad.V11.CatalogoCuentas
{
    /// <summary>Catálogo de cuentas 1.1: el de la 1.3 con los datos en texto; Guardar lo sella.</summary>
    public class FachadaCatalogoCuentas : V13.CatalogoCuentas.FachadaCatalogoCuentas
    {
        public FachadaCatalogoCuentas()
        {
            Version = "1.1";
        }

        public void P01Generales(string rfc, string mes, string anio)
        {
            P01Generales(rfc, Entero(mes), Entero(anio));
        }

        public void P02Ctas(string codAgrup, string numCta, string desc, string subCtaDe, string nivel, string natur)
        {
            P02Ctas(codAgrup, numCta, desc, subCtaDe, Entero(nivel), natur);
        }
    }
}
