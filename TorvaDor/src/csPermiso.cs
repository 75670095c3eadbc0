/*
 * Resolves what the current role may do on a menu entry and configures record-browser forms to
 * match. TienePermiso gives a yes/no answer for a menu tag. For role 1 it inserts a full-rights
 * row through the ActualizaPermisos stored procedure when none exists. The three Browser methods
 * and GetPermiso read the role's row with csqlPermisos.LeePermisos and store Altas, Bajas, Cambios
 * and Consulta on this instance, and the Browser methods map those flags onto the browser's add
 * and edit buttons. Callers set Sql and Titulo before asking for a browser and may read the flags
 * afterwards.
 */
using Dbase;
using SPC;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

public class csPermiso
{
    /// <summary>
    /// Created once, from the value of csGlobal.connEmpresa at the moment the type first
    /// initializes. Later changes to connEmpresa do not reach it, whereas each Browser method
    /// builds its own DefineBase.
    /// </summary>
    static DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    string _sql = string.Empty;
    public string Sql
    {
        get { return _sql; }
        set { _sql = value; }
    }

    string _titulo = string.Empty;
    public string Titulo
    {
        get { return _titulo; }
        set { _titulo = value; }
    }

    bool _altas;
    public bool Altas
    {
        get { return _altas; }
        set { _altas = value; }
    }

    bool _bajas;
    public bool Bajas
    {
        get { return _bajas; }
        set { _bajas = value; }
    }

    bool _cambios;
    public bool Cambios
    {
        get { return _cambios; }
        set { _cambios = value; }
    }

    bool _consulta;
    public bool Consulta
    {
        get { return _consulta; }
        set { _consulta = value; }
    }

    /// <summary>
    /// Calls the stored procedure with movement type 1, the menu id taken from Tag, the current
    /// role, and all four rights set to 1. On failure it calls Error(true) on the command helper
    /// and rethrows with the tag appended to the message.
    /// </summary>
    private static void AsignaPermiso(string NomSP, object Tag)
    {
        try
        {
            List<SqlParameter> Parametros = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", 1, "Input", Parametros);
            xBasic.AsignaParams("p_IdMenu", Convert.ToInt32(Tag), "Input", Parametros);
            xBasic.AsignaParams("p_IdRol", csGlobal.idRol, "Input", Parametros);
            xBasic.AsignaParams("p_Altas", 1, "Input", Parametros);
            xBasic.AsignaParams("p_Bajas", 1, "Input", Parametros);
            xBasic.AsignaParams("p_Cambios", 1, "Input", Parametros);
            xBasic.AsignaParams("p_Consulta", 1, "Input", Parametros);
            DB.ComandosDB.Ejecuta("SP", NomSP, Parametros.ToArray(), true);
        }
        catch (System.Exception ex)
        {
            DB.ComandosDB.Error(true);
            throw new System.Exception(ex.Message + " TAG: " + Tag.ToString());
        }
    }

    public static bool TienePermiso(object Tag)
    {
        // Null, empty or "0" tags are unrestricted. Any other tag must be numeric, because the
        // lines below convert it with Convert.ToInt32.
        if (Tag == null || Tag.ToString() == string.Empty || Tag.ToString() == "0") return true;

        // No permitir cambios en balanza de comprobación mensual
        if (Convert.ToInt32(Tag) == 49 && csGlobal.mesPeriodo != 13)
            return false;

        csqlPermisos _classConsulta = new csqlPermisos();
        using (DataTable dt = _classConsulta.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
        {
            // With no stored row, role 1 gets one created and is allowed, while every other role
            // is refused. When a row exists the answer is true whatever its four flags hold,
            // because they are not read here.
            if (dt.Rows.Count <= 0)
            {
                if (csGlobal.idRol == 1)
                {
                    try
                    {
                        // Shows the wait cursor while the row is inserted. The finally block
                        // restores the cursor and closes the shared connection even when the
                        // procedure fails.
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        AsignaPermiso("ActualizaPermisos", Tag);
                    }
                    catch (Exception exc)
                    {
                        throw new Exception(exc.Message);
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    return true;
                }
                else
                    return false;
            }
            else
                return true;
        }
    }

    /// <summary>
    /// Builds a BrowserMySQL from this instance's Sql and Titulo and the current company name. Role
    /// 1 gets every right without a database read. Other roles get rights from their stored row, or
    /// none when no row exists.
    /// </summary>
    public BrowserMySQL Browser(object Tag)
    {
        BrowserMySQL Qry = new BrowserMySQL();
        Qry.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        Qry.Sql.Append(this.Sql);
        Qry.Text = csGlobal.nomEmpresa;
        Qry.Caption = this.Titulo;
        Qry.Icon = xBasic.setIcon();

        if (csGlobal.idRol == 1)
        {
            Qry.BtnAltasVisible = true;
            Qry.BtnEditarVisible = true;
            this.Altas = true;
            this.Bajas = true;
            this.Cambios = true;
            this.Consulta = true;
        }
        else
        {
            csqlPermisos _classConsulta = new csqlPermisos();
            using (DataTable dt = _classConsulta.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                if (dt.Rows.Count <= 0)
                {
                    Qry.BtnAltasVisible = false;
                    Qry.BtnEditarVisible = false;
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    // Only the first row is used if several match.
                    DataRow r = dt.Rows[0];
                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Altas"));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Bajas"));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(r, "Cambios"));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(r, "Consulta"));
                    Qry.BtnAltasVisible = Altas;
                    // The edit button starts hidden and appears when any of Bajas, Cambios or
                    // Consulta is set. For example, with Altas true, Bajas and Cambios false and
                    // Consulta true, both buttons show and the edit button reads "Consulta
                    // registro".
                    Qry.BtnEditarVisible = false;
                    if (Bajas || Cambios || Consulta)
                    {
                        Qry.BtnEditarVisible = true;
                        if (Bajas == false && Cambios == false)
                            Qry.BtnEditarText = "Consulta registro";
                    }
                }
            }
        }
        return Qry;
    }

    /// <summary>
    /// Same permission mapping as Browser, applied to a BrowserMySQLDevex that also takes its skin
    /// from csGlobal.skin.
    /// </summary>
    public BrowserMySQLDevex BrowserDevex(object Tag)
    {
        BrowserMySQLDevex Qry = new BrowserMySQLDevex();
        Qry.Sql.Append(this.Sql);
        Qry.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        Qry.Text = csGlobal.nomEmpresa;
        Qry.Caption = this.Titulo;
        Qry.Icon = xBasic.setIcon();
        Qry.SkinName = csGlobal.skin;

        if (csGlobal.idRol == 1)
        {
            Qry.BtnAltasVisible = true;
            Qry.BtnEditarVisible = true;
            this.Altas = true;
            this.Bajas = true;
            this.Cambios = true;
            this.Consulta = true;
        }
        else
        {
            csqlPermisos _classConsulta = new csqlPermisos();
            using (DataTable dt = _classConsulta.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                // With no stored row, every flag is cleared and both buttons are hidden, so the
                // browser can only list records.
                if (dt.Rows.Count <= 0)
                {
                    Qry.BtnAltasVisible = false;
                    Qry.BtnEditarVisible = false;
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    DataRow r = dt.Rows[0];
                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Altas"));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Bajas"));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(r, "Cambios"));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(r, "Consulta"));
                    Qry.BtnAltasVisible = Altas;
                    Qry.BtnEditarVisible = false;
                    // The button text changes only when viewing is the sole edit-type right. If
                    // Bajas or Cambios is set, the default text stays.
                    if (Bajas || Cambios || Consulta)
                    {
                        Qry.BtnEditarVisible = true;
                        if (Bajas == false && Cambios == false)
                            Qry.BtnEditarText = "Consulta registro";
                    }
                }
            }
        }
        return Qry;
    }

    /// <summary>
    /// Same permission mapping as Browser, applied to a BrowserMySQLSvg that also takes its skin
    /// from csGlobal.skin.
    /// </summary>
    public BrowserMySQLSvg BrowserSvg(object Tag)
    {
        BrowserMySQLSvg Qry = new BrowserMySQLSvg();
        Qry.Sql.Append(this.Sql);
        Qry.DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        Qry.Text = csGlobal.nomEmpresa;
        Qry.Caption = this.Titulo;
        Qry.Icon = xBasic.setIcon();
        Qry.SkinName = csGlobal.skin;

        if (csGlobal.idRol == 1)
        {
            Qry.BtnAltasVisible = true;
            Qry.BtnEditarVisible = true;
            this.Altas = true;
            this.Bajas = true;
            this.Cambios = true;
            this.Consulta = true;
        }
        else
        {
            csqlPermisos _classConsulta = new csqlPermisos();
            using (DataTable dt = _classConsulta.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                // With no stored row, every flag is cleared and both buttons are hidden.
                if (dt.Rows.Count <= 0)
                {
                    Qry.BtnAltasVisible = false;
                    Qry.BtnEditarVisible = false;
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    DataRow r = dt.Rows[0];
                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Altas"));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Bajas"));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(r, "Cambios"));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(r, "Consulta"));
                    Qry.BtnAltasVisible = Altas;
                    Qry.BtnEditarVisible = false;
                    if (Bajas || Cambios || Consulta)
                    {
                        Qry.BtnEditarVisible = true;
                        if (Bajas == false && Cambios == false)
                            Qry.BtnEditarText = "Consulta registro";
                    }
                }
            }
        }
        return Qry;
    }

    /// <summary>
    /// Sets the four flags with the same role-1 and stored-row rules as the Browser methods but
    /// touches no form. It returns this so a caller can read the flags straight after the call.
    /// </summary>
    public csPermiso GetPermiso(object Tag)
    {
        if (csGlobal.idRol == 1)
        {
            this.Altas = true;
            this.Bajas = true;
            this.Cambios = true;
            this.Consulta = true;
        }
        else
        {
            csqlPermisos _classConsulta = new csqlPermisos();
            using (DataTable dt = _classConsulta.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                // With no stored row, every right is denied.
                if (dt.Rows.Count <= 0)
                {
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    DataRow r = dt.Rows[0];
                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Altas"));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(r, "Bajas"));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(r, "Cambios"));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(r, "Consulta"));
                }
            }
        }
        return this;
    }
}
