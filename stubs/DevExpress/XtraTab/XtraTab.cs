// Stand-in de DevExpress.XtraTab (pestañas sobre WinForms TabControl): ver README, "Stand-ins".
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
