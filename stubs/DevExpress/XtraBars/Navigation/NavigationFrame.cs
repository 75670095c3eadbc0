// Stand-in de DevExpress.XtraBars.Navigation (marco de páginas, sobre WinForms): ver README, "Stand-ins".
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPage : Panel
    {
        public string Caption { get; set; }
    }

    /// <summary>Marco que muestra solo su página elegida (SelectedPage) y oculta las demás.</summary>
    public class NavigationFrame : Control, ISupportInitialize
    {
        NavigationPage selectedPage;

        public NavigationFrame()
        {
            Pages = new ColeccionAvisada<NavigationPage>(p =>
            {
                if (p.Parent != this) Controls.Add(p);
                p.Dock = DockStyle.Fill;
                p.Visible = p == selectedPage;
            }, null);
        }

        public ColeccionAvisada<NavigationPage> Pages { get; }

        public NavigationPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                selectedPage = value;
                foreach (NavigationPage p in Pages) p.Visible = p == value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
