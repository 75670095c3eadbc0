// Stand-in de DevExpress.XtraBars.Ribbon (cinta de comandos, sobre WinForms): ver README, "Stand-ins".
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonPageGroupItemsLayout { Default, OneRow, TwoRows, ThreeRows }

    public class RibbonPage : Component
    {
        public RibbonPage()
        {
            Groups = new ColeccionAvisada<RibbonPageGroup>(g => g.Page = this, () => Ribbon?.Reconstruye());
        }

        internal RibbonControl Ribbon { get; set; }
        public string Text { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.Reconstruye(); } }
        bool visible = true;
        public ColeccionAvisada<RibbonPageGroup> Groups { get; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection(() => Page?.Ribbon?.Reconstruye());
        }

        internal RibbonPage Page { get; set; }
        public string Text { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Page?.Ribbon?.Reconstruye(); } }
        bool visible = true;
        public BarItemLinkCollection ItemLinks { get; }
        /// <summary>
        /// ItemsLayout, AllowTextClipping and CaptionButtonVisible are only stored here.
        /// Reconstruye lays every group out as one ToolStrip row with no caption button, unlike
        /// DevExpress, which arranges items in rows by ItemsLayout.
        /// </summary>
        public RibbonPageGroupItemsLayout ItemsLayout { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        public DefaultBoolean CaptionButtonVisible { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        internal RibbonQuickAccessToolbar(BarItemLinkCollection links) { ItemLinks = links; }
        /// <summary>
        /// Only stored in this stub. Reconstruye adds no customize drop-down to the quick access
        /// toolbar, unlike DevExpress when this is true.
        /// </summary>
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; }
    }

    /// <summary>
    /// Cinta: arriba el botón de aplicación (abre su backstage), la barra rápida y las pestañas de
    /// las páginas; debajo, los grupos de la página elegida, cada uno con los botones de sus vínculos.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        readonly ToolStrip barraPaginas = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly FlowLayoutPanel panelGrupos = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        RibbonPage selectedPage;
        int iniciando;

        public RibbonControl()
        {
            Pages = new ColeccionAvisada<RibbonPage>(p => p.Ribbon = this, Reconstruye);
            QuickToolbarItemLinks = new BarItemLinkCollection(Reconstruye);
            Toolbar = new RibbonQuickAccessToolbar(QuickToolbarItemLinks);
            Dock = DockStyle.Top;
            Height = 158;
            Controls.Add(panelGrupos);
            Controls.Add(barraPaginas);
        }

        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public ColeccionAvisada<RibbonPage> Pages { get; }
        public BarItemLinkCollection QuickToolbarItemLinks { get; }
        public RibbonQuickAccessToolbar Toolbar { get; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarButtonItem SearchEditItem { get; } = new BarButtonItem();
        public int MaxItemId { get; set; }
        /// <summary>
        /// StatusBar and ShowExpandCollapseButton are only stored here. Reconstruye builds no
        /// status bar link and no expand/collapse button.
        /// </summary>
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public Control ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }

        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? (Pages.Count > 0 ? Pages[0] : null); }
            set { selectedPage = value; Reconstruye(); }
        }

        /// <summary>Abre lo que cuelga del botón de aplicación (el backstage).</summary>
        public void ShowApplicationButtonContentControl()
        {
            (ApplicationButtonDropDownControl as BackstageViewControl)?.Muestra();
        }

        public void BeginInit() { iniciando++; }

        public void EndInit()
        {
            if (--iniciando == 0) Reconstruye();
        }

        /// <summary>Vuelve a armar pestañas y grupos desde Pages, Groups e ItemLinks.</summary>
        internal void Reconstruye()
        {
            if (iniciando > 0) return;
            BarItem.Desprende(barraPaginas.Items);
            barraPaginas.Items.Clear();
            if (ApplicationButtonDropDownControl != null && ShowApplicationButton != DefaultBoolean.False)
            {
                var aplicacion = new ToolStripButton(ApplicationButtonText ?? "Archivo");
                aplicacion.Click += (s, e) => ShowApplicationButtonContentControl();
                barraPaginas.Items.Add(aplicacion);
            }
            QuickToolbarItemLinks.CreaVistas(barraPaginas.Items, false);
            if (barraPaginas.Items.Count > 0) barraPaginas.Items.Add(new ToolStripSeparator());
            RibbonPage elegida = SelectedPage;
            foreach (RibbonPage pagina in Pages)
            {
                if (!pagina.Visible) continue;
                var pestana = new ToolStripButton(pagina.Text) { Checked = pagina == elegida };
                pestana.Click += (s, e) =>
                {
                    (ApplicationButtonDropDownControl as BackstageViewControl)?.Cierra();
                    SelectedPage = pagina;
                };
                barraPaginas.Items.Add(pestana);
            }

            foreach (Control caja in panelGrupos.Controls)
                BarItem.Desprende(((ToolStrip)caja.Controls[0]).Items);
            while (panelGrupos.Controls.Count > 0) panelGrupos.Controls[0].Dispose();
            if (elegida == null) return;
            foreach (RibbonPageGroup grupo in elegida.Groups)
            {
                if (!grupo.Visible) continue;
                var barra = new ToolStrip
                {
                    GripStyle = ToolStripGripStyle.Hidden,
                    Dock = DockStyle.None,
                    CanOverflow = false,
                    Location = new Point(3, 16),
                    AutoSize = true
                };
                grupo.ItemLinks.CreaVistas(barra.Items, false);
                var caja = new GroupBox { Text = grupo.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                caja.Controls.Add(barra);
                panelGrupos.Controls.Add(caja);
            }
        }
    }
}
