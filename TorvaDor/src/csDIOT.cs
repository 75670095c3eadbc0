/*
 * Holds one DIOT record as plain data: strings that identify the counterpart (TipoTercero,
 * TipoOperacion, RFC, IdFiscal, NombreExtranjero, PaisResidencia, Nacionalidad) and seventeen
 * decimal amounts. Every property only stores and returns its backing field, so no amount is
 * validated, rounded or computed from another. Clone gives an independent copy, and the
 * Serializable attribute lets runtime serializers that honor it write all fields.
 */
using System;

/// <summary>
/// Every field is an int, decimal or string, all serializable types, so the attribute covers the
/// whole object without extra members.
/// </summary>
[Serializable]
public class csDIOT : ICloneable
    {
        /// <summary>
        /// Indice and IdPartPoliza default to 0; nothing here assigns or checks them, so a record
        /// reads 0 until a caller sets a value.
        /// </summary>
        private int _indice = 0;
        private int _idPartPoliza = 0;
        /// <summary>
        /// Identity strings start empty rather than null; the setters accept any value, including
        /// null, and do not trim or check format.
        /// </summary>
        private string _tipoTercero = string.Empty;
        private string _tipoOperacion = string.Empty;
        private string _RFC = string.Empty;
        private string _idFiscal = string.Empty;
        private string _nombreExtranjero = string.Empty;
        private string _paisResidencia = string.Empty;
        private string _nacionalidad = string.Empty;
        /// <summary>
        /// ValorActosPagados amounts come with suffixes 16, 15, 11, 10, 8 and 0, plus an Exentos
        /// variant; each is independent, and setting one leaves the others unchanged.
        /// </summary>
        private decimal _valorActosPagados16 = 0;
        private decimal _valorActosPagados15 = 0;
        /// <summary>
        /// MontoIVAPagadoNoAcreditable amounts exist only for suffixes 16, 11 and 8, so there is no
        /// matching field for the other suffixes.
        /// </summary>
        private decimal _montoIVAPagadoNoAcreditable16 = 0;
        private decimal _valorActosPagados11 = 0;
        private decimal _valorActosPagados10 = 0;
        private decimal _valorActosPagados8 = 0;
        private decimal _montoIVAPagadoNoAcreditable11 = 0;
        private decimal _montoIVAPagadoNoAcreditable8 = 0;
        /// <summary>
        /// Import amounts have their own fields for suffixes 16 and 11 and an Exentos variant, kept
        /// apart from the non-import amounts above.
        /// </summary>
        private decimal _valorActosPagadosImportaciones16 = 0;
        private decimal _montoIVAPagadoNoAcreditableImportaciones16 = 0;
        private decimal _valorActosPagadosImportaciones11 = 0;
        private decimal _montoIVAPagadoNoAcreditableImportaciones11 = 0;
        private decimal _valorActosPagadosImportacionesExentos = 0;
        private decimal _valorActosPagados0 = 0;
        private decimal _valorActosPagadosExentos = 0;
        /// <summary>
        /// IVARetenido and IVADevoluciones stand alone: like the rest they start at zero, and they
        /// are tied to no suffix group.
        /// </summary>
        private decimal _IVARetenido = 0;
        private decimal _IVADevoluciones = 0;

        public int Indice
        {
            get { return _indice; }
            set { _indice = value; }
        }
        public int IdPartPoliza
        {
            get { return _idPartPoliza; }
            set { _idPartPoliza = value; }
        }
        public string TipoTercero
        {
            get { return _tipoTercero;  }
            set { _tipoTercero = value; }
        }
        public string TipoOperacion
        {
            get { return _tipoOperacion;  }
            set { _tipoOperacion = value; }
        }
        public string RFC
        {
            get { return _RFC;  }
            set { _RFC = value; }
        }
        public string IdFiscal
        {
            get { return _idFiscal;  }
            set { _idFiscal = value; }
        }
        public string NombreExtranjero
        {
            get { return _nombreExtranjero;  }
            set { _nombreExtranjero = value; }
        }
        public string PaisResidencia
        {
            get { return _paisResidencia;  }
            set { _paisResidencia = value; }
        }
        public string Nacionalidad
        {
            get { return _nacionalidad;  }
            set { _nacionalidad = value; }
        }
        public decimal ValorActosPagados16
        {
            get { return _valorActosPagados16; }
            set { _valorActosPagados16 = value; }
        }
        public decimal ValorActosPagados15
        {
            get { return _valorActosPagados15; }
            set { _valorActosPagados15 = value;  }
        }
        public decimal MontoIVAPagadoNoAcreditable16
        {
            get { return _montoIVAPagadoNoAcreditable16;  }
            set { _montoIVAPagadoNoAcreditable16 = value; }
        }
        public decimal ValorActosPagados11
        {
            get { return _valorActosPagados11; }
            set { _valorActosPagados11 = value; }
        }
        public decimal ValorActosPagados10
        {
            get { return _valorActosPagados10; }
            set { _valorActosPagados10 = value; }
        }
        public decimal ValorActosPagados8
        {
            get { return _valorActosPagados8; }
            set { _valorActosPagados8 = value; }
        }
        public decimal MontoIVAPagadoNoAcreditable11
        {
            get { return _montoIVAPagadoNoAcreditable11;  }
            set { _montoIVAPagadoNoAcreditable11 = value; }
        }
        public decimal MontoIVAPagadoNoAcreditable8
        {
            get { return _montoIVAPagadoNoAcreditable8;  }
            set { _montoIVAPagadoNoAcreditable8 = value; }
        }
        public decimal ValorActosPagadosImportaciones16
        {
            get { return _valorActosPagadosImportaciones16;  }
            set { _valorActosPagadosImportaciones16 = value; }
        }
        public decimal MontoIVAPagadoNoAcreditableImportaciones16
        {
            get { return _montoIVAPagadoNoAcreditableImportaciones16;  }
            set { _montoIVAPagadoNoAcreditableImportaciones16 = value; }
        }
        public decimal ValorActosPagadosImportaciones11
        {
            get { return _valorActosPagadosImportaciones11; }
            set { _valorActosPagadosImportaciones11 = value; }
        }
        public decimal MontoIVAPagadoNoAcreditableImportaciones11
        {
            get { return _montoIVAPagadoNoAcreditableImportaciones11; }
            set { _montoIVAPagadoNoAcreditableImportaciones11 = value; }
        }
        public decimal ValorActosPagadosImportacionesExentos
        {
            get { return _valorActosPagadosImportacionesExentos; }
            set { _valorActosPagadosImportacionesExentos = value;  }
        }
        public decimal ValorActosPagados0
        {
            get { return _valorActosPagados0; }
            set { _valorActosPagados0 = value;  }
        }
        public decimal ValorActosPagadosExentos
        {
            get { return _valorActosPagadosExentos; }
            set { _valorActosPagadosExentos = value; }
        }
        public decimal IVARetenido
        {
            get { return _IVARetenido; }
            set { _IVARetenido = value; }
        }
        public decimal IVADevoluciones
        {
            get { return _IVADevoluciones; }
            set { _IVADevoluciones = value; }
        }
        /// <summary>
        /// MemberwiseClone copies every field, and since the fields are value types or immutable
        /// strings, later changes to the copy never reach the original. The result is typed object,
        /// so callers cast it back to csDIOT.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
