// Stand-in de DevExpress.Utils.Svg (imágenes, solo se guardan): ver README, "Stand-ins".
using System;
using System.IO;

namespace DevExpress.Utils.Svg
{
    [Serializable]
    public class SvgImage
    {
        public SvgImage() { }

        /// <summary>Imagen leída de un recurso (.svg); el dibujo no se guarda.</summary>
        public SvgImage(Stream stream) { }
    }
}
