/*
 * Exposes the V13 chart of accounts to COM. Unlike the V11 wrappers, it checks and converts input
 * before handing it to the QuasaRo CatalogoCuentas facade. Month, year and level become int after
 * range checks. Guardar requires an existing directory and takes no certificate or key.
 */
namespace QuaviRix.Contabilidad.V13
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using QuasaRo.Contabilidad.V13.CatalogoCuentas;

    [Guid("223A90B7-AD3F-456C-AB60-04309586C170")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V13.FachadaCatalogoV13")]
    // ReSharper disable once InconsistentNaming
    public class FachadaCatalogoV13 : IFachadaCatalogoV13
    {
        private readonly FachadaCatalogoCuentas _fachada = new FachadaCatalogoCuentas();

        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio)
        {
            // Convert.ToInt32 runs before the range test, so non-numeric text throws
            // FormatException and null becomes 0, which fails as Mes inválido. The accepted range
            // is 1 to 13 inclusive: "13" passes, while "0" and "14" fail.
            if (Convert.ToInt32(mes) < 1 || Convert.ToInt32(mes) > 13)
            {
                throw new Exception("Mes inválido");
            }

            // The year must be 2015 to 2099 inclusive: "2014" fails and "2015" passes.
            if (Convert.ToInt32(anio) < 2015 || Convert.ToInt32(anio) > 2099)
            {
                throw new Exception("Año inválido");
            }

            _fachada.P01Generales(rfc, Convert.ToInt32(mes), Convert.ToInt32(anio));
        }

        [ComVisible(true)]
        public void P02Ctas(string codAgrup
                                , string numCta
                                , string desc
                                , string subCtaDe
                                , string nivel
                                , string natur)
        {
            // Any level below 1 is rejected, negatives included, even though the message mentions
            // only zero. Null text becomes 0 and fails here.
            if (Convert.ToInt32(nivel) < 1)
            {
                throw new Exception("El nivel de las cuentas no puede ser cero");
            }

            _fachada.P02Ctas(codAgrup
                                , numCta
                                , desc
                                , subCtaDe
                                , Convert.ToInt32(nivel)
                                , natur);
        }

        [ComVisible(true)]
        public string Guardar(string rutaDestino)
        {
            // Null, empty or non-existent paths all make Directory.Exists return false, so the
            // inner Guardar is never called with them.
            if (Directory.Exists(rutaDestino) == false)
            {
                throw new Exception("El directorio destino no existe");
            }

            var nombreArchivoCatalogo = _fachada.Guardar(rutaDestino);

            return nombreArchivoCatalogo;
        }
    }
}
