using System.Data;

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
}
