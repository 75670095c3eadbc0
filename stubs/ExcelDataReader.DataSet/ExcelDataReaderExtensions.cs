// Stand-in de ExcelDataReader.DataSet (AsDataSet sobre ExcelDataReader 3.6.0): ver README, "Stand-ins".
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataTableConfiguration
    {
        /// <summary>La primera fila de cada hoja da los nombres de las columnas.</summary>
        public bool UseHeaderRow { get; set; }
        public string EmptyColumnNamePrefix { get; set; } = "Column";
    }

    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>Una tabla por hoja, con el nombre de la hoja; las celdas van con el tipo que da el lector.</summary>
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            DataSet libro = new DataSet();
            self.Reset();
            do
            {
                ExcelDataTableConfiguration opciones = configuration?.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                DataTable hoja = new DataTable(self.Name);
                bool primera = true;
                while (self.Read())
                {
                    while (hoja.Columns.Count < self.FieldCount)
                        hoja.Columns.Add(opciones.EmptyColumnNamePrefix + (hoja.Columns.Count + 1), typeof(object));
                    if (primera && opciones.UseHeaderRow)
                    {
                        for (int i = 0; i < self.FieldCount; i++)
                        {
                            string nombre = Convert.ToString(self.GetValue(i));
                            if (nombre != string.Empty && !hoja.Columns.Contains(nombre))
                                hoja.Columns[i].ColumnName = nombre;
                        }
                    }
                    else
                    {
                        object[] valores = new object[hoja.Columns.Count];
                        for (int i = 0; i < self.FieldCount; i++)
                            valores[i] = self.GetValue(i) ?? DBNull.Value;
                        hoja.Rows.Add(valores);
                    }
                    primera = false;
                }
                libro.Tables.Add(hoja);
            } while (self.NextResult());
            return libro;
        }
    }
}
