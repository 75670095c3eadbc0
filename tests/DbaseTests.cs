using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Dbase;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    // Instala de cero los esquemas (padre y empresa 1) como en el primer arranque.
    public class EsquemasInstalados
    {
        public EsquemasInstalados()
        {
            string servidor = ConfigurationManager.ConnectionStrings["dbConnectionInstall"].ConnectionString;
            using (var conn = new MySqlConnection(servidor + "Uid=<db-user>;Pwd=<db-password>;SslMode=None;"))
            {
                conn.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS TorvaDor1; DROP DATABASE IF EXISTS TorvaDor;", conn).ExecuteNonQuery();
            }
            var esquemas = new csEsquemasBD();
            esquemas.InstalaEsquemas();
            Instalados = esquemas.ExistenEsquemas();
            csGlobal.connEmpresa = new DefineBase(string.Empty, 3, "").ComandosDB.DatosConexion.Replace("Database=TorvaDor;", "Database=TorvaDor1;");
            csGlobal.idPeriodo = Convert.ToInt32(new csqlPeriodos().GetIdPeriodoXPerido(DateTime.Now.ToString("yyyyMM")).Rows[0]["IdPeriodo"]);
        }

        public bool Instalados;
    }

    public class DbaseTests : IClassFixture<EsquemasInstalados>
    {
        readonly EsquemasInstalados esquemas;
        public DbaseTests(EsquemasInstalados e) { esquemas = e; }

        static SqlParameter[] Folio(string codigo)
        {
            var p = new List<SqlParameter>
            {
                new SqlParameter("p_TipoMov", (object)1), new SqlParameter("p_IdPeriodo", (object)csGlobal.idPeriodo),
                new SqlParameter("p_Codigo", codigo), new SqlParameter("p_Descripcion", "DIARIO"),
                new SqlParameter("p_Automatico", true), new SqlParameter("p_Consecutivo", (object)0),
                new SqlParameter("p_Ancho", (object)6), new SqlParameter("p_Fecha", "20240101"),
                new SqlParameter("p_IdFormato", (object)0), new SqlParameter("p_IdUsuario", (object)1),
                new SqlParameter("p_IdFolio", (object)0),
                new SqlParameter("p_LastIdFolio", (object)0) { Direction = ParameterDirection.Output }
            };
            return p.ToArray();
        }

        [Fact]
        public void InstalaEsquemasYGuardaFolioConSuId()
        {
            Assert.True(esquemas.Instalados);
            var DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            var parametros = Folio("DR");
            DB.ComandosDB.AbreConexion();
            DB.ComandosDB.Ejecuta("SP", "ActualizaFolios", parametros, false);
            DB.ComandosDB.CierraConexion();

            int id = Convert.ToInt32(parametros[parametros.Length - 1].Value);
            Assert.True(id > 0);
            DataTable dt = new csqlFolios().LeeFoliosxID(id);
            Assert.Equal("DR", dt.Rows[0]["Codigo"]);
        }

        [Fact]
        public void ErrorDeshaceLaTransaccion()
        {
            var DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            var parametros = Folio("EG");
            DB.ComandosDB.AbreConexion();
            DB.ComandosDB.Ejecuta("SP", "ActualizaFolios", parametros, false);
            DB.ComandosDB.Error(true);
            DB.ComandosDB.CierraConexion();

            int id = Convert.ToInt32(parametros[parametros.Length - 1].Value);
            Assert.True(id > 0);
            Assert.Equal(0, new csqlFolios().LeeFoliosxID(id).Rows.Count);
        }
    }
}
