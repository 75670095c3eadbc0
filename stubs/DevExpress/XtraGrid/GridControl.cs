// Stand-in de DevExpress.XtraGrid.GridControl (rejilla sobre un DataGridView en modo virtual): ver README, "Stand-ins".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    /// <summary>Nivel de detalle: la vista (LevelTemplate) de la relación RelationName de la fila maestra.</summary>
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    /// <summary>Rejilla: muestra y edita las filas de DataSource con su MainView; el identificador de fila es el índice en la lista.</summary>
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        object dataSource;
        BaseView mainView;
        int actualizando;
        IBindingList enlazada;

        public GridControl()
        {
            Rejilla = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, MultiSelect = false, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BackgroundColor = System.Drawing.SystemColors.Window
            };
            Pie = new DataGridView
            {
                Dock = DockStyle.Bottom, Height = 24, ColumnHeadersVisible = false, ReadOnly = true, AllowUserToAddRows = false,
                ScrollBars = ScrollBars.None, Visible = false, TabStop = false, RowHeadersVisible = true,
                BackgroundColor = System.Drawing.SystemColors.Control
            };
            Controls.Add(Rejilla);
            Controls.Add(Pie);
            Rejilla.CellValueNeeded += (s, e) => { var v = Vista; var c = Columna(e.ColumnIndex); if (v != null && c != null) e.Value = v.GetRowCellValue(e.RowIndex, c); };
            Rejilla.CellValuePushed += (s, e) => { var c = Columna(e.ColumnIndex); if (Vista != null && c != null) Vista.EscribeCelda(e.RowIndex, c, e.Value); };
            Rejilla.CellFormatting += (s, e) => Vista?.FormateaCelda(e, Rejilla);
            Rejilla.CellParsing += (s, e) => Interpreta(e);
            Rejilla.CellBeginEdit += (s, e) => { var v = Vista; if (v != null) e.Cancel = !v.PuedeEditar(v.ConFilaNueva && e.RowIndex == v.DataRowCount ? NewItemRowHandle : e.RowIndex, Columna(e.ColumnIndex)); };
            Rejilla.CurrentCellChanged += (s, e) => Vista?.CambioCeldaActual(Rejilla);
            // Los eventos del editor van después del clic: su manejador puede recargar las filas que el clic aún recorre.
            Rejilla.CellMouseClick += (s, e) => { var c = Columna(e.ColumnIndex); if (e.Button == MouseButtons.Left) BeginInvoke((Action)(() => Vista?.ClicEnCelda(e.RowIndex, c))); };
            Rejilla.RowValidating += (s, e) =>
            {
                var v = Vista;
                string error;
                if (v == null || e.RowIndex >= v.DataRowCount || v.ValidaFila(e.RowIndex, out error)) return;
                e.Cancel = true;
                Rejilla.Rows[e.RowIndex].ErrorText = error;
            };
            Rejilla.RowValidated += (s, e) => { if (e.RowIndex < Rejilla.RowCount) Rejilla.Rows[e.RowIndex].ErrorText = string.Empty; };
            Rejilla.CellPainting += (s, e) => { (mainView as GridView)?.PintaCelda(e, Rejilla); (mainView as LayoutView)?.PintaTitulo(e); };
            Rejilla.DataError += (s, e) => e.ThrowException = false;
            Rejilla.ColumnWidthChanged += (s, e) =>
            {
                var c = e.Column.Tag as GridColumn;
                if (c != null) c.Width = e.Column.Width;
                if (Pie.Visible && e.Column.Index < Pie.Columns.Count) Pie.Columns[e.Column.Index].Width = e.Column.Width;
            };
            Rejilla.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + Rejilla.Left, e.Y + Rejilla.Top, e.Delta));
            Rejilla.MouseMove += (s, e) => ToolTipController?.ProcessMouseMove(this, new System.Drawing.Point(e.X + Rejilla.Left, e.Y + Rejilla.Top));
            Rejilla.KeyDown += (s, e) => { ProcessGridKey?.Invoke(this, e); if (!e.Handled) OnKeyDown(e); };
        }

        internal DataGridView Rejilla { get; }
        internal DataGridView Pie { get; }
        ColumnView Vista { get { return mainView as ColumnView; } }
        GridColumn Columna(int indice) { return indice >= 0 && indice < Rejilla.Columns.Count ? Rejilla.Columns[indice].Tag as GridColumn : null; }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public IDXMenuManager MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string DataMember { get; set; }

        public event KeyEventHandler ProcessGridKey;

        /// <summary>List&lt;T&gt;, BindingList&lt;T&gt;, DataTable, DataView o IListSource.</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                Actualiza();
            }
        }

        /// <summary>
        /// FocusedView always gives the main view here. In DevExpress it gives whichever view, main
        /// or detail, has the focus.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } }
        public BaseView DefaultView { get { return mainView; } }

        /// <summary>Las filas del origen: la vista por omisión de una tabla, o la lista misma.</summary>
        internal IList Filas
        {
            get
            {
                object origen = dataSource;
                var ds = origen as DataSet;
                if (ds != null) origen = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
                var tabla = origen as DataTable;
                if (tabla != null) return tabla.DefaultView;
                var fuente = origen as IListSource;
                return fuente != null ? fuente.GetList() : origen as IList;
            }
        }

        public void BeginUpdate() { actualizando++; }
        public void EndUpdate() { if (actualizando > 0 && --actualizando == 0) Actualiza(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        /// <summary>Crea las columnas si la vista no tiene y vuelve a mostrar las filas.</summary>
        public void ForceInitialize()
        {
            var v = Vista;
            if (v != null && v.Columns.Count == 0) v.PopulateColumns();
            Actualiza();
        }

        public void RefreshDataSource()
        {
            if (enlazada != null) enlazada.ListChanged -= AlCambiarLista;
            enlazada = Filas as IBindingList;
            if (enlazada != null) enlazada.ListChanged += AlCambiarLista;
            var v = Vista;
            if (v != null && v.Columns.Count == 0 && dataSource != null) v.PopulateColumns();
            Actualiza();
        }

        void AlCambiarLista(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.Reset)
                Vista?.RefreshData();
        }

        internal void Actualiza(BaseView vista = null)
        {
            if (actualizando > 0 || mainView == null || vista != null && vista != mainView) return;
            if (Rejilla.IsCurrentCellInEditMode) Rejilla.CancelEdit();
            mainView.Muestra(Rejilla);
            mainView.ActualizaPie(Pie);
        }

        /// <summary>Texto escrito en una celda: números con el formato de la cultura (símbolo y separadores).</summary>
        void Interpreta(DataGridViewCellParsingEventArgs e)
        {
            Type t = e.DesiredType;
            string texto = Convert.ToString(e.Value);
            if (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short))
            {
                decimal d;
                if (texto.Trim() == string.Empty) { e.Value = Activator.CreateInstance(t); e.ParsingApplied = true; }
                else if (decimal.TryParse(texto, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) { e.Value = Convert.ChangeType(d, t); e.ParsingApplied = true; }
            }
        }
    }
}
