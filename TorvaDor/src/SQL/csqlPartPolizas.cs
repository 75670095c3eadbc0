using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Partidas de las pólizas (tabla partpolizas).
/// </summary>
public class csqlPartPolizas
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    // Partidas del periodo para las pólizas del SAT, agrupadas por póliza, con el CFDI ligado (UUID nulo si no tiene).
    public DataTable GetPolizasSATxIdPeriodo(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT p.IdPoliza, p.Folio, p.Fecha, p.Concepto AS ConceptoPol, c.Cuenta, c.Nombre, pp.Concepto, pp.Cargo, pp.Abono," +
            " f.UUID, f.RFCEmisor, f.RFCReceptor, f.Moneda, f.TipoCambio, f.Total FROM partpolizas pp INNER JOIN polizas p ON p.IdPoliza = pp.IdPoliza" +
            " INNER JOIN catalogocuentas c ON c.IdCuenta = pp.IdCuenta LEFT JOIN cfdis f ON f.IdCFDI = pp.IdCFDI" +
            " WHERE pp.IdPeriodo = @IdPeriodo ORDER BY p.Fecha, p.Folio, p.IdPoliza, pp.IdPartPoliza",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }

    // Auxiliares del SAT: las cuentas de la balanza del SAT (hasta el nivel de envío) con sus saldos y, por
    // renglón, cada partida del periodo de la cuenta o de sus subcuentas.
    public DataTable GetAuxiliaresSATxIdPeriodo(int idPeriodo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT b.IdCuenta, b.Cuenta, b.Nombre, b.SaldoInicial, b.SaldoFinal, p.Fecha, p.Folio, pp.Concepto, pp.Cargo, pp.Abono" +
            " FROM (" + csqlPeriodos.BalanzaSAT + ") b INNER JOIN catalogocuentas c ON c.Cuenta = b.Cuenta OR c.Cuenta LIKE CONCAT(b.Cuenta, '-%')" +
            " INNER JOIN partpolizas pp ON pp.IdCuenta = c.IdCuenta AND pp.IdPeriodo = @IdPeriodo INNER JOIN polizas p ON p.IdPoliza = pp.IdPoliza" +
            " ORDER BY b.Cuenta, p.Fecha, p.Folio, pp.IdPartPoliza",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo), new SqlParameter("@Nivel", csGlobal.nivelEnvioSAT) }, true);
    }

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

    // Partidas del periodo con DIOT capturada, para los visores de la DIOT; sin precarga deja fuera
    // las que traen la DIOT precargada del CFDI.
    public DataTable GetDIOTXIdPerido(int idPeriodo)
    {
        return LeeDIOT(idPeriodo, "");
    }

    public DataTable GetDIOTXIdPeridoSinPrecarga(int idPeriodo)
    {
        return LeeDIOT(idPeriodo, " AND PrecargaDIOT = 0");
    }

    private DataTable LeeDIOT(int idPeriodo, string filtro)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPartPoliza, DIOT FROM partpolizas WHERE IdPeriodo = @IdPeriodo AND DIOT IS NOT NULL" +
            filtro + " ORDER BY IdPartPoliza", new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }
}
