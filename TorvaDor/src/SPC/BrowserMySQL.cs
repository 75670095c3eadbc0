using System;
using System.Data;
using System.Text;
using Dbase;

namespace SPC
{
    /// <summary>
    /// Lista modal de las filas de Sql sobre DB con los botones Altas, Editar y Salir. Al cerrar deja
    /// en TipoMov lo elegido (1 altas, 2 edición, 0 salir) y en Seleccion la fila marcada. Cada vez
    /// que se muestra vuelve a leer las filas, así el llamador la reabre en un ciclo hasta TipoMov 0.
    /// </summary>
    public partial class BrowserMySQL : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public BrowserMySQL()
        {
            InitializeComponent();
        }

        public DefineBase DB { get; set; }
        public StringBuilder Sql { get; } = new StringBuilder();
        public string SkinName { get; set; }
        public bool BtnAltasVisible { get; set; } = true;
        public bool BtnEditarVisible { get; set; } = true;
        public string BtnAltasText { get { return btnAltas.Text; } set { btnAltas.Text = value; } }
        public string BtnEditarText { get { return btnEditar.Text; } set { btnEditar.Text = value; } }
        public string Caption { get { return lblCaption.Text; } set { lblCaption.Text = value; } }

        /// <summary>
        /// Con true el botón de altas consulta la fila marcada, así que pide una.
        /// </summary>
        public bool ConsultaEnAltas { get; set; }

        /// <summary>
        /// Con true las columnas guardan su ancho y la lista se recorre a lo ancho.
        /// </summary>
        public bool ConScroll { get; set; }

        public int TipoMov { get; set; }
        public DataRow Seleccion { get; private set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                TipoMov = 0;
                Seleccion = null;
                btnAltas.Visible = BtnAltasVisible;
                btnEditar.Visible = BtnEditarVisible;
                gvBrowser.OptionsView.ColumnAutoWidth = !ConScroll;
                DataTable filas = DB.ComandosDB.Ejecuta(Sql.ToString(), true);
                gvBrowser.Columns.Clear();
                gcBrowser.DataSource = filas;
                if (filas.Rows.Count > 0)
                    gvBrowser.FocusedRowHandle = 0;
            }
            base.OnVisibleChanged(e);
        }

        private void Cierra(int tipoMov)
        {
            TipoMov = tipoMov;
            DataRowView fila = gvBrowser.GetFocusedRow() as DataRowView;
            Seleccion = fila == null ? null : fila.Row;
            Close();
        }

        private void btnAltas_Click(object sender, EventArgs e)
        {
            if (ConsultaEnAltas && gvBrowser.GetFocusedRow() == null)
                return;
            Cierra(1);
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (gvBrowser.GetFocusedRow() == null)
                return;
            Cierra(2);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Cierra(0);
        }
    }

    /// <summary>
    /// La misma lista con el nombre que usan las capturas con rejilla DevExpress.
    /// </summary>
    public class BrowserMySQLDevex : BrowserMySQL
    {
    }

    /// <summary>
    /// La misma lista con el nombre que usan Principal y csPermiso.BrowserSvg.
    /// </summary>
    public class BrowserMySQLSvg : BrowserMySQL
    {
    }
}
