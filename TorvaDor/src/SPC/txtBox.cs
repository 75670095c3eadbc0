using System.Windows.Forms;

namespace SPC
{
    /// <summary>
    /// Caja de texto de captura que además del texto guarda el valor (llave) que representa.
    /// TipoDato "I" sólo admite dígitos; "S" cualquier texto.
    /// </summary>
    public class txtBox : TextBox
    {
        public string Valor { get; set; } = string.Empty;
        public string TipoDato { get; set; } = "S";
        public int Decimales { get; set; }

        /// <summary>
        /// Deja la caja de sólo lectura y fuera del recorrido con tabulador.
        /// </summary>
        public void Bloquea()
        {
            ReadOnly = true;
            TabStop = false;
        }

        public void Desbloquea()
        {
            ReadOnly = false;
            TabStop = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (TipoDato == "I" && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
