namespace SPC
{
    /// <summary>
    /// Búsqueda en lista de DevExpress que entrega el texto mostrado como Texto.
    /// </summary>
    public class SearchLookUpEdit : DevExpress.XtraEditors.SearchLookUpEdit
    {
        public string Texto { get { return Text; } }
    }
}
