using System;
using System.Data;
using System.Data.SqlClient;

using Dbase;

namespace TorvaDor
{
    /// <summary>
    /// Crea el periodo siguiente al actual y carga un periodo en la sesión (csGlobal).
    /// </summary>
    public class prPeriodos
    {
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Periodo que carga CargaPeriodo; en 0 carga el último periodo creado.
        /// </summary>
        public int IdPeriodo { get; set; }

        /// <summary>
        /// Da de alta el periodo que sigue al actual (xBasic.GetNuevoPeriodo), le copia los folios
        /// del periodo actual y lo deja como periodo de la sesión.
        /// </summary>
        public void CreaPeriodo()
        {
            string sPeriodo = xBasic.GetNuevoPeriodo();
            try
            {
                DB.ComandosDB.AbreConexion();
                DataTable dt = DB.ComandosDB.Ejecuta("SQL", "INSERT INTO periodos (Periodo, Anio, Mes, DisplayPeriodo, Cerrado)" +
                    " VALUES (@Periodo, @Anio, @Mes, @DisplayPeriodo, 0); SELECT LAST_INSERT_ID() AS IdPeriodo",
                    new[] { new SqlParameter("@Periodo", sPeriodo.Replace("/", "")), new SqlParameter("@Anio", Convert.ToInt32(sPeriodo.Substring(0, 4))),
                            new SqlParameter("@Mes", Convert.ToInt32(sPeriodo.Substring(5))), new SqlParameter("@DisplayPeriodo", sPeriodo) }, false);
                IdPeriodo = Convert.ToInt32(dt.Rows[0]["IdPeriodo"]);
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }

            using (DataTable dtFolios = new csqlFolios().LeeFoliosXIdPeriodo(csGlobal.idPeriodo))
            {
                foreach (DataRow dr in dtFolios.Rows)
                {
                    xBasic.CreaFolio(IdPeriodo, xBasic.AsignaCampo(dr, "Codigo"), Convert.ToBoolean(dr["Automatico"]),
                                     xBasic.AsignaCampo(dr, "Descripcion"), xBasic.AsignaCampo(dr, "Fecha"));
                }
            }

            CargaPeriodo();
        }

        /// <summary>
        /// Pone en csGlobal los datos del periodo IdPeriodo.
        /// </summary>
        public void CargaPeriodo()
        {
            csqlPeriodos sqlPeriodos = new csqlPeriodos();
            using (DataTable dt = IdPeriodo == 0 ? sqlPeriodos.GetPeriodos() : sqlPeriodos.GetPeriodoXIdPerido(IdPeriodo))
            {
                DataRow dr = dt.Rows[dt.Rows.Count - 1];
                csGlobal.idPeriodo = Convert.ToInt32(dr["IdPeriodo"]);
                csGlobal.periodo = Convert.ToInt32(xBasic.AsignaCampo(dr, "Periodo"));
                csGlobal.anioPeriodo = Convert.ToInt32(dr["Anio"]);
                csGlobal.mesPeriodo = Convert.ToInt32(dr["Mes"]);
                csGlobal.displayPeriodo = xBasic.AsignaCampo(dr, "DisplayPeriodo");
                csGlobal.periodoCerrado = Convert.ToBoolean(dr["Cerrado"]);
            }
        }
    }
}
