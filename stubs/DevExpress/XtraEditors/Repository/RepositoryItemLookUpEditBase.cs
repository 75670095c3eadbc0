// Stand-in de DevExpress.XtraEditors.Repository (búsquedas sobre un DataSource): ver README, "Stand-ins".
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Resuelve ValueMember/DisplayMember sobre las filas de DataSource.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember = string.Empty, displayMember = string.Empty;

        /// <summary>
        /// The default NullText here is a Spanish placeholder, whereas the DevExpress LookUpEdit
        /// shows "[EditValue is null]" by default.
        /// </summary>
        public RepositoryItemLookUpEditBase() { NullText = "[Vacío]"; }

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? string.Empty; OnPropertiesChanged(); } }

        /// <summary>Las filas del origen (DataTable, DataView o lista).</summary>
        public IList Rows
        {
            get
            {
                var tabla = dataSource as DataTable;
                if (tabla != null) return tabla.DefaultView;
                var lista = dataSource as IListSource;
                return lista != null ? lista.GetList() : dataSource as IList;
            }
        }

        public static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        /// <summary>La fila (DataRowView en tablas) cuyo ValueMember es el valor dado; null si no hay.</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            var filas = Rows;
            if (filas == null || keyValue == null || keyValue is DBNull) return null;
            foreach (object fila in filas)
            {
                object v = GetMemberValue(fila, valueMember);
                if (Equals(v, keyValue) || v != null && !(v is DBNull) && string.Equals(Convert.ToString(v), Convert.ToString(keyValue)))
                    return fila;
            }
            return null;
        }

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object fila = GetRowByKeyValue(keyValue);
            return fila == null ? null : GetMemberValue(fila, displayMember);
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            object fila = GetRowByKeyValue(editValue);
            return fila == null ? base.GetDisplayText(editValue) : base.GetDisplayText(GetMemberValue(fila, displayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName { get { return "LookUpEdit"; } }
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName { get { return "SearchLookUpEdit"; } }
    }
}
