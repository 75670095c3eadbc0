using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using TorvaDor.Capturas;

namespace TorvaDor
{
    /// <summary>
    /// Captura de una cuenta del catálogo (TipoMovimiento 1 alta, 2 cambio) en un panel flotante sobre
    /// el árbol de CatalogoCuentas. Al aceptar deja la cuenta en las listas del catálogo y su número en
    /// csGlobal.cuenta, para que las búsquedas de cuentas se recarguen.
    /// </summary>
    public partial class ucCuentaContable : UserControl
    {
        public CatalogoCuentas frmCatalogo;
        public int TipoMovimiento { get; set; }
        public csCuentaContable Cuenta { get; set; }
        public FlyoutPanel Panel { get { return this.fPanel; } set { this.fPanel = value; } }

        public ucCuentaContable()
        {
            InitializeComponent();
        }

        private void fPanel_Load(object sender, EventArgs e)
        {
            luTipo.Properties.DataSource = new csqlTiposContables().LeeTiposContables();
            luCuentaSAT.Properties.DataSource = new csqlSAT().LeeSATCuentas();

            // Una subcuenta nueva empieza con el número de su cuenta padre.
            csCuentaContable padre = frmCatalogo.lstCuentas.FirstOrDefault(x => x.IdCuenta == Cuenta.ParentId);
            txtCuenta.EditValue = Cuenta.Cuenta == string.Empty && padre != null ? padre.Cuenta : Cuenta.Cuenta;
            txtCuenta.Properties.ReadOnly = TipoMovimiento == 2;
            txtNombre.EditValue = Cuenta.Nombre;
            luTipo.EditValue = Cuenta.Tipo == 0 ? null : (object)Cuenta.Tipo;
            rgNaturaleza.EditValue = Cuenta.Naturaleza;
            luCuentaSAT.EditValue = Cuenta.CuentaSAT == string.Empty ? null : Cuenta.CuentaSAT;
        }

        private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
        {
            txtCuenta.Focus();
        }

        /// <summary>
        /// El número se completa con ceros por nivel; debe tener el nivel de la cuenta (el último segmento
        /// distinto de cero), empezar con el número de su cuenta padre y no repetirse en el catálogo.
        /// </summary>
        private bool Revalida(out string cuenta, out string error)
        {
            cuenta = string.Empty;
            if (!xBasic.ValidaCuenta(Convert.ToString(txtCuenta.EditValue), out error))
                return false;

            cuenta = xBasic.ArmaCuenta(Convert.ToString(txtCuenta.EditValue));
            string[] segmentos = cuenta.Split('-');
            int nivel = -1;
            for (int i = 0; i < segmentos.Length; i++)
                if (Convert.ToInt32(segmentos[i]) > 0)
                    nivel = i;

            csCuentaContable padre = frmCatalogo.lstCuentas.FirstOrDefault(x => x.IdCuenta == Cuenta.ParentId);
            string numero = cuenta;
            if (nivel != Cuenta.Nivel || (padre != null && xBasic.ArmaCuenta(string.Join("-", segmentos.Take(nivel))) != padre.Cuenta))
                error = "La cuenta " + cuenta + " no corresponde al nivel " + (Cuenta.Nivel + 1).ToString() + (padre != null ? " de la cuenta " + padre.Cuenta : string.Empty) + ", favor de verificar";
            else if (frmCatalogo.lstCuentas.Any(x => x.Cuenta == numero && x != Cuenta))
                error = "La cuenta " + cuenta + " ya existe en el catálogo, favor de verificar";
            else if (Convert.ToString(txtNombre.EditValue).Trim() == string.Empty)
                error = "Favor de capturar el nombre de la cuenta";
            else if (luTipo.EditValue == null)
                error = "Favor de seleccionar el tipo de la cuenta";
            else if (Convert.ToString(rgNaturaleza.EditValue) != "D" && Convert.ToString(rgNaturaleza.EditValue) != "A")
                error = "Favor de seleccionar la naturaleza de la cuenta";

            return error == string.Empty;
        }

        private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            RibbonControl RibbonCtrl = frmCatalogo.Controls.Find("RibbonCtrl", true).FirstOrDefault() as RibbonControl;

            switch (e.Button.Tag.ToString())
            {
                case "Aceptar":
                    if (!Revalida(out string cuenta, out string error))
                    {
                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    Cuenta.Cuenta = cuenta;
                    Cuenta.Nombre = Convert.ToString(txtNombre.EditValue).Trim();
                    Cuenta.Tipo = Convert.ToInt32(luTipo.EditValue);
                    Cuenta.Naturaleza = Convert.ToString(rgNaturaleza.EditValue);
                    Cuenta.CuentaSAT = Convert.ToString(luCuentaSAT.EditValue);

                    // Una alta, o el cambio de una cuenta ya guardada, queda pendiente hasta Aceptar del
                    // catálogo; el cambio de una alta aún no guardada sólo corrige la alta.
                    if (TipoMovimiento == 1)
                    {
                        Cuenta.TipoMov = 1;
                        frmCatalogo.lstCuentasBD.Add(Cuenta);
                        frmCatalogo.lstCuentas.Add(Cuenta);
                    }
                    else
                    {
                        if (Cuenta.IdCuentaBD != 0 && !frmCatalogo.lstCuentasBD.Contains(Cuenta))
                        {
                            Cuenta.TipoMov = 2;
                            frmCatalogo.lstCuentasBD.Add(Cuenta);
                        }
                        frmCatalogo.lstCuentas.ResetBindings();
                    }

                    csGlobal.cuenta = Cuenta.Cuenta;
                    RibbonCtrl.Enabled = true;
                    fPanel.HidePopup();
                    break;

                case "Cancelar":
                    RibbonCtrl.Enabled = true;
                    fPanel.HidePopup();
                    break;
            }
        }
    }
}
