// Stand-in de DevExpress.DataAccess (no lo sirve ningún registro): el origen de datos SQL de los
// reportes. Se conecta a MySQL con MySql.Data y corre cada StoredProcQuery con los valores de los
// parámetros del reporte. Su forma en el diseño guardado se describe en XtraReports/XtraReport.cs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.XtraReports.Parameters;
using MySql.Data.MySqlClient;

namespace DevExpress.DataAccess.ConnectionParameters
{
    /// <summary>Cadena de conexión tal cual; "XpoProvider=..." se quita al conectar.</summary>
    public class CustomStringConnectionParameters
    {
        public CustomStringConnectionParameters() { }
        public CustomStringConnectionParameters(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public abstract class SqlQuery
    {
        public string Name { get; set; }
        public List<QueryParameter> Parameters { get; } = new List<QueryParameter>();
    }

    public class StoredProcQuery : SqlQuery
    {
        public string StoredProcName { get; set; }
    }

    /// <summary>Parámetro de una consulta: un valor fijo o, si empieza con "?", el parámetro del
    /// reporte de ese nombre.</summary>
    public class QueryParameter
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public class SqlDataSource
    {
        public string ConnectionName { get; set; }
        public CustomStringConnectionParameters ConnectionParameters { get; set; }
        public List<SqlQuery> Queries { get; } = new List<SqlQuery>();

        /// <summary>La cadena guardada con el diseño; se usa si no se da ConnectionParameters.</summary>
        internal string CadenaDiseno { get; set; }

        /// <summary>Una tabla por consulta, con su nombre; RebuildResultSchema deja las columnas y
        /// Fill las filas.</summary>
        public DataSet Resultado { get; } = new DataSet();

        internal ParameterCollection ParametrosReporte { get; set; }

        /// <summary>Lee las columnas que devuelve cada procedimiento.</summary>
        public void RebuildResultSchema()
        {
            Ejecuta(CommandBehavior.SchemaOnly);
        }

        /// <summary>Corre cada procedimiento con los valores actuales de los parámetros.</summary>
        public void Fill()
        {
            Ejecuta(CommandBehavior.Default);
        }

        private void Ejecuta(CommandBehavior modo)
        {
            var cadena = new DbConnectionStringBuilder();
            cadena.ConnectionString = ConnectionParameters != null ? ConnectionParameters.ConnectionString : CadenaDiseno;
            cadena.Remove("XpoProvider");
            Resultado.Tables.Clear();
            using (var conexion = new MySqlConnection(cadena.ConnectionString))
            {
                conexion.Open();
                foreach (SqlQuery consulta in Queries)
                {
                    var sp = consulta as StoredProcQuery;
                    if (sp == null)
                        continue;
                    using (var comando = new MySqlCommand(sp.StoredProcName, conexion))
                    {
                        comando.CommandType = CommandType.StoredProcedure;
                        foreach (QueryParameter p in sp.Parameters)
                            comando.Parameters.AddWithValue(p.Name, ValorDe(p) ?? DBNull.Value);
                        var tabla = new DataTable(consulta.Name ?? sp.StoredProcName);
                        using (MySqlDataReader lector = comando.ExecuteReader(modo))
                            tabla.Load(lector);
                        Resultado.Tables.Add(tabla);
                    }
                }
            }
        }

        private object ValorDe(QueryParameter p)
        {
            string texto = p.Value as string;
            if (texto == null || !texto.StartsWith("?"))
                return p.Value;
            Parameter delReporte = ParametrosReporte == null ? null : ParametrosReporte[texto.Substring(1)];
            if (delReporte == null)
                throw new InvalidOperationException("El reporte no tiene el parámetro " + texto.Substring(1));
            return delReporte.Value;
        }
    }
}
