// Stand-in de la exportación a .xlsx de DevExpress (tablas de rejillas y árboles, con ClosedXML): ver README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}

namespace DevExpress.XtraExport
{
    /// <summary>Una tabla: títulos, filas y el formato .NET de cada columna.</summary>
    internal class Tabla
    {
        public List<string> Titulos = new List<string>();
        public List<string> Formatos = new List<string>();
        public List<int> Anchos = new List<int>();
        public List<object[]> Filas = new List<object[]>();

        /// <summary>Las columnas visibles y filas de una rejilla o un árbol (textos si no son crudos).</summary>
        public static Tabla De(object componente, bool crudos)
        {
            var t = new Tabla();
            var grid = componente as GridControl;
            var arbol = componente as TreeList;
            var vista = grid?.MainView as ColumnView;
            if (vista != null)
            {
                var columnas = vista.ColumnasVisibles();
                foreach (var c in columnas) { t.Titulos.Add(c.GetCaption()); t.Formatos.Add(c.DisplayFormat.FormatString); t.Anchos.Add(c.Width); }
                t.Filas = vista.Datos(columnas, crudos);
            }
            else if (arbol != null)
            {
                var columnas = arbol.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                foreach (var c in columnas) { t.Titulos.Add(c.ToString()); t.Formatos.Add(string.Empty); t.Anchos.Add(c.Width); }
                Recorre(arbol.Nodes, 0, columnas, t);
            }
            return t;
        }

        static void Recorre(System.Collections.IEnumerable nodos, int nivel, List<XtraTreeList.Columns.TreeListColumn> columnas, Tabla t)
        {
            foreach (XtraTreeList.Nodes.TreeListNode n in nodos)
            {
                t.Filas.Add(columnas.Select((c, i) => i == 0 ? new string(' ', nivel * 3) + Convert.ToString(n.GetValue(c.FieldName)) : n.GetValue(c.FieldName)).ToArray());
                Recorre(n.Nodes, nivel + 1, columnas, t);
            }
        }
    }

    /// <summary>Libro .xlsx: una hoja por lista de tablas.</summary>
    internal static class Libro
    {
        public static void Guarda(string ruta, IList<List<Tabla>> hojas, Func<int, string, string> nombreHoja)
        {
            using (var libro = new XLWorkbook())
            {
                for (int h = 0; h < hojas.Count; h++)
                {
                    string nombre = nombreHoja(h, "Sheet" + (h + 1));
                    var hoja = libro.Worksheets.Add(nombre);
                    int fila = 1;
                    foreach (var tabla in hojas[h])
                    {
                        for (int j = 0; j < tabla.Titulos.Count; j++)
                        {
                            hoja.Cell(fila, j + 1).Value = tabla.Titulos[j];
                            hoja.Cell(fila, j + 1).Style.Font.Bold = true;
                        }
                        fila++;
                        foreach (var valores in tabla.Filas)
                        {
                            for (int j = 0; j < valores.Length; j++)
                            {
                                var celda = hoja.Cell(fila, j + 1);
                                object v = valores[j];
                                if (v == null || v is DBNull) continue;
                                if (v is string) celda.SetValue((string)v);
                                else celda.Value = v;
                                string formato = FormatoExcel(tabla.Formatos[j], v);
                                if (formato != null) celda.Style.NumberFormat.Format = formato;
                            }
                            fila++;
                        }
                        fila++;
                    }
                    if (hojas[h].Count > 0) hoja.Columns().AdjustToContents();
                }
                if (hojas.Count == 0) libro.Worksheets.Add(nombreHoja(0, "Sheet1"));
                libro.SaveAs(ruta);
            }
        }

        /// <summary>Formato de Excel del formato .NET de la columna ("c2" → "$#,##0.00").</summary>
        static string FormatoExcel(string formato, object v)
        {
            if (v is DateTime) return "dd/mm/yyyy";
            if (string.IsNullOrEmpty(formato) || v is string) return null;
            int i = formato.IndexOf("{0:", StringComparison.Ordinal);
            if (i >= 0) formato = formato.Substring(i + 3).TrimEnd('}');
            int dec;
            string decimales = formato.Length > 1 && int.TryParse(formato.Substring(1), out dec) ? (dec > 0 ? "." + new string('0', dec) : string.Empty) : ".00";
            switch (char.ToLowerInvariant(formato[0]))
            {
                case 'c': return NumberFormatInfo.CurrentInfo.CurrencySymbol + "#,##0" + decimales;
                case 'n': return "#,##0" + decimales;
                case 'f': return "0" + decimales;
                case 'p': return "0" + decimales + "%";
                default: return formato;
            }
        }
    }
}
