/*
 * Loads CFDI XMLs into the database through the manual-load form, then opens the viewer and runs
 * its period query as the main window would. Results are inspected through private DataTable
 * fields read by reflection. Clicks on grid cells open an invoice's detail view or refresh its SAT
 * state, and the private download method is invoked directly. The constructor gives each test
 * instance its own month and its own temporary documents folder, so each query returns only the
 * receipts that test stored. Every XML is stamped by filling the Tfd template with the test's UUID
 * and date.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TorvaDor.Capturas;
using TorvaDor.Procesos;
using Xunit;

namespace Tests
{
    // Visor CFDI (Principal › CFDI › Visor CFDI): consulta del periodo, estado en el SAT y descarga de los XML.
    [Collection("BD")]
    public class VisorCFDITests
    {
        const string Empresa = "TDO010101AB1";
        /// <summary>
        /// This is the same substitute folder that the SAT check reads, reached upward from the
        /// test binaries.
        /// </summary>
        static readonly string carpetaSat = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servicios/datos/cfdi");
        /// <summary>
        /// string.Format fills {0} with the UUID and {1} with the stamp date; single quotes let the
        /// template sit inside the XML strings.
        /// </summary>
        const string Tfd = "<tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital' Version='1.1' UUID='{0}' FechaTimbrado='{1}' RfcProvCertif='SPR190613I52' SelloCFD='S' NoCertificadoSAT='1' SelloSAT='T'/>";
        readonly DateTime fecha;
        /// <summary>
        /// It is static so the count carries across test instances; Interlocked keeps each
        /// increment distinct if instances are built concurrently.
        /// </summary>
        static int mes;

        public VisorCFDITests(EsquemasInstalados e)
        {
            csGlobal.rfcEmpresa = Empresa;
            csGlobal.rutaDocs = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // Cada prueba en su propio mes para que la consulta traiga sólo sus comprobantes.
            fecha = new DateTime(2011, 1, 15).AddMonths(System.Threading.Interlocked.Increment(ref mes));
        }

        // Ingreso 4.0 con IVA trasladado y ISR retenido: total 1000 + 160 - 100.
        string Ingreso(string uuid)
        {
            // Total 1060 = SubTotal 1000 + IVA 160 − ISR 100; "s" gives sortable dates such as
            // 2011-02-15T00:00:00.
            return "<?xml version='1.0' encoding='UTF-8'?><cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/4' Version='4.0' Serie='A' Folio='1' Fecha='" + fecha.ToString("s") +
                "' FormaPago='01' NoCertificado='1' SubTotal='1000.00' Moneda='MXN' Total='1060.00' TipoDeComprobante='I' Exportacion='01' MetodoPago='PUE' LugarExpedicion='01000'>" +
                "<cfdi:Emisor Rfc='" + Empresa + "' Nombre='EMISOR' RegimenFiscal='601'/><cfdi:Receptor Rfc='PRO010101AA1' Nombre='CLIENTE' UsoCFDI='G03' RegimenFiscalReceptor='601' DomicilioFiscalReceptor='01000'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ObjetoImp='02' ClaveProdServ='84111506' Cantidad='1' ClaveUnidad='E48' Descripcion='Servicio' ValorUnitario='1000.00' Importe='1000.00'><cfdi:Impuestos>" +
                "<cfdi:Traslados><cfdi:Traslado Base='1000.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='160.00'/></cfdi:Traslados>" +
                "<cfdi:Retenciones><cfdi:Retencion Base='1000.00' Impuesto='001' TipoFactor='Tasa' TasaOCuota='0.100000' Importe='100.00'/></cfdi:Retenciones></cfdi:Impuestos></cfdi:Concepto></cfdi:Conceptos>" +
                "<cfdi:Complemento>" + string.Format(Tfd, uuid, fecha.ToString("s")) + "</cfdi:Complemento></cfdi:Comprobante>";
        }

        /// <summary>
        /// otraNomina is placed inside Complemento before the stamp, and the default empty string
        /// leaves a single payroll complement; Total 4400 = 5000 − 600 discount.
        /// </summary>
        string Nomina(string uuid, string otraNomina = "")
        {
            return "<?xml version='1.0' encoding='UTF-8'?><cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/4' Version='4.0' Serie='N' Folio='5' Fecha='" + fecha.ToString("s") +
                "' NoCertificado='1' SubTotal='5000.00' Descuento='600.00' Moneda='MXN' Total='4400.00' TipoDeComprobante='N' Exportacion='01' MetodoPago='PUE' LugarExpedicion='64000'>" +
                "<cfdi:Emisor Rfc='" + Empresa + "' Nombre='PATRON' RegimenFiscal='601'/><cfdi:Receptor Rfc='CACX7605101P8' Nombre='EMPLEADO' UsoCFDI='CN01' RegimenFiscalReceptor='605' DomicilioFiscalReceptor='64000'/>" +
                "<cfdi:Conceptos><cfdi:Concepto ObjetoImp='01' ClaveProdServ='84111505' Cantidad='1' ClaveUnidad='ACT' Descripcion='Pago de nómina' ValorUnitario='5000.00' Importe='5000.00' Descuento='600.00'/></cfdi:Conceptos>" +
                "<cfdi:Complemento><nomina12:Nomina xmlns:nomina12='http://www.sat.gob.mx/nomina12' Version='1.2' TipoNomina='O' FechaPago='" + fecha.ToString("yyyy-MM-dd") + "' FechaInicialPago='" + fecha.ToString("yyyy-MM-dd") +
                "' FechaFinalPago='" + fecha.ToString("yyyy-MM-dd") + "' NumDiasPagados='15' TotalPercepciones='5000.00' TotalDeducciones='600.00'>" +
                "<nomina12:Receptor Curp='CACX760510MGTSHC04' TipoContrato='01' TipoRegimen='02' NumEmpleado='7' PeriodicidadPago='04' ClaveEntFed='NLE'/>" +
                "<nomina12:Percepciones TotalSueldos='5000.00' TotalGravado='4000.00' TotalExento='1000.00'><nomina12:Percepcion TipoPercepcion='001' Clave='001' Concepto='Sueldo' ImporteGravado='4000.00' ImporteExento='1000.00'/></nomina12:Percepciones>" +
                "<nomina12:Deducciones TotalImpuestosRetenidos='600.00'><nomina12:Deduccion TipoDeduccion='002' Clave='002' Concepto='ISR' Importe='600.00'/></nomina12:Deducciones></nomina12:Nomina>" +
                otraNomina + string.Format(Tfd, uuid, fecha.ToString("s")) + "</cfdi:Complemento></cfdi:Comprobante>";
        }

        // Guarda los XML con la carga manual (prCFDI), como lo hace el visor.
        string Guarda(params string[] xmls)
        {
            // Files are named by position (0.xml, 1.xml, …) inside the test's own document folder.
            string carpeta = Directory.CreateDirectory(Path.Combine(csGlobal.rutaDocs, "xml")).FullName;
            for (int i = 0; i < xmls.Length; i++)
                File.WriteAllText(Path.Combine(carpeta, i + ".xml"), xmls[i]);
            prCFDI carga = new prCFDI();
            carga.Directorio = carpeta;
            carga.EsMasivo = false;
            carga.ShowDialog();
            // Every loaded receipt must report CARGADO; Assert.All also passes when the list is
            // empty.
            Assert.All(carga.LstComprobantes, c => Assert.Equal("CARGADO", c.Resultado));
            return carpeta;
        }

        static T Campo<T>(VisorCFDI visor, string nombre)
        {
            // GetField returns null for an unknown name, which then throws on GetValue.
            return (T)typeof(VisorCFDI).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(visor);
        }

        static T Control<T>(Form forma, string nombre) where T : Control
        {
            return (T)forma.Controls.Find(nombre, true)[0];
        }

        // Abre el visor como Principal y consulta los emitidos del mes, sin verificar en el SAT.
        VisorCFDI Consulta()
        {
            VisorCFDI visor = new VisorCFDI();
            visor.Icon = xBasic.setIcon();
            visor.Permiso = new csPermiso();
            // Show rather than ShowDialog, so the test keeps control while it sets the filters and
            // clicks.
            visor.Show();
            Control<DevExpress.XtraEditors.DateEdit>(visor, "dtPeriodo").EditValue = fecha;
            Control<DevExpress.XtraEditors.RadioGroup>(visor, "rgTipoComprobante").EditValue = 1;
            // Unchecked, so the query does not contact the SAT substitute.
            Control<CheckBox>(visor, "chkEstadoSAT").Checked = false;
            Control<DevExpress.XtraEditors.SimpleButton>(visor, "btnActualizarComprobantes").PerformClick();
            // DoEvents pumps messages so the worker's completion runs on the UI thread; the wait
            // ends when the worker is idle and the grid has data, or after 60 s, leaving the
            // asserts to fail.
            DateTime limite = DateTime.Now.AddSeconds(60);
            GridControl grid = Control<GridControl>(visor, "gComprobantes");
            while ((Campo<System.ComponentModel.BackgroundWorker>(visor, "bgwConsulta").IsBusy || grid.DataSource == null) && DateTime.Now < limite)
                Application.DoEvents();
            return visor;
        }

        [Fact]
        public void ConsultaLlenaIngresosYNominaConSusTotales()
        {
            string ingreso = Guid.NewGuid().ToString().ToUpper(), nomina = Guid.NewGuid().ToString().ToUpper();
            Guarda(Ingreso(ingreso), Nomina(nomina));
            VisorCFDI visor = Consulta();

            // Exactly two rows, the ingreso and the nómina, because this month belongs only to
            // this test.
            Assert.Equal(2, ((GridView)Control<GridControl>(visor, "gComprobantes").MainView).DataRowCount);
            DataRow rowIngreso = Campo<DataTable>(visor, "dtIngresos").Select("UUID = '" + ingreso + "'")[0];
            Assert.Equal(160m, Convert.ToDecimal(rowIngreso["IVA"]));
            Assert.Equal(100m, Convert.ToDecimal(rowIngreso["RETISR"]));
            Assert.Equal(1060m, Convert.ToDecimal(rowIngreso["TOTAL"]));
            DataRow rowNomina = Campo<DataTable>(visor, "dtNomina").Select("UUID = '" + nomina + "'")[0];
            // 5000 = 4000 taxed + 1000 exempt, under perception 001.
            Assert.Equal(5000m, Convert.ToDecimal(rowNomina["001_SUELDO"]));
            Assert.Equal(600m, Convert.ToDecimal(rowNomina["TOTALDEDUCCIONES"]));
            // Net 4400 = 5000 perceptions − 600 deductions.
            Assert.Equal(4400m, Convert.ToDecimal(rowNomina["TOTALNETO"]));

            // Ver en la fila del ingreso abre su vista (modal) con sus totales.
            GridView v = (GridView)Control<GridControl>(visor, "gComprobantes").MainView;
            object total = null;
            // The timer ticks on the UI thread while the modal view's loop runs; it reads the
            // total and closes the view so the click can return.
            var vistas = new Timer { Interval = 200 };
            vistas.Tick += (s, a) =>
            {
                Form vista = Application.OpenForms.OfType<VistaIngresos>().FirstOrDefault();
                if (vista != null) { total = Control<DevExpress.XtraEditors.TextEdit>(vista, "txtTotal").EditValue; vista.Close(); }
            };
            vistas.Start();
            // The row is found by UUID ignoring case, and "Ver" is the field name of the column
            // clicked.
            Ventanas.ClicEnCelda(v.GridControl, Enumerable.Range(0, v.DataRowCount).First(i => string.Equals((string)v.GetRowCellValue(i, "UUID"), ingreso, StringComparison.OrdinalIgnoreCase)), "Ver");
            // Disposing stops the timer, so it does not act on later forms.
            vistas.Dispose();
            // This passes only if the text box's EditValue is a boxed decimal equal to 1060.
            Assert.Equal(1060m, total);
            visor.Close();
        }

        // Un recibo con dos complementos de nómina (ordinaria y extraordinaria): el neto suma cada uno una vez.
        [Fact]
        public void NominaConDosComplementosNetoDeAmbos()
        {
            string nomina = Guid.NewGuid().ToString().ToUpper();
            // The extra TipoNomina E complement adds 1000 in perceptions and 100 in deductions.
            Guarda(Nomina(nomina, "<nomina12:Nomina xmlns:nomina12='http://www.sat.gob.mx/nomina12' Version='1.2' TipoNomina='E' FechaPago='" + fecha.ToString("yyyy-MM-dd") +
                "' FechaInicialPago='" + fecha.ToString("yyyy-MM-dd") + "' FechaFinalPago='" + fecha.ToString("yyyy-MM-dd") + "' NumDiasPagados='1' TotalPercepciones='1000.00' TotalDeducciones='100.00'>" +
                "<nomina12:Receptor Curp='CACX760510MGTSHC04' TipoContrato='01' TipoRegimen='02' NumEmpleado='7' PeriodicidadPago='99' ClaveEntFed='NLE'/>" +
                "<nomina12:Percepciones TotalSueldos='1000.00' TotalGravado='1000.00' TotalExento='0.00'><nomina12:Percepcion TipoPercepcion='002' Clave='002' Concepto='Aguinaldo' ImporteGravado='1000.00' ImporteExento='0.00'/></nomina12:Percepciones>" +
                "<nomina12:Deducciones TotalImpuestosRetenidos='100.00'><nomina12:Deduccion TipoDeduccion='002' Clave='002' Concepto='ISR' Importe='100.00'/></nomina12:Deducciones></nomina12:Nomina>"));
            VisorCFDI visor = Consulta();

            DataRow row = Campo<DataTable>(visor, "dtNomina").Select("UUID = '" + nomina + "'")[0];
            // 6000 = 5000 from the ordinary complement + 1000 from the extra one.
            Assert.Equal(6000m, Convert.ToDecimal(row["TOTALPERCEPCIONES"]));
            // 5300 = (5000 − 600) + (1000 − 100) = 4400 + 900, each complement counted once.
            Assert.Equal(5300m, Convert.ToDecimal(row["TOTALNETO"]));
            visor.Close();
        }

        [Fact]
        public void ActualizaEstadoGuardaLaRespuestaDelSat()
        {
            string uuid = Guid.NewGuid().ToString().ToUpper();
            // With the file in the substitute's folder, the SAT check finds this UUID and answers
            // VIGENTE.
            Directory.CreateDirectory(carpetaSat);
            File.WriteAllText(Path.Combine(carpetaSat, uuid + ".xml"), Ingreso(uuid));
            try
            {
                Guarda(Ingreso(uuid));
                VisorCFDI visor = Consulta();
                // Row 0 is this test's only receipt, since the month is unique to the test.
                Ventanas.ClicEnCelda(Control<GridControl>(visor, "gComprobantes"), 0, "ActualizaEstado");

                // The state is checked both in the database and in the viewer's table.
                Assert.Equal("VIGENTE", new csqlCFDI().LeeComprobanteXUUID(uuid).Rows[0]["Estado"]);
                Assert.Equal("VIGENTE", Campo<DataTable>(visor, "dtIngresos").Rows[0]["ESTADO"]);
                visor.Close();
            }
            finally
            {
                // Removing the file keeps this UUID out of later SAT lookups.
                File.Delete(Path.Combine(carpetaSat, uuid + ".xml"));
            }
        }

        [Fact]
        public void DescargaXmlEscribeLosArchivosDelPeriodo()
        {
            string xml = Ingreso(Guid.NewGuid().ToString().ToUpper());
            Guarda(xml);
            // No query runs here; the download only needs the period set below.
            VisorCFDI visor = new VisorCFDI();
            visor.Show();
            Control<DevExpress.XtraEditors.DateEdit>(visor, "dtPeriodo").EditValue = fecha;
            string destino = Directory.CreateDirectory(Path.Combine(csGlobal.rutaDocs, "descarga")).FullName;
            // The private method is reached by reflection; exceptions it throws arrive wrapped in
            // TargetInvocationException.
            typeof(VisorCFDI).GetMethod("DescargaArchivos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(visor, new object[] { destino });

            // Single demands exactly one file, the month's only receipt, and its content must
            // match the stored XML unchanged.
            Assert.Equal(xml, File.ReadAllText(Directory.GetFiles(destino).Single()));
            visor.Close();
        }
    }
}
