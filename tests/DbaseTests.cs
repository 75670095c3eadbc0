/*
 * Provides the database fixture and the folio tests. EsquemasInstalados drops the parent and
 * company schemas and reinstalls them through csEsquemasBD. It then points csGlobal.connEmpresa at
 * the company schema and reads the current month's period id. xUnit builds it once for the BD
 * collection, so every class in that collection runs against the same fresh install and never in
 * parallel with another. Folio builds the ActualizaFolios parameters that both this file and
 * ContabilizarTests use, with the output id as the last parameter.
 */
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
            // Credentials are appended to the install connection string, which carries only the
            // server part.
            using (var conn = new MySqlConnection(servidor + "Uid=<db-user>;Pwd=<db-password>;SslMode=None;"))
            {
                conn.Open();
                // Dropping first makes every run start from an empty server, as on a first start.
                new MySqlCommand("DROP DATABASE IF EXISTS TorvaDor1; DROP DATABASE IF EXISTS TorvaDor;", conn).ExecuteNonQuery();
            }
            var esquemas = new csEsquemasBD();
            esquemas.InstalaEsquemas();
            Instalados = esquemas.ExistenEsquemas();
            // The company connection is the default one with the database name swapped; it is only
            // usable after InstalaEsquemas has created that schema.
            csGlobal.connEmpresa = new DefineBase(string.Empty, 3, "").ComandosDB.DatosConexion.Replace("Database=TorvaDor;", "Database=TorvaDor1;");
            // Needs a period row for the current month from the install; Rows[0] throws if there
            // is none.
            csGlobal.idPeriodo = Convert.ToInt32(new csqlPeriodos().GetIdPeriodoXPerido(DateTime.Now.ToString("yyyyMM")).Rows[0]["IdPeriodo"]);
        }

        public bool Instalados;
    }

    // Las clases que usan la base comparten una sola instalación de los esquemas.
    [CollectionDefinition("BD")]
    public class BD : ICollectionFixture<EsquemasInstalados> { }

    [Collection("BD")]
    public class DbaseTests
    {
        readonly EsquemasInstalados esquemas;
        public DbaseTests(EsquemasInstalados e) { esquemas = e; }

        // Los parámetros de ActualizaFolios como los arma xBasic.CreaFolio.
        internal static SqlParameter[] Folio(string codigo)
        {
            var p = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", 1, "Input", p);
            xBasic.AsignaParams("p_IdPeriodo", csGlobal.idPeriodo, "Input", p);
            xBasic.AsignaParams("p_Codigo", codigo, "Input", p);
            xBasic.AsignaParams("p_Descripcion", "DIARIO", "Input", p);
            xBasic.AsignaParams("p_Automatico", true, "Input", p);
            xBasic.AsignaParams("p_Consecutivo", 0, "Input", p);
            xBasic.AsignaParams("p_Ancho", 6, "Input", p);
            xBasic.AsignaParams("p_Fecha", "20240101", "Input", p);
            xBasic.AsignaParams("p_IdFormato", 0, "Input", p);
            xBasic.AsignaParams("p_IdUsuario", 1, "Input", p);
            xBasic.AsignaParams("p_IdFolio", 0, "Input", p);
            // Must stay last, because the tests read the new id from the final element.
            xBasic.AsignaParams("p_LastIdFolio", 0, "Output", p);
            return p.ToArray();
        }

        [Fact]
        public void InstalaEsquemasYGuardaFolioConSuId()
        {
            Assert.True(esquemas.Instalados);
            var DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            // The connection is opened and closed explicitly around this call.
            var parametros = Folio("DR");
            DB.ComandosDB.AbreConexion();
            DB.ComandosDB.Ejecuta("SP", "ActualizaFolios", parametros, false);
            DB.ComandosDB.CierraConexion();

            // The output parameter is filled in by the procedure.
            int id = Convert.ToInt32(parametros[parametros.Length - 1].Value);
            Assert.True(id > 0);
            csFolio folio = xBasic.GetFolio(id);
            Assert.Equal(id, folio.IdFolio);
            Assert.True(folio.Automatico);
            Assert.Equal("20240101", folio.Fecha);
        }

        [Fact]
        public void ErrorDeshaceLaTransaccion()
        {
            var DB = new DefineBase(csGlobal.connEmpresa, 3, "");
            var parametros = Folio("EG");
            DB.ComandosDB.AbreConexion();
            DB.ComandosDB.Ejecuta("SP", "ActualizaFolios", parametros, false);
            // Error(true) before closing discards the work done on the open connection: the
            // procedure returned an id, yet GetFolio then gives a folio whose IdFolio is 0.
            DB.ComandosDB.Error(true);
            DB.ComandosDB.CierraConexion();

            int id = Convert.ToInt32(parametros[parametros.Length - 1].Value);
            Assert.True(id > 0);
            Assert.Equal(0, xBasic.GetFolio(id).IdFolio);
        }
    }
}
