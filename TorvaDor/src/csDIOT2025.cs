/*
 * Holds one DIOT record in the type that csPartidasConta refers to: nine identifying strings, two
 * int keys and forty-six decimal amounts. Most amounts sit in three blocks that repeat the same
 * five categories (Norte, Sur, 16, ImportacionTangibles16, ImportacionIntangibles16): a paid value
 * with its Devoluciones, a gravado value with its proportion, and four No tarifa values
 * (NoAcreditable, NoCumple, Exento, NoObjeto). Six more amounts follow outside that grid. All
 * properties only store and return their fields, so no block is computed from another. Clone gives
 * an independent copy.
 */
using System;

/// <summary>
/// All fields are int, decimal or string, so every member is serializable and the attribute needs
/// nothing further.
/// </summary>
[Serializable]
    public class csDIOT2025 : ICloneable
    {
        /// <summary>
        /// Indice and IdPartPoliza start at 0 and are never set here; a record reads 0 until a
        /// caller assigns them.
        /// </summary>
        private int _indice = 0;
        private int _idPartPoliza = 0;
        private string _tipoTercero = string.Empty;
        private string _tipoOperacion = string.Empty;
        /// <summary>
        /// RFC and RFCOriginal are separate fields, so changing RFC leaves RFCOriginal as it was,
        /// and nothing here copies one into the other.
        /// </summary>
        private string _RFC = string.Empty;
        private string _RFCOriginal = string.Empty;
        /// <summary>
        /// These strings start empty and accept any value, including null, with no format or length
        /// checks.
        /// </summary>
        private string _idFiscal = string.Empty;
        private string _nombreExtranjero = string.Empty;
        private string _paisExtranjero = string.Empty;
        private string _jurisdiccionExtranjero = string.Empty;
        /// <summary>
        /// EfectosFiscales is a free string too; no list of allowed values is kept here.
        /// </summary>
        private string _efectosFiscales = string.Empty;
        /// <summary>
        /// Paid-value block: each of the five categories has a ValorActosPagados amount paired with
        /// a Devoluciones amount. The class does not net them, so with 1000 paid and 200 returned
        /// the two fields keep 1000 and 200.
        /// </summary>
        private decimal _valorActosPagadosNorte = 0;
        private decimal _devolucionesNorte = 0;
        private decimal _valorActosPagadosSur = 0;
        private decimal _devolucionesSur = 0;
        private decimal _valorActosPagados16 = 0;
        private decimal _devoluciones16 = 0;
        private decimal _valorActosPagadosImportacionTangibles16 = 0;
        private decimal _devolucionesImportacionTangibles16 = 0;
        private decimal _valorActosPagadosImportacionIntangibles16 = 0;
        private decimal _devolucionesImportacionIntangibles16 = 0;
        /// <summary>
        /// Proportion block: each category pairs a ValorActosGravados amount with a
        /// ProprocionPagados value. The proportion is stored as given, not computed, so setting
        /// ValorActosGravados16 to 800 leaves ProprocionPagados16 at 0.
        /// </summary>
        private decimal _valorActosGravadosNorte = 0;
        private decimal _proprocionPagadosNorte = 0;
        private decimal _valorActosGravadosSur = 0;
        private decimal _proprocionPagadosSur = 0;
        private decimal _valorActosGravados16 = 0;
        private decimal _proprocionPagados16 = 0;
        private decimal _valorActosGravadosImportacionTangibles16 = 0;
        private decimal _proprocionPagadosImportacionTangibles16 = 0;
        private decimal _valorActosGravadosImportacionIntangibles16 = 0;
        private decimal _proprocionPagadosImportacionIntangibles16 = 0;
        /// <summary>
        /// No tarifa block: four amounts per category in the same Norte, Sur, 16, tangible-import,
        /// intangible-import order as the blocks above, twenty fields in all, each independent of
        /// the rest.
        /// </summary>
        private decimal _valorNoAcreditableNorte = 0;
        private decimal _valorNoCumpleNorte = 0;
        private decimal _valorExentoNorte = 0;
        private decimal _valorNoObjetoNorte = 0;
        private decimal _valorNoAcreditableSur = 0;
        private decimal _valorNoCumpleSur = 0;
        private decimal _valorExentoSur = 0;
        private decimal _valorNoObjetoSur = 0;
        private decimal _valorNoAcreditable16 = 0;
        private decimal _valorNoCumple16 = 0;
        private decimal _valorExento16 = 0;
        private decimal _valorNoObjeto16 = 0;
        private decimal _valorNoAcreditableImportacionTangibles16 = 0;
        private decimal _valorNoCumpleImportacionTangibles16 = 0;
        private decimal _valorExentoImportacionTangibles16 = 0;
        private decimal _valorNoObjetoImportacionTangibles16 = 0;
        private decimal _valorNoAcreditableImportacionIntangibles16 = 0;
        private decimal _valorNoCumpleImportacionIntangibles16 = 0;
        private decimal _valorExentoImportacionIntangibles16 = 0;
        private decimal _valorNoObjetoImportacionIntangibles16 = 0;
        /// <summary>
        /// The last six amounts belong to no category; IVAExento and IVAExentoImportacionTangibles
        /// are separate from the ValorExento fields above, and setting one never updates another.
        /// </summary>
        private decimal _IVARetenido = 0;
        private decimal _IVAExentoImportacionTangibles = 0;
        private decimal _IVAExento = 0;
        private decimal _IVA0 = 0;
        private decimal _valorNoObjeto = 0;
        private decimal _valorNoObjetoEstablecimiento = 0;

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
        /// <summary>
        /// RFCOriginal has a plain setter like RFC, so code that needs the two to match or differ
        /// has to compare them itself.
        /// </summary>
        public string RFCOriginal
        {
            get { return _RFCOriginal; }
            set { _RFCOriginal = value; }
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
        public string PaisExtranjero
        {
            get { return _paisExtranjero;  }
            set { _paisExtranjero = value; }
        }
        public string JurisdiccionExtranjero
        {
            get { return _jurisdiccionExtranjero;  }
            set { _jurisdiccionExtranjero = value; }
        }
        public string EfectosFiscales
        {
            get { return _efectosFiscales;  }
            set { _efectosFiscales = value; }
        }
        //Valores normales
        public decimal ValorActosPagadosNorte
        {
            get { return _valorActosPagadosNorte; }
            set { _valorActosPagadosNorte = value; }
        }
        public decimal DevolucionesNorte
        {
            get { return _devolucionesNorte; }
            set { _devolucionesNorte = value; }
        }

        public decimal ValorActosPagadosSur
        {
            get { return _valorActosPagadosSur; }
            set { _valorActosPagadosSur = value; }
        }
        public decimal DevolucionesSur
        {
            get { return _devolucionesSur; }
            set { _devolucionesSur = value; }
        }
        public decimal ValorActosPagados16
        {
            get { return _valorActosPagados16; }
            set { _valorActosPagados16 = value; }
        }
        public decimal Devoluciones16
        {
            get { return _devoluciones16; }
            set { _devoluciones16 = value; }
        }
        public decimal ValorActosPagadosImportacionTangibles16
        {
            get { return _valorActosPagadosImportacionTangibles16; }
            set { _valorActosPagadosImportacionTangibles16 = value; }
        }
        public decimal DevolucionesImportacionTangibles16
        {
            get { return _devolucionesImportacionTangibles16; }
            set { _devolucionesImportacionTangibles16 = value; }
        }
        public decimal ValorActosPagadosImportacionIntangibles16
        {
            get { return _valorActosPagadosImportacionIntangibles16; }
            set { _valorActosPagadosImportacionIntangibles16 = value; }
        }
        public decimal DevolucionesImportacionIntangibles16
        {
            get { return _devolucionesImportacionIntangibles16; }
            set { _devolucionesImportacionIntangibles16 = value; }
        }


        //Proporcionales
        public decimal ValorActosGravadosNorte
        {
            get { return _valorActosGravadosNorte; }
            set { _valorActosGravadosNorte = value;  }
        }
        /// <summary>
        /// Proportion values are decimals with no range check, so any value, negative included, is
        /// stored unchanged.
        /// </summary>
        public decimal ProprocionPagadosNorte
        {
            get { return _proprocionPagadosNorte; }
            set { _proprocionPagadosNorte = value; }
        }

        public decimal ValorActosGravadosSur
        {
            get { return _valorActosGravadosSur; }
            set { _valorActosGravadosSur = value; }
        }
        public decimal ProprocionPagadosSur
        {
            get { return _proprocionPagadosSur; }
            set { _proprocionPagadosSur = value; }
        }
        public decimal ValorActosGravados16
        {
            get { return _valorActosGravados16; }
            set { _valorActosGravados16 = value; }
        }
        public decimal ProprocionPagados16
        {
            get { return _proprocionPagados16; }
            set { _proprocionPagados16 = value; }
        }
        public decimal ValorActosGravadosImportacionTangibles16
        {
            get { return _valorActosGravadosImportacionTangibles16; }
            set { _valorActosGravadosImportacionTangibles16 = value; }
        }
        public decimal ProprocionPagadosImportacionTangibles16
        {
            get { return _proprocionPagadosImportacionTangibles16; }
            set { _proprocionPagadosImportacionTangibles16 = value; }
        }
        public decimal ValorActosGravadosImportacionIntangibles16
        {
            get { return _valorActosGravadosImportacionIntangibles16; }
            set { _valorActosGravadosImportacionIntangibles16 = value; }
        }
        public decimal ProprocionPagadosImportacionIntangibles16
        {
            get { return _proprocionPagadosImportacionIntangibles16; }
            set { _proprocionPagadosImportacionIntangibles16 = value; }
        }


        //No tarifa
        public decimal ValorNoAcreditableNorte
        {
            get { return _valorNoAcreditableNorte; }
            set { _valorNoAcreditableNorte = value; }
        }
        public decimal ValorNoCumpleNorte
        {
            get { return _valorNoCumpleNorte; }
            set { _valorNoCumpleNorte = value; }
        }
        public decimal ValorExentoNorte
        {
            get { return _valorExentoNorte; }
            set { _valorExentoNorte = value; }
        }
        public decimal ValorNoObjetoNorte
        {
            get { return _valorNoObjetoNorte; }
            set { _valorNoObjetoNorte = value; }
        }
        public decimal ValorNoAcreditableSur
        {
            get { return _valorNoAcreditableSur; }
            set { _valorNoAcreditableSur = value; }
        }
        public decimal ValorNoCumpleSur
        {
            get { return _valorNoCumpleSur; }
            set { _valorNoCumpleSur = value; }
        }
        public decimal ValorExentoSur
        {
            get { return _valorExentoSur; }
            set { _valorExentoSur = value; }
        }
        public decimal ValorNoObjetoSur
        {
            get { return _valorNoObjetoSur; }
            set { _valorNoObjetoSur = value; }
        }
        public decimal ValorNoAcreditable16
        {
            get { return _valorNoAcreditable16; }
            set { _valorNoAcreditable16 = value; }
        }
        public decimal ValorNoCumple16
        {
            get { return _valorNoCumple16; }
            set { _valorNoCumple16 = value; }
        }
        public decimal ValorExento16
        {
            get { return _valorExento16; }
            set { _valorExento16 = value; }
        }
        public decimal ValorNoObjeto16
        {
            get { return _valorNoObjeto16; }
            set { _valorNoObjeto16 = value; }
        }
        public decimal ValorNoAcreditableImportacionTangibles16
        {
            get { return _valorNoAcreditableImportacionTangibles16; }
            set { _valorNoAcreditableImportacionTangibles16 = value; }
        }
        public decimal ValorNoCumpleImportacionTangibles16
        {
            get { return _valorNoCumpleImportacionTangibles16; }
            set { _valorNoCumpleImportacionTangibles16 = value; }
        }
        public decimal ValorExentoImportacionTangibles16
        {
            get { return _valorExentoImportacionTangibles16; }
            set { _valorExentoImportacionTangibles16 = value; }
        }
        public decimal ValorNoObjetoImportacionTangibles16
        {
            get { return _valorNoObjetoImportacionTangibles16; }
            set { _valorNoObjetoImportacionTangibles16 = value; }
        }
        public decimal ValorNoAcreditableImportacionIntangibles16
        {
            get { return _valorNoAcreditableImportacionIntangibles16; }
            set { _valorNoAcreditableImportacionIntangibles16 = value; }
        }
        public decimal ValorNoCumpleImportacionIntangibles16
        {
            get { return _valorNoCumpleImportacionIntangibles16; }
            set { _valorNoCumpleImportacionIntangibles16 = value; }
        }
        public decimal ValorExentoImportacionIntangibles16
        {
            get { return _valorExentoImportacionIntangibles16; }
            set { _valorExentoImportacionIntangibles16 = value; }
        }
        public decimal ValorNoObjetoImportacionIntangibles16
        {
            get { return _valorNoObjetoImportacionIntangibles16; }
            set { _valorNoObjetoImportacionIntangibles16 = value; }
        }
        public decimal IVARetenido
        {
            get { return _IVARetenido; }
            set { _IVARetenido = value; }
        }
        public decimal IVAExentoImportacionTangibles
        {
            get { return _IVAExentoImportacionTangibles; }
            set { _IVAExentoImportacionTangibles = value; }
        }
        public decimal IVAExento
        {
            get { return _IVAExento; }
            set { _IVAExento = value; }
        }
        public decimal IVA0
        {
            get { return _IVA0; }
            set { _IVA0 = value; }
        }
        /// <summary>
        /// ValorNoObjeto reads only its own field; it is not a total of ValorNoObjetoNorte, Sur, 16
        /// or the import variants, and ValorNoObjetoEstablecimiento is separate as well.
        /// </summary>
        public decimal ValorNoObjeto
        {
            get { return _valorNoObjeto;  }
            set { _valorNoObjeto = value; }
        }
        public decimal ValorNoObjetoEstablecimiento
        {
            get { return _valorNoObjetoEstablecimiento;  }
            set { _valorNoObjetoEstablecimiento = value; }
        }
        /// <summary>
        /// MemberwiseClone copies all fifty-seven fields. Each is an int, decimal or immutable
        /// string, so the copy shares no mutable state, and editing it leaves the source record
        /// unchanged. Callers cast the object result back to csDIOT2025.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
