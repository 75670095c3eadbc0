// Stand-in de DevExpress.XtraGrid.Views.BandedGrid y .Layout (mostradas como rejilla): ver README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        public GridBandColumnCollection(GridBand band) { this.band = band; }
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBand = band; base.InsertItem(index, item); }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    /// <summary>Banda: agrupa columnas (y bandas hijas) bajo un título.</summary>
    public class GridBand : Component
    {
        public GridBand() { Columns = new GridBandColumnCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public FixedStyle Fixed { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandCollection Children { get; } = new GridBandCollection();
        public GridBandColumnCollection Columns { get; }
    }

    /// <summary>Vista con bandas: las columnas se muestran en el orden de sus bandas.</summary>
    public class BandedGridView : GridView
    {
        public GridBandCollection Bands { get; } = new GridBandCollection();

        internal override List<GridColumn> ColumnasVisibles()
        {
            var lista = new List<GridColumn>();
            Agrega(Bands, lista);
            lista.AddRange(base.ColumnasVisibles().Where(c => !lista.Contains(c)));
            return lista;
        }

        static void Agrega(IEnumerable<GridBand> bandas, List<GridColumn> lista)
        {
            foreach (var b in bandas.Where(x => x.Visible).OrderBy(x => x.VisibleIndex))
            {
                lista.AddRange(b.Columns.Where(c => c.Visible));
                Agrega(b.Children, lista);
            }
        }

        /// <summary>
        /// Here bands only add a column tooltip and freeze left-fixed columns. DevExpress draws
        /// band headers above their columns and can also fix bands on the right, which this stub
        /// ignores.
        /// </summary>
        internal override void MuestraOpciones(DataGridView r)
        {
            base.MuestraOpciones(r);
            foreach (DataGridViewColumn c in r.Columns)
            {
                var banda = (c.Tag as BandedGridColumn)?.OwnerBand;
                if (banda != null && !string.IsNullOrEmpty(banda.Caption)) c.ToolTipText = banda.Caption;
                if (banda != null && banda.Fixed == FixedStyle.Left) c.Frozen = true;
            }
        }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
    }

    public class LayoutItemTextOptions
    {
        public int TextToControlDistance { get; set; }
    }

    public class BaseLayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    using DevExpress.XtraLayout;

    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewField : BaseLayoutItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    public class LayoutViewCard : BaseLayoutItem
    {
        public BaseLayoutItemCollection Items { get; } = new BaseLayoutItemCollection();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public LayoutItemTextOptions OptionsItemText { get; } = new LayoutItemTextOptions();
        public GroupElementLocation HeaderButtonsLocation { get; set; }
    }

    public class LayoutViewAppearances
    {
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
    }

    public class LayoutViewOptionsView
    {
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public LayoutViewMode ViewMode { get; set; }
    }

    public class LayoutViewOptionsMultiRecordMode
    {
        public int MaxCardColumns { get; set; }
    }

    public class LayoutViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>Vista de tarjetas mostrada como rejilla: cada fila es una tarjeta y su título va en la cabecera de fila.</summary>
    public class LayoutView : ColumnView
    {
        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();
        public LayoutViewOptionsCustomization OptionsCustomization { get; } = new LayoutViewOptionsCustomization();
        public BaseLayoutItemCollection HiddenItems { get; } = new BaseLayoutItemCollection();
        public LayoutViewCard TemplateCard { get; set; }
        public Size CardMinSize { get; set; }
        /// <summary>{0} número de tarjeta, {1} total, {2}... valores de las columnas en su orden.</summary>
        public string CardCaptionFormat { get; set; } = "{0} de {1}";

        public event Events.LayoutViewCustomDrawCardCaptionEventHandler CustomDrawCardCaption;

        public string GetCardCaption(int rowHandle)
        {
            var args = new List<object> { rowHandle + 1, DataRowCount };
            foreach (var c in Columns) args.Add(GetRowCellDisplayText(rowHandle, c));
            return string.Format(CardCaptionFormat, args.ToArray());
        }

        public new ViewInfo.LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            var h = base.CalcHitInfo(pt);
            return new ViewInfo.LayoutViewHitInfo { RowHandle = h.RowHandle, InCard = h.InRow };
        }

        /// <summary>Como la tarjeta real: las columnas cuyo campo está en TemplateCard, en el orden de su lugar.</summary>
        internal override List<GridColumn> ColumnasVisibles()
        {
            if (TemplateCard == null) return base.ColumnasVisibles();
            return Columns.OfType<LayoutViewColumn>().Where(c => c.LayoutViewField != null && TemplateCard.Items.Contains(c.LayoutViewField))
                .OrderBy(c => c.LayoutViewField.Location.Y).ThenBy(c => c.LayoutViewField.Location.X).Cast<GridColumn>().ToList();
        }

        /// <summary>
        /// Each card becomes a DataGridView row with its caption in the row header, unlike
        /// DevExpress, which draws separate cards laid out from TemplateCard.
        /// </summary>
        internal override void MuestraOpciones(DataGridView r)
        {
            r.RowHeadersVisible = true;
            r.RowHeadersWidth = Math.Max(r.RowHeadersWidth, 160);
            r.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>Pinta el título de la tarjeta en la cabecera de fila (CustomDrawCardCaption puede pintarlo).</summary>
        internal void PintaTitulo(DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex >= 0 || e.RowIndex < 0 || e.RowIndex >= DataRowCount) return;
            var a = e.RowIndex == FocusedRowHandle ? Appearance.FocusedCardCaption : Appearance.CardCaption;
            var args = new Events.LayoutViewCustomDrawCardCaptionEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, e.RowIndex, a);
            CustomDrawCardCaption?.Invoke(this, args);
            if (!args.Handled)
            {
                e.PaintBackground(e.CellBounds, true);
                TextRenderer.DrawText(e.Graphics, GetCardCaption(e.RowIndex), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor);
            }
            e.Handled = true;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public bool InCard { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class LayoutViewCustomDrawCardCaptionEventArgs : EventArgs
    {
        public LayoutViewCustomDrawCardCaptionEventArgs(GraphicsCache cache, Rectangle captionBounds, int rowHandle, AppearanceObject appearance)
        {
            Cache = cache; CaptionBounds = captionBounds; RowHandle = rowHandle; Appearance = appearance;
        }
        public GraphicsCache Cache { get; }
        public Rectangle CaptionBounds { get; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public delegate void LayoutViewCustomDrawCardCaptionEventHandler(object sender, LayoutViewCustomDrawCardCaptionEventArgs e);
}
