using System.Data;
using System.Data.SqlClient;

/// <summary>
/// RFCs de clientes y proveedores (tabla rfcs). Aquí sólo lo que xBasic lee.
/// </summary>
public class csqlRFCs
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable GetConfiguracionRFCXTipoRFC(int tipo, string rfc)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdRFC, Tipo, RFC, Configuracion FROM rfcs WHERE Tipo = @Tipo AND RFC = @RFC",
            new[] { new SqlParameter("@Tipo", tipo), new SqlParameter("@RFC", rfc) }, true);
    }

    // Las columnas que leen las búsquedas de RFC de la DIOT; IdRFC, Tipo y RFC van primero.
    public DataTable LeeRFCXTipo(int tipo)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdRFC, Tipo, RFC, Nombre, IdFiscal, Pais, Jurisdiccion, Nacionalidad, TipoTercero, TipoOperacion" +
            " FROM rfcs WHERE Tipo = @Tipo ORDER BY RFC", new[] { new SqlParameter("@Tipo", tipo) }, true);
    }

    public DataTable LeeRFCXRFC(string rfc)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT * FROM rfcs WHERE RFC = @RFC",
            new[] { new SqlParameter("@RFC", rfc) }, true);
    }
}
