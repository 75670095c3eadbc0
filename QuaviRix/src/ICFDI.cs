using System.Runtime.InteropServices;
using QuasaRo;
namespace QuaviRix
{
    /// <summary>
    /// Interfase para recibir los resultados del certificado de un CFDI en modo asincrono v4.3 o superior
    /// </summary>
    [ComVisible(true)]
    [Guid("F33326AA-A66D-4DC4-A14C-C84D0B3B457A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRespuestaTFD
    {
        /// <summary>
        ///  Obtiene o establece un valor que indica el codigo de respuesta
        /// </summary>
        [ComVisible(true), DispId(1)]
        string CodigoRespuesta { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica el mensaje de error (breve)
        /// </summary>
        [ComVisible(true), DispId(2)]
        string MensajeError { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica el mensaje de error en detalle
        /// </summary>
        [ComVisible(true), DispId(3)]
        string MensajeErrorDetallado { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica si la operacion fue completada
        /// </summary>
        [ComVisible(true), DispId(4)]
        bool OperacionExitosa { get; set; }
        
        /// <summary>
        /// Obtiene o establece la cantidad de cerificados restantes
        /// </summary>
        [ComVisible(true), DispId(5)]
        int CreditosRestantes { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica la ruta del archivo XML certificado
        /// </summary>
        [ComVisible(true), DispId(6)]
        string XmlFile { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica el mensaje de operacion (si fue exitosa)
        /// </summary>
        [ComVisible(true), DispId(7)]
        string MensajeOperacion { get; set; }
    }
    /// <summary>
    /// Interfase para recibir los resultados del certificado de un CFDI en modo asincrono v4.2 o menor
    /// </summary>
    [ComVisible(true)]
    [Guid("F0A52652-1E5C-4C6E-8956-26F3064F33F9")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRespuestaTimbrado
    {
        /// <summary>
        /// Obtiene o establece un valor que indica el mensaje de error
        /// </summary>
        [ComVisible(true), DispId(1)]
        string MensajeError { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica si la operacion fue completada
        /// </summary>
        [ComVisible(true), DispId(2)]
        bool OperacionExitosa { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica la status del timbrado (antes de pasar a Producccion)
        /// </summary>
        [ComVisible(true), DispId(3)]
        string XmlPrevio { get; set; }
    }
    /// <summary>
    /// Interfase para recibir los resultados de la validacion de entrada de un certificado de CFDIs o TFD's
    /// </summary>
    [ComVisible(true)]
    [Guid("D4137165-459C-4CC5-8C1B-C01CE1AA71A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITimbre
    {
        /// <summary>
        /// Obtiene o establece un valor que indica el codigo uuid fiscal del comprobante
        /// </summary>
        [ComVisible(true), DispId(1)]
        string uuid { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica un mensaje error
        /// </summary>
        [ComVisible(true), DispId(2)]
        string error { get; set; }
        
        /// <summary>
        /// Obtiene o establece un valor que indica si el comprobante fue cancelado, marca al no ser posible la consulta al SAT
        /// </summary>
        [ComVisible(true), DispId(3)]
        bool cancelado { get; set; }
    }
}
