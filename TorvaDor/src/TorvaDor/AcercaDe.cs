using System.Windows.Forms;

namespace TorvaDor
{
    /// <summary>
    /// Ayuda › Acerca de: nombre, versión, derechos, compañía y descripción del programa, tomados de los
    /// atributos del ensamblado (xBasic.Assembly*).
    /// </summary>
    public partial class AcercaDe : Form
    {
        public AcercaDe()
        {
            InitializeComponent();
            this.Icon = xBasic.setIcon();
            this.Text = "Acerca de " + xBasic.AssemblyTitle;
            this.lblProducto.Text = xBasic.AssemblyProduct == string.Empty ? csGlobal.nomApp : xBasic.AssemblyProduct;
            this.lblVersion.Text = "Versión " + xBasic.AssemblyVersion;
            this.lblCopyright.Text = xBasic.AssemblyCopyright;
            this.lblCompania.Text = xBasic.AssemblyCompany;
            this.txtDescripcion.Text = xBasic.AssemblyDescription;
        }
    }
}
