using System.Data;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace TorvaDor
{
    /// <summary>
    /// Lo común de las pantallas de reportes, como lo hace RPTBalanceGeneral: el diseño guardado en
    /// reportes con su nombre, sobre la conexión y el esquema de la empresa, la vista previa y las
    /// listas de periodos y cuentas de sus parámetros.
    /// </summary>
    public class prReportes
    {
        /// <summary>
        /// Lee el diseño por su nombre, le pone la conexión de la empresa y el esquema de la empresa
        /// a sus procedimientos almacenados.
        /// </summary>
        public static XtraReport CargaReporte(string nombre)
        {
            Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            XtraReport reporte;

            using (DataTable dtgFor = new csqlFormatos().LeeFormatoxNombre(nombre))
            {
                if (dtgFor.Rows.Count == 0)
                    throw new System.Exception("No se localizó el diseño del reporte solicitado, favor de verificar");

                DataRow drFor = dtgFor.Rows[0];
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(new System.IO.MemoryStream()))
                {
                    writer.Write(xBasic.AsignaCampo(drFor, "Diseno"));
                    writer.Flush();
                    reporte = XtraReport.FromStream(writer.BaseStream, true);
                }
                reporte.Name = xBasic.AsignaCampo(drFor, "Nombre");
            }

            var ds = reporte.DataSource as SqlDataSource;
            ds.ConnectionParameters = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters(
                "XpoProvider=MySql;" + DB.ComandosDB.DatosConexion + "persist security info=true;");
            string sBD = new MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;
            foreach (SqlQuery qry in ds.Queries)
            {
                StoredProcQuery sp = qry as StoredProcQuery;
                if (sp != null)
                    sp.StoredProcName = sBD + "." + sp.StoredProcName.Substring(sp.StoredProcName.IndexOf('.') + 1);
            }
            ds.RebuildResultSchema();
            return reporte;
        }

        /// <summary>
        /// Vista previa para ver e imprimir (sin guardar, enviar ni imprimir a archivo).
        /// </summary>
        public static void MuestraReporte(XtraReport reporte)
        {
            ReportPrintTool printTool = new ReportPrintTool(reporte, false);
            printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.File, CommandVisibility.None);
            printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Send, CommandVisibility.None);
            printTool.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.PrintFile, CommandVisibility.None);
            printTool.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Los periodos en cada lista, con el periodo actual elegido.
        /// </summary>
        public static void CargaPeriodos(params LookUpEdit[] listas)
        {
            DataTable dtPeriodos = new csqlPeriodos().GetPeriodos();
            foreach (LookUpEdit lista in listas)
            {
                lista.Properties.DataSource = dtPeriodos;
                lista.Properties.ValueMember = "IdPeriodo";
                lista.Properties.DisplayMember = "DisplayPeriodo";
                lista.EditValue = csGlobal.idPeriodo;
            }
        }

        /// <summary>
        /// Las cuentas del catálogo en el rango de cuentas, de la primera a la última.
        /// </summary>
        public static void CargaCuentas(LookUpEdit cuentaIni, LookUpEdit cuentaFin)
        {
            DataTable dtCuentas = new csqlCatalogoCuentas().LeeCuentasLookup();
            foreach (LookUpEdit lista in new[] { cuentaIni, cuentaFin })
            {
                lista.Properties.DataSource = dtCuentas;
                lista.Properties.ValueMember = "Cuenta";
                lista.Properties.DisplayMember = "DisplayCuenta";
            }
            if (dtCuentas.Rows.Count > 0)
            {
                cuentaIni.EditValue = dtCuentas.Rows[0]["Cuenta"];
                cuentaFin.EditValue = dtCuentas.Rows[dtCuentas.Rows.Count - 1]["Cuenta"];
            }
        }
    }
}
