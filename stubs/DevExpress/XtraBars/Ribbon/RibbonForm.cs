// Stand-in de DevExpress.XtraBars.Ribbon (ventana con cinta y barra de estado, sobre WinForms): ver README, "Stand-ins".
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>Icono de la ventana: Icon pasa a Form.Icon.</summary>
    public class FormIconOptions
    {
        readonly Form forma;
        internal FormIconOptions(Form forma) { this.forma = forma; }
        public Icon Icon { get { return forma.Icon; } set { forma.Icon = value; } }
    }

    public class RibbonForm : Form
    {
        RibbonControl ribbon;

        public RibbonForm() { IconOptions = new FormIconOptions(this); }

        public FormIconOptions IconOptions { get; }
        public RibbonStatusBar StatusBar { get; set; }

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                if (value != null && value.Parent == null) Controls.Add(value);
            }
        }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
        }

        public RibbonControl Ribbon { get; set; }
    }
}
