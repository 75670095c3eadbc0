/*
 * Reads rows of the reportes table by id, by name, or as the list of print formats.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Formatos de impresión y diseños de reporte (tabla reportes).
/// </summary>
public class csqlFormatos
{
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeFormatoxId(int idReporte)
    {
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdReporte, Modulo, Nombre, Diseno FROM reportes WHERE IdReporte = @IdReporte",
            new[] { new SqlParameter("@IdReporte", idReporte) }, true);
    }

    public DataTable LeeFormatoxNombre(string nombre)
    {
        // Returns every row with that exact name.
        return DB.ComandosDB.Ejecuta("SQL", "SELECT IdReporte, Modulo, Nombre, Diseno FROM reportes WHERE Nombre = @Nombre",
            new[] { new SqlParameter("@Nombre", nombre) }, true);
    }

    public DataTable LeeformatosTodos()
    {
        // Only rows whose Modulo is 'FORMATOS', sorted by name for a pick list.
        return DB.ComandosDB.Ejecuta("SELECT IdReporte, Nombre FROM reportes WHERE Modulo = 'FORMATOS' ORDER BY Nombre", true);
    }
}
