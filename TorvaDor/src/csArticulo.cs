/// <summary>
/// Holds one line item's Codigo, Descripcion and UnidadMedida as strings and ten decimal amounts,
/// each behind a get/set property that stores and returns its field with no checks or side effects.
/// </summary>
public class csArticulo
    {
        /// <summary>
        /// Strings start empty rather than null, so a fresh instance can be read or concatenated
        /// without null checks, though the setters still accept null.
        /// </summary>
        private string _codigo = string.Empty;
        private string _descripcion = string.Empty;
        private string _unidadMedida = string.Empty;
        /// <summary>
        /// Amounts start at zero and no property derives one from another: setting Cantidad to 2
        /// and PrecioUnitario to 50 leaves Importe at 0 until a caller assigns it.
        /// </summary>
        private decimal _cantidad = 0;
        private decimal _precioUnitario = 0;
        private decimal _importe = 0;
        private decimal _descuento = 0;
        private decimal _IEPS = 0;
        /// <summary>
        /// SubTotal, IVA, the two retentions and Total are only stored as well; nothing here checks
        /// that Total agrees with the other amounts, and negative values are accepted.
        /// </summary>
        private decimal _subTotal = 0;
        private decimal _IVA = 0;
        private decimal _retISR = 0;
        private decimal _retIVA = 0;
        private decimal _total = 0;

        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public string Descripcion
        {
            get { return _descripcion; }
            set { _descripcion = value; }
        }
        public string UnidadMedida
        {
            get { return _unidadMedida; }
            set { _unidadMedida = value; }
        }
        public decimal Cantidad
        { 
            get { return _cantidad ; }
            set { _cantidad  = value; }
        }
        public decimal PrecioUnitario
        {
            get { return _precioUnitario; }
            set { _precioUnitario = value; }
        }
        public decimal Importe
        {
            get { return _importe; }
            set { _importe = value; }
        }
        public decimal Descuento
        {
            get { return _descuento; }
            set { _descuento = value; }
        }
        public decimal IEPS
        {
            get { return _IEPS; }
            set { _IEPS = value; }
        }
        public decimal SubTotal
        {
            get { return _subTotal; }
            set { _subTotal = value; }
        }
        public decimal IVA
        {
            get { return _IVA; }
            set { _IVA = value; }
        }
        public decimal RetISR
        {
            get { return _retISR; }
            set { _retISR = value; }
        }
        public decimal RetIVA
        {
            get { return _retIVA; }
            set { _retIVA = value; }
        }
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }
    }
