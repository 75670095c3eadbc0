using System.Data;
using System.Data.SqlClient;

/// <summary>
/// RFCs de clientes (Tipo 1), proveedores (2) y empleados (3), tabla rfcs.
/// </summary>
public class csqlRFCs
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable GetConfiguracionRFCXTipoRFC(int tipo, string rfc)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdRFC, Tipo, RFC, Configuracion FROM rfcs WHERE Tipo = @Tipo AND RFC = @RFC",
            new[] { new SqlParameter("@Tipo", tipo), new SqlParameter("@RFC", rfc) }, true);
    }

    public DataTable LeeRFCXRFC(string rfc)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM rfcs WHERE RFC = @RFC",
            new[] { new SqlParameter("@RFC", rfc) }, true);
    }

    public DataTable LeeRFCXIdRFC(int idRFC)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM rfcs WHERE IdRFC = @IdRFC",
            new[] { new SqlParameter("@IdRFC", idRFC) }, true);
    }

    public DataTable LeeRFCxIdFiscal(string idFiscal)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM rfcs WHERE IdFiscal = @IdFiscal AND IdFiscal <> ''",
            new[] { new SqlParameter("@IdFiscal", idFiscal) }, true);
    }

    public DataTable LeeRFCxTipoRFC(int tipo, string rfc)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM rfcs WHERE Tipo = @Tipo AND RFC = @RFC",
            new[] { new SqlParameter("@Tipo", tipo), new SqlParameter("@RFC", rfc) }, true);
    }

    // IdRFC, Tipo y RFC van primero: las DIOT agregan renglones genéricos con esas tres columnas.
    public DataTable LeeRFCXTipo(int tipo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdRFC, Tipo, RFC, Nombre, TipoTercero, TipoOperacion, IdFiscal, Pais," +
            " Nacionalidad, Jurisdiccion, TipoZonaFronteriza, Configuracion, IdUsuario, FechaCreacion, FechaActualizacion" +
            " FROM rfcs WHERE Tipo = @Tipo ORDER BY RFC", new[] { new SqlParameter("@Tipo", tipo) }, true);
    }
}
