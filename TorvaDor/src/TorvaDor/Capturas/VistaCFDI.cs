using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using QuasaRo.Complementos.Comprobante.Nomina;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Lector;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Vista de sólo lectura de un CFDI guardado (IdCFDI): encabezado, impuestos y timbre leídos de su XML
    /// (csqlCFDIArchivo); cada vista (VistaIngresos, VistaPagos, VistaNomina) muestra su detalle.
    /// </summary>
    public partial class VistaCFDI : Form
    {
        public int IdCFDI { get; set; }

        public VistaCFDI()
        {
            InitializeComponent();
        }

        private void VistaCFDI_Load(object sender, EventArgs e)
        {
            try
            {
                using (DataTable dt = new csqlCFDIArchivo().LeeComprobantesXIdCFDI(IdCFDI))
                {
                    if (dt.Rows.Count == 0)
                        throw new Exception("no se localizó el archivo XML del comprobante");
                    byte[] xml = new Descomprimir().DescomprimirXML((byte[])dt.Rows[0]["Archivo"]);
                    if (xBasic.AsignaCampo(new csqlCFDI().LeeComprobanteXIdCFDI(IdCFDI).Rows[0], "Version") == "3.3")
                    {
                        ResumenCfdv33 r = new LectorCfdv33().LeerXml(xml);
                        Muestra(r.emisor, r.receptor, r.serie + " " + r.folio + "  " + r.fecha + "  Tipo " + r.tipoDeComprobante + "  " + r.moneda,
                            r.uuid + "  " + r.fechaTimbrado, r.subTotal, r.descuento, r.total, r.conceptos);
                        MuestraDetalle(r.conceptos, r.pagos.SelectMany(p => p.Pago).ToArray<object>(), r.nominas);
                    }
                    else
                    {
                        ResumenCfdv40 r = new LectorCfdv40().LeerXml(xml);
                        Muestra(r.emisor, r.receptor, r.serie + " " + r.folio + "  " + r.fecha + "  Tipo " + r.tipoDeComprobante + "  " + r.moneda,
                            r.uuid + "  " + r.fechaTimbrado, r.subTotal, r.descuento, r.total, r.conceptos);
                        MuestraDetalle(r.conceptos, r.pagos20.SelectMany(p => p.Pago).ToArray<object>(), r.nominas);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al presentar el comprobante: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Muestra(Emisor emisor, Receptor receptor, string comprobante, string timbre, decimal subTotal, decimal descuento, decimal total, Conceptos[] conceptos)
        {
            Text = "Comprobante " + comprobante;
            txtEmisor.EditValue = emisor.Rfc + "  " + emisor.Nombre;
            txtReceptor.EditValue = receptor.Rfc + "  " + receptor.Nombre;
            txtComprobante.EditValue = comprobante;
            txtTimbre.EditValue = timbre;
            txtSubTotal.EditValue = subTotal;
            txtDescuento.EditValue = descuento;
            txtTraslados.EditValue = conceptos.Where(c => c.Traslado != null).SelectMany(c => c.Traslado).Sum(t => t.Importe);
            txtRetenciones.EditValue = conceptos.Where(c => c.Retencion != null).SelectMany(c => c.Retencion).Sum(t => t.Importe);
            txtTotal.EditValue = total;
        }

        /// <summary>
        /// Los conceptos; VistaPagos y VistaNomina muestran en su lugar los pagos o los recibos.
        /// </summary>
        protected virtual void MuestraDetalle(Conceptos[] conceptos, object[] pagos, Nomina[] nominas)
        {
            gDetalle.DataSource = conceptos;
        }
    }

    /// <summary>
    /// Vista de un CFDI de ingreso o egreso con sus conceptos.
    /// </summary>
    public class VistaIngresos : VistaCFDI
    {
    }

    /// <summary>
    /// Vista de un CFDI de pago (complemento de pagos 1.0 o 2.0) con sus pagos.
    /// </summary>
    public class VistaPagos : VistaCFDI
    {
        protected override void MuestraDetalle(Conceptos[] conceptos, object[] pagos, Nomina[] nominas)
        {
            gDetalle.DataSource = pagos;
        }
    }

    /// <summary>
    /// Vista de un CFDI de nómina con su recibo (ucReciboNomina) por cada complemento.
    /// </summary>
    public class VistaNomina : VistaCFDI
    {
        protected override void MuestraDetalle(Conceptos[] conceptos, object[] pagos, Nomina[] nominas)
        {
            gDetalle.Visible = false;
            pnlDetalle.Visible = true;
            foreach (Nomina nomina in nominas.Reverse())
                pnlDetalle.Controls.Add(new ucReciboNomina(nomina) { Dock = DockStyle.Top });
        }
    }
}
