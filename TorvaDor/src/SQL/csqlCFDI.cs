/*
 * Reads the uploaded fiscal vouchers and the data attached to them: headers in cfdis, XML files,
 * amounts by key, and preloaded DIOT. Each class builds its own DefineBase from
 * csGlobal.connEmpresa and returns a DataTable from a parameterised Ejecuta call. csqlCFDI's three
 * period readers share one private query and differ only in the extra filter they append, using
 * the company RFC held in csGlobal.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Comprobantes fiscales cargados (tabla cfdis).
/// </summary>
public class csqlCFDI
{
    /// <summary>
    /// Built by the field initialiser, so the connEmpresa value is the one current when the object
    /// is created.
    /// </summary>
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeComprobanteXIdCFDI(int idCFDI)
    {
        // LEFT JOIN keeps vouchers that have no policy; IFNULL then turns their missing folio into
        // ''.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT c.*, IFNULL(p.Folio, '') AS FolioPoliza FROM cfdis c" +
            " LEFT JOIN polizas p ON p.IdPoliza = c.IdPoliza WHERE c.IdCFDI = @IdCFDI",
            new[] { new SqlParameter("@IdCFDI", idCFDI) }, true);
    }

    // Los del periodo que aún no tienen póliza (prContabilizar).
    public DataTable LeeComprobantesXContabilizar(string periodo)
    {
        // IdPoliza = 0 marks a voucher not yet posted; ordering by date, then id, keeps posting in
        // document order.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM cfdis WHERE Periodo = @Periodo AND IdPoliza = 0 ORDER BY Fecha, IdCFDI",
            new[] { new SqlParameter("@Periodo", periodo) }, true);
    }

    public DataTable LeeComprobanteXUUID(string uuid)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM cfdis WHERE UUID = @UUID",
            new[] { new SqlParameter("@UUID", uuid) }, true);
    }

    // Comprobantes del periodo con el folio de su póliza y su archivo; contabilizados: 0 todos, 1 con póliza, 2 sin póliza.
    DataTable LeeComprobantes(string periodo, int contabilizados, string filtro)
    {
        // filtro goes between the period condition and "AND (", so it must start with AND and end
        // with a space, or be empty. @RFC is always sent, even when no filter uses it. The Archivo
        // subquery takes only the lowest IdArchivo. Example: contabilizados 2 keeps only rows with
        // c.IdPoliza = 0.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT c.*, p.Folio AS FolioPoliza, " +
            "(SELECT a.Archivo FROM cfdisarchivos a WHERE a.IdCFDI = c.IdCFDI ORDER BY a.IdArchivo LIMIT 1) AS Archivo " +
            "FROM cfdis c LEFT JOIN polizas p ON p.IdPoliza = c.IdPoliza WHERE c.Periodo = @Periodo " + filtro +
            "AND (@Conta = 0 OR (@Conta = 1 AND c.IdPoliza > 0) OR (@Conta = 2 AND c.IdPoliza = 0)) ORDER BY c.TipoDoc, c.Fecha",
            new[] { new SqlParameter("@Periodo", periodo), new SqlParameter("@Conta", contabilizados), new SqlParameter("@RFC", csGlobal.rfcEmpresa) }, true);
    }

    public DataTable LeeComprobantesXPeriodo(string periodo, int contabilizados)
    {
        // Empty filter: every voucher of the period, regardless of RFC.
        return LeeComprobantes(periodo, contabilizados, "");
    }

    public DataTable LeeComprobantesEmisorXPeriodo(string periodo, int contabilizados)
    {
        // Only vouchers the company issued.
        return LeeComprobantes(periodo, contabilizados, "AND c.RFCEmisor = @RFC ");
    }

    public DataTable LeeComprobantesReceptorXPeriodo(string periodo, int contabilizados)
    {
        // Only vouchers the company received.
        return LeeComprobantes(periodo, contabilizados, "AND c.RFCReceptor = @RFC ");
    }
}

/// <summary>
/// Archivo XML de cada comprobante, comprimido con GZip (tabla cfdisarchivos).
/// </summary>
public class csqlCFDIArchivo
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeComprobantesXIdCFDI(int idCFDI)
    {
        // The join to cfdis adds each voucher's Version next to its files, in IdArchivo order.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT a.IdCFDI, a.NombreArchivo, a.Archivo, c.Version FROM cfdisarchivos a" +
            " JOIN cfdis c ON c.IdCFDI = a.IdCFDI WHERE a.IdCFDI = @IdCFDI ORDER BY a.IdArchivo",
            new[] { new SqlParameter("@IdCFDI", idCFDI) }, true);
    }

    public DataTable LeeComprobantesXPeriodo(string periodo)
    {
        // Every file of every voucher in the period, found through the voucher's Periodo.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT a.IdCFDI, a.NombreArchivo, a.Archivo FROM cfdisarchivos a JOIN cfdis c ON c.IdCFDI = a.IdCFDI WHERE c.Periodo = @Periodo",
            new[] { new SqlParameter("@Periodo", periodo) }, true);
    }
}

/// <summary>
/// Importes de cada comprobante por Llave (tabla cfdisimportes), los que la contabilización aplica.
/// </summary>
public class csqlCFDIImportes
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeImportesXIdCFDI(int idCFDI)
    {
        // One row per key and value stored for the voucher.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdCFDI, Llave, Valor FROM cfdisimportes WHERE IdCFDI = @IdCFDI",
            new[] { new SqlParameter("@IdCFDI", idCFDI) }, true);
    }
}

/// <summary>
/// DIOT precargada de los comprobantes recibidos (tabla cfdisdiot).
/// </summary>
public class csqlCFDIDIOT
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeDIOTXIdCFDI(int idCFDI)
    {
        // DIOT rows preloaded for the voucher, with the period they belong to.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdCFDI, Periodo, DIOT FROM cfdisdiot WHERE IdCFDI = @IdCFDI",
            new[] { new SqlParameter("@IdCFDI", idCFDI) }, true);
    }
}
