// Stand-in de DevExpress.XtraEditors.ButtonPanel y .ButtonsPanelControl (botones de un panel): ver README, "Stand-ins".
using System.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        string Caption { get; }
        object Tag { get; }
        bool Visible { get; }
        bool Enabled { get; }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }
}
