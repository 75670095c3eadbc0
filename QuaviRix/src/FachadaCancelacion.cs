/*
 * Exposes CFDI cancellation to COM callers by handing each call to one inner
 * QuasaRo.FachadaCancelacion and copying its result into a COM-visible response object.
 * CancelarCfdiv32ConCerKey, CancelarCfdiv32ConLlave and CancelarCfdiv33ConLlave pass their
 * arguments straight through and decode the acknowledgement XML from bytes to text.
 * CancelarCfdiv33ConCerKey and CancelaEdicomAsync copy back only the error message and the success
 * flag. CancelaEdicomAsync and getCFDIStatus take the invoice total as text and parse it to a
 * double before delegating.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using QuasaRo.com.sedeb2b.cfdiws;
using QuasaRo.WebServices.TimbradoCfdi;
using QuasaRo.WebServices.TimbradoCfdi.WsPacs;
using Fachada = QuasaRo.FachadaCancelacion;

namespace QuaviRix
{
    /// <summary>
    /// With ClassInterfaceType.None, COM callers reach these methods only through
    /// IFachadaCancelacion. Registered clients find the class by this Guid and ProgId, so changing
    /// either breaks them.
    /// </summary>
    [
        ComVisible(true),
        Guid("1A1255A3-FD40-4517-98CD-1CF6CBA6DCE0"),
        ProgId("QuaviRix.FachadaCancelacion"),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class FachadaCancelacion : IFachadaCancelacion
    {
        /// <summary>
        /// Created with each COM object and shared by every method below.
        /// </summary>
        private readonly Fachada _fachadaCancelacion = new Fachada();

        [ComVisible(true)]
        public RespuestaCancelacion CancelarCfdiv32ConCerKey(string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            RespuestaCancelacion respuesta = new RespuestaCancelacion();

            var r = _fachadaCancelacion.CancelarCfdiv32ConCerKey(rfcEmisor,uuid,rutaCer,rutaKey,passwordKey);
            respuesta.CodigoRespuesta = r.CodigoRespuesta;
            respuesta.MensajeError = r.MensajeError;
            respuesta.MensajeErrorDetallado = r.MensajeErrorDetallado;
            respuesta.OperacionExitosa = r.OperacionExitosa;
            // The acknowledgement XML arrives as bytes and is decoded as UTF-8; a failed cancellation
            // may bring none.
            respuesta.XmlAcuse = r.XmlAcuse == null ? null : Encoding.UTF8.GetString(r.XmlAcuse);

            return respuesta;
        }

        [ComVisible(true)]
        public RespuestaCancelacion CancelarCfdiv32ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            RespuestaCancelacion respuesta = new RespuestaCancelacion();

            var r = _fachadaCancelacion.CancelarCfdiv32ConLlave(rfcEmisor, uuid, rutaLlaveUso, password);
            respuesta.CodigoRespuesta = r.CodigoRespuesta;
            respuesta.MensajeError = r.MensajeError;
            respuesta.MensajeErrorDetallado = r.MensajeErrorDetallado;
            respuesta.OperacionExitosa = r.OperacionExitosa;
            // Same decoding as the CerKey variant.
            respuesta.XmlAcuse = r.XmlAcuse == null ? null : Encoding.UTF8.GetString(r.XmlAcuse);

            return respuesta;
        }

        [ComVisible(true)]
        public RespuestaCancela CancelarCfdiv33ConCerKey(string pac, string usuarioPAC, string passPAC, string rfcEmisor, string uuid, string rutaCer, string rutaKey, string passwordKey)
        {
            RespuestaCancela respuesta = new RespuestaCancela();

            // Only MensajeError and OperacionExitosa are copied back from this call; no code and
            // no acknowledgement XML are returned.
            var r = _fachadaCancelacion.CancelarCfdiv33ConCerKey(pac, usuarioPAC, passPAC, rfcEmisor, uuid, rutaCer, rutaKey, passwordKey);
            respuesta.MensajeError = r.MensajeError;
            respuesta.OperacionExitosa = r.OperacionExitosa;

            return respuesta;
        }

        [ComVisible(true)]
        public RespuestaCancelacion CancelarCfdiv33ConLlave(string rfcEmisor, string uuid, string rutaLlaveUso, string password)
        {
            RespuestaCancelacion respuesta = new RespuestaCancelacion();

            // Same field mapping and acknowledgement decoding as CancelarCfdiv32ConLlave, but it
            // calls the inner CancelarCfdiv33ConLlave.
            var r = _fachadaCancelacion.CancelarCfdiv33ConLlave(rfcEmisor, uuid, rutaLlaveUso, password);
            respuesta.CodigoRespuesta = r.CodigoRespuesta;
            respuesta.MensajeError = r.MensajeError;
            respuesta.MensajeErrorDetallado = r.MensajeErrorDetallado;
            respuesta.OperacionExitosa = r.OperacionExitosa;
            respuesta.XmlAcuse = r.XmlAcuse == null ? null : Encoding.UTF8.GetString(r.XmlAcuse);

            return respuesta;
        }

        // Cancelacion exclusiva del PAC EDICOM
        [ComVisible(true)]
        public RespuestaCancela CancelaEdicomAsync(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid, string total,
        string cerFile, string keyFile, string passwordKey, bool test)
        {
            // Both paths are checked before any file is read. A missing file therefore surfaces as
            // a plain Exception with a Spanish message, not as a FileNotFoundException from
            // ReadAllBytes.
            if (!File.Exists(cerFile))
                throw new Exception("El archivo del certificado no existe en la ruta indicada");
            if (!File.Exists(keyFile))
                throw new Exception("El archivo de la llave privada no existe en la ruta indicada");

            double totalComprobante = 0;
            // The bool from TryParse is not checked. Text that does not parse under the current
            // culture, such as "abc" or an empty string, leaves totalComprobante at 0, and that 0
            // is what gets sent.
            double.TryParse(total, out totalComprobante);

            // Both files are loaded whole into memory and passed as bytes, whereas the other
            // cancel methods pass paths.
            var certificado = File.ReadAllBytes(cerFile);
            var llave = File.ReadAllBytes(keyFile);

            var respuesta = new RespuestaCancela();

            // The result is used on the next line, so this method returns only after the inner
            // call has produced it.
            var r = _fachadaCancelacion.CancelaEdicomAsync(usuarioPAC, passwordPAC, rfcEmisor, rfcReceptor,
                                                            uuid, totalComprobante, certificado,
                                                            llave, passwordKey, test);

            respuesta.MensajeError = r.MensajeError;
            respuesta.OperacionExitosa = r.OperacionExitosa;

            return respuesta;
        }

        [ComVisible(true)]
        public CancelQueryData getCFDIStatus(string usuarioPAC, string passwordPAC, string rfcEmisor, string rfcReceptor, string uuid, string total, bool test)
        {
            double totalComprobante = 0;
            // Same parsing as CancelaEdicomAsync: a total that does not parse is sent as 0.
            double.TryParse(total, out totalComprobante);

            // There are no file checks here. Only the four status fields are copied into a new
            // CancelQueryData.
            var r = _fachadaCancelacion.getCFDiStatus(usuarioPAC, passwordPAC, rfcEmisor, rfcReceptor, uuid, totalComprobante, test);

            var respuesta = new CancelQueryData();
            respuesta.cancelStatus = r.cancelStatus;
            respuesta.isCancelable = r.isCancelable;
            respuesta.status = r.status;
            respuesta.statusCode = r.statusCode;

            return respuesta;
        }
    }
}
