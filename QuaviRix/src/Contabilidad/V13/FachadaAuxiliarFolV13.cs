using System;
using System.IO;
using System.Runtime.InteropServices;
using QuasaRo.Contabilidad.V13.AuxiliarFolios;

namespace QuaviRix.Contabilidad.V13
{
    /// <summary>
    /// COM facade for the payment folio ledger. Call P01Generales, then any mix of the three P02
    /// detail methods for each receipt, then Guardar.
    /// </summary>
    [Guid("C1845FA6-3282-41E4-902A-C99844A00B1A")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QuaviRix.Contabilidad.V13.FachadaAuxiliarFolV13")]
    public class FachadaAuxiliarFolV13 : IFachadaAuxiliarFolV13
    {
        private readonly FachadaAuxiliarFolios _fachada = new FachadaAuxiliarFolios();

        /// <summary>
        /// Agrega la información general del reporte.
        /// </summary>
        /// <param name="rfc">Requerido. Rfc de la empresa</param>
        /// <param name="mes">Requerido. Mes de la aplicación del pago</param>
        /// <param name="anio">Requerido. Año de la aplicación del pago.</param>
        /// <param name="tipoSolicitud">Requerido. Tipo de solicitud.</param>
        /// <param name="numOrden">Opcional. Número de orden. Únicamente si la devolución se realiza mediante el SAT</param>
        /// <param name="numTramite">Opcional. Número de trámite. unicamente si la devolución se realiza mediante el SAT</param>
        [ComVisible(true)]
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            // Same limits as the other reports: month from 1 to 13, year from 2015 to 2099.
            if (Convert.ToInt32(mes) < 1 || Convert.ToInt32(mes) > 13)
            {
                throw new Exception("Mes inválido");
            }
            if (Convert.ToInt32(anio) < 2015 || Convert.ToInt32(anio) > 2099)
            {
                throw new Exception("Año inválido");
            }

            _fachada.P01Generales(rfc, Convert.ToInt32(mes), Convert.ToInt32(anio), tipoSolicitud, numOrden, numTramite);
        }

        /// <summary>
        /// Agrega el detalle de un comprobante nacional (CFDI) relacionado con la póliza.
        /// </summary>
        /// <param name="numUnIdenPol">Número único de identificación de la póliza.</param>
        /// <param name="fecha">Fecha del pago</param>
        /// <param name="uuidCfdi">UUID del CFDI</param>
        /// <param name="montoTotal">Monto total del CFDi</param>
        /// <param name="rfcEmisorCfdi">RFc del proveedor</param>
        /// <param name="metPagoAux">Método de pago</param>
        /// <param name="moneda">Tipo de moneda</param>
        /// <param name="tipCamb">Tipo de cambio para operaciones en moneda distinta a pesos.</param>
        [ComVisible(true)]
        public void P02DetAuxFolComprNal(string numUnIdenPol, string fecha, string uuidCfdi, string montoTotal, string rfcEmisorCfdi, string metPagoAux, string moneda, string tipCamb)
        {
            // The payment date is required and is parsed with the current culture.
            DateTime _fecha = new DateTime();
            if (!DateTime.TryParse(fecha, out _fecha))
            {
                throw new Exception("Fecha inválida");
            }
            // The exchange rate is optional. Empty, null or unparsable text is sent as null rather
            // than causing an error, so a mistyped rate is silently dropped.
            decimal? _tipoCambio = null;
            decimal __tipoCambio;
            if (decimal.TryParse(tipCamb, out __tipoCambio))
            {
                _tipoCambio = __tipoCambio;
            }

            // A total that is not numeric throws a FormatException. A null total becomes 0.
            _fachada.P02DetAuxFolComprNal(numUnIdenPol, _fecha, uuidCfdi, Convert.ToDecimal(montoTotal), rfcEmisorCfdi, metPagoAux, moneda, _tipoCambio);
        }

        /// <summary>
        /// Agrega el detalle de un comprobante nacional distinto a CFDI (CFD o CBB) relacionado con la póliza.
        /// </summary>
        /// <param name="numUnIdenPol">Número único de identificación de la póliza.</param>
        /// <param name="fecha">Fecha del pago</param>
        /// <param name="cfdCbbSerie">Serie del CFD o CBB</param>
        /// <param name="cfdCbbFolio">Folio del CFD o CBB</param>
        /// <param name="montoTotal"> Monto total del CFD/CBB</param>
        /// <param name="rfcEmisor"> Rfc del proveedor nacional</param>
        /// <param name="metPagoAux">Método de pago</param>
        /// <param name="moneda">Tipo de moneda en que se realizó la operación.</param>
        /// <param name="tipCamb">Tipo de cambio para operaciones en moneda distinta a pesos.</param>
        [ComVisible(true)]
        public void P02DetAuxFolComprNalOtr(string numUnIdenPol, string fecha, string cfdCbbSerie, string cfdCbbFolio, string montoTotal, string rfcEmisor, string metPagoAux, string moneda, string tipCamb)
        {
            DateTime _fecha = new DateTime();
            if (!DateTime.TryParse(fecha, out _fecha))
            {
                throw new Exception("Fecha inválida");
            }
            // Same optional exchange-rate rule: anything unparsable is sent as null.
            decimal? _tipoCambio = null;
            decimal __tipoCambio;
            if (decimal.TryParse(tipCamb, out __tipoCambio))
            {
                _tipoCambio = __tipoCambio;
            }

            // The folio must be a whole number within Int32. A folio with letters, or one that
            // overflows, throws instead of being passed on.
            _fachada.P02DetAuxFolComprNalOtr(numUnIdenPol, _fecha, cfdCbbSerie, Convert.ToInt32(cfdCbbFolio), Convert.ToDecimal(montoTotal), rfcEmisor, metPagoAux, moneda, _tipoCambio);
        }

        /// <summary>
        /// Agrega el detalle de un comprobante extranjero relacionado con la póliza.
        /// </summary>
        /// <param name="numUnIdenPol">Número único de identificación de la póliza.</param>
        /// <param name="fecha">Fecha del pago</param>
        /// <param name="numFactExt">Número de factura del proveedor extranjero</param>
        /// <param name="taxID">Número de identificación fiscal del proveedor extranjero</param>
        /// <param name="montoTotal">Monto total de la factura</param>
        /// <param name="metPagoAux">Método de pago</param>
        /// <param name="moneda">Tipo de moneda en que se realizó la operación</param>
        /// <param name="tipCamb">Tipo de cambio</param>
        [ComVisible(true)]
        public void P02DetAuxFolComprExt(string numUnIdenPol, string fecha, string numFactExt, string taxID, string montoTotal, string metPagoAux, string moneda, string tipCamb)
        {
            DateTime _fecha = new DateTime();
            if (!DateTime.TryParse(fecha, out _fecha))
            {
                throw new Exception("Fecha inválida");
            }
            // Same optional exchange-rate rule as for national receipts.
            decimal? _tipoCambio = null;
            decimal __tipoCambio;
            if (decimal.TryParse(tipCamb, out __tipoCambio))
            {
                _tipoCambio = __tipoCambio;
            }

            _fachada.P02DetAuxFolComprExt(numUnIdenPol, _fecha, numFactExt, taxID, Convert.ToDecimal(montoTotal), metPagoAux, moneda, _tipoCambio);
        }

        /// <summary>
        /// Guarda el XML generado para enviar al SAT
        /// </summary>
        /// <param name="rutaDestino">Requerido. Representa el directorio donde se guardará el XML. Ej. c:\MyFolder\</param>
        [ComVisible(true)]
        public string Guardar(string rutaDestino)
        {
            // The folder must already exist; no folder is created here.
            if (!Directory.Exists(rutaDestino))
            {
                throw new Exception("El directorio destino no existe");
            }
            return _fachada.Guardar(rutaDestino);
        }

    }
}
