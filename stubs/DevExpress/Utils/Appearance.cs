// Stand-in de DevExpress.Utils (apariencias, solo se guardan): ver README, "Stand-ins".
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        /// <summary>
        /// This stub's DrawString ignores TextOptions, so alignment and wrapping have no effect
        /// here, whereas DevExpress applies them when it draws appearance text.
        /// </summary>
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush) { cache.Graphics.DrawString(text, Font ?? System.Windows.Forms.Control.DefaultFont, foreBrush, bounds); }
    }

    [Serializable]
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
