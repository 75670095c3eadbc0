using System.Configuration;

namespace Dbase
{
    /// <summary>
    /// Capa de datos: define la base con la que se trabaja y entrega sus comandos. Sólo se maneja
    /// MySQL (motor 3). Una conexión vacía es el esquema padre TorvaDor del servidor de los ajustes.
    /// </summary>
    public class DefineBase
    {
        public ComandosDB ComandosDB { get; private set; }

        public DefineBase(string conexion, int motor, string x = "")
        {
            if (string.IsNullOrEmpty(conexion))
                conexion = ConfigurationManager.ConnectionStrings["dbConnectionInstall"].ConnectionString +
                           "Database=TorvaDor;Uid=<db-user>;Pwd=<db-password>;SslMode=None;CharSet=utf8;";
            ComandosDB = new ComandosDB(conexion);
        }
    }
}
