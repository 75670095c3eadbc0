/*
 * Holds one concept row with string Codigo, Descripcion and TipoConcepto and decimal Importe,
 * Gravado and Exento, all plain get/set properties.
 */
using System;

public class csConceptosNomina
    {
        private string _codigo = string.Empty;
        private string _descripcion = string.Empty;
        private string _tipoConcepto = string.Empty;
        /// <summary>
        /// Importe is not derived from Gravado and Exento: setting Gravado to 600 and Exento to 400
        /// leaves Importe at 0 until it is assigned, and no sum is checked.
        /// </summary>
        private decimal _importe = 0;
        private decimal _gravado = 0;
        private decimal _exento = 0;

        public string Codigo
        {
            get { return _codigo;  }
            set { _codigo = value; }
        }
        public string Descripcion
        {
            get { return _descripcion;  }
            set { _descripcion = value; }
        }
        public String TipoConcepto
        {
            get { return _tipoConcepto; }
            set { _tipoConcepto = value; }
        }
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }
        public decimal Gravado
        {
            get { return _gravado; }
            set { _gravado = value; }
        }
        public decimal Exento
        {
            get { return _exento; }
            set { _exento = value; }
        }
    }
