using System;
using System.Windows.Forms;

namespace TorvaDor
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: ajusta el .config, instala los esquemas la primera vez y abre la ventana
        /// principal (acceso y pantalla de arranque en su constructor).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new csModificaConfig().ModificaConfig();
            csEsquemasBD esquemas = new csEsquemasBD();
            if (!esquemas.ExistenEsquemas())
                esquemas.InstalaEsquemas();
            Application.Run(new Principal(new SplashForm()));
        }
    }
}
