// Stand-in de DevExpress.XtraBars (elementos de barra, sobre WinForms): ver README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>Imágenes de un elemento (solo se guardan; los botones muestran Image/LargeImage si hay).</summary>
    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>Colección que avisa a su dueño de cada alta o baja.</summary>
    public class ColeccionAvisada<T> : Collection<T>
    {
        readonly Action<T> alAgregar;
        readonly Action alCambiar;

        internal ColeccionAvisada(Action<T> alAgregar, Action alCambiar)
        {
            this.alAgregar = alAgregar;
            this.alCambiar = alCambiar;
        }

        public void AddRange(T[] elementos)
        {
            foreach (T e in elementos) Add(e);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            alAgregar?.Invoke(item);
            alCambiar?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            alAgregar?.Invoke(item);
            alCambiar?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            alCambiar?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            alCambiar?.Invoke();
        }
    }

    /// <summary>
    /// Comando de la barra: lo pintan sus vínculos (ToolStripItem) y un clic, o PerformClick,
    /// avisa ItemClick solo si está habilitado y visible.
    /// </summary>
    public class BarItem : Component
    {
        string caption;
        bool enabled = true;
        BarItemVisibility visibility = BarItemVisibility.Always;
        internal readonly List<ToolStripItem> Vistas = new List<ToolStripItem>();

        public string Caption { get { return caption; } set { caption = value; Actualiza(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// SuperTip and AllowHtmlText are only stored: views show no super tip and captions stay
        /// plain text even when AllowHtmlText is True, whereas DevExpress shows the super tip on
        /// hover and parses HTML-like tags in captions.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public bool Enabled { get { return enabled; } set { enabled = value; Actualiza(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Actualiza(); } }

        public event ItemClickEventHandler ItemClick;

        internal bool Clicable { get { return enabled && visibility != BarItemVisibility.Never; } }

        public void PerformClick() { PerformClick(null); }

        public void PerformClick(BarItemLink link)
        {
            if (Clicable) OnItemClick(link);
        }

        protected virtual void OnItemClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Crea la vista de un vínculo de este elemento; un clic en ella hace PerformClick.</summary>
        internal virtual ToolStripItem CreaVista(BarItemLink link, bool enMenu)
        {
            ToolStripItem v = enMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            v.Click += (s, e) => PerformClick(link);
            return Registra(v);
        }

        internal ToolStripItem Registra(ToolStripItem v)
        {
            v.Tag = this;
            // Only raster images reach the view, largest first; ImageOptions.SvgImage is never
            // drawn in this stub, while DevExpress renders SVG images on bar items.
            v.Image = ImageOptions.LargeImage ?? ImageOptions.Image ?? ImageOptions.SmallImage;
            if (!(v is ToolStripMenuItem)) v.TextImageRelation = TextImageRelation.ImageAboveText;
            Vistas.Add(v);
            Actualiza(v);
            return v;
        }

        /// <summary>Suelta de sus elementos las vistas de una lista que se va a desechar.</summary>
        internal static void Desprende(ToolStripItemCollection vistas)
        {
            foreach (ToolStripItem v in vistas)
            {
                (v.Tag as BarItem)?.Vistas.Remove(v);
                if (v is ToolStripDropDownItem d) Desprende(d.DropDownItems);
            }
        }

        void Actualiza()
        {
            foreach (ToolStripItem v in Vistas) Actualiza(v);
        }

        void Actualiza(ToolStripItem v)
        {
            v.Text = caption;
            v.Enabled = enabled;
            // Only Never hides the view, so OnlyInCustomizing items still show at runtime in this
            // stub, unlike DevExpress, which shows them only while the bars are being customized.
            v.Available = visibility != BarItemVisibility.Never;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>Vínculo de un elemento dentro de un grupo, barra o submenú.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : ColeccionAvisada<BarItemLink>
    {
        internal BarItemLinkCollection(Action alCambiar) : base(null, alCambiar) { }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }

        /// <summary>Pone las vistas de los vínculos en una lista de ToolStripItems.</summary>
        internal void CreaVistas(ToolStripItemCollection destino, bool enMenu)
        {
            foreach (BarItemLink link in this)
            {
                if (link.BeginGroup && destino.Count > 0) destino.Add(new ToolStripSeparator());
                destino.Add(link.Item.CreaVista(link, enMenu));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>Submenú: su vista despliega los vínculos que guarda LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new ColeccionAvisada<LinkPersistInfo>(i => ItemLinks.Add(i.Item, i.BeginGroup), null);
        }

        public ColeccionAvisada<LinkPersistInfo> LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection(null);

        internal override ToolStripItem CreaVista(BarItemLink link, bool enMenu)
        {
            ToolStripDropDownItem v = enMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            // The drop-down is filled once, when its view is built, so links added to ItemLinks
            // later are missing from existing views, whereas DevExpress menus follow ItemLinks
            // changes.
            ItemLinks.CreaVistas(v.DropDownItems, true);
            return Registra(v);
        }
    }

    /// <summary>Elementos de un RibbonControl.</summary>
    public class RibbonBarItems : ColeccionAvisada<BarItem>
    {
        internal RibbonBarItems() : base(null, null) { }
    }
}
