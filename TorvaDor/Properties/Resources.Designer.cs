namespace TorvaDor.Properties
{
    /// <summary>
    /// Acceso a los recursos de Resources.resx: los scripts de los esquemas y las imágenes.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("TorvaDor.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>Script del esquema padre TorvaDor.</summary>
        internal static string TorvaDor
        {
            get { return ResourceManager.GetString("TorvaDor"); }
        }

        /// <summary>Script del esquema de una empresa (marca @esy@120510881 = número de empresa).</summary>
        internal static string TorvaDor1
        {
            get { return ResourceManager.GetString("TorvaDor1"); }
        }

        internal static global::System.Drawing.Bitmap accept
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("accept"); }
        }

        internal static global::System.Drawing.Bitmap cancel
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cancel"); }
        }

        internal static global::System.Drawing.Bitmap database_table
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("database_table"); }
        }

        internal static global::System.Drawing.Bitmap door_out
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("door_out"); }
        }

        internal static global::System.Drawing.Bitmap table_gear
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("table_gear"); }
        }

        internal static global::DevExpress.Utils.Svg.SvgImage AddBold
        {
            get { return (global::DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("AddBold"); }
        }
    }
}
