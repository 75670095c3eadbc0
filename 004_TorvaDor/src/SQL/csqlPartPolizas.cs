using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Partidas de las pólizas (tabla partpolizas).
/// </summary>
public class csqlPartPolizas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    // Partidas que usan la cuenta o alguna de sus subcuentas.
    public DataTable GetPolizasxIdCuenta(int idCuenta)
    {
        return DB.ComandosDB.Ejecuta("SQL", "WITH RECURSIVE cuentas AS (SELECT IdCuenta FROM catalogocuentas WHERE IdCuenta = @IdCuenta" +
            " UNION ALL SELECT c.IdCuenta FROM catalogocuentas c INNER JOIN cuentas s ON c.ParentId = s.IdCuenta)" +
            " SELECT COUNT(*) AS Polizas FROM partpolizas WHERE IdCuenta IN (SELECT IdCuenta FROM cuentas)",
            new[] { new SqlParameter("@IdCuenta", idCuenta) }, true);
    }

    // Partidas con su cuenta y la fecha de la póliza, con la que se lee la DIOT guardada.
    public DataTable LeePartidasXIdPoliza(int idPoliza)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT pp.IdPartPoliza, pp.IdCuenta, c.Cuenta, CONCAT(c.Cuenta, ' ', c.Nombre) AS DisplayCuenta," +
            " pp.Concepto, pp.Cargo, pp.Abono, pp.IdCFDI, pp.PrecargaDIOT, pp.DIOT, p.Fecha FROM partpolizas pp" +
            " INNER JOIN polizas p ON p.IdPoliza = pp.IdPoliza INNER JOIN catalogocuentas c ON c.IdCuenta = pp.IdCuenta" +
            " WHERE pp.IdPoliza = @IdPoliza ORDER BY pp.IdPartPoliza", new[] { new SqlParameter("@IdPoliza", idPoliza) }, true);
    }

    // Pólizas del periodo para elegir un rango (Imprime pólizas).
    public DataTable GetPolizasxIdPeriodo(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPoliza, Folio, CONCAT(Folio, ' ', Concepto) AS DisplayPoliza FROM polizas" +
            " WHERE IdPeriodo = @IdPeriodo ORDER BY IdPoliza", new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }
}
