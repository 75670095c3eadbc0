// Stand-in de DevExpress.Utils.FlyoutPanel (panel que se muestra sobre su OwnerControl): ver README, "Stand-ins".
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.Utils
{
    public enum FlyoutPanelButtonPanelLocation { Default, Top, Bottom }

    /// <summary>Botón del panel de un FlyoutPanel; su Tag dice cuál es en ButtonClick.</summary>
    public partial class PeekFormButton : IBaseButton
    {
        public PeekFormButton() { }
        /// <summary>style es un DevExpress.XtraBars.Docking2010.ButtonStyle (solo se guarda).</summary>
        public PeekFormButton(string caption, bool useCaption, ButtonImageOptions imageOptions, Enum style, string toolTip, int groupIndex,
            bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int visibleIndex, bool isLeft)
        {
            // Only caption, image options, style, tooltip, enabled, super tip, visible and tag are
            // kept; useCaption, groupIndex, isChecked, useImage, visibleIndex and isLeft are
            // dropped in this stub, while DevExpress stores them on the button.
            Caption = caption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Style = style; ToolTip = toolTip;
            Enabled = enabled; SuperTip = superTip; Visible = visible; Tag = tag;
        }
        public Enum Style { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string ToolTip { get; set; }
        public ButtonImageOptions ImageOptions { get; set; } = new ButtonImageOptions();
    }

    public class FlyoutPanelButtonCollection : Collection<IBaseButton>
    {
        public void AddRange(IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class FlyoutPanelButtonOptions
    {
        public bool ShowButtonPanel { get; set; }
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public FlyoutPanelButtonCollection Buttons { get; } = new FlyoutPanelButtonCollection();
    }

    public class FlyoutPanelEventArgs : EventArgs
    {
    }

    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);

    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(IBaseButton button) { Button = button; }
        public IBaseButton Button { get; }
    }

    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    /// <summary>Se muestra (ShowPopup) sobre OwnerControl, en el formulario de éste; la primera vez levanta Load, cada vez Shown.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize
    {
        FlowLayoutPanel panelBotones;
        bool cargado;

        public FlyoutPanel() { Visible = false; }

        public Control OwnerControl { get; set; }
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public bool IsPopupOpen { get { return Visible; } }

        public event EventHandler Load;
        public event FlyoutPanelEventHandler Shown;
        public event FlyoutPanelEventHandler Hidden;
        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        public void ShowPopup()
        {
            if (OwnerControl == null) throw new InvalidOperationException("FlyoutPanel sin OwnerControl.");
            Control anfitrion = OwnerControl.FindForm() ?? OwnerControl.Parent ?? OwnerControl;
            if (Parent != anfitrion) anfitrion.Controls.Add(this);
            if (!cargado) { cargado = true; ArmaBotones(); Load?.Invoke(this, EventArgs.Empty); }
            Point origen = anfitrion == OwnerControl ? Point.Empty : anfitrion.PointToClient(OwnerControl.PointToScreen(Point.Empty));
            Bounds = new Rectangle(origen.X + Math.Max(0, (OwnerControl.Width - Width) / 2), origen.Y, Width, Height);
            Visible = true;
            BringToFront();
            Shown?.Invoke(this, new FlyoutPanelEventArgs());
        }

        public void HidePopup()
        {
            if (!Visible) return;
            Visible = false;
            Hidden?.Invoke(this, new FlyoutPanelEventArgs());
        }

        void ArmaBotones()
        {
            // The button row is built only on the first ShowPopup, so buttons added or changed
            // afterwards never appear in this stub, unlike DevExpress, whose button panel follows
            // its Buttons collection.
            if (!OptionsButtonPanel.ShowButtonPanel || panelBotones != null) return;
            panelBotones = new FlowLayoutPanel
            {
                Height = 30, FlowDirection = FlowDirection.RightToLeft,
                Dock = OptionsButtonPanel.ButtonPanelLocation == FlyoutPanelButtonPanelLocation.Top ? DockStyle.Top : DockStyle.Bottom
            };
            for (int i = OptionsButtonPanel.Buttons.Count - 1; i >= 0; i--)
            {
                IBaseButton b = OptionsButtonPanel.Buttons[i];
                if (!b.Visible) continue;
                // Each button shows only its caption and Enabled state; ImageOptions, ToolTip and
                // SuperTip are not drawn here, whereas DevExpress shows button images and
                // tooltips.
                var boton = new Button { Text = b.Caption, Enabled = b.Enabled, AutoSize = true };
                boton.Click += (s, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(b));
                panelBotones.Controls.Add(boton);
            }
            Controls.Add(panelBotones);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
