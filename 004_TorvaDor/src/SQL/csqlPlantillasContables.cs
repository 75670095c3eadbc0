using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Plantillas contables (tablas plantillascontables y partplantillascontables) y el catálogo de tipos de importe
/// que usan sus partidas. Aquí sólo lo que lee la configuración de los RFCs (ucConfiguraComprobante).
/// </summary>
public class csqlPlantillasContables
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePlantillasContables()
    {
        return DB.ComandosDB.Ejecuta("SELECT IdPlantillaContable, Codigo, Descripcion FROM plantillascontables ORDER BY Codigo", true);
    }
}

public class csqlPartPlantillasContables
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeePartPlantillaContableXIdPlantilla(int idPlantillaContable)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdPartPlantillaContable, IdPlantillaContable, IdCuenta, Cargo, Abono" +
            " FROM partplantillascontables WHERE IdPlantillaContable = @IdPlantillaContable ORDER BY IdPartPlantillaContable",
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
