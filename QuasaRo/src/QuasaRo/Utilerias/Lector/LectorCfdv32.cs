/*
 * Turns a stamped CFDI 3.2 XML, given as bytes or as a file path, into a ResumenCfdv32. The bytes
 * are wrapped in one MemoryStream that is read twice. First Comprobante.Deserialize fills Cfd,
 * then LeerTfd rewinds and reparses the same stream to pull out the TimbreFiscalDigital node into
 * Tfd. Fields from both are copied into the summary, along with the QR string and image, both
 * original strings and the names of any complement elements. Cfd and Tfd keep the objects from the
 * last call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using QuasaRo.Cfdv32;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.CBB;

namespace QuasaRo.Utilerias.Lector
{
    public class LectorCfdv32
    {
        #region Propiedades
        /// <summary>
        /// Propiedad que almacena la última lectura realizada hacia un archivo de factura electrónica
        /// </summary>
        public Comprobante Cfd { get; set; }
        /// <summary>
        /// Propiedad que almacena la última lectura realizada hacia un archivo de
        /// Timbre fiscal digital.
        /// </summary>
        public TimbreFiscalDigital Tfd { get; set; }
        #endregion

        #region Métodos
        /// <summary>
        /// Modulo privado que lee y valida Timbre fiscal Digital
        /// </summary>
        /// <param name="ms">Memory Stream con la información del comprobante</param>
        /// <returns>Objeto de la clase Cfdv32.TimbreFiscalDigital </returns>
        private static TimbreFiscalDigital LeerTfd(MemoryStream ms)
        {
            try
            {
                XmlDocument xDocument = new XmlDocument();
                xDocument.XmlResolver = null;
                // Comprobante.Deserialize has already consumed the stream, so without this rewind
                // Load would start at the end and find no root element.
                ms.Seek(0, SeekOrigin.Begin);
                xDocument.Load(ms);
                // The match is on the qualified name, so the element is found only when its prefix
                // is literally tfd; if several match, only the first is deserialized.
                XmlNodeList xList = xDocument.GetElementsByTagName("tfd:TimbreFiscalDigital");
                if (xList.Count <= 0)
                    throw new Exception("No se encontró el nodo TimbreFiscalDigital");
                //leer toda la info y la envía a un objeto desde su cadena
                var result = TimbreFiscalDigital.Deserialize(xList[0].OuterXml);
                return result;
            }
            catch (Exception ex)
            {

                // Every failure, including the missing-node case above, is rethrown as a plain
                // Exception carrying only the message from CGlobal.EnvuelveException, so the
                // original exception type and stack trace are not kept.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }

        }

        public ResumenCfdv32 LeerXml(byte[] xmlFile)
        {
            try
            {
                var ms = new MemoryStream(xmlFile);
                ms.Seek(0, SeekOrigin.Begin);
                // Cfd is assigned before LeerTfd runs, so if the stamp cannot be read the call
                // throws with Cfd already replaced while Tfd still holds the previous read.
                Cfd = Comprobante.Deserialize(ms);
                Tfd = LeerTfd(ms);
                var FacturaResumen = new ResumenCfdv32
                {
                    CfdSello = Cfd.sello,
                    TfdFechaTimbrado = Tfd.FechaTimbrado.ToString("s"),
                    TfdNoCertificadoSat = Tfd.noCertificadoSAT,
                    TfdSelloSat = Tfd.selloSAT,
                    TfdUuid = Tfd.UUID,
                    Tfd = Tfd,
                    QrCadena = GeneradorCbb.GenerarCadenaCbb(
                        Cfd.total,
                        Cfd.Emisor.rfc,
                        Cfd.Receptor.rfc,
                        Tfd.UUID),
                    Serie = Cfd.serie ?? string.Empty,
                    Folio = Cfd.folio ?? string.Empty,
                    Total = Cfd.total,
                    RfcReceptor = Cfd.Receptor.rfc,
                    Subtotal = Cfd.subTotal
                };
                // A missing exchange rate falls back to 1 and a missing currency to MXN. The
                // chosen currency is then passed for both currency arguments of NumeroALetras.
                if (CGlobal.ComprobarCampo(Cfd.TipoCambio))
                    FacturaResumen.TipoCambio = CGlobal.GetSafeDecimal(Cfd.TipoCambio);
                else
                    FacturaResumen.TipoCambio = 1;
                if (CGlobal.ComprobarCampo(Cfd.Moneda))
                    FacturaResumen.Moneda = Cfd.Moneda;
                else
                    FacturaResumen.Moneda = "MXN";
                FacturaResumen.TotalConLetras = NumeroLetras.NumeroALetras(Cfd.total, FacturaResumen.Moneda, FacturaResumen.Moneda);
                
                // The image is built from the QrCadena set in the initializer above, so that
                // assignment must come first.
                FacturaResumen.QrImagen = GeneradorCbb.ObtenerCbbBytes(FacturaResumen.QrCadena);
                CadenaOriginal.CadenaOriginal cadenaOriginalv = new CadenaOriginal.CadenaOriginal();
                // One CadenaOriginal instance serves both strings: each Generar call overwrites
                // Cadena, so it is read right after each success, and on failure the summary field
                // stays null.
                if (cadenaOriginalv.GenerarCadenaV32(Cfd))
                {
                    FacturaResumen.CfdCadenaOriginal = cadenaOriginalv.Cadena;
                }
                if (cadenaOriginalv.GenerarCadenaTimbreFiscal10(Tfd))
                {
                    FacturaResumen.TfdCadenaOriginal = cadenaOriginalv.Cadena;
                }
                if (Cfd.Emisor != null)
                {
                    FacturaResumen.RfcEmisor = Cfd.Emisor.rfc;
                }
                //verifica si existe algún nodo "any" con un complemento
                if (Cfd.Complemento != null && Cfd.Complemento.Any != null)
                {
                    // Keeps the qualified name of each complement element with its prefix, for
                    // example tfd:TimbreFiscalDigital; without a complement ComplementosSat is
                    // left unset.
                    List<string> lists = new List<string>();
                    foreach (XmlElement nodo in Cfd.Complemento.Any)
                    {
                        lists.Add(nodo.Name);
                    }
                    FacturaResumen.ComplementosSat = lists.ToArray();
                }
                FacturaResumen.TipoComprobante = Cfd.tipoDeComprobante.ToString();
                return FacturaResumen;
            }
            catch (Exception ex)
            {

                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }


        }

        /// <summary>
        /// Rejects a null or empty path and a missing file before delegating the file's bytes to
        /// the byte overload, so these two checks throw their own messages outside that overload's
        /// wrapping.
        /// </summary>
        public ResumenCfdv32 LeerXml(string xmlPath)
        {
            if (string.IsNullOrEmpty(xmlPath))
                throw new Exception("El parámetro no puede ser nulo");
            else if (!System.IO.File.Exists(xmlPath))
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);
            return LeerXml(System.IO.File.ReadAllBytes(xmlPath));
        }

        #endregion
    }
}
