// Stand-in de DevExpress.XtraEditors.Mask: ver README, "Stand-ins".
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Mask kinds and editor mask options; MaskSettings keeps values by name, and Get returns null
    /// for a name never Set.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = string.Empty;
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    /// <summary>Ajustes de máscara por nombre ("mask" es la máscara).</summary>
    public class MaskSettings
    {
        readonly Dictionary<string, object> valores = new Dictionary<string, object>();
        public void Set(string name, object value) { valores[name] = value; }
        public object Get(string name) { object v; valores.TryGetValue(name, out v); return v; }
    }
}
