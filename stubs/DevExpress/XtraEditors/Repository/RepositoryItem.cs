// Stand-in de DevExpress.XtraEditors.Repository (propiedades de los editores): ver README, "Stand-ins".
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Propiedades de un editor; el editor dueño (OwnerEdit) se refresca al cambiarlas.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int actualizando;

        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }

        public bool AllowMouseWheel { get; set; } = true;

        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;

        protected internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }

        /// <summary>Texto que muestra el editor para un valor; CustomDisplayText puede cambiarlo.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string texto = editValue == null || editValue is DBNull ? string.Empty : editValue.ToString();
            if (CustomDisplayText == null) return texto;
            var e = new CustomDisplayTextEventArgs(editValue, texto);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        public virtual void Assign(RepositoryItem item)
        {
            readOnly = item.readOnly;
            AutoHeight = item.AutoHeight;
            CustomDisplayText = item.CustomDisplayText;
        }

        public void BeginUpdate() { actualizando++; }
        public void EndUpdate() { if (--actualizando == 0) OnPropertiesChanged(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        protected internal void OnPropertiesChanged()
        {
            if (actualizando == 0) OwnerEdit?.OnPropertiesChanged();
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        CharacterCasing casing;

        public override string EditorTypeName { get { return "TextEdit"; } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = string.Empty;
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public Mask.MaskSettings MaskSettings { get; } = new Mask.MaskSettings();
        public bool UseMaskAsDisplayFormat { get { return Mask.UseMaskAsDisplayFormat; } set { Mask.UseMaskAsDisplayFormat = value; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        /// <summary>Da formato con DisplayFormat, o con la máscara si UseMaskAsDisplayFormat.</summary>
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
                return base.GetDisplayText(NullText == string.Empty ? null : NullText);
            string mascara = MaskSettings.Get("mask") as string ?? Mask.EditMask;
            string formato = Mask.UseMaskAsDisplayFormat && Mask.MaskType != XtraEditors.Mask.MaskType.RegEx ? mascara : DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(formato) && editValue is IFormattable)
                return base.GetDisplayText(((IFormattable)editValue).ToString(formato, null));
            return base.GetDisplayText(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            var t = item as RepositoryItemTextEdit;
            if (t == null) return;
            maxLength = t.maxLength; casing = t.casing; NullText = t.NullText;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Closed;

        internal bool RaiseQueryPopUp(object sender)
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, e);
            return !e.Cancel;
        }
        internal void RaiseClosed(object sender) { Closed?.Invoke(sender, EventArgs.Empty); }
    }
}
