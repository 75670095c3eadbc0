using System;
using System.Data.SqlClient;

class csDatosIniciales
{
    static Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Verifica si existen los registros iniciales, si no los agrega otra vez
    /// </summary>
    public static void CargaDatos()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            DB.ComandosDB.Ejecuta("CALL ActualizaDatosIniciales", false);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
