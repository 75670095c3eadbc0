using System;
using System.IO;
using System.Runtime.InteropServices;
using QuasaRo.Contabilidad.V13.AuxiliarCtas;

namespace QuaviRix.Contabilidad.V13
{
    /// <summary>
    /// COM facade for the account ledger report. Call P01Generales, then P02CuentasAgregar once per
    /// movement, then Guardar. All state lives in the one inner facade held by this instance.
    /// </summary>
    [Guid("90F9394E-F079-4FF5-A265-0C91CC0D8BD7")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V13.FachadaAuxiliarCtasV13")]
    public class FachadaAuxiliarCtasV13 : IFachadaAuxiliarCtasV13
    {
        private readonly FachadaAuxiliarCtas _fachada = new FachadaAuxiliarCtas();

        /// <summary>
        /// reporte de obligaciones que requiere para fines de fiscalización pormenorizar
        /// los movimientos correspondientes a el periodo de cada una de las cuentas realizadas
        /// y en su caso los terceros respectivos en los casos que se tenga que calcular y
        /// enterar saldos a favor a su vez.
        /// 
        /// los reportes anteriores tendrán carácter de complementarios.
        /// </summary>
        /// <param name="rfc">Requerido. De la entidad que envía el reporte.</param>
        /// <param name="mes">Requerido. Un caracter numérico para el periodo de operación.</param>
        /// <param name="anio">Requerido. Un caracter numérico de 4 digitos que indica el año en período de operación.</param>
        /// <param name="tipoSolicitud">Requerido. Indica el tipo de solicitud.</param>
        /// <param name="numOrden">Opcional. Corresponde al número  de orden del trámite de solicitud de devolución de impuestos, en caso de que la entidad que envía sea el SAT.</param>
        /// <param name="numTramite">Opcional. Corresponde al número de trámite de la solicitud de devolución de impuestos, en caso de que la entidad que envía sea el SAT.</param>
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            // The month must be in the range 1 to 13, so a thirteenth period is accepted. Text
            // that is not numeric throws a FormatException from Convert instead of this message,
            // and a null month becomes 0 and is rejected.
            if (Convert.ToInt32(mes) < 1 || Convert.ToInt32(mes) > 13)
            {
                throw new Exception("Mes inválido");
            }
            // The year must be between 2015 and 2099, both included.
            if (Convert.ToInt32(anio) < 2015 || Convert.ToInt32(anio) > 2099)
            {
                throw new Exception("Año inválido");
            }

            _fachada.P01Generales(rfc, Convert.ToInt32(mes), Convert.ToInt32(anio), tipoSolicitud, numOrden, numTramite);
        }

        /// <summary>
        /// En cada invocación de este método se agrega una cuenta al listado para enviar.
        /// </summary>
        /// <param name="numCta">Requerido. Corresponde al código expresado en el catálogo de cuentas de la contabilidad.</param>
        /// <param name="desCta">Requerido. Corresponde a la descripción de la cuenta  respecto a su código expresado en el catálogo de cuentas de la contabilidad.</param>
        /// <param name="saldoIni">Requerido. Corresponde al saldo inicial de la cuenta.</param>
        /// <param name="saldoFin">Requerido. Corresponde al saldo final de la cuenta.</param>
        /// <param name="fecha">Requerido. Corresponde a la fecha de la póliza.</param>
        /// <param name="numUnIdenPol">Requerido. Corresponde a el número de control de la póliza.</param>
        /// <param name="concepto">Requerido. Corresponde a describir el motivo de la póliza.</param>
        /// <param name="debe">Requerido. Corresponde a el monto de cargo por movimiento.</param>
        /// <param name="haber">Requerido. Corresponde a el monto de abono por el mismo concepto.</param>
        [ComVisible(true)]
        public void P02CuentasAgregar(string numCta, string desCta, string saldoIni, string saldoFin, string fecha, string numUnIdenPol, string concepto, string debe, string haber)
        {
            // TryParse uses the current culture, so the same date text can be read differently, or
            // rejected, depending on the machine's settings.
            DateTime _fecha = new DateTime();
            if (!DateTime.TryParse(fecha, out _fecha))
            {
                throw new Exception("Fecha inválida");
            }
            // Amounts are converted with the current culture. Text that is not numeric throws a
            // FormatException, and a null amount becomes 0.
            _fachada.P02CuentasAgregar(numCta, desCta, Convert.ToDecimal(saldoIni), Convert.ToDecimal(saldoFin), _fecha, numUnIdenPol, concepto, Convert.ToDecimal(debe), Convert.ToDecimal(haber));
        }

        /// <summary>
        /// Guarda el XML generado para enviar al SAT
        /// </summary>
        /// <param name="rutaDestino">Requerido. Representa el directorio donde se guardará el XML. Ej. c:\MyFolder\</param>
        [ComVisible(true)]
        public string Guardar(string rutaDestino)
        {
            // Only the folder is checked here. The file name is chosen by the inner facade, and
            // its returned value is passed back to the caller.
            if (!Directory.Exists(rutaDestino))
            {
                throw new Exception("El directorio destino no existe");
            }
            return _fachada.Guardar(rutaDestino);
        }
    }
}
