// Stand-in de DevExpress.Utils.SvgImageCollection (solo guarda imágenes): ver README, "Stand-ins".
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils.Svg;

namespace DevExpress.Utils
{
    public class SvgImageCollection : Component, ISupportInitialize
    {
        readonly Dictionary<string, SvgImage> imagenes = new Dictionary<string, SvgImage>();

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }

        public void Add(string name, SvgImage image) { imagenes[name] = image; }
        public SvgImage this[string name] { get { SvgImage i; imagenes.TryGetValue(name, out i); return i; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
