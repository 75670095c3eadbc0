/*
 * Exercises the 2024 and 2025 DIOT viewers end to end. Poliza saves posting lines that carry DIOT
 * objects through prPolizas into periods in 2035. Abre opens a viewer for one month and loads it.
 * Genera runs the same private steps as the generate button and returns the lines of the text file
 * written to this test's temporary folder. The timer started in the constructor answers No on any
 * modal that has a No button and closes all the others. Expected lines are built with Renglon.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using System.Windows.Forms;
using Dbase;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using TorvaDor;
using TorvaDor.Capturas;
using TorvaDor.Procesos;
using Xunit;

using static Tests.Ventanas;

namespace Tests
{
    // Visores de la DIOT como los abre Principal (rbtnVisorDIOT_ItemClick / rbtnVisorDIOT2025_ItemClick):
    // partidas con DIOT guardadas con prPolizas en un periodo propio, un renglón por proveedor en el archivo.
    [Collection("BD")]
    public class DIOTTests : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so its Tick keeps firing inside the message loop of any modal
        /// dialog opened on the test thread.
        /// </summary>
        readonly Timer dialogos = new Timer { Interval = 300 };
        /// <summary>
        /// A folder unique to each test instance, named with a Guid in "N" form (32 hex digits, no
        /// hyphens). Dispose deletes it with all its contents.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), "diot" + Guid.NewGuid().ToString("N"));

        public DIOTTests(EsquemasInstalados e)
        {
            csGlobal.idRol = 1;
            csGlobal.usuarioProg = 1;
            // This RFC appears in the generated file's name and as the Receptor of the CFDI in the
            // purchase test.
            csGlobal.rfcEmpresa = "XAXX010101000";
            Directory.CreateDirectory(carpeta);
            // "¿desea ver el archivo?" se contesta que no; los avisos se cierran.
            dialogos.Tick += (s, a) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // The "&" is stripped from captions. Answering No to the question keeps the
                    // generated file from being opened.
                    Button no = Todos(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "No");
                    if (no != null) no.PerformClick(); else f.Close();
                }
            };
            dialogos.Start();
        }

        public void Dispose()
        {
            dialogos.Stop();
            Directory.Delete(carpeta, true);
        }

        static void Sql(string sql) { new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta(sql, true); }
        static T Campo<T>(object o, string nombre) { return (T)o.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        /// <summary>
        /// Calls a private instance method looked up by name only. Overloads with that name would
        /// raise AmbiguousMatchException, and an exception thrown inside the method arrives wrapped
        /// in a TargetInvocationException.
        /// </summary>
        static object Llama(object o, string metodo, params object[] args) { return o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args); }

        // Una póliza del periodo con una partida por cada DIOT dada (csDIOT o csDIOT2025); un entero es el IdCFDI
        // de una compra cargada, cuya DIOT precarga prPolizas como al contabilizarla prContabilizar.
        static void Poliza(string periodo, params object[] diots)
        {
            // A period such as "203507" gives Anio 2035 and Mes 07. INSERT IGNORE turns a
            // duplicate-key error into a skipped row, so repeated calls for an existing period go
            // through.
            Sql("INSERT IGNORE INTO periodos (Periodo, Anio, Mes, DisplayPeriodo, Cerrado) VALUES ('" + periodo + "', " +
                periodo.Substring(0, 4) + ", " + periodo.Substring(4) + ", '" + periodo + "', 0)");
            // The date is day 10 of the period: "203507" plus "10" parses as 10 July 2035.
            var p = new prPolizas { DBPoliza = new DefineBase(csGlobal.connEmpresa, 3, ""), TipoMov = 1, Periodo = periodo,
                Fecha = DateTime.ParseExact(periodo + "10", "yyyyMMdd", null), Concepto = "DIOT", LstPartidas = new BindingList<csPoliza>() };
            foreach (object d in diots)
            {
                // An integer sets IdCFDI and EsProveedor on the whole póliza. Both "as" casts give
                // null for an integer, so that line carries no DIOT of its own.
                if (d is int) { p.IdCFDI = (int)d; p.EsProveedor = true; }
                // Every line goes to account 9601 with a charge of 1, and the DIOT of the other
                // format is null.
                p.LstPartidas.Add(new csPoliza { IdCuenta = 9601, Cargo = 1, DIOT2024 = d as csDIOT, DIOT2025 = d as csDIOT2025 });
            }
            p.DBPoliza.ComandosDB.AbreConexion();
            p.GuardaDatos();
            p.DBPoliza.ComandosDB.CierraConexion();
        }

        // Como el alta de Principal; carga el periodo del filtro y genera el archivo como rbtnGeneraArchivo
        // tras elegir la carpeta (Revalida, ActualizaDiots, GenerarArchivo).
        T Abre<T>(DateTime periodo) where T : Form, new()
        {
            csPermiso permiso = new csPermiso();
            permiso.GetPermiso("48");
            T f = new T();
            f.Icon = xBasic.setIcon();
            // T is only known to be a Form, so Permiso is set by reflection.
            f.GetType().GetProperty("Permiso").SetValue(f, permiso);
            f.Show();
            Campo<DateEdit>(f, "dtPeriodo").EditValue = periodo;
            // The period is chosen first, and Actualizar then loads that month into the grid.
            Campo<SimpleButton>(f, "btnActualizar").PerformClick();
            return f;
        }

        string[] Genera(Form f)
        {
            var args = new object[] { null };
            // Revalida's out parameter comes back in args[0] and serves as the failure message.
            Assert.True((bool)Llama(f, "Revalida", args), (string)args[0]);
            // The folder dialog is never shown; its SelectedPath is set directly to this test's
            // folder.
            Campo<FolderBrowserDialog>(f, "fbdDirectorio").SelectedPath = carpeta;
            Llama(f, "ActualizaDiots");
            Llama(f, "GenerarArchivo");
            DateTime p = Campo<DateEdit>(f, "dtPeriodo").DateTime;
            // The file name is built from the RFC and the month; July 2035 gives
            // DIOT_XAXX010101000_203507.txt.
            return File.ReadAllLines(Path.Combine(carpeta, "DIOT_" + csGlobal.rfcEmpresa + "_" + p.ToString("yyyyMM") + ".txt"));
        }

        static csDIOT D2024(string rfc, decimal pagados16)
        {
            return new csDIOT { RFC = rfc, TipoTercero = "04", TipoOperacion = "85", ValorActosPagados16 = pagados16 };
        }

        static string Renglon(string rfc, string[] importes, string fin)
        {
            // Builds the fields 04, 85, the RFC and four empty fields, then one pipe-terminated
            // field per amount (null gives an empty field), then fin. The first amount is
            // therefore field 7, counting from 0.
            return "04|85|" + rfc + "|||||" + string.Concat(importes.Select(x => x + "|")) + fin;
        }

        [Fact]
        public void Visor2024SumaPorProveedorYGuardaLoEditado()
        {
            // AAA gets two lines (1000 and 500, across two pólizas) and BBB gets one, so the grid
            // shows 3 rows while the file has one line per RFC.
            Poliza("203507", D2024("AAA010101AAA", 1000m), D2024("BBB010101BBB", 300m));
            Poliza("203507", D2024("AAA010101AAA", 500m));
            var f = Abre<VisorDIOT2024>(new DateTime(2035, 7, 1));
            ColumnView v = Campo<ColumnView>(f, "gvDIOT");
            Assert.Equal(3, v.DataRowCount);
            // Row 1 is BBB's 300, which the expected file shows as 400.
            v.SetRowCellValue(1, "ValorActosPagados16", 400m);

            string[] lineas = Genera(f);
            // The 2024 layout has 14 amount fields. AAA's first field is 1000 + 500 = 1500, and
            // BBB's is the edited 400.
            string[] aaa = new string[14], bbb = new string[14];
            aaa[0] = "1500";
            bbb[0] = "400";
            Assert.Equal(new[] { Renglon("AAA010101AAA", aaa, ""), Renglon("BBB010101BBB", bbb, "") }, lineas);
            f.Dispose();

            f = Abre<VisorDIOT2024>(new DateTime(2035, 7, 1));
            // Reopening shows the edited 400 again, so the edit was saved and not only written to
            // the file.
            Assert.Equal(400m, Campo<ColumnView>(f, "gvDIOT").GetRowCellValue(1, "ValorActosPagados16"));
            f.Dispose();
        }

        [Fact]
        public void Visor2025EscribeElLayoutPorProveedorYOmiteLoIlegible()
        {
            // Gravados is 16% of the paid amount: 1000 gives 160.
            Func<string, decimal, csDIOT2025> d = (rfc, pagados16) => new csDIOT2025 { RFC = rfc, TipoTercero = "04", TipoOperacion = "85",
                ValorActosPagados16 = pagados16, ValorActosGravados16 = pagados16 * 0.16m, EfectosFiscales = "01 - SI" };
            // La partida de 2024 del mismo proveedor se convierte y se suma.
            Poliza("203508", d("AAA010101AAA", 1000m), D2024("AAA010101AAA", 500m), d("CCC010101CCC", 200m));
            // Una partida cuya DIOT no es de ninguno de los dos formatos se omite.
            var otro = new MemoryStream();
            // A plain string is serialized here, which is neither DIOT type.
            new BinaryFormatter().Serialize(otro, "otro");
            // Overwrites the DIOT of the line with the highest IdPartPoliza. The expected output
            // shows this drops CCC's 200, so CCC ends with only the later 100.
            new DefineBase(csGlobal.connEmpresa, 3, "").ComandosDB.Ejecuta("SQL", "UPDATE partpolizas SET DIOT = @DIOT ORDER BY IdPartPoliza DESC LIMIT 1",
                new[] { new SqlParameter("@DIOT", otro.ToArray()) }, true);
            Poliza("203508", d("CCC010101CCC", 100m));
            var f = Abre<VisorDIOT2025>(new DateTime(2035, 8, 1));
            Assert.Equal(3, Campo<ColumnView>(f, "gvDIOT").DataRowCount);

            string[] lineas = Genera(f);
            // The 2025 layout has 46 amount fields. The paid amount lands at index 4, gravados at
            // index 14, and fin "01" stands for EfectosFiscales "01 - SI".
            string[] aaa = new string[46], ccc = new string[46];
            aaa[4] = "1500";
            aaa[14] = "160";
            ccc[4] = "100";
            ccc[14] = "16";
            Assert.Equal(new[] { Renglon("AAA010101AAA", aaa, "01"), Renglon("CCC010101CCC", ccc, "01") }, lineas);
            f.Dispose();
        }

        // Dos proveedores extranjeros con el RFC genérico van en un renglón cada uno, en los dos visores;
        // un renglón que pasa a extranjero y vuelve a nacional (04) ya no lleva el nombre extranjero.
        [Fact]
        public void ExtranjerosDelRFCGenericoVanPorSeparadoYElNacionalSinNombreExtranjero()
        {
            // Both entries share the generic foreign RFC and differ only in IdFiscal and name.
            Func<string, csDIOT2025> d = id => new csDIOT2025 { RFC = "XEXX010101000", TipoTercero = "05", TipoOperacion = "85", IdFiscal = id,
                NombreExtranjero = "PROV " + id, PaisExtranjero = "USA", ValorActosPagados16 = 100m, ValorActosGravados16 = 16m, EfectosFiscales = "01 - SI" };
            Poliza("203511", d("F1"), d("F2"), new csDIOT2025 { RFC = "DDD010101DDD", TipoTercero = "04", TipoOperacion = "85",
                ValorActosPagados16 = 100m, ValorActosGravados16 = 16m, EfectosFiscales = "01 - SI" });
            Form f = Abre<VisorDIOT2025>(new DateTime(2035, 11, 1));
            ColumnView v = Campo<ColumnView>(f, "gvDIOT");
            v.SetRowCellValue(2, "TipoTercero", "05");
            v.SetRowCellValue(2, "NombreExtranjero", "PROV F3");
            // Row 2 is DDD. It is switched to 05 and given a foreign name, then set back to 04,
            // and its expected line has empty id, name and country fields.
            v.SetRowCellValue(2, "TipoTercero", "04");

            string[] montos = new string[46];
            montos[4] = "100";
            montos[14] = "16";
            string fin = string.Concat(montos.Select(x => x + "|")) + "01";
            // Foreign lines fill fields 3 to 5 with IdFiscal, name and country, and they are not
            // merged even though their RFC is the same.
            Assert.Equal(new[] { "05|85|XEXX010101000|F1|PROV F1|USA||" + fin, "05|85|XEXX010101000|F2|PROV F2|USA||" + fin,
                Renglon("DDD010101DDD", montos, "01") }, Genera(f));
            f.Dispose();

            // The 2024 layout takes PaisResidencia ("US") where the 2025 layout uses
            // PaisExtranjero.
            Func<string, csDIOT> d2024 = id => new csDIOT { RFC = "XEXX010101000", TipoTercero = "05", TipoOperacion = "85", IdFiscal = id,
                NombreExtranjero = "PROV " + id, PaisResidencia = "US", ValorActosPagados16 = 100m };
            Poliza("203512", d2024("F1"), d2024("F2"));
            f = Abre<VisorDIOT2024>(new DateTime(2035, 12, 1));
            string[] lineas = Genera(f);
            Assert.Equal(new[] { "F1", "F2" }, lineas.Select(l => l.Split('|')[3]));
            // Each foreign line carries its own 100 at field 7 rather than a combined 200.
            Assert.All(lineas, l => Assert.Equal("100", l.Split('|')[7]));
            f.Dispose();
        }

        [Fact]
        public void CompraCargadaYContabilizadaLlegaConSusBasesALosDosVisores()
        {
            // CFDI 3.3 recibido con un concepto al 16% con IVA retenido y uno al 0% de 700, cargado con prCFDI.
            File.WriteAllText(Path.Combine(carpeta, "c.xml"), "<cfdi:Comprobante xmlns:cfdi='http://www.sat.gob.mx/cfd/3' Version='3.3' Fecha='2035-09-10T10:00:00' NoCertificado='1' " +
                "SubTotal='1700.00' Moneda='MXN' Total='1753.33' TipoDeComprobante='I' MetodoPago='PUE' LugarExpedicion='64000'><cfdi:Emisor Rfc='PRO010101AA1' Nombre='PROVEEDOR' RegimenFiscal='601'/>" +
                "<cfdi:Receptor Rfc='" + csGlobal.rfcEmpresa + "' Nombre='EMPRESA' UsoCFDI='G03'/><cfdi:Conceptos><cfdi:Concepto ClaveProdServ='84111506' Cantidad='1' ClaveUnidad='E48' Descripcion='Servicio' " +
                "ValorUnitario='1000.00' Importe='1000.00'><cfdi:Impuestos><cfdi:Traslados><cfdi:Traslado Base='1000.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.160000' Importe='160.00'/></cfdi:Traslados>" +
                "<cfdi:Retenciones><cfdi:Retencion Base='1000.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.106667' Importe='106.67'/></cfdi:Retenciones></cfdi:Impuestos></cfdi:Concepto>" +
                "<cfdi:Concepto ClaveProdServ='50131700' Cantidad='1' ClaveUnidad='H87' Descripcion='Leche' ValorUnitario='700.00' Importe='700.00'><cfdi:Impuestos><cfdi:Traslados>" +
                "<cfdi:Traslado Base='700.00' Impuesto='002' TipoFactor='Tasa' TasaOCuota='0.000000' Importe='0.00'/></cfdi:Traslados></cfdi:Impuestos></cfdi:Concepto></cfdi:Conceptos><cfdi:Complemento>" +
                "<tfd:TimbreFiscalDigital xmlns:tfd='http://www.sat.gob.mx/TimbreFiscalDigital' Version='1.1' UUID='" + Guid.NewGuid() + "' FechaTimbrado='2035-09-10T10:01:00' SelloSAT='T'/></cfdi:Complemento></cfdi:Comprobante>");
            prCFDI carga = new prCFDI { Directorio = carpeta };
            carga.ShowDialog();
            // The CFDI written above is the only file in the fresh folder, so LstComprobantes[0]
            // is it. The same purchase is posted in 2035 and in 2024, one period for each viewer.
            Poliza("203509", carga.LstComprobantes[0].IdCFDI);
            Poliza("202409", carga.LstComprobantes[0].IdCFDI);

            // El visor 2025 la lista con "Incluir precargas"; el de 2024 la convierte de la DIOT 2025 que guardó prPolizas.
            Form f = Abre<VisorDIOT2025>(new DateTime(2035, 9, 1));
            Campo<CheckBox>(f, "chkPrecarga").Checked = true;
            // After chkPrecarga is checked, Actualizar is pressed again so the list reloads with
            // precargas included.
            Campo<SimpleButton>(f, "btnActualizar").PerformClick();
            csDIOT2025 d = Campo<BindingList<csDIOT2025>>(f, "lstDIOT").Single();
            // Expected: 1000 paid at 16%, 160 gravados, 700 at 0%, and 106.67 VAT withheld.
            Assert.Equal(new object[] { 1000m, 160m, 700m, 106.67m, "01 - SI" }, new object[] { d.ValorActosPagados16, d.ValorActosGravados16, d.IVA0, d.IVARetenido, d.EfectosFiscales });
            f.Dispose();
            f = Abre<VisorDIOT2024>(new DateTime(2024, 9, 1));
            csDIOT d2024 = Campo<BindingList<csDIOT>>(f, "lstDIOT").Single();
            // The 2024 viewer gets 1000 at 16%, 700 at 0% and 106.67 withheld, converted from the
            // 2025 DIOT.
            Assert.Equal(new[] { 1000m, 700m, 106.67m }, new[] { d2024.ValorActosPagados16, d2024.ValorActosPagados0, d2024.IVARetenido });
            f.Dispose();
        }
    }
}
