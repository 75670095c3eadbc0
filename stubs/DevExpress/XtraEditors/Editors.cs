// Stand-in de DevExpress.XtraEditors (editores sobre WinForms): ver README, "Stand-ins".
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { MaskBox.Multiline = true; MaskBox.AcceptsReturn = true; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected internal override void OnPropertiesChanged()
        {
            MaskBox.ScrollBars = Properties.ScrollBars;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Número decimal (Value); el texto se toma como número y se ajusta a MinValue/MaxValue si se dieron.</summary>
    public class SpinEdit : TextEdit
    {
        public SpinEdit() { EditValue = 0m; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        protected override object ParseEditText(string texto)
        {
            decimal v;
            if (!decimal.TryParse(texto, NumberStyles.Any, CultureInfo.CurrentCulture, out v)) return EditValue;
            if (Properties.MaxValue > Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return v;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (Properties.AllowMouseWheel && !Properties.ReadOnly) Value = (decimal)ParseEditText(Convert.ToString(Value + Math.Sign(e.Delta) * Properties.Increment));
            base.OnMouseWheel(e);
        }
    }

    /// <summary>Fecha (DateTime) escrita o elegida en un calendario.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ParseEditText(string texto)
        {
            DateTime f;
            return DateTime.TryParse(texto, out f) ? (object)f : EditValue;
        }

        protected override PopupBaseForm CreatePopupForm() { return new PopupDateForm(this); }
    }

    /// <summary>Texto libre o uno de Properties.Items; SelectedIndex es su posición en Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // This is raised on every EditValue change, including free text that leaves the index
            // at -1. DevExpress raises it only when the selected index changes.
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override PopupBaseForm CreatePopupForm() { return new PopupListForm(this); }
    }

    public class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.ForeColor = System.Drawing.Color.Blue;
            MaskBox.Click += (s, e) => { if (Properties.SingleClick) ShowBrowser(); };
            MaskBox.DoubleClick += (s, e) => ShowBrowser();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        public event OpenLinkEventHandler OpenLink
        {
            add { Properties.OpenLink += value; }
            remove { Properties.OpenLink -= value; }
        }

        /// <summary>Abre el vínculo (Text) salvo que OpenLink lo atienda.</summary>
        public void ShowBrowser()
        {
            OnClick(EventArgs.Empty);
            var e = new OpenLinkEventArgs(EditValue ?? Text);
            Properties.RaiseOpenLink(this, e);
            if (!e.Handled && !string.IsNullOrEmpty(Convert.ToString(e.EditValue)))
                Process.Start(Convert.ToString(e.EditValue));
        }
    }

    /// <summary>Opciones de Properties.Items; EditValue es el Value de la elegida.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill };
        bool cargando;

        public RadioGroup() { Controls.Add(tabla); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            tabla.Controls.Clear();
            int columnas = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, Properties.Items.Count);
            tabla.ColumnCount = columnas;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int indice = i;
                var opcion = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Enabled = Properties.Items[i].Enabled && !Properties.ReadOnly };
                opcion.CheckedChanged += (s, e) => { if (!cargando && opcion.Checked) SelectedIndex = indice; };
                tabla.Controls.Add(opcion, i % columnas, i / columnas);
            }
            base.OnPropertiesChanged();
        }

        protected override void RefreshText()
        {
            cargando = true;
            int sel = SelectedIndex;
            // Sólo las opciones: Mono pone ahí también los iconos de ErrorProvider de cada opción.
            int i = 0;
            foreach (RadioButton opcion in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<RadioButton>(tabla.Controls))) opcion.Checked = i++ == sel;
            cargando = false;
        }
    }

    /// <summary>Barra de avance: EditValue es la posición; PerformStep la avanza Properties.Step.</summary>
    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar barra = new ProgressBar { Dock = DockStyle.Fill };

        public ProgressBarControl() { Controls.Add(barra); EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        public int Position { get { return Convert.ToInt32(EditValue ?? 0); } set { EditValue = value; } }
        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
        public void Increment(int value) { Position = Math.Min(Properties.Maximum, Position + value); }

        protected override void RefreshText()
        {
            barra.Minimum = Properties.Minimum;
            barra.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            barra.Value = Math.Max(barra.Minimum, Math.Min(barra.Maximum, Position));
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class PopupDateForm : PopupBaseForm
    {
        readonly MonthCalendar calendario = new MonthCalendar { MaxSelectionCount = 1, Location = new System.Drawing.Point(0, 0) };

        public PopupDateForm(DateEdit ownerEdit) : base(ownerEdit)
        {
            calendario.DateSelected += (s, e) => OwnerEdit.ClosePopup();
            Controls.Add(calendario);
            ClientSize = new System.Drawing.Size(calendario.Width, calendario.Height + 22);
        }

        protected override void OnBeforeShowPopup()
        {
            var edit = (DateEdit)OwnerEdit;
            if (edit.Properties.MinValue != DateTime.MinValue) calendario.MinDate = edit.Properties.MinValue;
            if (edit.Properties.MaxValue != DateTime.MinValue) calendario.MaxDate = edit.Properties.MaxValue;
            calendario.SetDate(edit.EditValue is DateTime ? edit.DateTime : DateTime.Today);
        }

        protected override object QueryResultValue() { return calendario.SelectionStart; }
    }

    public class PopupListForm : PopupBaseForm
    {
        readonly ListBox lista = new ListBox { Location = new System.Drawing.Point(0, 0) };

        public PopupListForm(ComboBoxEdit ownerEdit) : base(ownerEdit)
        {
            lista.Size = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - 22);
            lista.DoubleClick += (s, e) => OwnerEdit.ClosePopup();
            Controls.Add(lista);
        }

        protected override void OnBeforeShowPopup()
        {
            var edit = (ComboBoxEdit)OwnerEdit;
            lista.Items.Clear();
            foreach (object o in edit.Properties.Items) lista.Items.Add(o);
            lista.SelectedIndex = edit.SelectedIndex;
        }

        protected override object QueryResultValue() { return lista.SelectedItem ?? OwnerEdit.EditValue; }
    }
}
