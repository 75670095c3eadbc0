// Stand-in de DevExpress.Utils.Svg (imágenes, solo se guardan): ver README, "Stand-ins".
using System;

namespace DevExpress.Utils.Svg
{
    [Serializable]
    public class SvgImage
    {
    }
}
