// Stand-in de DevExpress.Utils.GraphicsCache (pinta sobre un Graphics): ver README, "Stand-ins".
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, LinearGradientMode mode)
        {
            // Each call builds a new brush here, whereas DevExpress caches its brushes.
            return new LinearGradientBrush(rect.Width > 0 && rect.Height > 0 ? rect : new Rectangle(rect.Location, new Size(1, 1)), startColor, endColor, mode);
        }
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
    }
}
