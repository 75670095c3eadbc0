// Stand-in de DevExpress.XtraEditors (editores con ventana desplegable): ver README, "Stand-ins".
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }

    /// <summary>Editor de texto con botón que abre PopupForm; al cerrarla con Normal toma su valor.</summary>
    public class PopupBaseEdit : TextEdit
    {
        public PopupBaseEdit()
        {
            var boton = new Button { Dock = DockStyle.Right, Width = 18, Text = "▾", TabStop = false, FlatStyle = FlatStyle.Flat };
            boton.Click += (s, e) => { if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
            Controls.Add(boton);
            MaskBox.BringToFront();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public PopupBaseForm PopupForm { get; private set; }
        public bool IsPopupOpen { get { return PopupForm != null && PopupForm.Visible; } }

        public event CancelEventHandler QueryPopUp
        {
            add { Properties.QueryPopUp += value; }
            remove { Properties.QueryPopUp -= value; }
        }
        public event EventHandler Closed
        {
            add { Properties.Closed += value; }
            remove { Properties.Closed -= value; }
        }

        protected virtual PopupBaseForm CreatePopupForm() { return null; }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly || !Properties.RaiseQueryPopUp(this)) return;
            if (PopupForm == null) PopupForm = CreatePopupForm();
            if (PopupForm == null) return;
            PopupForm.ShowPopup(PointToScreen(new Point(0, Height)));
        }

        public void ClosePopup() { DoClosePopup(PopupCloseMode.Normal); }
        public void CancelPopup() { DoClosePopup(PopupCloseMode.Cancel); }

        protected virtual void DoClosePopup(PopupCloseMode closeMode)
        {
            if (!IsPopupOpen) return;
            object valor = PopupForm.ResultValue();
            PopupForm.Hide();
            if (closeMode != PopupCloseMode.Cancel)
                EditValue = valor;
            Properties.RaiseClosed(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && e.Alt || e.KeyCode == Keys.F4) ShowPopup();
            base.OnKeyDown(e);
        }
    }
}
