using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Catálogos del SAT.
/// </summary>
public class csqlSAT
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    // Código agrupador de cuentas (tabla satcuentas).
    public DataTable LeeSATCuentas()
    {
        return DB.ComandosDB.Ejecuta("SELECT Cuenta, Descripcion, Nivel, CONCAT(Cuenta, ' ', Descripcion) AS DisplayCuenta" +
            " FROM satcuentas ORDER BY Cuenta", true);
    }
    // Catálogos de la DIOT: países (c_Pais, ZZZ = otro), tipos de tercero y tipos de operación por tipo de tercero.
    public DataTable LeeSATPaises()
    {
        return DB.ComandosDB.Ejecuta("SELECT Codigo, Descripcion FROM satpaises ORDER BY Descripcion", true);
    }

    public DataTable LeeSATTipoTercero()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdTipoTercero, TipoTercero FROM sattipotercero ORDER BY IdTipoTercero", true);
    }

    public DataTable LeeSATTipoOperacionNacional()
    {
        return LeeSATTipoOperacion("04");
    }

    public DataTable LeeSATTipoOperacionExtranjero()
    {
        return LeeSATTipoOperacion("05");
    }

    public DataTable LeeSATTipoOperacionGlobal()
    {
        return LeeSATTipoOperacion("15");
    }

    private DataTable LeeSATTipoOperacion(string tipoTercero)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdTipoOperacion, TipoOperacion FROM sattipooperacion WHERE IdTipoTercero = @IdTipoTercero" +
            " ORDER BY IdTipoOperacion", new[] { new SqlParameter("@IdTipoTercero", tipoTercero) }, true);
    }

    // Formas de pago (c_FormaPago) y usos del CFDI (c_UsoCFDI); soloVigentes deja fuera los que el CFDI 4.0 ya no admite (P01).
    public DataTable LeeSATFormasPago()
    {
        return DB.ComandosDB.Ejecuta("SELECT Codigo, Descripcion FROM satformapago ORDER BY Codigo", true);
    }

    public DataTable LeeSATUsoCFDI(bool soloVigentes = true)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT Codigo, Descripcion FROM satusocfdi WHERE Vigente = 1 OR @Todos = 1 ORDER BY Codigo",
            new[] { new SqlParameter("@Todos", soloVigentes ? 0 : 1) }, true);
    }
}
