/*
 * Fills two Diconsa addenda elements, Agregado and AgregadoProv, and attaches both to a CFDI file
 * in version 3.2 or 3.3. Each setter overwrites its element's values, and string inputs pass
 * through CGlobal.GetSafeString first. Both save methods serialize the two elements as UTF-8, put
 * them in the addenda in that order, replace the loaded comprobante's Addenda and write to the
 * destination. The two saves differ only in their CFDI version classes and SaveToFile arguments.
 */
#region #USING
using System;
using System.Text;
using System.Xml;
#endregion #USING

namespace QuasaRo.Addendas.Diconsa
{
    public class FachadaDiconsa
    {
        #region #FIELDS
        /// <summary>
        /// Both elements exist from construction, so a save before any setter call serializes their
        /// initial values.
        /// </summary>
        private readonly Agregado _agregado = new Agregado();        
        private readonly AgregadoProv _agregadoProv = new AgregadoProv();
        #endregion #FIELDS
        #region #FUNCTIONS
        public void Agregado(string nombre, int valor)
        {
            _agregado.Nombre = CGlobal.GetSafeString(nombre);
            _agregado.Valor = valor;
        }

        public void AgregadoProv(int almacen, string negociacion, int pedido)
        {
            _agregadoProv.Almacen = almacen;
            _agregadoProv.Negociacion = CGlobal.GetSafeString(negociacion);
            _agregadoProv.Pedido = pedido;
        }

        public void GuardarCfdiV32(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var addenda = new Cfdv32.ComprobanteAddenda();

                var xml1 = _agregado.Serialize(Encoding.UTF8);
                var xml2 = _agregadoProv.Serialize(Encoding.UTF8);

                var xmlDoc = new XmlDocument { InnerXml = xml1 };
                var xmlDoc2 = new XmlDocument { InnerXml = xml2 };

                // Agregado comes first and AgregadoProv second in the addenda.
                addenda.Any = new[] { xmlDoc.DocumentElement, xmlDoc2.DocumentElement };

                var comprobante = Cfdv32.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                // The 3.2 save takes no trailing numeric argument, unlike the 3.3 one.
                comprobante.SaveToFile(xmlDestino, "EMPRESAEJEMPLOSADECV");
            }
            catch (Exception ex)
            {
                // Rethrown with only the EnvuelveException message; the original exception is not
                // kept.
                throw new Exception(ex.EnvuelveException().Message);
            }
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            try
            {
                var addenda = new Cfdv33.ComprobanteAddenda();

                var xml1 = _agregado.Serialize(Encoding.UTF8);
                var xml2 = _agregadoProv.Serialize(Encoding.UTF8);

                var xmlDoc = new XmlDocument { InnerXml = xml1 };
                var xmlDoc2 = new XmlDocument { InnerXml = xml2 };

                addenda.Any = new[] { xmlDoc.DocumentElement, xmlDoc2.DocumentElement };

                var comprobante = Cfdv33.Comprobante.LoadFromFile(xmlOrigen);
                comprobante.Addenda = addenda;

                comprobante.SaveToFile(xmlDestino, "EMPRESAEJEMPLOSADECV", 0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.EnvuelveException().Message);
            }
        }
        #endregion #FUNCTIONS
    }
}
