// Stand-in de DevExpress.Utils.FormatInfo: ver README, "Stand-ins".
using System;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        /// <summary>Aplica FormatString a un valor formateable; si no, su texto.</summary>
        public string GetDisplayText(object valor)
        {
            if (valor == null || valor is DBNull) return string.Empty;
            var f = valor as IFormattable;
            // FormatType is ignored here, so FormatString applies even under FormatType.None,
            // which DevExpress leaves unformatted.
            return f != null && !string.IsNullOrEmpty(FormatString) ? f.ToString(FormatString, null) : valor.ToString();
        }
    }

    public class DXMouseEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public DXMouseEventArgs(System.Windows.Forms.MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }
}
