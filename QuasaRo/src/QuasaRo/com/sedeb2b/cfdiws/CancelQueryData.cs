namespace QuasaRo.com.sedeb2b.cfdiws
{
    /// <summary>
    /// Estado de un CFDI ante el SAT con los nombres del servicio del PAC EDICOM (getCFDiStatus):
    /// status es el Estado, statusCode el CodigoEstatus, isCancelable y cancelStatus los de la
    /// consulta del SAT.
    /// </summary>
    public class CancelQueryData
    {
        public string cancelStatus { get; set; }
        public string isCancelable { get; set; }
        public string status { get; set; }
        public string statusCode { get; set; }
    }
}
