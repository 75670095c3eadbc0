using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Periodos contables (tabla periodos: Periodo aaaamm, Anio, Mes, DisplayPeriodo, Cerrado) y los
/// saldos de las cuentas en cada uno: el inicial de la tabla saldos más los cargos y abonos de las
/// partidas del periodo, con el signo de la naturaleza de la cuenta (D deudora, A acreedora).
/// </summary>
public class csqlPeriodos
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    const string SaldosCuentas =
        "SELECT c.IdCuenta, c.Cuenta, c.Nombre, c.Naturaleza, c.CuentaSAT, c.Nivel, IFNULL(s.SaldoInicial, 0) AS SaldoInicial," +
        " IFNULL(m.Cargos, 0) AS Cargos, IFNULL(m.Abonos, 0) AS Abonos," +
        " IFNULL(s.SaldoInicial, 0) + IF(c.Naturaleza = 'A', -1, 1) * (IFNULL(m.Cargos, 0) - IFNULL(m.Abonos, 0)) AS SaldoFinal" +
        " FROM catalogocuentas c LEFT JOIN saldos s ON s.IdCuenta = c.IdCuenta AND s.IdPeriodo = @IdPeriodo" +
        " LEFT JOIN (SELECT IdCuenta, SUM(Cargo) AS Cargos, SUM(Abono) AS Abonos FROM partpolizas" +
        " WHERE IdPeriodo = @IdPeriodo GROUP BY IdCuenta) m ON m.IdCuenta = c.IdCuenta";

    public DataTable GetPeriodoXIdPerido(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPeriodo, Periodo, Anio, Mes, DisplayPeriodo, Cerrado FROM periodos WHERE IdPeriodo = @IdPeriodo",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }

    public DataTable GetIdPeriodoXPerido(string periodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPeriodo, Periodo, Anio, Mes, DisplayPeriodo, Cerrado FROM periodos WHERE Periodo = @Periodo",
            new[] { new SqlParameter("@Periodo", periodo) }, true);
    }

    public DataTable GetPeriodos()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdPeriodo, Periodo, Anio, Mes, DisplayPeriodo, Cerrado FROM periodos ORDER BY Periodo", true);
    }

    /// <summary>
    /// El periodo que sigue a idPeriodo (el 13 va entre el 12 y el 01 del año siguiente).
    /// </summary>
    public DataTable GetPeriodoSiguiente(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPeriodo, Periodo, Anio, Mes, DisplayPeriodo, Cerrado FROM periodos" +
            " WHERE Periodo > (SELECT Periodo FROM periodos WHERE IdPeriodo = @IdPeriodo) ORDER BY Periodo LIMIT 1",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }

    /// <summary>
    /// Saldo inicial, cargos, abonos y saldo final de cada cuenta del catálogo en el periodo.
    /// </summary>
    public DataTable GetSaldosXIdPeriodo(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", SaldosCuentas + " ORDER BY c.Cuenta",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }

    /// <summary>
    /// Balanza de comprobación para el SAT: las cuentas hasta el nivel de envío, cada una con la
    /// suma de sus subcuentas (Cuenta "1101-001" es subcuenta de "1101"), en la naturaleza de la
    /// cuenta que las agrupa.
    /// </summary>
    public DataTable GetBalanzaSATxIdPeriodo(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", BalanzaSAT + " ORDER BY a.Cuenta",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo), new SqlParameter("@Nivel", csGlobal.nivelEnvioSAT) }, true);
    }

    // Las mismas cuentas y saldos dan los auxiliares del SAT (csqlPartPolizas.GetAuxiliaresSATxIdPeriodo).
    internal const string BalanzaSAT = "SELECT a.IdCuenta, a.Cuenta, a.Nombre, SUM(IF(a.Naturaleza = x.Naturaleza, 1, -1) * x.SaldoInicial) AS SaldoInicial," +
        " SUM(x.Cargos) AS Cargos, SUM(x.Abonos) AS Abonos, SUM(IF(a.Naturaleza = x.Naturaleza, 1, -1) * x.SaldoFinal) AS SaldoFinal" +
        " FROM catalogocuentas a INNER JOIN (" + SaldosCuentas + ") x ON x.Cuenta = a.Cuenta OR x.Cuenta LIKE CONCAT(a.Cuenta, '-%')" +
        " WHERE a.Nivel < @Nivel AND NOT EXISTS (SELECT 1 FROM catalogocuentas h WHERE h.Cuenta LIKE CONCAT(x.Cuenta, '-%'))" +
        " GROUP BY a.IdCuenta, a.Cuenta, a.Nombre";
}
