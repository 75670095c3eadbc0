using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

/// <summary>
/// Holds one supported control and the string value it had at construction, so later reads can be
/// compared against it.
/// </summary>
public class csControlCambiosBase
{
    private Control _control;
    /// <summary>
    ///Valor original del Control
    /// </summary>
    private string _valorLimpio;

    /// <summary>
    /// Control en el formulario
    /// </summary>
    public Control Control { get { return _control; } }
    /// <summary>
    /// Valor inicial del control
    /// </summary>
    public string ValorLimpio { get { return _valorLimpio; } }
    /// <summary>
    /// Verifica si el control está soportado por la clase
    /// </summary>
    /// <param name="ctl">Control a verificar</param>
    /// <returns></returns>
    public static bool EsControlSoportado(Control ctl)
    {
        // Every type accepted here has a matching branch in GetValorActual; a type added here
        // without one would always read as empty and never report changes.
        if (ctl is TextBox)
            return true;
        else if (ctl is SPC.txtBox)
            return true;
        else if (ctl is TextEdit && (ctl as TextEdit).EditorTypeName == "TextEdit")
            return true;
        else if (ctl is MaskedTextBox)
            return true;
        else if (ctl is RichTextBox)
            return true;
        else if (ctl is MemoEdit)
            return true;
        else if (ctl is CheckBox)
            return true;
        else if (ctl is ComboBox)
            return true;
        else if (ctl is ListBox)
            return true;
        else if (ctl is SpinEdit)
            return true;
        else if (ctl is LookUpEdit)
            return true;
        else if (ctl is SPC.SearchLookUpEdit)
            return true;
        else if (ctl is DevExpress.XtraEditors.SearchLookUpEdit)
            return true;
        else if (ctl is PictureBox)
            return true;
        return false;
    }
    /// <summary>
    /// Inicializa el control con el valor original
    /// </summary>
    /// <param name="ctl">Control a inicializar</param>
    public csControlCambiosBase(Control ctl)
    {
        if (EsControlSoportado(ctl))
        {
            _control = ctl;
            // The baseline is captured here, so the control must already hold its loaded value
            // when this runs.
            _valorLimpio = GetValorActual();
        }
        else
            throw new NotSupportedException(string.Format("El control '{0}' no es soportado por la clase de control de cambios", ctl.Name));
    }
    /// <summary>
    /// Regresa el valor actual del control
    /// </summary>
    /// <returns></returns>
    public string GetValorActual()
    {
        if (_control is TextBox)
            return (_control as TextBox).Text;
        else if (_control is SPC.txtBox)
            return (_control as SPC.txtBox).Text;
        else if (_control is SPC.SearchLookUpEdit)
            return (_control as SPC.SearchLookUpEdit).Texto;
        else if (_control is TextEdit && (_control as TextEdit).EditorTypeName == "TextEdit")
            return (_control as TextEdit).Text;
        else if (_control is MaskedTextBox)
            return (_control as MaskedTextBox).Text;
        else if (_control is RichTextBox)
            return (_control as RichTextBox).Text;
        else if (_control is MemoEdit)
            return (_control as MemoEdit).Text;
        else if (_control is CheckBox)
        {
            CheckBox loChk = _control as CheckBox;
            // Caption and checked state are combined, e.g. "Activo|True", so a change in either
            // one counts as a modification.
            return string.Format("{0}|{1}", loChk.Text, loChk.Checked);
        }
        else if (_control is ComboBox)
            return (_control as ComboBox).Text;
        else if (_control is ListBox)
            return (_control as ListBox).Text;
        else if (_control is SpinEdit)
            return string.Format("{0}", (_control as SpinEdit).Value);
        else if (_control is LookUpEdit)
            return string.Format("{0}|{1}", (_control as LookUpEdit).Text, (_control as LookUpEdit).EditValue);
        else if (_control is DevExpress.XtraEditors.SearchLookUpEdit)
        {
            DevExpress.XtraEditors.SearchLookUpEdit loGrid = _control as DevExpress.XtraEditors.SearchLookUpEdit;
            return string.Format("{0}|{1}", loGrid.Text, loGrid.EditValue);
        }
        else if (_control is PictureBox)
            return string.Format("{0}|{1}", (_control as PictureBox).Name, (_control as PictureBox).Tag);
        return string.Empty;
    }

    /// <summary>
    /// Asigna los valores iniciales del control
    /// </summary>
    public void AsignaValoresIniciales()
    {
        // Makes the current value the new baseline, so Modificado returns false until the control
        // changes again.
        _valorLimpio = GetValorActual();
    }

    public bool Modificado()
    {
        //Regreso si valor limpio = al valor actual (Modificado)
        return (string.Compare(_valorLimpio, GetValorActual()) != 0);
    }
}

public class csControlCambiosCollection : List<csControlCambiosBase>
{
    /// <summary>
    /// Inicializa la clase
    /// </summary>
    public csControlCambiosCollection()
    {

    }
    /// <summary>
    /// Inicializa la clase, cargando los controles del formulario
    /// </summary>
    /// <param name="frm">Instancia del formulario a verificar</param>
    public csControlCambiosCollection(Form frm)
    {
        CargaControlesAColeccion(frm);
    }
    /// <summary>
    /// Carga los valores de los controles del formulario en la clase
    /// </summary>
    /// <param name="frm">Formulario</param>
    public void CargaControlesAColeccion(Form frm)
    {
        // Only controls present at this moment are tracked; controls added to the form later are
        // ignored.
        CargaControlesDesdeColeccion(frm.Controls);
    }
    /// <summary>
    /// Carga los controles en forma recursiva
    /// </summary>
    /// <param name="coll">Coleccion de controles del formulario</param>
    public void CargaControlesDesdeColeccion(Control.ControlCollection coll)
    {
        foreach (Control ctl in coll)
        {
            // A supported control is added and its children are still walked, so nested supported
            // controls are tracked too.
            if (csControlCambiosBase.EsControlSoportado(ctl))
                Add(new csControlCambiosBase(ctl));

            if (ctl.HasChildren)
            {
               
                if(!(ctl is DevExpress.XtraEditors.SearchLookUpEdit ) || !(ctl is SPC.SearchLookUpEdit))
                { CargaControlesDesdeColeccion(ctl.Controls); }

                
            }

        }
    }
    /// <summary>
    /// Regresa una lista de los controles que se han modificado
    /// </summary>
    /// <returns></returns>
    public List<Control> GetListaControlesModificados()
    {
        // Controls are returned in the order they were found while walking the form.
        List<Control> lstControles = new List<Control>();
        foreach (csControlCambiosBase ctlBase in this)
        {
            if (ctlBase.Modificado())
                lstControles.Add(ctlBase.Control);
        }
        return lstControles;
    }

    public void InicializaControles()
    {
        foreach (csControlCambiosBase ctlBase in this)
        {
            ctlBase.AsignaValoresIniciales();
        }
    }
}

/// <summary>
/// Changes inside grids are not read from controls; the caller sets CambiosEnGrid, and
/// LiberaCambios clears it.
/// </summary>
public class csControlCambios
{
    private Form _frm;
    private csControlCambiosCollection _lstControles;
    private bool _cambiosEnGrid;
    /// <summary>
    /// Indica si se hicieron cambios en el grid
    /// </summary>
    public bool CambiosEnGrid
    {
        set { _cambiosEnGrid = value; }
        get { return _cambiosEnGrid; }
    }
    /// <summary>
    /// Indica si se han hecho cambios en el formulario
    /// </summary>
    public bool ConCambios
    {
        // Reads every tracked control on each call, so the result always reflects the current
        // control values.
        get { return ((_lstControles.GetListaControlesModificados().Count > 0) || CambiosEnGrid); }
    }
    /// <summary>
    /// Devuelve una lista de los controles que se han modificado
    /// </summary>
    /// <returns></returns>
    public List<Control> GetListaControlesModificados()
    {
        return _lstControles.GetListaControlesModificados();
    }
    /// <summary>
    /// Reinicializa la clase
    /// </summary>
    public void LiberaCambios()
    {
        // Resets every control's baseline, so values changed after this point are the only ones
        // reported.
        _lstControles.InicializaControles();
        CambiosEnGrid = false;
    }
    /// <summary>
    /// Inicia la clase asignando los valores del formulario
    /// </summary>
    /// <param name="frm">Instancia del formulario</param>
    public csControlCambios(Form frm)
    {
        _frm = frm;
        // Builds the snapshot immediately, so this object should be created after the form has
        // loaded its data.
        _lstControles = new csControlCambiosCollection(frm);
    }
}
