// Stand-in de DevExpress.Data (tipos de resumen, eventos de filas): ver README, "Stand-ins".
using System;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}

namespace DevExpress.Data.Mask
{
    /// <summary>Tipo que los editores de fecha nombran como administrador de máscara.</summary>
    public class DateTimeMaskManager
    {
    }
}
