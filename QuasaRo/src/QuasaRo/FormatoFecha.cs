/*
 * Three date layout choices, numbered 0 to 2, used inside the assembly.
 */
namespace QuasaRo
{
    internal enum FormatoFecha
    {
        YyyyMMddThHmmss = 0,
        YyyyMMdd = 1,
        DdMMyyyy = 2,
    }
}
