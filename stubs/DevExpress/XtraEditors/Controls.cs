// Stand-in de DevExpress.XtraEditors (botón, etiqueta, grupo y divisor sobre WinForms): ver README, "Stand-ins".
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
    }

    /// <summary>Botón; su ViewInfo decide el texto que se pinta.</summary>
    public class SimpleButton : Button, ISupportInitialize
    {
        BaseStyleControlViewInfo viewInfo;

        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BaseStyleControlViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }

        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new BaseButtonViewInfo(this); }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            var info = ViewInfo as BaseButtonViewInfo;
            if (info == null) { base.OnPaint(pevent); return; }
            var args = info.CalcButton();
            var estado = !Enabled ? PushButtonState.Disabled : Focused ? PushButtonState.Default : PushButtonState.Normal;
            ButtonRenderer.DrawButton(pevent.Graphics, ClientRectangle, args.Button.Caption, Font, Focused && ShowFocusCues, estado);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored in this stub, so the Label's own AutoSize decides the size. DevExpress
        /// honours AutoSizeMode, for example None keeps the set size.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored in this stub, so the GroupBox caption is still drawn when this is false.
        /// DevExpress hides the caption bar.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle { get; set; }
        public int MinSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Dos paneles con divisor; SplitterPosition es el ancho (o alto) del panel fijo.</summary>
    public class SplitContainerControl : BaseControl
    {
        readonly Splitter divisor = new Splitter();
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        bool horizontal = true;
        int posicion = 100;

        public SplitContainerControl()
        {
            Controls.Add(Panel2);
            Controls.Add(divisor);
            Controls.Add(Panel1);
            divisor.SplitterMoved += (s, e) => posicion = Horizontal ? Fijo.Width : Fijo.Height;
            Acomoda();
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        /// <summary>
        /// Only stored in this stub; the Splitter draws no glyph.
        /// </summary>
        public DefaultBoolean ShowSplitGlyph { get; set; }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; Acomoda(); } }
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; Acomoda(); } }
        public int SplitterPosition { get { return posicion; } set { posicion = value; Acomoda(); } }

        SplitGroupPanel Fijo { get { return fixedPanel == SplitFixedPanel.Panel2 ? Panel2 : Panel1; } }

        void Acomoda()
        {
            var fijo = Fijo;
            var libre = fijo == Panel1 ? Panel2 : Panel1;
            DockStyle lado = fijo == Panel1 ? (horizontal ? DockStyle.Left : DockStyle.Top) : (horizontal ? DockStyle.Right : DockStyle.Bottom);
            libre.Dock = DockStyle.Fill;
            fijo.Dock = lado;
            divisor.Dock = lado;
            if (horizontal) fijo.Width = posicion; else fijo.Height = posicion;
            divisor.MinExtra = libre.MinSize;
            divisor.MinSize = fijo.MinSize;
            // El orden de z decide el acomodo: el panel libre, el divisor y el fijo.
            libre.BringToFront();
            divisor.SendToBack();
            fijo.SendToBack();
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Lo que pinta una celda de texto de la rejilla: la imagen de contexto se dibuja antes del texto.</summary>
    public class TextEditViewInfo
    {
        public System.Drawing.Image ContextImage { get; set; }
        /// <summary>
        /// Empty body in this stub. DevExpress computes the cell's layout here.
        /// </summary>
        public void CalcViewInfo() { }
    }

    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(Control owner) { OwnerControl = owner; }
        public Control OwnerControl { get; }
    }

    /// <summary>Arma el botón (texto, imagen) que pinta un SimpleButton; UpdateButton puede cambiarlo.</summary>
    public class BaseButtonViewInfo : BaseStyleControlViewInfo
    {
        public BaseButtonViewInfo(SimpleButton owner) : base(owner) { }

        internal EditorButtonObjectInfoArgs CalcButton()
        {
            var boton = (SimpleButton)OwnerControl;
            var args = new EditorButtonObjectInfoArgs(new EditorButton(ButtonPredefines.Glyph) { Caption = boton.Text });
            UpdateButton(args);
            return args;
        }

        protected virtual void UpdateButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            var boton = (SimpleButton)OwnerControl;
            buttonInfo.Button.ImageOptions.SvgImage = boton.ImageOptions.SvgImage;
            buttonInfo.Button.ImageOptions.SvgImageSize = boton.ImageOptions.SvgImageSize;
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class ButtonEditPainter
    {
    }
}
