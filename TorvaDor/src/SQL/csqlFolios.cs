/*
 * Reads document folio series and their print formats from the folios table. Some lookups use an
 * explicit period, others the active period in csGlobal.idPeriodo, and some join periodos or
 * reportes for related names.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Folios de los documentos por periodo (tabla folios, con el nombre de su formato en reportes).
/// </summary>
public class csqlFolios
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeFoliosxID(int idFolio)
    {
        // LEFT JOIN keeps a folio whose IdFormato has no reportes row; Formato is then null.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT f.IdFolio, f.IdPeriodo, f.Codigo, f.Descripcion, f.Automatico, f.Consecutivo," +
            " f.Ancho, f.Fecha, f.IdFormato, r.Nombre AS Formato FROM folios f LEFT JOIN reportes r ON r.IdReporte = f.IdFormato" +
            " WHERE f.IdFolio = @IdFolio", new[] { new SqlParameter("@IdFolio", idFolio) }, true);
    }

    public DataTable LeeIdFolioXPeridoCodigo(string periodo, string codigo)
    {
        // The period is given as text, so it is matched through the periodos table to obtain
        // IdPeriodo.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT f.IdFolio FROM folios f INNER JOIN periodos p ON p.IdPeriodo = f.IdPeriodo" +
            " WHERE p.Periodo = @Periodo AND f.Codigo = @Codigo",
            new[] { new SqlParameter("@Periodo", periodo), new SqlParameter("@Codigo", codigo) }, true);
    }

    public DataTable LeeUsaFolioxCodigo(string codigo)
    {
        // Restricted to the active csGlobal.idPeriodo; empty when the code has no folio in that
        // period.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdFolio, Automatico FROM folios WHERE Codigo = @Codigo AND IdPeriodo = @IdPeriodo",
            new[] { new SqlParameter("@Codigo", codigo), new SqlParameter("@IdPeriodo", csGlobal.idPeriodo) }, true);
    }

    // Los tipos de póliza del periodo activo, con su formato de impresión.
    public DataTable LeeFoliosPolizas()
    {
        // IdFormato is returned so each policy type can be printed with its own format.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdFolio, Codigo, Descripcion, Automatico, Fecha, IdFormato FROM folios WHERE IdPeriodo = @IdPeriodo" +
            " ORDER BY Codigo", new[] { new SqlParameter("@IdPeriodo", csGlobal.idPeriodo) }, true);
    }

    public DataTable LeeFoliosXIdPeriodo(int idPeriodo)
    {
        // Same folio columns for any given period id, without format or ordering.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdFolio, Codigo, Descripcion, Automatico, Fecha FROM folios WHERE IdPeriodo = @IdPeriodo",
            new[] { new SqlParameter("@IdPeriodo", idPeriodo) }, true);
    }
}
