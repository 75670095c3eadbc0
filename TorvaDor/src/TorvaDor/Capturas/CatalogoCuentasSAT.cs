using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using System.Diagnostics;
using DevExpress.XtraReports.UI;
using QuasaRo.Contabilidad.V13.CatalogoCuentas;

namespace TorvaDor.Capturas 
{
    public partial class CatalogoCuentasSAT : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        DataTable dtPeriodos = new DataTable();
        DataTable dtCuentas = new DataTable();
        XtraReport _report = new XtraReport();

        //******************************************************************************
        //Inicializa las variables
        //******************************************************************************
        private void InitVars()
        {
            //Limpia los constroles
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            // The RFC is shown in upper case, the same form used when building the XML.
            lblRFC.Text = "RFC: " + csGlobal.rfcEmpresa.ToUpper();
            lblPeriodo.Text = "Periodo de creación: " + csGlobal.displayPeriodo;
        }//fin de la funcion
        //******************************************************************************

        public CatalogoCuentasSAT()
        {
            InitializeComponent();
            // Sets the default skin for the whole application, not only this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }//fin del constructor
        //******************************************************************************
        /// <summary>
        /// Genera el archivo XML con el catalogo de c de c en el formato estable por el SAT
        /// </summary>
        private bool GenerarArchivo()
        {
            // Si se cancela el diálogo de la carpeta no se escribe nada y regresa false.
            if (fbdDirectorio.ShowDialog() == DialogResult.OK)
            {
                //Instanciamos la clase para crear el xml, tal cual nos indica el SAT.
                FachadaCatalogoCuentas xmlFachada = new FachadaCatalogoCuentas();
                try
                {
                    csqlPeriodos loPeriodos = new csqlPeriodos();
                    using (DataTable dtPer = loPeriodos.GetPeriodoXIdPerido(csGlobal.idPeriodo))
                    {
                        // Assumes the period query returns at least one row; an empty table throws
                        // here and the message reaches the user through the Aceptar handler.
                        DataRow dr = dtPer.Rows[0];
                        // RFC and account names pass through CambiaRaros before going into the
                        // XML; Mes and Anio must convert to integers or Convert.ToInt32 throws.
                        xmlFachada.P01Generales(xBasic.CambiaRaros(csGlobal.rfcEmpresa.ToUpper()), Convert.ToInt32(xBasic.AsignaCampo(dr, "Mes", null)), Convert.ToInt32(xBasic.AsignaCampo(dr, "Anio", null)));
                    }

                    csqlCatalogoCuentas loCatCtas = new csqlCatalogoCuentas();
                    using (DataTable dtCatSAT = loCatCtas.GetCatalogoSAT())
                    {
                        string codigo;

                        // Level-1 rows keep only the text before the first dot of CodigoSAT, so a
                        // code like "101.01" is sent as "101"; deeper levels send the full code
                        // unchanged.
                        foreach (DataRow dr in dtCatSAT.Rows)
                        {
                            //Nivel 1
                            if (Convert.ToInt32(xBasic.AsignaCampo(dr, "Nivel", null)) == 1)
                                codigo = xBasic.AsignaCampo(dr, "CodigoSAT", null).Split('.')[0];
                            else
                                codigo =  xBasic.AsignaCampo(dr, "CodigoSAT", null);
                            
                            xmlFachada.P02Ctas(codigo, xBasic.AsignaCampo(dr, "Cuenta", null), xBasic.CambiaRaros(xBasic.AsignaCampo(dr, "Nombre", null)),
                                                        xBasic.AsignaCampo(dr, "SubCuentaDe", null), Convert.ToInt32(xBasic.AsignaCampo(dr, "Nivel", null)), xBasic.AsignaCampo(dr, "Naturaleza", null));
                        }
                    }

                    //Guarga el archivo xml
                    xmlFachada.Guardar(fbdDirectorio.SelectedPath + "\\");
                    return true;
                }
                catch (Exception ex)
                {
                    // Rethrows with only the message, so the caller's error box shows the text but
                    // the original exception type and stack are lost.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Restores the cursor; this finally runs only inside the OK branch, and the
                    // caller resets it again anyway.
                    Cursor.Current = Cursors.Default;
                }
            }
            return false;
        }//fin de la funcion
        //******************************************************************************
        private bool Revalida(out string error)
        {
            // Returns true with an empty error only when accounts exist and every one is linked to
            // a grouping code.
            error = string.Empty;

            //Se revisa que exista el catálogo de cuentas relacionado con el SAT (Códigos agrupadores)
            csqlCatalogoCuentas loCatCtas = new csqlCatalogoCuentas();            
            using (DataTable dtCuentasSAT = loCatCtas.GetNumeroCuentas())
            {
                // An empty result and a count of zero both mean there are no accounts, and both
                // give the same message.
                if (dtCuentasSAT.Rows.Count > 0)
                {
                    if (Convert.ToInt32(xBasic.AsignaCampo(dtCuentasSAT.Rows[0], "Cuentas", null)) <= 0)
                        error = "No se puede crear el archivo con el catálogo de cuentas para el SAT sin cuentas en el sistema, favor de verificar";
                }
                else
                    error = "No se puede crear el archivo con el catálogo de cuentas para el SAT sin cuentas en el sistema, favor de verificar";

                // Stops before the second query so only the first failing rule is reported.
                if (!string.IsNullOrEmpty(error))
                    return false;
            }

            //Revisamos que exista cuentas que no tengan su relacion con el SAT
            using (DataTable dtCuentasSinSAt = loCatCtas.GetCatalogoSinSAT())
            {
                // Assumes GetCatalogoSinSAT always returns one row with a Cuentas count; any
                // account without a grouping code blocks the file.
                if (Convert.ToInt32(xBasic.AsignaCampo(dtCuentasSinSAt.Rows[0], "Cuentas", null)) > 0)
                {
                    error = "Se detectaron cuentas contables sin su relación con el catálogo de cuentas del SAT, no es posible crear el archivo para el SAT, favor de virificar";
                    return false;
                }
            }

            return true;
        }//fin de la funcion
        //******************************************************************************
        //******************************************************************************
        //Aquí comienzan los eventos
        //******************************************************************************
        private void CatalogoCuentasSAT_Load(object sender, EventArgs e)
        {
            InitVars();
        }//fin de la funcion
        //******************************************************************************
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }//fin de la funcion
        //******************************************************************************
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both buttons are disabled so the form cannot be closed or the process started twice
            // while it runs; the finally below always enables them again.
            rbtnAceptar.Enabled = rbtnSalir.Enabled = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string err;
                
                // Validation runs before the folder dialog so the user is not asked for a folder
                // when the file cannot be built.
                if (!Revalida(out err))
                {
                    MessageBox.Show(err, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //******************************
                //Generamos el archivo xml
                //******************************
                if (!GenerarArchivo())
                    return;

                // Process.Start opens SelectedPath in the shell.
                if (MessageBox.Show("Proceso terminado correctamente, desea ver el archivo?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //Abre el directorio que se indico en el folder browser dialog
                    Process.Start(fbdDirectorio.SelectedPath);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al generar el archivo con el catálogo de cuentas para el SAT: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                rbtnAceptar.Enabled = rbtnSalir.Enabled = true;
            }

        }//fin de la funcion
        //******************************************************************************
        //******************************************************************************
    }
}
