using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace TorvaDor.Capturas
{
    /// <summary>
    /// Búsqueda en árbol de cuentas para las columnas de las rejillas; RepositoryItemTreeListLookUpEditCuentas
    /// fija sobre ella las llaves y el texto de la cuenta.
    /// </summary>
    public class RepositoryItemCustomTreeListLookUpEdit : RepositoryItemTreeListLookUpEdit
    {
        /// <summary>
        /// Registra el editor con el nombre que da EditorTypeName en la clase derivada.
        /// </summary>
        protected static void RegisterTreeListLookUpEdit2()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CustomTreeListLookUpEdit2",
                typeof(TreeListLookUpEdit), typeof(RepositoryItemTreeListLookUpEditCuentas),
                typeof(TreeListLookUpEditBaseViewInfo), new ButtonEditPainter(), true, null));
        }

        /// <summary>
        /// El elemento del mismo tipo, para las copias que hace el contenedor.
        /// </summary>
        protected virtual RepositoryItemTreeListLookUpEdit CreateRepositoryItemTreeListLookUpEdit2()
        {
            return new RepositoryItemCustomTreeListLookUpEdit();
        }
    }
}
