namespace QuasaRo.com.sedeb2b.cfdiws
{
    /// <summary>Resultado de un UUID en la cancelación masiva: si quedó cancelado o el error.</summary>
    public class timbre
    {
        public string Uuid { get; set; }
        public bool Cancelado { get; set; }
        public string Error { get; set; }
    }
}
