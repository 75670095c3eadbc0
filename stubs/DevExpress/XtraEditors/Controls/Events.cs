// Stand-in de DevExpress.XtraEditors.Controls (eventos y enumeraciones): ver README, "Stand-ins".
using System;

namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum CheckBoxStyle { Default, Custom }

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
}
