/// <summary>
/// Holds process-wide session state in public static fields that other classes read and write
/// directly. These include the logged-in user, role and company, the company connection string,
/// program and document paths, skin and schema names, notification flags, and the current
/// accounting period. Values keep the defaults shown until other code assigns them.
/// csParametro.CargaParametros fills the mail flags, level settings and document path. csPermiso
/// relies on idRol and mesPeriodo, and csLogs writes under rutaProg. nivel has exactly four slots,
/// indexed 0 to 3.
/// </summary>
public static class csGlobal
{
    public static string modo;
    public static bool desarrollo = false;
    public static int usuarioProg = 0, idEmpresa = 0, idRol = 0;
    public static string nomUsuario = string.Empty;
    public static string nomEmpresa = string.Empty;
    public static string connEmpresa = string.Empty;
    public static string rutaProg = string.Empty;
    public static string rutaUpgrades = string.Empty;
    public static string skin = "ZalneRen2019";
    public static string nomApp = "TorvaDor";
    public static string ensamblado = "TorvaDor";
    public static string rfcEmpresa = string.Empty;
    public static string mensaje = string.Empty;
    public static string rutaDocs = string.Empty;
    public static string esquema = "TorvaDor";

    //Correo.
    public static bool enviaNotificaciones = false;
    public static bool usaGmail = false;
    public static int niveles = 0;
    public static int[] nivel = new int[4];
    public static int nivelEnvioSAT = 0;

    //Periodo
    public static int idPeriodo = 0;
    public static int periodo = 0;
    public static int mesPeriodo = 0;
    public static int anioPeriodo = 0;
    public static string displayPeriodo = string.Empty;
    public static bool periodoCerrado = false;

    public static bool sinCertificadoSAT = false;
    public static bool certificadoExpirado = false;

    public static string cuenta = string.Empty;
}
