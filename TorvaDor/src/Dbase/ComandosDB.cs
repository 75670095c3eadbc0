using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace Dbase
{
    /// <summary>
    /// Abre la conexión con una transacción, ejecuta sentencias y procedimientos en ella, y al cerrar
    /// confirma lo que Error(true) no deshizo.
    /// </summary>
    public class ComandosDB
    {
        private MySqlConnection _conexion;
        private MySqlTransaction _transaccion;

        public ComandosDB(string datosConexion)
        {
            DatosConexion = datosConexion;
        }

        public string DatosConexion { get; private set; }

        public void AbreConexion()
        {
            if (_conexion != null && _conexion.State == ConnectionState.Open)
                return;
            _conexion = new MySqlConnection(DatosConexion);
            _conexion.Open();
            _transaccion = _conexion.BeginTransaction();
        }

        public void CierraConexion()
        {
            if (_conexion == null)
                return;
            try
            {
                if (_transaccion != null && _conexion.State == ConnectionState.Open)
                    _transaccion.Commit();
            }
            finally
            {
                _transaccion = null;
                _conexion.Close();
                _conexion = null;
            }
        }

        /// <summary>
        /// Con deshacer en true revierte lo hecho en la transacción abierta.
        /// </summary>
        public void Error(bool deshacer)
        {
            if (deshacer && _transaccion != null && _conexion != null && _conexion.State == ConnectionState.Open)
                _transaccion.Rollback();
            if (deshacer)
                _transaccion = null;
        }

        public MySqlConnection Conexion()
        {
            return _conexion;
        }

        public MySqlTransaction Transaccion()
        {
            return _transaccion;
        }

        public DataTable Ejecuta(string sql, bool cierra)
        {
            return Ejecuta("SQL", sql, new SqlParameter[0], cierra);
        }

        /// <summary>
        /// tipo "SP" llama al procedimiento texto; otro tipo ejecuta texto como sentencia. Los
        /// parámetros de salida se devuelven en los SqlParameter. Abre la conexión si no lo está;
        /// con cierra en true la cierra (confirmando) al terminar. Regresa las filas leídas.
        /// </summary>
        public DataTable Ejecuta(string tipo, string texto, SqlParameter[] parametros, bool cierra)
        {
            AbreConexion();
            DataTable tabla = new DataTable();
            using (MySqlCommand comando = new MySqlCommand(texto, _conexion, _transaccion))
            {
                if (tipo == "SP")
                    comando.CommandType = CommandType.StoredProcedure;
                foreach (SqlParameter p in parametros)
                {
                    MySqlParameter mp = new MySqlParameter(p.ParameterName, p.Value ?? DBNull.Value);
                    mp.Direction = p.Direction;
                    comando.Parameters.Add(mp);
                }
                new MySqlDataAdapter(comando).Fill(tabla);
                for (int i = 0; i < parametros.Length; i++)
                    if (parametros[i].Direction != ParameterDirection.Input)
                        parametros[i].Value = comando.Parameters[i].Value;
            }
            if (cierra)
                CierraConexion();
            return tabla;
        }
    }
}
