using System;
using System.IO;
using System.Runtime.InteropServices;
using QuasaRo.Contabilidad.V13.BalanzaComprobacion;

namespace QuaviRix.Contabilidad.V13
{
    /// <summary>
    /// COM facade for the trial balance. Call P01Generales, then P02Ctas once per account, then
    /// Guardar.
    /// </summary>
    [Guid("2111FDDC-E835-4CDA-BB03-25FC1BB69A99")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V13.FachadaBalanzaV13")]
    public class FachadaBalanzaV13 : IFachadaBalanzaV13
    {
        private readonly FachadaBalanzaComprobacion _fachada = new FachadaBalanzaComprobacion();

        /// <summary>
        /// Agrega la información con el período a presentar.
        /// </summary>
        /// <param name="rfc">rfc es requerido, rfc de la persona que envía</param>
        /// <param name="mes">mes Un caracter numérico para el periodo de operación</param>
        /// <param name="anio">anio Un caracter numérico de 4 digitos que indica el año en período de operación</param>
        /// <param name="tipoEnvio">tipoEnvio Indica si el envío es de tipo normal (N) ó complementario (C)</param>
        /// <param name="fechaModBal">fechaModBal La fecha de última modificación de la Balanza de Comprobación.
        /// Obligatoria en envíos complementarios</param>
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio, string tipoEnvio, string fechaModBal)
        {
            // This date stays at its default value unless the send type is C, and it is only
            // passed on in that case.
            DateTime _fechaModBal = new DateTime();
            // The month must be from 1 to 13 and the year from 2015 to 2099, the same limits as
            // the other reports.
            if (Convert.ToInt32(mes) < 1 || Convert.ToInt32(mes) > 13)
            {
                throw new Exception("Mes inválido");
            }
            if (Convert.ToInt32(anio) < 2015 || Convert.ToInt32(anio) > 2099)
            {
                throw new Exception("Año inválido");
            }
            // The comparison is exact and case-sensitive, so "n" or "c" is rejected.
            if (tipoEnvio != "N" && tipoEnvio != "C")
            {
                throw new Exception("Tipo de envío inválido");
            }
            if (tipoEnvio == "C")
            {
                // Only an empty string is caught here. A null date goes on to TryParse, fails, and
                // is reported as an invalid date instead.
                if (fechaModBal == String.Empty)
                {
                    throw new Exception("En envíos complementarios, la fecha de modificación es obligatoria");
                }
                if (!DateTime.TryParse(fechaModBal, out _fechaModBal))
                {
                    throw new Exception("Fecha de modificación inválida");
                }
            }

            if (tipoEnvio == "N")
            {
                // For a normal send, null is passed even if a date was given, so fechaModBal is
                // ignored.
                _fachada.P01Generales(rfc, Convert.ToInt32(mes), Convert.ToInt32(anio), tipoEnvio, null);
            }
            else
            {
                _fachada.P01Generales(rfc, Convert.ToInt32(mes), Convert.ToInt32(anio), tipoEnvio, _fechaModBal);
            }

        }

        /// <summary>
        /// En cada invocación de este método se agrega una cuenta al listado para enviar.
        /// </summary>
        /// <param name="numCta">numCta código expresado en el catálogo de cuentas de la contabilidad</param>
        /// <param name="saldoIni">saldoIni Corresponde al saldo inicial de la cuenta</param>
        /// <param name="debe">debe Corresponde al monto de cargo por movimiento</param>
        /// <param name="haber">haber Corresponde al monto de abono por el mismo concepto </param>
        /// <param name="saldoFin">saldoFin Corresponde al saldo final de la cuenta</param>
        [ComVisible(true)]
        public void P02Ctas(string numCta, string saldoIni, string debe, string haber, string saldoFin)
        {
            // All four amounts are required numbers in the current culture. They are passed on
            // without checking that the opening balance plus charges minus credits equals the
            // closing balance.
            _fachada.P02Ctas(numCta, Convert.ToDecimal(saldoIni), Convert.ToDecimal(debe), Convert.ToDecimal(haber), Convert.ToDecimal(saldoFin));
        }

        /// <summary>
        /// Guarda el XML generado para enviar al SAT
        /// </summary>
        /// <param name="rutaDestino">Requerido. Representa el directorio donde se guardará el XML. Ej. c:\MyFolder\</param>
        [ComVisible(true)]
        public string Guardar(string rutaDestino)
        {
            // The folder must exist. The return value is whatever the inner facade produces.
            if (!Directory.Exists(rutaDestino))
            {
                throw new Exception("El directorio destino no existe");
            }
            return _fachada.Guardar(rutaDestino);
        }
    }
}
