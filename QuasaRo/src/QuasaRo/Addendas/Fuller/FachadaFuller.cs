/*
 * Builds a Fuller addenda in memory through a series of setter calls and then attaches it to an
 * existing CFDI 3.3 or 4.0 XML file. One FULLER object, created in the constructor, holds all the
 * state; the P00 to P06 methods each fill one section, and P05Detalle appends one detail line per
 * call. Nothing enforces call order or checks that every section was filled. Serialization happens
 * only inside the save methods, so it reflects every call made before saving, and the same
 * instance can be saved more than once.
 */
namespace QuasaRo.Addendas.Fuller
{
    using System;
    using System.Globalization;
    using System.Xml;

    public class FachadaFuller
    {
        /// <summary>
        /// Shared by every method; it lives as long as this facade, so values from earlier calls
        /// persist between saves.
        /// </summary>
        private readonly FULLER _fuller;

        public FachadaFuller()
        {
            _fuller = new FULLER();
        }

        /// <summary>
        /// Section setters overwrite their values when called again, and the last call wins.
        /// </summary>
        public void P00Version(string tipo, string version)
        {
            // Enum.Parse is case-sensitive here and throws on a name that is not a member; a null
            // tipo throws before parsing.
            _fuller.VERSION.TIPO = (FULLERVERSIONTIPO)Enum.Parse(typeof(FULLERVERSIONTIPO), tipo.ToString(CultureInfo.InvariantCulture));

            // An unlisted version string such as "3.0" is silently ignored, so NUMERO keeps its
            // prior value, which is Item10 on a fresh instance.
            switch (version)
            {
                case "1.0":
                    _fuller.VERSION.NUMERO = FULLERVERSIONNUMERO.Item10;
                    break;
                case "1.5":
                    _fuller.VERSION.NUMERO = FULLERVERSIONNUMERO.Item15;
                    break;
                case "1.8":
                    _fuller.VERSION.NUMERO = FULLERVERSIONNUMERO.Item18;
                    break;
                case "2.0":
                    _fuller.VERSION.NUMERO = FULLERVERSIONNUMERO.Item20;
                    break;
            }
        }

        /// <summary>
        /// tipoDocumento and moneda must match enum member names exactly, for example "FACTURA" and
        /// "DOLARES".
        /// </summary>
        public void P01Fiscal(string tipoDocumento, string serie, string folio, string moneda, string tipoCambio)
        {
            _fuller.FISCAL.TIPO_DOCUMENTO = (FULLERFISCALTIPO_DOCUMENTO)Enum.Parse(typeof(FULLERFISCALTIPO_DOCUMENTO), tipoDocumento.ToString(CultureInfo.InvariantCulture));
            _fuller.FISCAL.SERIE = serie;
            _fuller.FISCAL.FOLIO = folio;
            _fuller.FISCAL.MONEDA = (FULLERFISCALMONEDA)Enum.Parse(typeof(FULLERFISCALMONEDA), moneda.ToString(CultureInfo.InvariantCulture));

            // This switch runs after MONEDA is assigned. With PESOS, the exchange rate is forced
            // to "1" and tipoCambio is ignored. With DOLARES or EUROS, tipoCambio is stored
            // unchanged.
            switch (_fuller.FISCAL.MONEDA)
            {
                case FULLERFISCALMONEDA.PESOS:
                    _fuller.FISCAL.TC = "1";
                    break;

                case FULLERFISCALMONEDA.DOLARES:
                case FULLERFISCALMONEDA.EUROS:
                    _fuller.FISCAL.TC = tipoCambio;
                    break;
            }
        }

        public void P02Negocio(string division, string tipoProveedor)
        {
            _fuller.NEGOCIO.DIVISION = division;
            _fuller.NEGOCIO.TIPO = (FULLERNEGOCIOTIPO)Enum.Parse(typeof(FULLERNEGOCIOTIPO), tipoProveedor.ToString(CultureInfo.InvariantCulture));
        }

        public void P03Comercial(string numeroOrdenCompra, string fechaOrdenCompra, string codigoComprador)
        {
            _fuller.COMERCIAL.OC = numeroOrdenCompra;
            _fuller.COMERCIAL.FOC = fechaOrdenCompra;
            _fuller.COMERCIAL.CC = codigoComprador;
        }

        /// <summary>
        /// The custom "dd/MM/yyyy" format puts day first; the "/" is the current culture's date
        /// separator, so the text can vary by machine culture.
        /// </summary>
        public void P03Comercial(string numeroOrdenCompra, DateTime fechaOrdenCompra, string codigoComprador)
        {
            P03Comercial(numeroOrdenCompra, fechaOrdenCompra.ToString("dd/MM/yyyy"), codigoComprador);
        }

        public void P04Proveedor(string nombreProveedor, string correoContacto, string RFC, string telefono, string codigoProveedor)
        {
            _fuller.PROVEEDOR.NOM_PROV = nombreProveedor;
            _fuller.PROVEEDOR.CORREO_CONT = correoContacto;
            _fuller.PROVEEDOR.VERIFICACION_RFC = RFC;
            _fuller.PROVEEDOR.TELEFONO = telefono;
            _fuller.PROVEEDOR.VENDOR = codigoProveedor;
        }

        /// <summary>
        /// Each call adds a new LINEA in call order with no check for duplicate line numbers or
        /// totals.
        /// </summary>
        public void P05Detalle(string numeroLinea, string codigoArtCliente, string codigoArtProveedor, decimal cantidad, decimal precioUnitario, decimal totalLineaSinImpuestos, decimal totalLineaConImpuestos, string numeroRecepcionAlmacen, string fechaRecepcionAlmacen)
        {
            var fullerLinea = new FULLERLINEA
            {
                NUM_LIN = numeroLinea,
                COD_INT = codigoArtCliente,
                COD_EXT = codigoArtProveedor,
                CANT_FACT = cantidad,
                PRECIO_U = precioUnitario,
                TOTAL_LIN_OUT = totalLineaSinImpuestos,
                TOTAL_LIN_IMP = totalLineaConImpuestos,
                RA = numeroRecepcionAlmacen,
                FE = fechaRecepcionAlmacen,
            };


            _fuller.DETALLE.Add(fullerLinea);
        }

        /// <summary>
        /// Formats the date the same way as the P03Comercial overload, then delegates.
        /// </summary>
        public void P05Detalle(string numeroLinea, string codigoArtCliente, string codigoArtProveedor, decimal cantidad, decimal precioUnitario, decimal totalLineaSinImpuestos, decimal totalLineaConImpuestos, string numeroRecepcionAlmacen, DateTime fechaRecepcionAlmacen)
        {
            P05Detalle(numeroLinea, codigoArtCliente, codigoArtProveedor, cantidad, precioUnitario, totalLineaSinImpuestos, totalLineaConImpuestos, numeroRecepcionAlmacen, fechaRecepcionAlmacen.ToString("dd/MM/yyyy"));
        }

        /// <summary>
        /// Amounts are stored as given, and GRAN_TOTAL is not recomputed from the other figures.
        /// </summary>
        public void P06Totales(decimal subTotal, decimal IVA16, decimal IVA11, decimal retISR, decimal retIVA, decimal total)
        {
            _fuller.TOTAL.SUM_SUBTOTAL = subTotal;
            _fuller.TOTAL.IVA_16 = IVA16;
            _fuller.TOTAL.IVA_11 = IVA11;
            _fuller.TOTAL.RET_ISR = retISR;
            _fuller.TOTAL.RET_IVA = retIVA;
            _fuller.TOTAL.GRAN_TOTAL = total;
        }

        /// <summary>
        /// The addenda is serialized to text, reparsed into an XmlDocument, and its root element
        /// becomes the only element of the CFDI Addenda. Any addenda already in the source file is
        /// replaced.
        /// </summary>
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var addenda = new Cfdv33.ComprobanteAddenda();

                var xmlAddenda = _fuller.Serialize();
                var any = new XmlDocument() { InnerXml = xmlAddenda };
                addenda.Any = new[] { any.DocumentElement };

                var comprobante = Cfdv33.Comprobante.LoadFromFile(xmlOrigen);

                comprobante.Addenda = addenda;
                comprobante.SaveToFile(xmlDestino,"EMPRESAEJEMPLOSADECV");
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the message of the wrapped
                // exception. The original type and stack trace are not kept.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Same steps as GuardarCfdiV33, but using the 4.0 comprobante types.
        /// </summary>
        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var addenda = new Cfdv40.ComprobanteAddenda();

                var xmlAddenda = _fuller.Serialize();
                var any = new XmlDocument() { InnerXml = xmlAddenda };
                addenda.Any = new[] { any.DocumentElement };

                var comprobante = Cfdv40.Comprobante.LoadFromFile(xmlOrigen);

                comprobante.Addenda = addenda;
                comprobante.SaveToFile(xmlDestino, "EMPRESAEJEMPLOSADECV");
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
    }
}
