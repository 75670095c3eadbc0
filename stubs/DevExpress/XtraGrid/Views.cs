// Stand-in de DevExpress.XtraGrid.Views (vistas de la rejilla sobre un DataGridView): ver README, "Stand-ins".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSwitchViewModes { get; set; } = true;
        public bool AllowRuntimeCustomization { get; set; } = true;
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    /// <summary>Vista de una GridControl: muestra las filas de su DataSource.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public virtual int RowCount { get { return 0; } }
        public virtual object GetRow(int rowHandle) { return null; }
        public void BeginUpdate() { gridControl?.BeginUpdate(); }
        public void EndUpdate() { gridControl?.EndUpdate(); }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        internal virtual void Muestra(DataGridView rejilla) { }
        internal virtual void ActualizaPie(DataGridView pie) { }
    }

    /// <summary>Vista por columnas: el identificador de fila es el índice en la lista del origen.</summary>
    public class ColumnView : BaseView
    {
        int focusedRow = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        int filaModificada = GridControl.InvalidRowHandle;
        bool enFoco;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        public event CellValueChangedEventHandler CellValueChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CancelEventHandler ShowingEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowDeletedEventHandler RowDeleted;

        // ---- datos ----
        internal IList Filas { get { return GridControl?.Filas; } }
        internal virtual bool ConFilaNueva { get { return false; } }
        internal int FilasMostradas { get { return DataRowCount + (ConFilaNueva ? 1 : 0); } }

        public int DataRowCount { get { return Filas?.Count ?? 0; } }
        public override int RowCount { get { return DataRowCount; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < DataRowCount; }
        public override object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Filas[rowHandle] : null; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        PropertyDescriptor Propiedad(string campo)
        {
            var filas = Filas;
            if (filas == null || string.IsNullOrEmpty(campo)) return null;
            var p = ListBindingHelper.GetListItemProperties(filas).Find(campo, true);
            if (p == null && filas.Count > 0 && filas[0] != null) p = TypeDescriptor.GetProperties(filas[0]).Find(campo, true);
            return p;
        }

        internal Type TipoDe(GridColumn columna)
        {
            var p = Propiedad(columna.FieldName);
            return p == null ? typeof(object) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object fila = GetRow(rowHandle);
            var p = fila == null ? null : Propiedad(fieldName);
            return p?.GetValue(fila);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value); }

        /// <summary>Escribe el valor (convertido al tipo del campo) y levanta CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object fila = GetRow(rowHandle);
            var p = fila == null ? null : Propiedad(column.FieldName);
            if (p == null || p.IsReadOnly) return;
            p.SetValue(fila, Convierte(value, p.PropertyType));
            filaModificada = rowHandle;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            RefreshData();
        }

        static object Convierte(object valor, Type tipo)
        {
            Type t = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (valor == null || valor is DBNull || valor as string == string.Empty && t != typeof(string))
                return tipo == typeof(object) || !tipo.IsValueType || Nullable.GetUnderlyingType(tipo) != null ? (tipo == typeof(object) || t == typeof(string) ? valor : null) : Activator.CreateInstance(tipo);
            if (t.IsInstanceOfType(valor) || t == typeof(object)) return valor;
            if (t.IsEnum) return Enum.ToObject(t, valor);
            return Convert.ChangeType(valor, t, CultureInfo.CurrentCulture);
        }

        /// <summary>Columnas que se muestran, en su orden visible.</summary>
        internal virtual List<GridColumn> ColumnasVisibles()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        /// <summary>Si la vista no tiene columnas, crea una por cada campo del origen.</summary>
        public void PopulateColumns()
        {
            // Appends one column per browsable, non-list field without clearing Columns first.
            // DevExpress PopulateColumns replaces the existing columns instead. The calls in
            // GridControl check that the view has no columns before calling it.
            var filas = Filas;
            if (filas == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(filas))
                if (p.IsBrowsable && !typeof(IList).IsAssignableFrom(p.PropertyType))
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, VisibleIndex = i++ });
        }

        /// <summary>Texto de una celda: editor de la columna, formato y CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return TextoCelda(rowHandle, column, GetRowCellValue(rowHandle, column));
        }

        internal string TextoCelda(int rowHandle, GridColumn column, object valor)
        {
            string texto;
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            var edit = column.ColumnEdit as RepositoryItemTextEdit;
            if (lookup != null)
                texto = Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(lookup.GetRowByKeyValue(valor), lookup.DisplayMember) ?? string.Empty);
            else if (edit != null && !string.IsNullOrEmpty(edit.DisplayFormat.FormatString))
                texto = Formatea(edit.DisplayFormat.FormatString, valor);
            else
                texto = Formatea(column.DisplayFormat.FormatString, valor);
            if (CustomColumnDisplayText == null) return texto;
            var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, valor, texto);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        internal static string Formatea(string formato, object valor)
        {
            if (valor == null || valor is DBNull) return string.Empty;
            if (string.IsNullOrEmpty(formato)) return Convert.ToString(valor);
            if (formato.Contains("{0")) return string.Format(formato, valor);
            var f = valor as IFormattable;
            return f != null ? f.ToString(formato, null) : valor.ToString();
        }

        // ---- foco ----
        public int FocusedRowHandle
        {
            get { return focusedRow; }
            set
            {
                if (value == focusedRow) return;
                int anterior = focusedRow;
                focusedRow = value;
                var r = GridControl?.Rejilla;
                int indice = value == GridControl.NewItemRowHandle ? DataRowCount : value;
                if (r != null && r.Columns.Count > 0 && indice >= 0 && indice < r.RowCount)
                {
                    enFoco = true;
                    try { r.CurrentCell = r[r.CurrentCell?.ColumnIndex ?? 0, indice]; } catch (InvalidOperationException) { } finally { enFoco = false; }
                }
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(anterior, value));
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (value == focusedColumn) return;
                var anterior = focusedColumn;
                focusedColumn = value;
                var r = GridControl?.Rejilla;
                if (r != null && r.CurrentCell != null)
                    foreach (DataGridViewColumn c in r.Columns)
                        if (c.Tag == value) { enFoco = true; try { r.CurrentCell = r[c.Index, r.CurrentCell.RowIndex]; } catch (InvalidOperationException) { } finally { enFoco = false; } }
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(anterior, value));
            }
        }

        internal void CambioCeldaActual(DataGridView r)
        {
            if (enFoco || r.CurrentCell == null) return;
            int i = r.CurrentCell.RowIndex;
            FocusedRowHandle = ConFilaNueva && i == DataRowCount ? GridControl.NewItemRowHandle : i;
            FocusedColumn = r.CurrentCell.OwningColumn.Tag as GridColumn;
        }

        // ---- edición ----
        public void CloseEditor() { GridControl?.Rejilla.EndEdit(); }
        /// <summary>
        /// PostEditor only ends the cell edit, the same as CloseEditor. In DevExpress, PostEditor
        /// saves the edited value but leaves the editor open.
        /// </summary>
        public void PostEditor() { CloseEditor(); }

        public void RefreshData()
        {
            var g = GridControl;
            if (g == null || g.MainView != this) return;
            var r = g.Rejilla;
            if (r.Columns.Count > 0 && r.RowCount != FilasMostradas && !r.IsCurrentCellInEditMode) r.RowCount = FilasMostradas;
            r.Invalidate();
            ActualizaPie(g.Pie);
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            var r = GridControl?.Rejilla;
            int i = focusedRow == GridControl.NewItemRowHandle ? DataRowCount : focusedRow;
            if (r == null || i < 0 || i >= r.RowCount) return;
            foreach (DataGridViewColumn c in r.Columns)
                if (column == null || c.Tag == column) r.Rows[i].Cells[c.Index].ErrorText = errorText ?? string.Empty;
        }

        /// <summary>Agrega un elemento al final del origen; da su identificador.</summary>
        public int AddNewRow()
        {
            var filas = Filas;
            if (filas == null) return GridControl.InvalidRowHandle;
            var vista = filas as DataView;
            var enlace = filas as IBindingList;
            if (vista != null) vista.AddNew().EndEdit();
            else if (enlace != null && enlace.AllowNew) { enlace.AddNew(); (enlace as ICancelAddNew)?.EndNew(enlace.Count - 1); }
            else filas.Add(Activator.CreateInstance(ListBindingHelper.GetListItemType(filas)));
            RefreshData();
            // The new item is committed to the list at once, focused by its list index, and that
            // index is returned. In DevExpress, AddNewRow returns nothing, and the new row stays
            // focused as NewItemRowHandle until it is posted.
            FocusedRowHandle = filas.Count - 1;
            return filas.Count - 1;
        }

        public void DeleteRow(int rowHandle)
        {
            object fila = GetRow(rowHandle);
            if (fila == null) return;
            var vista = fila as DataRowView;
            if (vista != null) vista.Delete(); else Filas.RemoveAt(rowHandle);
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(rowHandle, fila));
            RefreshData();
        }

        internal bool PuedeEditar(int rowHandle, GridColumn column)
        {
            if (!OptionsBehavior.Editable || OptionsBehavior.ReadOnly || column == null || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit) return false;
            focusedColumn = column;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return false;
            var item = ItemDeCelda(rowHandle, column);
            return item == null || !item.ReadOnly;
        }

        internal virtual RepositoryItem ItemDeCelda(int rowHandle, GridColumn column) { return column.ColumnEdit; }

        /// <summary>
        /// Clic en una celda con editor, como en la rejilla real: enfoca la fila y levanta Click del editor
        /// (y OpenLink en los vínculos) con un editor de su tipo que lleva el valor de la celda.
        /// </summary>
        internal void ClicEnCelda(int indice, GridColumn column)
        {
            var item = column == null || !IsValidRowHandle(indice) ? null : ItemDeCelda(indice, column);
            if (item == null) return;
            FocusedRowHandle = indice;
            FocusedColumn = column;
            object valor = GetRowCellValue(indice, column);
            Type tipo = typeof(XtraEditors.BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + item.EditorTypeName);
            using (var editor = (XtraEditors.BaseEdit)Activator.CreateInstance(tipo != null && typeof(XtraEditors.BaseEdit).IsAssignableFrom(tipo) ? tipo : typeof(XtraEditors.BaseEdit)))
            {
                editor.EditValue = valor;
                item.RaiseClick(editor);
                (item as RepositoryItemHyperLinkEdit)?.RaiseOpenLink(editor, new OpenLinkEventArgs(valor));
            }
        }

        /// <summary>Al dejar una fila modificada: ValidateRow y, si no es válida, InvalidRowException. Da si puede dejarse.</summary>
        internal bool ValidaFila(int rowHandle, out string error)
        {
            error = string.Empty;
            if (rowHandle != filaModificada || ValidateRow == null) { filaModificada = GridControl.InvalidRowHandle; return true; }
            var e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow(this, e);
            if (e.Valid) { filaModificada = GridControl.InvalidRowHandle; return true; }
            var ex = new InvalidRowExceptionEventArgs(rowHandle, e.Row, string.IsNullOrEmpty(e.ErrorText) ? "La fila no es válida." : e.ErrorText);
            InvalidRowException?.Invoke(this, ex);
            if (ex.ExceptionMode == ExceptionMode.Ignore) { filaModificada = GridControl.InvalidRowHandle; return true; }
            // DisplayError here only sets the text that GridControl puts in the row's ErrorText.
            // DevExpress shows a message box captioned with WindowCaption instead.
            if (ex.ExceptionMode == ExceptionMode.DisplayError) error = ex.ErrorText;
            return false;
        }

        internal void EscribeCelda(int indice, GridColumn column, object valor)
        {
            if (ConFilaNueva && indice == DataRowCount)
            {
                indice = AddNewRow();
                if (indice < 0) return;
            }
            SetRowCellValue(indice, column, valor);
        }

        // ---- presentación ----
        internal override void Muestra(DataGridView r)
        {
            r.Columns.Clear();
            r.RowCount = 0;
            r.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            foreach (var col in ColumnasVisibles())
            {
                DataGridViewColumn c;
                var lookup = col.ColumnEdit as RepositoryItemLookUpEditBase;
                var check = col.ColumnEdit as RepositoryItemCheckEdit;
                if (lookup != null)
                {
                    var combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                    Type tipo = TipoDe(col);
                    var pares = new List<KeyValuePair<object, string>>();
                    if (lookup.Rows != null)
                        foreach (object fila in lookup.Rows)
                        {
                            object v = RepositoryItemLookUpEditBase.GetMemberValue(fila, lookup.ValueMember);
                            try { v = Convierte(v, tipo); } catch (Exception) { continue; }
                            if (v != null) pares.Add(new KeyValuePair<object, string>(v, Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(fila, lookup.DisplayMember))));
                        }
                    combo.DataSource = pares;
                    combo.ValueMember = "Key";
                    combo.DisplayMember = "Value";
                    c = combo;
                }
                else if (check != null)
                    c = new DataGridViewCheckBoxColumn { TrueValue = check.ValueChecked, FalseValue = check.ValueUnchecked };
                else
                    c = new DataGridViewTextBoxColumn { ValueType = TipoDe(col) };
                c.Tag = col;
                c.Name = col.Name ?? col.FieldName;
                c.HeaderText = col.GetCaption();
                c.Width = Math.Max(col.Width, 5);
                // Clicking a header never sorts here. In DevExpress a column sorts on a header
                // click unless sorting is turned off for it.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.ReadOnly = col.OptionsColumn.ReadOnly || !col.OptionsColumn.AllowEdit;
                r.Columns.Add(c);
            }
            if (r.Columns.Count > 0) r.RowCount = FilasMostradas;
            MuestraOpciones(r);
        }

        internal virtual void MuestraOpciones(DataGridView r) { }

        internal void FormateaCelda(DataGridViewCellFormattingEventArgs e, DataGridView r)
        {
            var col = r.Columns[e.ColumnIndex].Tag as GridColumn;
            if (col == null || e.RowIndex >= DataRowCount) return;
            EstiloFila(e.RowIndex, e.CellStyle);
            if (r.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn || r.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                e.Value = TextoCelda(e.RowIndex, col, e.Value);
                e.FormattingApplied = true;
            }
        }

        internal virtual void EstiloFila(int rowHandle, DataGridViewCellStyle estilo) { }

        internal override void ActualizaPie(DataGridView pie)
        {
            var r = GridControl.Rejilla;
            bool mostrar = MuestraPie && r.Columns.Count > 0;
            pie.Visible = mostrar;
            if (!mostrar) return;
            pie.Columns.Clear();
            foreach (DataGridViewColumn c in r.Columns)
                pie.Columns.Add(new DataGridViewTextBoxColumn { Width = c.Width, Tag = c.Tag, SortMode = DataGridViewColumnSortMode.NotSortable });
            pie.RowCount = 1;
            foreach (DataGridViewColumn c in pie.Columns)
            {
                var col = (GridColumn)c.Tag;
                var item = col.Summary.Count > 0 ? col.Summary[0] : null;
                pie.Rows[0].Cells[c.Index].Value = item == null ? string.Empty : item.GetDisplayText(item.SummaryValue);
            }
        }

        internal virtual bool MuestraPie { get { return false; } }

        /// <summary>Ancho de cada columna visible ajustado a su título y sus textos.</summary>
        public void BestFitColumns() { BestFitColumns(false); }
        public void BestFitColumns(bool fast)
        {
            var fuente = GridControl?.Font ?? Control.DefaultFont;
            int n = Math.Min(DataRowCount, fast ? 100 : 1000);
            foreach (var col in ColumnasVisibles())
            {
                int ancho = TextRenderer.MeasureText(col.GetCaption(), fuente).Width;
                for (int i = 0; i < n; i++)
                    ancho = Math.Max(ancho, TextRenderer.MeasureText(GetRowCellDisplayText(i, col), fuente).Width);
                col.Width = ancho + 12;
            }
            GridControl?.Actualiza();
        }

        /// <summary>Lo que hay bajo un punto (en coordenadas de la GridControl).</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo();
            var r = GridControl?.Rejilla;
            if (r == null) return info;
            var ht = r.HitTest(pt.X - r.Left, pt.Y - r.Top);
            if (ht.Type == DataGridViewHitTestType.ColumnHeader) info.InColumn = true;
            if (ht.RowIndex >= 0 && (ht.Type == DataGridViewHitTestType.Cell || ht.Type == DataGridViewHitTestType.RowHeader))
            {
                info.InRow = true;
                info.RowHandle = ConFilaNueva && ht.RowIndex == DataRowCount ? GridControl.NewItemRowHandle : ht.RowIndex;
            }
            if (ht.ColumnIndex >= 0) info.Column = r.Columns[ht.ColumnIndex].Tag as GridColumn;
            return info;
        }

        internal void OnColumnsChanged() { GridControl?.Actualiza(this); }

        /// <summary>Filas y columnas visibles como texto, para exportar o imprimir.</summary>
        internal List<object[]> Datos(List<GridColumn> columnas, bool crudos)
        {
            var filas = new List<object[]>();
            for (int i = 0; i < DataRowCount; i++)
            {
                var fila = new object[columnas.Count];
                for (int j = 0; j < columnas.Count; j++)
                {
                    object v = GetRowCellValue(i, columnas[j]);
                    bool numero = v is decimal || v is double || v is float || v is int || v is long || v is short || v is DateTime;
                    fila[j] = crudos || numero && !(columnas[j].ColumnEdit is RepositoryItemLookUpEditBase) ? v : TextoCelda(i, columnas[j], v);
                }
                filas.Add(fila);
            }
            return filas;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool ExpandAllDetails { get; set; }
        public bool PrintDetails { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    /// <summary>Vista de filas y columnas; pie con resúmenes y fila nueva al final si se piden.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowStyleEventHandler RowStyle;

        /// <summary>
        /// Only NewItemRowPosition.Bottom gives a new item row here, so Top acts like None.
        /// DevExpress shows the new item row above the data when Top is set.
        /// </summary>
        internal override bool ConFilaNueva { get { return OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        internal override bool MuestraPie { get { return OptionsView.ShowFooter; } }

        /// <summary>Sin agrupación no hay niveles de grupo que expandir.</summary>
        public void ExpandGroupLevel(int level) { }

        internal override RepositoryItem ItemDeCelda(int rowHandle, GridColumn column)
        {
            if (CustomRowCellEdit == null) return column.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        internal override void MuestraOpciones(DataGridView r)
        {
            r.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            r.SelectionMode = FocusRectStyle == DrawFocusRectStyle.RowFocus ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            r.RowHeadersVisible = OptionsView.ShowIndicator;
        }

        internal override void EstiloFila(int rowHandle, DataGridViewCellStyle estilo)
        {
            if (RowStyle == null) return;
            var e = new RowStyleEventArgs(rowHandle);
            RowStyle(this, e);
            // Only the back and fore colours set in RowStyle reach the cell. DevExpress also
            // applies the rest of the row appearance, such as the font.
            if (!e.Appearance.BackColor.IsEmpty) estilo.BackColor = e.Appearance.BackColor;
            if (!e.Appearance.ForeColor.IsEmpty) estilo.ForeColor = e.Appearance.ForeColor;
        }

        internal void PintaCelda(DataGridViewCellPaintingEventArgs e, DataGridView r)
        {
            if (e.ColumnIndex < 0) return;
            var col = r.Columns[e.ColumnIndex].Tag as GridColumn;
            if (e.RowIndex < 0)
            {
                if (CustomDrawColumnHeader == null) return;
                var h = new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, col);
                CustomDrawColumnHeader(this, h);
                e.Handled = h.Handled;
                return;
            }
            if (CustomDrawCell == null || e.RowIndex >= DataRowCount) return;
            var a = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var c = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, col, GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue), a);
            var info = new XtraEditors.ViewInfo.TextEditViewInfo();
            ((Grid.ViewInfo.GridCellInfo)c.Cell).ViewInfo = info;
            CustomDrawCell(this, c);
            if (!c.Handled && info.ContextImage != null)
            {
                // La imagen de contexto va a la izquierda del texto, como en DevExpress.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                Image img = info.ContextImage;
                e.Graphics.DrawImage(img, e.CellBounds.X + 2, e.CellBounds.Y + (e.CellBounds.Height - img.Height) / 2);
                var texto = new Rectangle(e.CellBounds.X + img.Width + 4, e.CellBounds.Y, Math.Max(0, e.CellBounds.Width - img.Width - 4), e.CellBounds.Height);
                TextRenderer.DrawText(e.Graphics, c.DisplayText, e.CellStyle.Font, texto, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter);
                c.Handled = true;
            }
            e.Handled = c.Handled;
        }
    }
}
