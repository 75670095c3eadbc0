// Stand-in de DevExpress.XtraEditors.Senders: ver README, "Stand-ins".
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Senders
{
    public static class BaseSender
    {
        const int WM_KEYDOWN = 0x100, WM_CHAR = 0x102;

        /// <summary>Guarda el mensaje si es de teclado; si no, deja el anterior.</summary>
        public static object SaveMessage(ref Message m, object last)
        {
            return m.Msg == WM_KEYDOWN || m.Msg == WM_CHAR ? (object)m : last;
        }
    }
}
