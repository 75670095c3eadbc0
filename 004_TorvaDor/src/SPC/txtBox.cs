using System.Windows.Forms;

namespace SPC
{
    /// <summary>
    /// Caja de texto de captura que además del texto guarda el valor (llave) que representa.
    /// </summary>
    public class txtBox : TextBox
    {
        public string Valor { get; set; } = string.Empty;
    }
}
