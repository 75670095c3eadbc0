using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using SPC;

namespace Tests
{
    // Lo que las pruebas de formas comparten para llegar a los controles y atender las ventanas modales.
    static class Ventanas
    {
        // Todos los controles de c, a cualquier profundidad.
        internal static Control[] Todos(Control c) { return c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h))).ToArray(); }

        // Clic del usuario en la celda (fila, columna de ese FieldName) de la rejilla: el puntero sobre la celda y los
        // mensajes de botón izquierdo abajo y arriba.
        internal static void ClicEnCelda(GridControl g, int fila, string columna)
        {
            DataGridView r = Todos(g).OfType<DataGridView>().First();
            int c = r.Columns.Cast<DataGridViewColumn>().First(x => ((DevExpress.XtraGrid.Columns.GridColumn)x.Tag).FieldName == columna).Index;
            r.CurrentCell = r[c, fila];
            Application.DoEvents();
            // El punto de la celda según el hit-test de la rejilla, que es el que usan los manejadores.
            Rectangle celda = r.GetCellDisplayRectangle(c, fila, true);
            Point p = Enumerable.Range(0, r.ClientSize.Height).Select(y => new Point(celda.X + celda.Width / 2, y))
                .First(q => r.HitTest(q.X, q.Y).RowIndex == fila && r.HitTest(q.X, q.Y).ColumnIndex == c);
            Cursor.Position = r.PointToScreen(p);
            foreach (int msg in new[] { 0x201, 0x202 }) // WM_LBUTTONDOWN, WM_LBUTTONUP
                Mensaje(r, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((p.Y << 16) | p.X));
            Application.DoEvents();
        }

        // Entrega el mensaje de ventana al control como se lo entregaría Windows.
        internal static void Mensaje(Control c, int msg, IntPtr wParam, IntPtr lParam)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { Message.Create(c.Handle, msg, wParam, lParam) });
        }

        // Cada 300 ms: en un browser modal elige la fila cuya 'columna' vale elegido() y oprime Editar;
        // en las demás ventanas modales acepta la confirmación (Yes) o cierra el aviso.
        internal static Timer AtiendeDialogos(string columna, Func<object> elegido)
        {
            var dialogos = new Timer { Interval = 300 };
            dialogos.Tick += (s, a) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var bro = f as BrowserMySQL;
                    if (bro != null)
                    {
                        var v = (ColumnView)Todos(bro).OfType<GridControl>().First().MainView;
                        for (int i = 0; i < v.DataRowCount; i++)
                            if (Convert.ToString(v.GetRowCellValue(i, columna)) == Convert.ToString(elegido()))
                                v.FocusedRowHandle = i;
                        Todos(bro).OfType<SimpleButton>().First(b => b.Name == "btnEditar").PerformClick();
                        continue;
                    }
                    Button si = Todos(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (si != null) si.PerformClick(); else f.Close();
                }
            };
            dialogos.Start();
            return dialogos;
        }
    }
}
