using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Plantillas contables (tablas plantillascontables y partplantillascontables) y el catálogo de tipos de importe
/// que usan sus partidas.
/// </summary>
public class csqlPlantillasContables
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePlantillasContables()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdPlantillaContable, Codigo, Descripcion FROM plantillascontables ORDER BY Codigo", true);
    }

    public DataTable LeePlantillaContableXIdPlantilla(int idPlantillaContable)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPlantillaContable, Codigo, Descripcion FROM plantillascontables" +
            " WHERE IdPlantillaContable = @IdPlantillaContable", new[] { new SqlParameter("@IdPlantillaContable", idPlantillaContable) }, true);
    }

    public DataTable LeePlantillaContableXCodigo(string codigo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPlantillaContable FROM plantillascontables WHERE Codigo = @Codigo",
            new[] { new SqlParameter("@Codigo", codigo) }, true);
    }
}

public class csqlPartPlantillasContables
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePartPlantillaContableXIdPlantilla(int idPlantillaContable)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT p.IdPartPlantillaContable, p.IdPlantillaContable, p.IdCuenta, p.Cargo, p.Abono," +
            " CONCAT(c.Cuenta, ' ', c.Nombre) AS DisplayCuenta FROM partplantillascontables p LEFT JOIN catalogocuentas c ON c.IdCuenta = p.IdCuenta" +
            " WHERE p.IdPlantillaContable = @IdPlantillaContable ORDER BY p.IdPartPlantillaContable",
            new[] { new SqlParameter("@IdPlantillaContable", idPlantillaContable) }, true);
    }
}

// Tipo: la Llave con que la carga de CFDI guarda cada importe (cfdisimportes).
public class csqlTiposImportes
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeTiposImportes()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdImporte, Tipo, Descripcion FROM tiposimportes ORDER BY IdImporte", true);
    }
}
