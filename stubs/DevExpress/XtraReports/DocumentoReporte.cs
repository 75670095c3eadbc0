// Stand-in de DevExpress.XtraReports: el documento de un reporte (título, parámetros y filas en
// hojas carta), su PDF (PDFsharp), su impresión (System.Drawing.Printing) y la vista previa.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Un texto en la hoja, en puntos.</summary>
    internal struct Trazo
    {
        public float X, Y, Ancho, Tamano;
        public string Texto;
        public bool Negrita, Derecha;

        public Trazo(float x, float y, float ancho, float tamano, string texto, bool negrita, bool derecha)
        {
            X = x; Y = y; Ancho = ancho; Tamano = tamano; Texto = texto; Negrita = negrita; Derecha = derecha;
        }
    }

    /// <summary>
    /// Unlike DevExpress XtraReports, which renders the designed bands and their controls, this
    /// stub draws only fixed text runs. The first sheet gets a header, every sheet gets the column
    /// captions, and each row becomes one 12-point line whose cells are cut one character at a time
    /// until they fit. It also adds an automatic "Página i de n" footer, which a DevExpress report
    /// shows only when its layout includes page info.
    /// </summary>
    internal class DocumentoReporte
    {
        private const float AnchoHoja = 612, AltoHoja = 792, Margen = 36, AltoFila = 12;

        public readonly string Titulo, TextoParametros;
        public readonly DataTable Tabla;
        public readonly List<ColumnaReporte> Columnas;
        public readonly List<List<Trazo>> Paginas = new List<List<Trazo>>();

        public DocumentoReporte(XtraReport reporte)
        {
            Tabla = reporte.Filas();
            Titulo = reporte.Titulo ?? reporte.Name ?? "";
            TextoParametros = string.Join("    ", reporte.Parameters.Select(p => p.Name + ": " + Convert.ToString(p.Value)));
            Columnas = reporte.Columnas.Count > 0 ? reporte.Columnas : Tabla.Columns.Cast<DataColumn>()
                .Select(c => new ColumnaReporte { Campo = c.ColumnName, Titulo = c.ColumnName, Formato = "{0}" }).ToList();
            float fijo = Columnas.Sum(c => c.Ancho);
            int libres = Columnas.Count(c => c.Ancho <= 0);
            foreach (ColumnaReporte c in Columnas.Where(c => c.Ancho <= 0))
                c.Ancho = Math.Max(40, (AnchoHoja - 2 * Margen - fijo) / libres);
            Compone();
        }

        public string Texto(DataRow fila, ColumnaReporte columna)
        {
            object valor = fila[columna.Campo];
            return valor == DBNull.Value ? "" : string.Format(columna.Formato, valor);
        }

        public bool EsNumero(ColumnaReporte columna)
        {
            Type tipo = Tabla.Columns.Contains(columna.Campo) ? Tabla.Columns[columna.Campo].DataType : typeof(string);
            return tipo == typeof(decimal) || tipo == typeof(double) || tipo == typeof(float) || tipo == typeof(int) || tipo == typeof(long);
        }

        private void Compone()
        {
            float y = 0;
            List<Trazo> hoja = NuevaHoja(ref y);
            foreach (DataRow fila in Tabla.Rows)
            {
                if (y + AltoFila > AltoHoja - Margen - 2 * AltoFila)
                    hoja = NuevaHoja(ref y);
                float x = Margen;
                foreach (ColumnaReporte c in Columnas)
                {
                    hoja.Add(new Trazo(x, y, c.Ancho, 8, Texto(fila, c), false, EsNumero(c)));
                    x += c.Ancho;
                }
                y += AltoFila;
            }
            for (int i = 0; i < Paginas.Count; i++)
                Paginas[i].Add(new Trazo(Margen, AltoHoja - Margen - AltoFila, AnchoHoja - 2 * Margen, 7,
                    "Página " + (i + 1) + " de " + Paginas.Count, false, true));
        }

        /// <summary>La primera hoja lleva título y parámetros; todas, los encabezados.</summary>
        private List<Trazo> NuevaHoja(ref float y)
        {
            var hoja = new List<Trazo>();
            y = Margen;
            if (Paginas.Count == 0)
            {
                hoja.Add(new Trazo(Margen, y, AnchoHoja - 2 * Margen, 14, Titulo, true, false));
                hoja.Add(new Trazo(Margen, y + 22, AnchoHoja - 2 * Margen, 8, TextoParametros, false, false));
                y += 44;
            }
            float x = Margen;
            foreach (ColumnaReporte c in Columnas)
            {
                hoja.Add(new Trazo(x, y, c.Ancho, 8, c.Titulo, true, EsNumero(c)));
                x += c.Ancho;
            }
            y += AltoFila * 1.5f;
            Paginas.Add(hoja);
            return hoja;
        }

        /// <summary>Escribe el PDF: texto en WinAnsi y sin comprimir, con las fuentes Segoe WP que
        /// trae PDFsharp (en Mono no hay fuentes del sistema que PDFsharp encuentre).</summary>
        public void GuardaPdf(string ruta)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FuentesPdf();
            var pdf = new PdfDocument();
            pdf.Info.Title = Titulo;
            pdf.Options.CompressContentStreams = false;
            foreach (List<Trazo> trazos in Paginas)
            {
                PdfPage hoja = pdf.AddPage();
                hoja.Width = XUnit.FromPoint(AnchoHoja);
                hoja.Height = XUnit.FromPoint(AltoHoja);
                using (XGraphics g = XGraphics.FromPdfPage(hoja))
                {
                    foreach (Trazo t in trazos)
                    {
                        var fuente = new XFont("Arial", t.Tamano, t.Negrita ? XFontStyleEx.Bold : XFontStyleEx.Regular,
                            new XPdfFontOptions(PdfFontEncoding.WinAnsi));
                        string texto = t.Texto;
                        while (texto.Length > 0 && g.MeasureString(texto, fuente).Width > t.Ancho - 6)
                            texto = texto.Substring(0, texto.Length - 1);
                        g.DrawString(texto, fuente, XBrushes.Black, new XRect(t.X, t.Y, t.Ancho - 6, t.Tamano * 1.5),
                            t.Derecha ? XStringFormats.TopRight : XStringFormats.TopLeft);
                    }
                }
            }
            pdf.Save(ruta);
        }

        /// <summary>Manda las hojas a la impresora predeterminada; sin impresoras no hace nada.</summary>
        public void Imprime()
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
                return;
            int n = 0;
            using (var impresion = new PrintDocument())
            {
                impresion.DocumentName = Titulo;
                impresion.PrintPage += (s, e) =>
                {
                    Dibuja(e.Graphics, Paginas[n++]);
                    e.HasMorePages = n < Paginas.Count;
                };
                impresion.Print();
            }
        }

        private static void Dibuja(Graphics g, List<Trazo> trazos)
        {
            // Puntos por escala propia: libgdiplus no convierte bien con PageUnit = Point.
            g.PageUnit = GraphicsUnit.Pixel;
            g.ScaleTransform(g.DpiX / 72f, g.DpiY / 72f);
            foreach (Trazo t in trazos)
            {
                using (var fuente = new Font(FontFamily.GenericSansSerif, t.Tamano, t.Negrita ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
                using (var formato = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                {
                    formato.Alignment = t.Derecha ? StringAlignment.Far : StringAlignment.Near;
                    string texto = t.Texto;
                    while (texto.Length > 0 && g.MeasureString(texto, fuente).Width > t.Ancho - 6)
                        texto = texto.Substring(0, texto.Length - 1);
                    g.DrawString(texto, fuente, Brushes.Black, new RectangleF(t.X, t.Y, t.Ancho - 6, t.Tamano * 2), formato);
                }
            }
        }
    }

    /// <summary>Toda familia se resuelve a Segoe WP (normal o negrita), incluida en PDFsharp.</summary>
    internal class FuentesPdf : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "SegoeWPBold" : "SegoeWP", false, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            return faceName == "SegoeWPBold" ? PdfSharp.WPFonts.FontDataHelper.SegoeWPBold : PdfSharp.WPFonts.FontDataHelper.SegoeWP;
        }
    }

    /// <summary>La vista previa: título, parámetros y filas, con Imprimir y Exportar a PDF salvo
    /// que el caller oculte esas órdenes.</summary>
    internal class VistaPreviaReporte : Form
    {
        /// <summary>
        /// The DevExpress ribbon preview shows the rendered pages with its own full toolbar. This
        /// stub shows the rows in a read-only grid under title and parameter labels, with only two
        /// toolbar commands, each hidden when any of its listed command names was set to None.
        /// </summary>
        public VistaPreviaReporte(DocumentoReporte documento, ReportPrintingSystem sistema)
        {
            Text = documento.Titulo;
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;

            var rejilla = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false
            };
            foreach (ColumnaReporte c in documento.Columnas)
            {
                int i = rejilla.Columns.Add(c.Campo, c.Titulo);
                rejilla.Columns[i].Width = (int)(c.Ancho * 1.4f);
                if (documento.EsNumero(c))
                    rejilla.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            foreach (DataRow fila in documento.Tabla.Rows)
                rejilla.Rows.Add(documento.Columnas.Select(c => (object)documento.Texto(fila, c)).ToArray());

            var barra = new ToolStrip();
            if (sistema.Visible("Print", "PrintDirect"))
                barra.Items.Add("Imprimir", null, (s, e) => documento.Imprime());
            if (sistema.Visible("File", "ExportFile", "ExportPdf"))
                barra.Items.Add("Exportar a PDF...", null, (s, e) =>
                {
                    using (var dialogo = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = documento.Titulo + ".pdf" })
                        if (dialogo.ShowDialog(this) == DialogResult.OK)
                            documento.GuardaPdf(dialogo.FileName);
                });

            Controls.Add(rejilla);
            Controls.Add(new Label { Text = documento.TextoParametros, Dock = DockStyle.Top, Height = 22 });
            Controls.Add(new Label { Text = documento.Titulo, Dock = DockStyle.Top, Height = 30, Font = new Font(Font.FontFamily, 14, FontStyle.Bold) });
            Controls.Add(barra);
        }
    }
}
