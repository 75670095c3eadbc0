/*
 * Describes one comprobante as it moves through accounting: its CFDI id, version, UUID, issuer and
 * receiver RFCs, status and error text, a total, and a BindingList of csPartidasConta entries.
 * csContabiliza keeps instances of this class in its own list, and every member is a plain stored
 * property.
 */
using System.ComponentModel;

public class csComprobanteConta
    {
        /// <summary>
        /// Procesado starts false and Error starts empty, and nothing in this class changes them,
        /// so callers set both.
        /// </summary>
        private bool _procesado = false;
        private int _idCFDI = 0;
        private string _version = string.Empty;
        private string _uuid = string.Empty;
        private string _RFCEmisor = string.Empty;
        private string _RFCReceptor = string.Empty;
        private string _estado = string.Empty;
        private string _error = string.Empty;
        /// <summary>
        /// Total is stored as given and is not recomputed from the Cargo or Abono of the entries in
        /// LstPartidas.
        /// </summary>
        private decimal _total = 0;
        /// <summary>
        /// Each instance gets its own empty list. BindingList raises ListChanged on add and remove,
        /// but the setter swaps the reference, so anything holding the previous list keeps that old
        /// instance.
        /// </summary>
        private BindingList<csPartidasConta> _lstPartidas = new BindingList<csPartidasConta>();

        public bool Procesado
        {
            get { return _procesado;  }
            set { _procesado = value; }
        }
        public int IdCFDI
        {
            get { return _idCFDI;  }
            set { _idCFDI = value; }
        }
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string UUID
        {
            get { return _uuid; }
            set { _uuid = value;  }
        }
        public string RFCEmisor
        {
            get { return _RFCEmisor; }
            set { _RFCEmisor = value;  }
        }
        public string RFCReceptor
        {
            get { return _RFCReceptor;  }
            set { _RFCReceptor = value; }
        }
        public string Estado
        {
            get { return _estado;  }
            set { _estado = value; }
        }
        public string Error
        {
            get { return _error;  }
            set { _error = value; }
        }
        public decimal Total
        {
            get { return _total;  }
            set { _total = value; }
        }
        public BindingList<csPartidasConta> LstPartidas
        {
            get { return _lstPartidas; }
            set { _lstPartidas = value; }
        }
    }
