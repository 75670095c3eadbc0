using System;
using System.IO;
using System.Runtime.InteropServices;
using QuasaRo.com.sedeb2b.cfdiws;
using System.Collections.Generic;

namespace QuaviRix
{
    /// <summary>
    /// COM-visible wrapper for bulk cancellation. Setup must be called before Cancela on the same
    /// instance.
    /// </summary>
    [
        ComVisible(true), 
        Guid("602AF292-AF89-4E13-B1C2-1986AC51558A"),
        ProgId("QuaviRix.FachadaCnacelacionMasiva"),
        ClassInterface(ClassInterfaceType.None)
    ]
    public class FachadaCancelacionMasiva : IFachadaCancelacionMasiva
    {
        private readonly global::QuasaRo.FachadaCancelacionMasiva _fachada;


        public FachadaCancelacionMasiva()
        {
            _fachada = new global::QuasaRo.FachadaCancelacionMasiva();
        }

        [ComVisible(true)]
        public void Setup(string rfcEmisor, string cerFile, string keyFile, string passwordKey, string pac, string usuarioPAC, string passPAC, string maxHilos, string[] uuids)
        {
            try
            {
                // A null uuids array throws NullReferenceException here, which the catch below
                // rewraps.
                if (uuids.Length == 0) throw new Exception("Favor de indicar al menos un timbre para cancelar");
                if (!File.Exists(cerFile)) throw new Exception("La ruta indicada para el certificado no existe"); 
                if (!File.Exists(keyFile)) throw new Exception("La ruta indicada para el archivo llave no existe");

                // maxHilos is parsed with Convert.ToInt32, so "4" works and "4.0" or text throws
                // FormatException. A null string gives 0.
                _fachada.Setup(rfcEmisor, cerFile, keyFile, passwordKey, pac, usuarioPAC, passPAC, Convert.ToInt32(maxHilos), uuids);
            }
            catch (Exception e)
            {
                // Rethrowing with only the message keeps the text for the COM caller but drops the
                // original exception type and stack trace.
                throw new Exception(e.Message);
            }
            
        }

        [ComVisible(true)]
        public RespuestaCancelMasiva Cancela()
        {
            var respuesta = new RespuestaCancelMasiva();
            var lstTimbran = new List<Timbre>();            
            // _fachada.Cancela is called once; a null result is treated as an empty array.
            timbre[] _timbres = _fachada.Cancela() ?? new timbre[0]; // carga lo que devuelve la cancelacion masiva

            // Each inner timbre maps one-to-one into a COM Timbre in the same order.
            for (var i = 0; i < _timbres.Length; i++)
            {
                var tim = new Timbre();
                tim.uuid = _timbres[i].Uuid;
                tim.cancelado = _timbres[i].Cancelado;
                tim.error = _timbres[i].Error;
                lstTimbran.Add(tim);
            }        

            // fin is always true on return; the method blocks until the inner call completes
            // instead of reporting partial progress.
            respuesta.fin = true;
            respuesta.timbres = lstTimbran.ToArray();

            return respuesta;
        }
    }
}
