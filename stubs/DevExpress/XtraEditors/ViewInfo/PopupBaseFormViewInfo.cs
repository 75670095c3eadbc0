// Stand-in de DevExpress.XtraEditors.ViewInfo (distribución de la ventana desplegable): ver README, "Stand-ins".
using System.Drawing;
using DevExpress.XtraEditors.Popup;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class PopupBaseFormViewInfo
    {
        public PopupBaseFormViewInfo(PopupBaseForm form) { Form = form; }
        public PopupBaseForm Form { get; }
        public Rectangle CloseButtonRect { get; internal set; }
        internal void Calc(Rectangle bounds) { CalcContentRect(bounds); }
        /// <summary>
        /// This is empty here, unlike DevExpress, which computes the popup's content area.
        /// </summary>
        protected virtual void CalcContentRect(Rectangle bounds) { }
    }

    public class CustomBlobPopupFormViewInfo : PopupBaseFormViewInfo
    {
        public CustomBlobPopupFormViewInfo(PopupBaseForm form) : base(form) { }
    }
}
