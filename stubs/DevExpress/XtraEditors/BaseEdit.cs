// Stand-in de DevExpress.XtraEditors (base de controles y editores, sobre WinForms): ver README, "Stand-ins".
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ToolTip and SuperTip are only stored here and nothing shows them, while DevExpress shows
        /// them on hover.
        /// </summary>
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>Editor con valor (EditValue) y propiedades (Properties); avisa EditValueChanged.</summary>
    public class BaseEdit : BaseControl
    {
        object editValue;
        RepositoryItem properties;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }
        public virtual string EditorTypeName { get { return properties.EditorTypeName; } }
        /// <summary>
        /// Only stored in this stub. The MaskBox of TextEdit always keeps its FixedSingle border.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { properties.CustomDisplayText += value; }
            remove { properties.CustomDisplayText -= value; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                IsModified = true;
                OnEditValueChanged();
            }
        }

        /// <summary>Texto que muestra el editor para su valor actual.</summary>
        public virtual string DisplayText { get { return properties.GetDisplayText(editValue); } }

        protected virtual void OnEditValueChanged()
        {
            RefreshText();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal virtual void OnPropertiesChanged() { RefreshText(); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this);
        }
        protected virtual void RefreshText() { }

        public override void EndInit() { OnPropertiesChanged(); }
    }

    /// <summary>Editor de texto: una caja de texto (MaskBox) que muestra el valor con formato y lo toma al escribir.</summary>
    public class TextEdit : BaseEdit
    {
        bool escribiendo;

        public TextEdit()
        {
            MaskBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            MaskBox.TextChanged += (s, e) => { if (!escribiendo) { escribiendo = true; try { EditValue = ParseEditText(MaskBox.Text); } finally { escribiendo = false; } } };
            MaskBox.KeyPress += (s, e) => OnEditorKeyPress(e);
            MaskBox.KeyDown += (s, e) => OnKeyDown(e);
            MaskBox.Enter += (s, e) => RefreshText();
            MaskBox.Leave += (s, e) => RefreshText();
            Controls.Add(MaskBox);
            Height = 20;
        }

        protected TextBox MaskBox { get; }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        public override string Text { get { return MaskBox.Text; } set { EditValue = value; } }

        /// <summary>El valor que da el texto escrito (en TextEdit, el texto mismo).</summary>
        protected virtual object ParseEditText(string texto) { return texto; }

        /// <summary>Texto al editar: el valor sin formato.</summary>
        protected virtual string EditText { get { return EditValue == null || EditValue is DBNull ? string.Empty : EditValue.ToString(); } }

        protected virtual void OnEditorKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }

        /// <summary>Escribe en el editor la tecla recibida.</summary>
        public void SendKey(object message, KeyPressEventArgs e)
        {
            // The message argument is ignored in this stub and KeyChar is inserted as text at the
            // selection. A control character is typed into the box rather than handled as a key.
            MaskBox.SelectedText = e.KeyChar.ToString();
        }

        public void SelectAll() { MaskBox.SelectAll(); }

        protected internal override void OnPropertiesChanged()
        {
            MaskBox.ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 becomes 32767 here, which is the TextBox default. In DevExpress, 0
            // means no limit.
            MaskBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            MaskBox.CharacterCasing = Properties.CharacterCasing;
            base.OnPropertiesChanged();
        }

        protected override void RefreshText()
        {
            if (escribiendo) return;
            escribiendo = true;
            try { MaskBox.Text = MaskBox.Focused && !Properties.ReadOnly ? EditText : DisplayText; }
            finally { escribiendo = false; }
        }
    }
}
