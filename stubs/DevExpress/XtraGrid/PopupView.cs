// Stand-in de DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit (su vista desplegable es una GridView): ver README, "Stand-ins".
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemSearchLookUpEdit
    {
        /// <summary>Vista que el diseñador da a la lista desplegable.</summary>
        public ColumnView PopupView { get; set; }
    }
}
