/// <summary>
/// Holds one entry line: Concepto, a PrecargaDIOT flag, account and CFDI ids, Cargo and Abono
/// amounts, and an optional csDIOT2025 record. csComprobanteConta keeps these in its LstPartidas.
/// </summary>
public class csPartidasConta
    {
        private string _concepto = string.Empty;
        private bool _precargaDIOT = false;
        private int _idCuenta = 0;
        /// <summary>
        /// IdCFDI here is separate from the parent comprobante's IdCFDI, and nothing keeps the two
        /// equal.
        /// </summary>
        private int _idCFDI = 0;
        /// <summary>
        /// Cargo and Abono are independent, so nothing stops both being nonzero on one line.
        /// </summary>
        private decimal _cargo = 0;
        private decimal _abono = 0;
        /// <summary>
        /// No initializer, so DIOT2025 is null until assigned, and setting PrecargaDIOT true does
        /// not create a record.
        /// </summary>
        private csDIOT2025 _DIOT2025;

        public bool PrecargaDIOT
        {
            get { return _precargaDIOT;  }
            set { _precargaDIOT = value; }
        }
        public int IdCuenta
        {
            get { return _idCuenta; }
            set { _idCuenta = value; }
        }
        public int IdCFDI
        {
            get { return _idCFDI; }
            set { _idCFDI = value; }
        }
        public decimal Cargo
        {
            get { return _cargo; }
            set { _cargo = value; }
        }
        public decimal Abono
        {
            get { return _abono; }
            set { _abono = value; }
        }
        public string Concepto
        {
            get { return _concepto;  }
            set { _concepto = value; }
        }
        public csDIOT2025 DIOT2025
        {
            get { return _DIOT2025; }
            set { _DIOT2025 = value; }
        }
    }
