// Stand-in de DevExpress.XtraBars.Ribbon (vista backstage del botón de aplicación, sobre WinForms): ver README, "Stand-ins".
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

    public class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItem item) { Item = item; }
        public BackstageViewItem Item { get; }
    }

    public class BackstageViewItemImage
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>Imágenes de un elemento del backstage (solo se guardan).</summary>
    public class BackstageViewItemImageOptions
    {
        public BackstageViewItemImage ItemNormal { get; } = new BackstageViewItemImage();
        public BackstageViewItemImage ItemHovered { get; } = new BackstageViewItemImage();
    }

    public abstract class BackstageViewItemBase : Component
    {
        bool visible = true;
        Control vista;

        internal BackstageViewControl Owner { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (vista != null) vista.Visible = value; }
        }

        /// <summary>Lo que pinta el elemento en el panel izquierdo del backstage; oculto si no es Visible.</summary>
        internal Control Vista
        {
            get { return vista; }
            set { vista = value; vista.Visible = visible; }
        }

        internal abstract Control CreaVista();
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase
    {
        internal override Control CreaVista()
        {
            return new Label { Height = 2, Width = 170, BorderStyle = BorderStyle.Fixed3D, Margin = new Padding(3, 6, 3, 6) };
        }
    }

    public abstract class BackstageViewItem : BackstageViewItemBase
    {
        bool enabled = true;

        public string Caption { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; if (Vista != null) Vista.Enabled = value; }
        }

        /// <summary>
        /// SuperTip is only stored here: CreaVista puts no tooltip on the button, unlike
        /// DevExpress, which shows the SuperTip on hover.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public BackstageViewItemImageOptions ImageOptions { get; } = new BackstageViewItemImageOptions();

        internal override Control CreaVista()
        {
            // Only ItemNormal.Image is drawn here. SvgImage and ItemHovered are ignored, while
            // DevExpress draws SVG images and switches to the hovered image on hover.
            var boton = new Button
            {
                Text = Caption,
                Enabled = Enabled,
                Width = 170,
                Height = 32,
                FlatStyle = FlatStyle.Flat,
                TextAlign = ContentAlignment.MiddleLeft,
                Image = ImageOptions.ItemNormal.Image,
                ImageAlign = ContentAlignment.MiddleLeft,
                TextImageRelation = TextImageRelation.ImageBeforeText
            };
            boton.Click += (s, e) => AlClic();
            return boton;
        }

        internal abstract void AlClic();
    }

    /// <summary>Botón del backstage: un clic cierra el backstage y avisa ItemClick.</summary>
    public class BackstageViewButtonItem : BackstageViewItem
    {
        public event BackstageViewItemEventHandler ItemClick;

        internal override void AlClic()
        {
            if (!Enabled || !Visible) return;
            Owner?.Raiz.Cierra();
            ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
        }
    }

    /// <summary>Pestaña del backstage: al elegirla muestra su ContentControl.</summary>
    public class BackstageViewTabItem : BackstageViewItem
    {
        bool selected;

        public BackstageViewClientControl ContentControl { get; set; }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                if (value && Owner != null && Owner.SelectedTab != this) Owner.SelectedTab = this;
            }
        }

        internal override void AlClic()
        {
            if (Enabled && Visible && Owner != null) Owner.SelectedTab = this;
        }
    }

    public class BackstageViewClientControl : Panel
    {
    }

    /// <summary>
    /// Backstage: a la izquierda sus elementos (pestañas, botones, separadores), a la derecha el
    /// contenido de la pestaña elegida. Con OwnerControl (la cinta) queda oculto hasta que el botón
    /// de aplicación lo abre, y trae un botón para regresar.
    /// </summary>
    public class BackstageViewControl : Control, ISupportInitialize
    {
        const int AnchoPanel = 180;
        readonly FlowLayoutPanel panelElementos = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        BackstageViewTabItem selectedTab;
        int iniciando;

        public BackstageViewControl()
        {
            Items = new ColeccionAvisada<BackstageViewItemBase>(i => i.Owner = this, Reconstruye);
            Controls.Add(panelElementos);
        }

        public ColeccionAvisada<BackstageViewItemBase> Items { get; }
        public RibbonControl OwnerControl { get; set; }
        /// <summary>
        /// Only stored in this stub. In DevExpress it decides whether the backstage is shown in the
        /// designer.
        /// </summary>
        public bool VisibleInDesignTime { get; set; }

        public BackstageViewTabItem SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                foreach (BackstageViewItemBase i in Items)
                    if (i is BackstageViewTabItem t) t.Selected = t == value;
                foreach (Control c in Controls)
                    if (c is BackstageViewClientControl) c.Visible = value != null && value.ContentControl == c;
                PerformLayout();
            }
        }

        public int SelectedTabIndex
        {
            get { return selectedTab == null ? -1 : Items.IndexOf(selectedTab); }
            set { SelectedTab = value >= 0 && value < Items.Count ? Items[value] as BackstageViewTabItem : null; }
        }

        /// <summary>El backstage de más afuera (el que cuelga de la cinta).</summary>
        internal BackstageViewControl Raiz
        {
            get
            {
                for (Control c = Parent; c != null; c = c.Parent)
                    if (c is BackstageViewControl b) return b.Raiz;
                return this;
            }
        }

        /// <summary>Abre el backstage; si su pestaña elegida está oculta, elige la primera visible.</summary>
        internal void Muestra()
        {
            if (selectedTab == null || !selectedTab.Visible)
                SelectedTab = Items.OfType<BackstageViewTabItem>().FirstOrDefault(t => t.Visible && t.Enabled);
            Visible = true;
            BringToFront();
        }

        internal void Cierra()
        {
            if (OwnerControl != null) Visible = false;
        }

        public void BeginInit() { iniciando++; }

        public void EndInit()
        {
            if (--iniciando > 0) return;
            if (OwnerControl != null) Visible = false;
            Reconstruye();
        }

        void Reconstruye()
        {
            if (iniciando > 0) return;
            while (panelElementos.Controls.Count > 0) panelElementos.Controls[0].Dispose();
            if (OwnerControl != null)
            {
                var regresar = new Button { Text = "\u2190 Regresar", Width = 170, Height = 32, FlatStyle = FlatStyle.Flat };
                regresar.Click += (s, e) => Cierra();
                panelElementos.Controls.Add(regresar);
            }
            foreach (BackstageViewItemBase i in Items)
            {
                i.Vista = i.CreaVista();
                panelElementos.Controls.Add(i.Vista);
            }
            SelectedTab = selectedTab;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            bool conContenido = selectedTab?.ContentControl != null;
            int ancho = Width;
            if (conContenido)
            {
                int izquierdo = AnchoPanel;
                foreach (Control c in panelElementos.Controls) izquierdo = Math.Max(izquierdo, c.Width + c.Margin.Horizontal + 4);
                ancho = Math.Min(izquierdo, Width);
            }
            panelElementos.SetBounds(0, 0, ancho, Height);
            foreach (Control c in Controls)
                if (c is BackstageViewClientControl) c.SetBounds(ancho, 0, Math.Max(0, Width - ancho), Height);
        }
    }

    /// <summary>Liga un backstage con su dueño; solo se guarda.</summary>
    public class BackstageViewManager : Component
    {
        public BackstageViewControl BackstageView { get; set; }
    }
}
