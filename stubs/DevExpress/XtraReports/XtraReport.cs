// Stand-in de DevExpress.XtraReports (no lo sirve ningún registro). El formato de diseño del
// fabricante no se puede leer aquí: FromStream lee un diseño propio del stand-in, un XML así:
//
//   <XtraReport Title="Póliza" DataMember="Poliza">
//     <Parameters>
//       <Parameter Name="p_IdDocumento" Type="System.Int32" Value="0" Visible="false" />
//     </Parameters>
//     <SqlDataSource ConnectionName="TorvaDor"
//                    ConnectionString="XpoProvider=MySql;Server=127.0.0.1;Port=3306;Database=emp1;Uid=usuario;">
//       <StoredProcQuery Name="Poliza" StoredProcName="emp1.sp_poliza">
//         <Parameter Name="p_IdDocumento" Value="?p_IdDocumento" />
//       </StoredProcQuery>
//     </SqlDataSource>
//     <Columns>
//       <Column Field="Cuenta" Caption="Cuenta" Width="90" />
//       <Column Field="Cargo" Caption="Cargo" Width="70" Format="{0:N2}" />
//     </Columns>
//   </XtraReport>
//
// - Title: título del documento (si falta, el Name del reporte). DataMember: la consulta cuyas filas
//   se muestran (si falta, la primera).
// - Parameter del reporte: Type es un nombre de tipo de .NET (System.String si falta); Value, su
//   valor inicial en cultura invariante; Visible, true si falta.
// - SqlDataSource: ConnectionString es la cadena con la que se guardó el diseño (los callers leen
//   de ella "Database=...;Uid" y la cambian por la suya con ConnectionParameters). Cada
//   StoredProcQuery llama a su procedimiento; el Value de sus Parameter es un valor fijo o, con
//   "?", el parámetro del reporte de ese nombre.
// - Columns: las columnas a mostrar (Width en puntos, Format como string.Format); sin Columns se
//   muestran todas las del resultado.
// - Subreport Name="...": un subreporte (FindControl lo da; el caller le pone ReportSource). Cada
//   <ParameterBinding Parameter="p" Field="Campo" /> pasa el Campo de cada fila al parámetro p del
//   subreporte; cada fila se repite con las del subreporte a su lado (sus campos van en Columns).
// La vista previa, el PDF y la impresión muestran el título, los parámetros y las filas
// (XtraReports/DocumentoReporte.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>El parámetro de ese nombre, o null.</summary>
        public Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    internal class ColumnaReporte
    {
        public string Campo, Titulo, Formato;
        public float Ancho;
    }

    public class XRControl
    {
        public string Name { get; set; }
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
        internal Dictionary<string, string> Enlaces { get; } = new Dictionary<string, string>();
    }

    public class XtraReport
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public bool ShowPrintMarginsWarning { get; set; } = true;

        internal string Titulo { get; set; }
        internal List<ColumnaReporte> Columnas { get; } = new List<ColumnaReporte>();
        internal List<XRSubreport> Subreportes { get; } = new List<XRSubreport>();

        public XRControl FindControl(string name, bool ignoreCase)
        {
            return Subreportes.FirstOrDefault(c => string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        /// <summary>Lee el diseño del stand-in (ver arriba) desde el principio del flujo.</summary>
        public static XtraReport FromStream(Stream stream, bool loadState)
        {
            if (stream.CanSeek)
                stream.Position = 0;
            XElement raiz = XDocument.Load(stream).Root;
            if (raiz.Name != "XtraReport")
                throw new InvalidDataException("El diseño no tiene el formato del stand-in de reportes (raíz <XtraReport>).");
            var reporte = new XtraReport
            {
                Name = (string)raiz.Attribute("Name"),
                Titulo = (string)raiz.Attribute("Title"),
                DataMember = (string)raiz.Attribute("DataMember")
            };
            foreach (XElement p in raiz.Elements("Parameters").Elements("Parameter"))
            {
                var parametro = new Parameter
                {
                    Name = (string)p.Attribute("Name"),
                    Type = Type.GetType((string)p.Attribute("Type") ?? "System.String", true),
                    Visible = (bool?)p.Attribute("Visible") ?? true
                };
                if (p.Attribute("Value") != null)
                    parametro.Value = Convert.ChangeType((string)p.Attribute("Value"), parametro.Type, CultureInfo.InvariantCulture);
                reporte.Parameters.Add(parametro);
            }
            XElement origen = raiz.Element("SqlDataSource");
            if (origen != null)
            {
                var datos = new SqlDataSource
                {
                    ConnectionName = (string)origen.Attribute("ConnectionName"),
                    CadenaDiseno = (string)origen.Attribute("ConnectionString"),
                    ParametrosReporte = reporte.Parameters
                };
                foreach (XElement c in origen.Elements("StoredProcQuery"))
                {
                    var consulta = new StoredProcQuery { Name = (string)c.Attribute("Name"), StoredProcName = (string)c.Attribute("StoredProcName") };
                    foreach (XElement p in c.Elements("Parameter"))
                        consulta.Parameters.Add(new QueryParameter { Name = (string)p.Attribute("Name"), Value = (string)p.Attribute("Value") });
                    datos.Queries.Add(consulta);
                }
                reporte.DataSource = datos;
            }
            foreach (XElement c in raiz.Elements("Subreport"))
            {
                var sub = new XRSubreport { Name = (string)c.Attribute("Name") };
                foreach (XElement b in c.Elements("ParameterBinding"))
                    sub.Enlaces[(string)b.Attribute("Parameter")] = (string)b.Attribute("Field");
                reporte.Subreportes.Add(sub);
            }
            foreach (XElement c in raiz.Elements("Columns").Elements("Column"))
            {
                reporte.Columnas.Add(new ColumnaReporte
                {
                    Campo = (string)c.Attribute("Field"),
                    Titulo = (string)c.Attribute("Caption") ?? (string)c.Attribute("Field"),
                    Formato = (string)c.Attribute("Format") ?? "{0}",
                    Ancho = (float?)c.Attribute("Width") ?? 0
                });
            }
            return reporte;
        }

        /// <summary>Corre el origen de datos con los parámetros actuales y da las filas del
        /// DataMember (vacío si el reporte no tiene SqlDataSource).</summary>
        internal DataTable Filas()
        {
            var datos = DataSource as SqlDataSource;
            if (datos == null)
                return new DataTable();
            datos.ParametrosReporte = Parameters;
            datos.Fill();
            DataTable tabla = !string.IsNullOrEmpty(DataMember) ? datos.Resultado.Tables[DataMember]
                : datos.Resultado.Tables.Count > 0 ? datos.Resultado.Tables[0] : new DataTable();
            foreach (XRSubreport sub in Subreportes.Where(s => s.ReportSource != null))
                tabla = ConSubreporte(tabla, sub);
            return tabla;
        }

        /// <summary>Cada fila del maestro con cada fila que da el subreporte con sus parámetros.</summary>
        private static DataTable ConSubreporte(DataTable maestro, XRSubreport sub)
        {
            DataTable tabla = maestro.Clone();
            tabla.PrimaryKey = null;
            tabla.Constraints.Clear();
            foreach (DataRow fila in maestro.Rows)
            {
                foreach (KeyValuePair<string, string> e in sub.Enlaces)
                    sub.ReportSource.Parameters[e.Key].Value = fila[e.Value];
                DataTable detalle = sub.ReportSource.Filas();
                foreach (DataColumn c in detalle.Columns)
                    if (!tabla.Columns.Contains(c.ColumnName))
                        tabla.Columns.Add(c.ColumnName, c.DataType);
                foreach (DataRow d in detalle.Rows)
                {
                    DataRow nueva = tabla.Rows.Add(fila.ItemArray);
                    foreach (DataColumn c in detalle.Columns)
                        nueva[c.ColumnName] = d[c];
                }
            }
            return tabla;
        }

        public void ExportToPdf(string path)
        {
            new DocumentoReporte(this).GuardaPdf(path);
        }
    }

    /// <summary>Las órdenes de la vista previa que el caller oculta (por el nombre del comando).</summary>
    public class ReportPrintingSystem
    {
        private readonly HashSet<string> ocultos = new HashSet<string>();

        public void SetCommandVisibility(Enum command, Enum visibility)
        {
            if (visibility.ToString() == "None")
                ocultos.Add(command.ToString());
            else
                ocultos.Remove(command.ToString());
        }

        internal bool Visible(params string[] comandos)
        {
            return !comandos.Any(ocultos.Contains);
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport reporte;

        public ReportPrintTool(XtraReport report, bool createDocument)
        {
            reporte = report;
        }

        public ReportPrintingSystem PrintingSystem { get; } = new ReportPrintingSystem();

        /// <summary>Muestra la vista previa (título, parámetros y filas) como diálogo.</summary>
        public void ShowRibbonPreviewDialog()
        {
            using (var vista = new VistaPreviaReporte(new DocumentoReporte(reporte), PrintingSystem))
                vista.ShowDialog();
        }

        /// <summary>Manda el documento a la impresora predeterminada, si hay una.</summary>
        public void Print()
        {
            new DocumentoReporte(reporte).Imprime();
        }
    }
}
