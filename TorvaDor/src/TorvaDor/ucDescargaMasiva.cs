using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Panel flotante del visor de CFDI para pedir al SAT la descarga masiva de los comprobantes
    /// emitidos o recibidos de un rango de fechas (prServiciosSAT); la solicitud queda en descargassat.
    /// </summary>
    public partial class ucDescargaMasiva : UserControl
    {
        public FlyoutPanel Panel { get { return this.fPanel; } set { this.fPanel = value; } }
        public VisorCFDI frmVisor;

        public ucDescargaMasiva()
        {
            InitializeComponent();
        }

        private void fPanel_Load(object sender, EventArgs e)
        {
            rgTipoComprobante.EditValue = 0;
            dtFechaInicial.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtFechaFinal.DateTime = DateTime.Today;
        }

        private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            if (e.Button.Tag.ToString() == "Aceptar")
            {
                if (dtFechaInicial.EditValue == null || dtFechaFinal.EditValue == null || dtFechaInicial.DateTime > dtFechaFinal.DateTime)
                {
                    MessageBox.Show("Favor de indicar un rango de fechas válido", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    prServiciosSAT clsServicios = new prServiciosSAT();
                    clsServicios.TipoComprobante = Convert.ToInt32(rgTipoComprobante.EditValue);
                    // La fecha final abarca todo su día.
                    clsServicios.FechaInicial = dtFechaInicial.DateTime.Date;
                    clsServicios.FechaFinal = dtFechaFinal.DateTime.Date.AddDays(1).AddSeconds(-1);
                    if (clsServicios.TipoComprobante == 0)
                        clsServicios.EnviaSolicitudEmitidos();
                    else
                        clsServicios.EnviaSolicitudRecibidos();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al solicitar la descarga masiva: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

            // Lo que el visor deshabilitó al abrir el panel vuelve a habilitarse, con la solicitud nueva en su lista.
            frmVisor.ConfiguraForma(true);
            frmVisor.CargaGridSolicitudesDescarga();
            fPanel.HidePopup();
        }
    }
}
