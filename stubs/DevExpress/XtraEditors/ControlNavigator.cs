// Stand-in de DevExpress.XtraEditors.ControlNavigator (barra de botones sobre WinForms): ver README, "Stand-ins".
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>Lo que un ControlNavigator maneja: hace la acción de un botón no atendido en ButtonClick.</summary>
    public interface INavigatableControl
    {
        void DoAction(NavigatorButtonType button);
    }

    public class NavigatorButtonBase
    {
        public NavigatorButtonType ButtonType { get; protected set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
    }

    public class NavigatorButton : NavigatorButtonBase
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton() { ButtonType = NavigatorButtonType.Custom; }
        public NavigatorCustomButton(int index, int imageIndex, bool enabled, bool visible, string hint, object tag) : this()
        {
            ImageIndex = imageIndex; Enabled = enabled; Visible = visible; Hint = hint; Tag = tag;
        }
    }

    public class NavigatorCustomButtons : Collection<NavigatorCustomButton>
    {
        public void AddRange(NavigatorCustomButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class NavigatorButtons
    {
        public NavigatorButtons()
        {
            foreach (NavigatorButtonType t in new[] { NavigatorButtonType.First, NavigatorButtonType.PrevPage, NavigatorButtonType.Prev, NavigatorButtonType.Next, NavigatorButtonType.NextPage, NavigatorButtonType.Last, NavigatorButtonType.Append, NavigatorButtonType.Remove, NavigatorButtonType.Edit, NavigatorButtonType.EndEdit, NavigatorButtonType.CancelEdit })
                Fijos.Add(new NavigatorButton(t));
        }
        internal List<NavigatorButton> Fijos { get; } = new List<NavigatorButton>();
        NavigatorButton De(NavigatorButtonType t) { return Fijos.Find(b => b.ButtonType == t); }
        public NavigatorButton Append { get { return De(NavigatorButtonType.Append); } }
        public NavigatorButton Remove { get { return De(NavigatorButtonType.Remove); } }
        public NavigatorButton Edit { get { return De(NavigatorButtonType.Edit); } }
        public NavigatorButton EndEdit { get { return De(NavigatorButtonType.EndEdit); } }
        public NavigatorButton CancelEdit { get { return De(NavigatorButtonType.CancelEdit); } }
        public NavigatorCustomButtons CustomButtons { get; } = new NavigatorCustomButtons();
        public ImageList ImageList { get; set; }
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>Botones de navegación y propios; cada clic levanta ButtonClick y, si nadie lo atendió, NavigatableControl hace la acción.</summary>
    public class ControlNavigator : BaseControl
    {
        readonly ToolStrip barra = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

        public ControlNavigator() { Controls.Add(barra); Height = 24; }

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorCustomButtons CustomButtons { get { return Buttons.CustomButtons; } }
        public INavigatableControl NavigatableControl { get; set; }
        /// <summary>
        /// ButtonStyle and TextLocation are only stored in this stub and change nothing on the bar.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public bool ShowToolTips { get { return barra.ShowItemToolTips; } set { barra.ShowItemToolTips = value; } }

        public event NavigatorButtonClickEventHandler ButtonClick;

        /// <summary>Lo que hace un clic en el botón.</summary>
        public void PerformClick(NavigatorButtonBase button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            if (!e.Handled && button.ButtonType != NavigatorButtonType.Custom)
                NavigatableControl?.DoAction(button.ButtonType);
        }

        /// <summary>
        /// The buttons are built only once, when the control is created. Later changes to a
        /// button's Visible, Enabled or Hint, or to ImageList, are not shown, unlike DevExpress,
        /// which updates its buttons.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            barra.ImageList = Buttons.ImageList;
            var todos = new List<NavigatorButtonBase>(Buttons.Fijos);
            todos.AddRange(Buttons.CustomButtons);
            foreach (var b in todos)
            {
                if (!b.Visible) continue;
                var boton = b;
                var item = new ToolStripButton { ToolTipText = b.Hint, Enabled = b.Enabled, ImageIndex = b.ImageIndex };
                if (b.ImageIndex < 0) item.Text = b.ButtonType == NavigatorButtonType.Custom ? b.Hint : b.ButtonType.ToString();
                item.Click += (s, e) => PerformClick(boton);
                barra.Items.Add(item);
            }
        }
    }
}
