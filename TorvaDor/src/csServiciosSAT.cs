/*
 * Drives the SAT bulk-download web services for the company in csGlobal.rfcEmpresa and records
 * each request's progress in the descargassat table. Each public step except ChecaSolicitud first
 * loads the company's PFX certificate and requests a fresh token, and both stay in fields that the
 * request classes sign with and send. A download takes three calls: EnviaSolicitudEmitidos or
 * EnviaSolicitudRecibidos obtains IdSolicitud and saves it with Estado 0, ValidaSolicitud obtains
 * IdPaquete or sets Estado 2 on an ERROR reply, and DescargaPaquete fetches and unzips the package
 * and sets Estado 1.
 */
using TorvaDor.DescargaMasiva;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using Ionic.Zip;

public class prServiciosSAT
{
    #region Declaracion de variables
    /// <summary>
    /// Opened and closed around each write; the connection string is read from csGlobal.connEmpresa
    /// when the instance is created.
    /// </summary>
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

    /// <summary>
    /// Endpoint addresses come from the application settings and are null when a key is missing;
    /// each is paired with a fixed SOAP action string passed with it to the request class.
    /// </summary>
    string urlAutentica = ConfigurationManager.AppSettings["UrlAutenticacionSAT"];


    /// <summary>
    /// Replaced on every GetCertificado call; the previous instance is reset first so its key is
    /// released.
    /// </summary>
    X509Certificate2 cert;
    private string urlAutenticaAction = "http://DescargaMasivaTerceros.gob.mx/IAutenticacion/Autentica";
    private string urlSolicitud = ConfigurationManager.AppSettings["UrlSolicitaDescargaSAT"];
    private string urlSolicitudEmitidosAction = "http://DescargaMasivaTerceros.sat.gob.mx/ISolicitaDescargaService/SolicitaDescargaEmitidos";
    private string urlSolicitudRecibidosAction = "http://DescargaMasivaTerceros.sat.gob.mx/ISolicitaDescargaService/SolicitaDescargaRecibidos";
    private string urlSolicitudFolioAction = "http://DescargaMasivaTerceros.sat.gob.mx/ISolicitaDescargaService/SolicitaDescargaFolio";
    private string urlVerificarSolicitud = ConfigurationManager.AppSettings["UrlVerificaSolicitudSAT"];
    private string urlVerificarSolicitudAction = "http://DescargaMasivaTerceros.sat.gob.mx/IVerificaSolicitudDescargaService/VerificaSolicitudDescarga";
    private string urlDescargarSolicitud = ConfigurationManager.AppSettings["UrlDescargaMasivaSAT"];
    private string urlDescargarSolicitudAction = "http://DescargaMasivaTerceros.sat.gob.mx/IDescargaMasivaTercerosService/Descargar";
    string pass = string.Empty;

    /// <summary>
    /// Authorization value built by GetToken and passed to every Send call that follows it.
    /// </summary>
    string token = string.Empty;
    private int _tipoComprobante = 0;
    private DateTime _fechaInicial;
    private DateTime _fechaFinal;
    private string _idSolicitud = string.Empty;
    private string _idPaquete = string.Empty;
    private string _paquete = string.Empty;
    private string _error = string.Empty;
    #endregion

    #region Propiedades
    //0=Emitidos 1=Recibidos
    public int TipoComprobante
    {
        set { _tipoComprobante = value; }
        get { return _tipoComprobante; }
    }

    //Fecha Inicio: Fecha inicial del rango a consultar.
    public DateTime FechaInicial
    {
        set { _fechaInicial = value; }
        get { return _fechaInicial; }
    }

    //Fecha Fin: Fecha final del rango a consultar.
    public DateTime FechaFinal
    {
        set { _fechaFinal = value; }
        get { return _fechaFinal; }
    }

    public string IdSolicitud
    {
        set { _idSolicitud = value; }
        get { return _idSolicitud; }
    }

    public string IdPaquete
    {
        set { _idPaquete = value; }
        get { return _idPaquete; }
    }

    /// <summary>
    /// Set only by ValidaSolicitud; failures of other steps are thrown instead.
    /// </summary>
    public string Error
    {
        set { _error = value; }
        get { return _error; }
    }
    #endregion

    #region Métodos privados
    /// <summary>
    /// Prepares a value for a single-quoted SQL literal: backslashes are doubled first, then single
    /// quotes, and null becomes empty, so a'b\c becomes a''b\\c.
    /// </summary>
    private static string EscapaValorSql(string valor)
    {
        return (valor ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
    }

    /// <summary>
    /// Uses only the first row from GetPFX, decrypting its password with the ClaveCertificado
    /// setting. With no rows nothing is replaced, so cert keeps its earlier value, which is null on
    /// a fresh instance.
    /// </summary>
    private void GetCertificado()
    {
        try
        {
            //Leo el certificado
            csqlCertificado _csqlCertificado = new csqlCertificado();
            using (DataTable dtCert = _csqlCertificado.GetPFX())
            {
                if (dtCert.Rows.Count > 0)
                {
                    DataRow drPFX = dtCert.Rows[0];
                    byte[] byteCert = (byte[])drPFX["PFX"];
                    pass = xBasic.Decrypt(xBasic.AsignaCampo(drPFX, "LlavePassword"), ConfigurationManager.AppSettings["ClaveCertificado"]);


                    if (cert != null)
                    {
                        cert.Reset();
                    }
                    cert = new X509Certificate2(byteCert, pass, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);



                }
            }
        }
        catch (Exception e)
        {
            throw new Exception("Error al generar el certificado de acceso al SAT: " + e.Message);
        }
    }

    /// <summary>
    /// Signs an authentication request with cert, sends it with no token and wraps the URL-decoded
    /// reply, so a reply of abc%3D gives WRAP access_token="abc=". GetCertificado must run first.
    /// </summary>
    private void GetToken()
    {
        try
        {
            //Obtener el token de acceso a los servicios del SAT
            TorvaDor.DescargaMasiva.Autenticacion _autenticacion = new TorvaDor.DescargaMasiva.Autenticacion(urlAutentica, urlAutenticaAction);

            _autenticacion.Generate(cert);
            string _respuesta = _autenticacion.Send(null);
            token = "WRAP access_token=" + '"' + HttpUtility.UrlDecode(_respuesta) + '"';
        }
        catch (Exception ex)
        {
            throw new Exception("Error al obtener el token de acceso al SAT: " + ex.Message);
        }
    }

    /// <summary>
    /// With TipoComprobante 0 the company RFC goes in as emitter and the receiver stays empty; any
    /// other value swaps the roles. Dates go out in the sortable yyyy-MM-ddTHH:mm:ss form and the
    /// reply becomes IdSolicitud.
    /// </summary>
    private void EnviaSolicitudEmitidosSAT()
    {
        try
        {
            string rfcEmisor = string.Empty;
            string rfcReceptor = string.Empty;

            if (TipoComprobante == 0)
            {
                rfcEmisor = csGlobal.rfcEmpresa;
            }
            else
            {
                rfcReceptor = csGlobal.rfcEmpresa;
            }

            SolicitudEmitidos _solicitud = new SolicitudEmitidos(urlSolicitud, urlSolicitudEmitidosAction);
            _solicitud.Generate(cert, rfcEmisor, rfcReceptor, csGlobal.rfcEmpresa, FechaInicial.ToString("s"), FechaFinal.ToString("s"), "CFDI", null, "Todos");
            IdSolicitud = _solicitud.Send(token);
        }
        catch (Exception ex)
        {
            throw new Exception("Error al enviar la solicitud de descarga al SAT: " + ex.Message);
        }
    }

    private void EnviaSolicitudRecibidosSAT()
    {
        try
        {
            string rfcReceptor = csGlobal.rfcEmpresa;

            SolicitudRecibidos _solicitud = new SolicitudRecibidos(urlSolicitud, urlSolicitudRecibidosAction);
            _solicitud.Generate(cert, rfcReceptor, csGlobal.rfcEmpresa, FechaInicial.ToString("s"), FechaFinal.ToString("s"), "CFDI", null, "Vigente");

            IdSolicitud = _solicitud.Send(token);
        }
        catch (Exception ex)
        {
            throw new Exception("Error al enviar la solicitud de descarga al SAT: " + ex.Message);
        }
    }

    /// <summary>
    /// Saves the request with Estado 0 through ActualizaDescargasSAT. TipoComprobante is stored as
    /// it stands, so a caller of EnviaSolicitudRecibidos sets it to 1 for the row to match. The
    /// open happens before the try, so a failure to connect propagates unwrapped.
    /// </summary>
    private void GuardaSolicitud()
    {
        DB.ComandosDB.AbreConexion();
        List<SqlParameter> lstParametros = new List<SqlParameter>();

        try
        {
            xBasic.AsignaParams("p_Estado", 0, "Input", lstParametros);
            xBasic.AsignaParams("p_IdSolicitudSAT", IdSolicitud, "Input", lstParametros);
            xBasic.AsignaParams("p_TipoComprobante", TipoComprobante, "Input", lstParametros);
            xBasic.AsignaParams("p_FechaInicial", FechaInicial.ToString("s"), "Input", lstParametros);
            xBasic.AsignaParams("p_FechaFinal", FechaFinal.ToString("s"), "Input", lstParametros);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParametros);
            DB.ComandosDB.Ejecuta("SP", "ActualizaDescargasSAT", lstParametros.ToArray(), false);
        }
        catch (Exception ex)
        {
            DB.ComandosDB.Error(true);
            throw new Exception("Error al guardar la solicitud de descarga: " + ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// The id is escaped because it is concatenated into the statement text.
    /// </summary>
    private void CancelaSolicitud()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            DB.ComandosDB.Ejecuta("UPDATE descargassat " +
                "   SET Estado = 2 " +
                " WHERE IdSolicitudSAT = '" + EscapaValorSql(IdSolicitud) + "'", false);
        }
        catch (Exception ex)
        {
            DB.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
    #endregion

    #region Métodos públicos
    /// <summary>
    /// Each step needs the one before, in order: certificate, token, request, save. A failure is
    /// rethrown carrying only its message, and no row is saved when the service call fails.
    /// </summary>
    public void EnviaSolicitudEmitidos()
    {
        try
        {
            GetCertificado();
            GetToken();
            EnviaSolicitudEmitidosSAT();
            GuardaSolicitud();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    public void EnviaSolicitudRecibidos()
    {
        try
        {
            GetCertificado();
            GetToken();
            EnviaSolicitudRecibidosSAT();
            GuardaSolicitud();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Uses cert and token as they stand, so it works only after GetCertificado and GetToken have
    /// run, as ValidaSolicitud does first.
    /// </summary>
    public void ChecaSolicitud()
    {
        try
        {
            VerificaSolicitud _solicitud = new VerificaSolicitud(urlVerificarSolicitud, urlVerificarSolicitudAction);
            _solicitud.Generate(cert, csGlobal.rfcEmpresa, IdSolicitud);
            IdPaquete = _solicitud.Send(token);
        }
        catch (Exception ex)
        {
            throw new Exception("Error al checar la solicitud de descarga: " + ex.Message);
        }
    }

    public void ValidaSolicitud()
    {
        try
        {
            GetCertificado();
            GetToken();
            ChecaSolicitud();

            // An ERROR-prefixed reply cancels the row and is copied to Error; an empty reply means
            // the package is not ready yet; any other value stays in IdPaquete for
            // DescargaPaquete, and Error is left as it was.
            if (IdPaquete.StartsWith("ERROR"))
            {
                CancelaSolicitud();
                Error = IdPaquete;
            }
            else if (IdPaquete == string.Empty)
            {
                Error = "Solicitud de descarga recibida con éxito. En espera de procesamiento por parte del SAT, favor de intentarlo más tarde";
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// An empty reply leaves the disk and the row unchanged. Otherwise the Base64 text is decoded,
    /// written as IdPaquete.zip under rutaDocs and extracted into a folder of the same name, then
    /// the zip is deleted. Text that is not valid Base64 throws FormatException, which is wrapped
    /// like any other failure.
    /// </summary>
    public void DescargaPaquete()
    {
        try
        {
            GetCertificado();
            GetToken();
            DescargarSolicitud _solicitud = new DescargarSolicitud(urlDescargarSolicitud, urlDescargarSolicitudAction);
            _solicitud.Generate(cert, csGlobal.rfcEmpresa, IdPaquete);
            _paquete = _solicitud.Send(token);

            if (_paquete != string.Empty)
            {
                byte[] paquete = Convert.FromBase64String(_paquete);
                File.WriteAllBytes(csGlobal.rutaDocs + "\\" + _idPaquete + ".zip", paquete);
                using (ZipFile ziparchivo = ZipFile.Read(csGlobal.rutaDocs + "\\" + _idPaquete + ".zip"))
                {
                    ziparchivo.ExtractAll(csGlobal.rutaDocs + "\\" + _idPaquete, ExtractExistingFileAction.OverwriteSilently);
                }
                if (File.Exists(csGlobal.rutaDocs + "\\" + _idPaquete + ".zip"))
                {
                    File.Delete(csGlobal.rutaDocs + "\\" + _idPaquete + ".zip");
                }

                // Reached only after extraction succeeded, so a failed unzip leaves the row at its
                // earlier Estado.
                DB.ComandosDB.AbreConexion();
                try
                {
                    DB.ComandosDB.Ejecuta("UPDATE descargassat " +
                        "   SET Estado = 1 " +
                        " WHERE IdSolicitudSAT = '" + EscapaValorSql(IdSolicitud) + "'", false);
                }
                catch (Exception ex)
                {
                    DB.ComandosDB.Error(true);
                    throw new Exception(ex.Message);
                }
                finally
                {
                    DB.ComandosDB.CierraConexion();
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Error al procesar el paquete de datos del SAT: " + ex.Message);
        }
    }

    /// <summary>
    /// Deletes, with all their contents, the folders under rutaDocs named by each processed row's
    /// upper-cased IdSolicitudSAT plus _01. Any exception silently ends the loop, and the remaining
    /// folders stay until a later call.
    /// </summary>
    public void DepuraDirectorio()
    {
        try
        {
            csqlDescargasSAT _slqDescargasSAT = new csqlDescargasSAT();
            using (DataTable dt = _slqDescargasSAT.LeeDescargasProcesadas())
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (Directory.Exists(csGlobal.rutaDocs + "\\" + xBasic.AsignaCampo(dr, "IdSolicitudSAT").ToUpper() + "_01"))
                    {
                        Directory.Delete(csGlobal.rutaDocs + "\\" + xBasic.AsignaCampo(dr, "IdSolicitudSAT").ToUpper() + "_01", true);
                    }
                }
            }
        }
        catch (Exception) { }
    }
    #endregion
}


/// <summary>
/// Plain holder for one download request; the comprobante type is carried both as a number and as
/// text.
/// </summary>
public class csSolicitudDescarga
{
    private int _idDescarga;
    private int _estado;
    private string _idSolicitudSAT = string.Empty;
    private int _idTipoComprobante = 0;
    private string _tipoComprobante = string.Empty;
    private DateTime _fechaInicial;
    private DateTime _fechaFinal;

    public int IdDescarga
    {
        set { _idDescarga = value; }
        get { return _idDescarga; }
    }

    public int Estado
    {
        set { _estado = value; }
        get { return _estado; }
    }

    public string IdSolicitudSAT
    {
        set { _idSolicitudSAT = value; }
        get { return _idSolicitudSAT; }
    }

    //0=Emitidos 1=Recibidos
    public int IdTipoComprobante
    {
        set { _idTipoComprobante = value; }
        get { return _idTipoComprobante; }
    }

    public string TipoComprobante
    {
        set { _tipoComprobante = value; }
        get { return _tipoComprobante; }
    }

    //Fecha Inicio: Fecha inicial del rango a consultar.
    public DateTime FechaInicial
    {
        set { _fechaInicial = value; }
        get { return _fechaInicial; }
    }

    //Fecha Fin: Fecha final del rango a consultar.
    public DateTime FechaFinal
    {
        set { _fechaFinal = value; }
        get { return _fechaFinal; }
    }
}
