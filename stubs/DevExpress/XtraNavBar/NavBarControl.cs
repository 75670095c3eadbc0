// Stand-in de DevExpress.XtraNavBar (barra de navegación, sobre WinForms): ver README, "Stand-ins".
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }

    /// <summary>Imágenes de un grupo o elemento (solo se guardan; el botón muestra SmallImage).</summary>
    public class NavBarImageOptions
    {
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
    }

    public class NavBarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarLinkEventArgs e) { LinkClicked?.Invoke(this, e); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarItemLinkCollection : ColeccionAvisada<NavBarItemLink>
    {
        internal NavBarItemLinkCollection() : base(null, null) { }

        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class NavBarGroup : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Expanded { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    /// <summary>
    /// Barra de navegación: cada grupo es un encabezado que pliega o despliega sus vínculos; un clic
    /// en un vínculo de un elemento habilitado avisa LinkClicked del elemento y de la barra.
    /// </summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        int iniciando;

        public NavBarControl()
        {
            Groups = new ColeccionAvisada<NavBarGroup>(null, Reconstruye);
            Items = new ColeccionAvisada<NavBarItem>(null, null);
            Controls.Add(panel);
        }

        public ColeccionAvisada<NavBarGroup> Groups { get; }
        public ColeccionAvisada<NavBarItem> Items { get; }
        public NavBarGroup ActiveGroup { get; set; }

        public event NavBarLinkEventHandler LinkClicked;

        public void BeginInit() { iniciando++; }

        public void EndInit()
        {
            if (--iniciando == 0) Reconstruye();
        }

        void Reconstruye()
        {
            if (iniciando > 0) return;
            while (panel.Controls.Count > 0) panel.Controls[0].Dispose();
            foreach (NavBarGroup grupo in Groups)
            {
                var encabezado = new Button { Text = grupo.Caption, Width = AnchoBoton, FlatStyle = FlatStyle.Flat, Font = new Font(Font, FontStyle.Bold), Image = grupo.ImageOptions.SmallImage, TextImageRelation = TextImageRelation.ImageBeforeText };
                encabezado.Click += (s, e) => { grupo.Expanded = !grupo.Expanded; Reconstruye(); };
                panel.Controls.Add(encabezado);
                if (!grupo.Expanded) continue;
                foreach (NavBarItemLink link in grupo.ItemLinks)
                {
                    var boton = new Button { Text = link.Item.Caption, Enabled = link.Item.Enabled, Width = AnchoBoton, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Image = link.Item.ImageOptions.SmallImage, TextImageRelation = TextImageRelation.ImageBeforeText };
                    boton.FlatAppearance.BorderSize = 0;
                    boton.Click += (s, e) => AlClic(link);
                    panel.Controls.Add(boton);
                }
            }
        }

        int AnchoBoton { get { return Math.Max(60, panel.ClientSize.Width - 8); } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Control c in panel.Controls) c.Width = AnchoBoton;
        }

        void AlClic(NavBarItemLink link)
        {
            if (!link.Item.Enabled) return;
            var e = new NavBarLinkEventArgs(link);
            link.Item.OnLinkClicked(e);
            LinkClicked?.Invoke(this, e);
        }
    }
}
