using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Catálogo de cuentas contables (tabla catalogocuentas).
/// </summary>
public class csqlCatalogoCuentas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeCatalogoCuentas()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdCuenta, ParentId, Nivel, Cuenta, Nombre, Tipo, Naturaleza, CuentaSAT" +
            " FROM catalogocuentas ORDER BY Cuenta", true);
    }

    // Las cuentas sin subcuentas, las únicas que reciben movimientos.
    public DataTable LeeCuentasAsignables()
    {
        return DB.ComandosDB.Ejecuta("SELECT c.IdCuenta, c.Cuenta, c.Nombre FROM catalogocuentas c" +
            " WHERE NOT EXISTS (SELECT 1 FROM catalogocuentas s WHERE s.ParentId = c.IdCuenta) ORDER BY c.Cuenta", true);
    }

    public DataTable LeeCuentasLookup()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdCuenta, ParentId, Cuenta, Nombre, CONCAT(Cuenta, ' ', Nombre) AS DisplayCuenta" +
            " FROM catalogocuentas ORDER BY Cuenta", true);
    }

    public DataTable GetNumeroCuentas()
    {
        return DB.ComandosDB.Ejecuta("SELECT COUNT(*) AS Cuentas FROM catalogocuentas", true);
    }

    // Las columnas que lee la carga del catálogo desde Excel (ValidaExcel), sin renglones.
    public DataTable LeeCatalogoLayout()
    {
        return DB.ComandosDB.Ejecuta("SELECT Cuenta, Nombre, Tipo, Naturaleza, CuentaSAT AS `Cuenta SAT`" +
            " FROM catalogocuentas WHERE 1 = 0", true);
    }

    // Las cuentas hasta el nivel que se envía al SAT (parámetro NIVELENVIOSAT), con el nivel desde 1.
    public DataTable GetCatalogoSAT()
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT c.CuentaSAT AS CodigoSAT, c.Cuenta, c.Nombre, IFNULL(p.Cuenta, '') AS SubCuentaDe," +
            " c.Nivel + 1 AS Nivel, c.Naturaleza FROM catalogocuentas c LEFT JOIN catalogocuentas p ON p.IdCuenta = c.ParentId" +
            " WHERE c.Nivel < @Nivel ORDER BY c.Cuenta", new[] { new SqlParameter("@Nivel", csGlobal.nivelEnvioSAT) }, true);
    }

    public DataTable GetCatalogoSinSAT()
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT COUNT(*) AS Cuentas FROM catalogocuentas WHERE Nivel < @Nivel AND CuentaSAT = ''",
            new[] { new SqlParameter("@Nivel", csGlobal.nivelEnvioSAT) }, true);
    }
}
