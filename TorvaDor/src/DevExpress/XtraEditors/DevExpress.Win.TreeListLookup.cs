/*
 * Plugs a custom tree-list lookup editor into the DevExpress editor registry and extends its
 * popup. Both EditorTypeName overrides return CustomEditName, which is how the registry pairs the
 * editor with its repository item. Typing a letter or digit into the closed editor opens the popup
 * and replays that key into the popup's find box. The popup's add button opens the account
 * catalog, then reloads the list and searches for the account. The Clear flag lets a close report
 * no value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Senders;
using DevExpress.XtraTreeList;
using TorvaDor;
using TorvaDor.Capturas;
using TorvaDor20231110;
using RepositoryItemTreeListLookUpEditCuentas = DevExpress.XtraEditors.RepositoryItemTreeListLookUpEditCuentas;

// ReSharper disable once CheckNamespace
namespace DevExpress.XtraEditors {
    [UserRepositoryItem("RegisterTreeListLookUpEditCuentas")]
    public class RepositoryItemTreeListLookUpEditCuentas : RepositoryItemTreeListLookUpEdit { 
        public const string CustomEditName = "CustomTreeListLookUpEdit";
        static RepositoryItemTreeListLookUpEditCuentas() {
            RegisterTreeListLookUpEditCuentas();
        }

        /// <summary>
        /// Initializes a new instance of the RepositoryItemTreeListLookUpEditCuentas class.
        /// </summary>
        public RepositoryItemTreeListLookUpEditCuentas() : base() { }

        /// <summary>
        /// BeginUpdate/EndUpdate bracket the copy so everything base.Assign sets is applied as one
        /// update; the finally block ends the update even when the copy throws.
        /// </summary>
        public override void Assign(RepositoryItem item) {
            BeginUpdate();
            try {
                base.Assign(item);
            }
            finally {
                EndUpdate();
            }
        }

        public static void RegisterTreeListLookUpEditCuentas() {
            Image img = null;
            // Ties CustomEditName to the editor, repository-item and view-info types, with
            // ButtonEditPainter for drawing; the stock TreeListLookUpEditBaseViewInfo is reused,
            // so only the popup is customised.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(
                CustomEditName,
                typeof(TreeListLookUpEditCuentas),
                typeof(RepositoryItemTreeListLookUpEditCuentas),
                typeof(TreeListLookUpEditBaseViewInfo),
                new ButtonEditPainter(),
                true,
                img));
        }

        /// <summary>
        /// Gets the name of the editor used to represent instances of the associated editor that resides in an editor's container (e.g., GridControl, VGridControl, etc.). This member overrides the DevExpress.XtraEditors.Repository.RepositoryItem.EditorTypeName member.
        /// </summary>
        public override string EditorTypeName { get { return CustomEditName; } }
    }
}
namespace TorvaDor20231110 {
    [ToolboxItem(true)]
    public class TreeListLookUpEditCuentas : TreeListLookUpEdit {
        /// <summary>
        /// Registers from the editor side too, so creating the editor works even when the
        /// repository item type has not been touched yet.
        /// </summary>
        static TreeListLookUpEditCuentas() {
            RepositoryItemTreeListLookUpEditCuentas.RegisterTreeListLookUpEditCuentas();
        }
        /// <summary>
        /// Initializes a new instance of the TreeListLookUpEditCuentas class.
        /// </summary>
        public TreeListLookUpEditCuentas() : base() { }

        protected override PopupBaseForm CreatePopupForm() {
            return new TreeListLookUpEditCuentasPopupForm(this);
        }

        /// <summary>
        /// The flag is reset only after the base close has run, so a Clear set for this close stays
        /// in effect throughout it, and the next close reports the selection again.
        /// </summary>
        protected override void DoClosePopup(PopupCloseMode closeMode) {
            base.DoClosePopup(closeMode);
            (PopupForm as TreeListLookUpEditCuentasPopupForm).Clear = false;
        }
        /// <summary>
        /// Gets the name of this editor's repository item, which is used to register the associated editor.
        /// </summary>
        public override string EditorTypeName { get { return RepositoryItemTreeListLookUpEditCuentas.CustomEditName; } }
        /// <summary>
        /// Gets the repository item that can be used as a template for properties of the repository item of the same type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTreeListLookUpEditCuentas Properties { get { return base.Properties as RepositoryItemTreeListLookUpEditCuentas; } }
        /// <summary>
        /// Last window message as stored by BaseSender.SaveMessage; OnEditorKeyPress hands it to
        /// the find box so the key that opened the popup is replayed there.
        /// </summary>
        internal object lastKeyMessage;

        protected override void WndProc(ref Message m) {
            lastKeyMessage = BaseSender.SaveMessage(ref m, lastKeyMessage);
            base.WndProc(ref m);
        }

        protected override void OnEditorKeyPress(KeyPressEventArgs e) {
            base.OnEditorKeyPress(e);
            // Only a letter or digit typed into an editable, closed editor opens the popup; typing
            // 'c' opens it and the 'c' starts the search, while Enter, arrows or punctuation do
            // not open it.
            if (!Properties.ReadOnly && !IsPopupOpen && char.IsLetterOrDigit(e.KeyChar)) {
                ShowPopup();
                if (PopupForm != null) {
                    // Searches the popup's controls at every depth for the one named
                    // FindControlCore and keeps it only if its type is exactly FindControl; with
                    // no match nothing is forwarded.
                    var control = PopupForm.Controls.Find("FindControlCore", true)?.FirstOrDefault(x => x.GetType() == typeof(FindControl));
                    var findControl = control as FindControl;

                    if (findControl?.FindEdit != null) {
                        findControl.FindEdit.Focus();
                        findControl.FindEdit.SendKey(lastKeyMessage, e);
                    }
                }
            }
        }
    }
    public class TreeListLookUpEditCuentasPopupForm : DevExpress.XtraEditors.Popup.TreeListLookUpEditPopupForm {
        public TreeListLookUpEditCuentasPopupForm(TreeListLookUpEditCuentas ownerEdit) : base(ownerEdit) {
            // The name Agregar is what CustomPopupBaseFormViewInfo looks up to move the button, so
            // both must stay the same.
            addButton = new AddButton() { Name = "Agregar" };
            addButton.ToolTip = "Agregar cuenta";
            addButton.Click += new EventHandler(this.AddButton_Click);
            Controls.Add(addButton);
        }
        AddButton addButton;
        /// <summary>
        /// Opens the account catalog as a modal dialog with add permission granted, then closes the
        /// popup. If csGlobal.cuenta holds an account afterwards, the data source is reloaded, the
        /// popup reopens and the find box receives that account so the list filters to it.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e) {
            CatalogoCuentas cc = new CatalogoCuentas();
            csPermiso p = new csPermiso ();
            p.Altas = true;
            cc.Icon = xBasic.setIcon();
            cc.Permiso = p;
            cc.ShowDialog();
            cc.Dispose();
            OwnerEdit.ClosePopup();
            if (csGlobal.cuenta != string.Empty) {
                Cursor.Current = Cursors.WaitCursor;
                    Properties.DataSource = null;
                    csqlCatalogoCuentas cCat = new csqlCatalogoCuentas();
                    DataTable dtC = cCat.LeeCuentasLookup();
                    Properties.DataSource = dtC;
                OwnerEdit.ShowPopup();
                var control = Controls.Find("FindControlCore", true)?.FirstOrDefault(x => x.GetType() == typeof(FindControl));
                var findControl = control as FindControl;

                if (findControl?.FindEdit != null) {
                    findControl.FindEdit.Focus();
                    findControl.FindEdit.Text = csGlobal.cuenta;
                }
                Cursor.Current = Cursors.Default;
            }
        }
        protected override PopupBaseFormViewInfo CreateViewInfo()
        {
            return new CustomPopupBaseFormViewInfo(this);
        }

        protected override object QueryResultValue()
        {
            // With Clear true the popup reports null instead of the focused row's value.
            return Clear ? null : base.QueryResultValue();
        }

        public bool Clear { get; set; }
    }
    public class CustomPopupBaseFormViewInfo : CustomBlobPopupFormViewInfo {
        public CustomPopupBaseFormViewInfo(PopupBaseForm form) : base(form) { }
        protected override void CalcContentRect(Rectangle bounds) {
            base.CalcContentRect(bounds);
            Point p = new Point(CloseButtonRect.Location.X + CloseButtonRect.Width + 5, CloseButtonRect.Location.Y);

            // A spot past the popup width flips to the left. Example: close button at X=200, width
            // 16, popup width 210: 200+16+5=221 exceeds 210, so X becomes 200-(16+5)=179.
            if (p.X > bounds.Width)
                p.X = CloseButtonRect.Location.X - (CloseButtonRect.Width + 5);

            // Looks only at the form's direct children, where the popup form's constructor adds
            // the button.
            SimpleButton a = Form.Controls.Find("Agregar", false)[0] as SimpleButton;
            a.Location = p;
        }
    }
}
