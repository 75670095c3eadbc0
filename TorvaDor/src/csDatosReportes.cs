using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using SPC;

public class csDatosReportes
{
    private static List<DatosReportes> _listaDatos = new List<DatosReportes>();

    /// <summary>
    /// Hace un clon de la lista falsa del tipo datos
    /// </summary>
    /// <returns>Regresa una coleccion de dbtablas</returns>
    public static List<DatosReportes> lstTablasFormatos()
    {
        // Both methods clear and return the same shared static list, so any call empties a list
        // returned earlier.
        _listaDatos.Clear();
        return _listaDatos;
    }

    public static List<DatosReportes> lstTablasPoliza()
    {
        _listaDatos.Clear();
        return _listaDatos;
    }
}
