// Stand-in de DevExpress.XtraGrid.Columns (columnas y resúmenes de la rejilla): ver README, "Stand-ins".
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    /// <summary>Columna de una vista: campo del origen (FieldName), título, orden visible y editor.</summary>
    public class GridColumn : Component
    {
        int visibleIndex = -1;
        bool visible;

        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; }
        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public Type ColumnType { get { return View?.TipoDe(this) ?? typeof(object); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        /// <summary>Una columna es visible con VisibleIndex >= 0.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (!value) visibleIndex = -1; else if (visibleIndex < 0) visibleIndex = int.MaxValue; View?.OnColumnsChanged(); }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; View?.OnColumnsChanged(); }
        }

        public GridColumnSummaryItemCollection Summary { get; }
        /// <summary>El primer resumen de la columna (se crea vacío si no hay).</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem(SummaryItemType.None, FieldName, null));
                return (GridColumnSummaryItem)Summary[0];
            }
        }

        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (var c in this) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName, Visible = true }; Add(c); return c; }

        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; view.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view.OnColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); view.OnColumnsChanged(); }
    }

    public class LayoutViewColumn : GridColumn
    {
        public Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;

    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    /// <summary>Resumen de una columna; SummaryValue se calcula de las filas de la vista.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }

        internal GridColumn Column { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        /// <summary>Suma (o cuenta) de los valores del campo en las filas de datos.</summary>
        public object SummaryValue
        {
            get
            {
                var view = Column?.View;
                if (view == null) return SummaryType == SummaryItemType.Count ? (object)0 : 0m;
                string campo = string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName;
                int n = view.DataRowCount;
                if (SummaryType == SummaryItemType.Count) return n;
                // Only Count and Sum are computed here. Min, Max and Average give null, while
                // DevExpress computes them.
                if (SummaryType != SummaryItemType.Sum) return null;
                decimal suma = 0m;
                for (int i = 0; i < n; i++)
                {
                    object v = view.GetRowCellValue(i, campo);
                    if (v != null && !(v is DBNull)) suma += Convert.ToDecimal(v);
                }
                return suma;
            }
        }

        public string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.None) return string.Empty;
            return string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat, value);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridColumn column;
        public GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GridSummaryItem item) { item.Column = column; base.InsertItem(index, item); }
    }
}
