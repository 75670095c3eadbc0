using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace TorvaDor
{
    /// <summary>
    /// Pantalla de arranque tras el acceso: carga parámetros, el periodo actual y los datos iniciales,
    /// aplica los permisos del rol a la cinta y al backstage de fmPrincipal, revisa la versión y la
    /// licencia; sin licencia el programa termina.
    /// </summary>
    public partial class SplashForm : Form
    {
        public Form fmPrincipal;
        public bool opera = false;

        public SplashForm()
        {
            InitializeComponent();
            this.lblProducto.Text = csGlobal.nomApp;
        }

        private void SplashForm_Shown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Refresh();
            CargaSistema();
            new csValidaSistema().ChecaVersion();
            if (!new csValidaSistema().ChecaAccesoZalneren())
                Environment.Exit(0);
            this.Close();
        }

        private void CargaSistema()
        {
            csParametro.CargaParametros();
            new prPeriodos().CargaPeriodo();
            csDatosIniciales.CargaDatos();
            AplicaPermisos(fmPrincipal);
        }

        /// <summary>Deshabilita u oculta cada elemento de la cinta y del backstage cuyo Tag el rol no tiene.</summary>
        private void AplicaPermisos(Control control)
        {
            foreach (Control c in control.Controls)
            {
                RibbonControl cinta = c as RibbonControl;
                if (cinta != null)
                {
                    foreach (BarItem item in cinta.Items)
                        item.Enabled = csPermiso.TienePermiso(item.Tag);
                    foreach (RibbonPage pagina in cinta.Pages)
                    {
                        pagina.Visible = csPermiso.TienePermiso(pagina.Tag);
                        foreach (RibbonPageGroup grupo in pagina.Groups)
                            grupo.Visible = csPermiso.TienePermiso(grupo.Tag);
                    }
                }
                BackstageViewControl backstage = c as BackstageViewControl;
                if (backstage != null)
                {
                    backstage.Enabled = csPermiso.TienePermiso(backstage.Tag);
                    foreach (BackstageViewItemBase item in backstage.Items)
                        item.Visible = csPermiso.TienePermiso(item.Tag);
                }
                AplicaPermisos(c);
            }
        }
    }
}
