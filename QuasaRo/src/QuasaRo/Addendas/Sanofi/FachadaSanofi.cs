/*
 * Facade that collects the Sanofi header and line details in one AddendaSanofi across calls and,
 * on save, serializes it and passes the text to GuardadoAddenda to replace the addenda of a CFDI
 * 3.3 file.
 */
namespace QuasaRo.Addendas.Sanofi
{
    /// <summary>
    /// Llena la addenda de Sanofi: P00 sobrescribe el encabezado; P01 agrega una partida por llamada.
    /// </summary>
    public class FachadaSanofi
    {
        private readonly AddendaSanofi _sanofi = new AddendaSanofi();

        public void P00DatosHeader(string tipoDoc, string numOrden, string numProveedor, string fctconv, string moneda, string impRetencion, string impTotal, string correo)
        {
            // The header is replaced whole, so a later call leaves no value from an earlier one,
            // including a null correo.
            _sanofi.header = new AddendaSanofiHeader
            {
                TIPO_DOCTO = tipoDoc, NUM_ORDEN = numOrden, NUM_PROVEEDOR = numProveedor, FCTCONV = fctconv,
                MONEDA = moneda, CTA_CORREO = correo, IMP_RETENCION = impRetencion, IMP_TOTAL = impTotal
            };
        }

        public void P01DatosDetail(string numLinea, string numEntrada, string unidades, string precioUnitario, string importe, string unidadMedida, string tasaIva, string importeIva)
        {
            // Lines are appended in call order and never merged, so repeating a line number
            // produces two details.
            _sanofi.details.Add(new AddendaSanofiDetails
            {
                NUM_LINEA = numLinea, NUM_ENTRADA = numEntrada, UNIDADES = unidades, PRECIO_UNITARIO = precioUnitario,
                IMPORTE = importe, UNIDAD_MEDIDA = unidadMedida, TASA_IVA = tasaIva, IMPORTE_IVA = importeIva
            });
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // Serializing at save time means the file reflects every P00 and P01 call made so far.
            GuardadoAddenda.GuardarCfdiV33(xmlOrigen, xmlDestino, _sanofi.Serialize());
        }
    }
}
