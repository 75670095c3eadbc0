// Stand-in de DevExpress.XtraEditors.Popup (ventana desplegable de los editores): ver README, "Stand-ins".
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>Ventana sin marco bajo el editor; Enter la cierra con su valor, Esc o el botón de cerrar la cancelan.</summary>
    public class PopupBaseForm : Form
    {
        readonly Button cerrar;
        PopupBaseFormViewInfo viewInfo;

        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            Size = new Size(Math.Max(ownerEdit.Width, 200), 220);
            cerrar = new Button { Text = "×", Size = new Size(18, 18), FlatStyle = FlatStyle.Flat, TabStop = false };
            cerrar.Click += (s, e) => OwnerEdit.CancelPopup();
            Controls.Add(cerrar);
            Deactivate += (s, e) => { if (Visible) OwnerEdit.CancelPopup(); };
        }

        public PopupBaseEdit OwnerEdit { get; }
        public RepositoryItemPopupBase Properties { get { return OwnerEdit.Properties; } }
        public PopupBaseFormViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }
        /// <summary>Franja inferior donde va el botón de cerrar.</summary>
        protected Rectangle ContentRect { get { return new Rectangle(0, 0, ClientSize.Width, ClientSize.Height - 22); } }

        protected virtual PopupBaseFormViewInfo CreateViewInfo() { return new PopupBaseFormViewInfo(this); }

        /// <summary>Valor que el editor toma al cerrar con Normal.</summary>
        protected virtual object QueryResultValue() { return OwnerEdit.EditValue; }
        internal object ResultValue() { return QueryResultValue(); }

        /// <summary>Se llama antes de mostrarla, para cargar los datos del editor.</summary>
        protected virtual void OnBeforeShowPopup() { }

        internal void ShowPopup(Point location)
        {
            OnBeforeShowPopup();
            Location = location;
            Show(OwnerEdit.FindForm());
            Activate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (cerrar == null) return;
            cerrar.Location = new Point(2, ClientSize.Height - 20);
            ViewInfo.CloseButtonRect = cerrar.Bounds;
            ViewInfo.Calc(ClientRectangle);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) OwnerEdit.CancelPopup();
            else if (e.KeyCode == Keys.Enter) OwnerEdit.ClosePopup();
            else base.OnKeyDown(e);
        }
    }
}
