/*
 * Calls SplashForm's non-public CargaSistema against a hand-built main form that holds a ribbon
 * and a backstage view. It then checks that the global period becomes the last one csqlPeriodos
 * returns, and that role 99, which has no saved permissions, loses every item that carries a Tag.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using TorvaDor;
using Xunit;

namespace Tests
{
    // La pantalla de arranque (SplashForm) tras el acceso; su salida sin licencia termina el proceso.
    [Collection("BD")]
    public class ArranqueTests
    {
        [Fact]
        public void SplashCargaElUltimoPeriodoYAplicaLosPermisos()
        {
            // Un rol sin permisos guardados: se le niega todo lo que lleva Tag.
            csGlobal.idRol = 99;
            // Zeroing the period means the assert can pass only if CargaSistema sets it; the
            // expected id comes from the last row of the table read just below.
            csGlobal.idPeriodo = 0;
            DataTable periodos = new csqlPeriodos().GetPeriodos();
            var anual = new BarButtonItem { Tag = "49" };
            var polizas = new BarButtonItem { Tag = "22" };
            // Without a Tag this button is the control case and must stay enabled.
            var salir = new BarButtonItem();
            var pagina = new RibbonPage { Tag = "29" };
            var roles = new BackstageViewButtonItem { Tag = 4 };
            var cinta = new RibbonControl();
            cinta.Items.Add(anual);
            cinta.Items.Add(polizas);
            cinta.Items.Add(salir);
            cinta.Pages.Add(pagina);
            var backstage = new BackstageViewControl();
            backstage.Items.Add(roles);
            using (var principal = new Form())
            using (var splash = new SplashForm { fmPrincipal = principal })
            {
                principal.Controls.Add(cinta);
                principal.Controls.Add(new Panel { Controls = { backstage } });
                // Invoked by reflection inside the using block, while principal and splash are
                // still alive.
                typeof(SplashForm).GetMethod("CargaSistema", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(splash, null);
            }
            Assert.Equal(Convert.ToInt32(periodos.Rows[periodos.Rows.Count - 1]["IdPeriodo"]), csGlobal.idPeriodo);
            Assert.False(anual.Enabled);
            Assert.False(polizas.Enabled);
            Assert.False(pagina.Visible);
            Assert.False(roles.Visible);
            Assert.True(salir.Enabled);
        }
    }
}
