using System;
using System.Linq;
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
