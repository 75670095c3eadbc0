using System;

namespace QuasaRo
{
    /// <summary>
    /// Importe con letra, como se escribe en la representación impresa de un CFDI.
    /// </summary>
    public static class NumeroLetras
    {
        private static readonly string[] Unidades = { "", "UN", "DOS", "TRES", "CUATRO", "CINCO", "SEIS", "SIETE", "OCHO", "NUEVE", "DIEZ",
            "ONCE", "DOCE", "TRECE", "CATORCE", "QUINCE", "DIECISEIS", "DIECISIETE", "DIECIOCHO", "DIECINUEVE", "VEINTE",
            "VEINTIUN", "VEINTIDOS", "VEINTITRES", "VEINTICUATRO", "VEINTICINCO", "VEINTISEIS", "VEINTISIETE", "VEINTIOCHO", "VEINTINUEVE" };
        private static readonly string[] Decenas = { "", "", "", "TREINTA", "CUARENTA", "CINCUENTA", "SESENTA", "SETENTA", "OCHENTA", "NOVENTA" };
        private static readonly string[] Centenas = { "", "CIENTO", "DOSCIENTOS", "TRESCIENTOS", "CUATROCIENTOS", "QUINIENTOS", "SEISCIENTOS",
            "SETECIENTOS", "OCHOCIENTOS", "NOVECIENTOS" };

        /// <summary>
        /// Ej.: 1250.50 con "MXN" da "UN MIL DOSCIENTOS CINCUENTA PESOS 50/100 M.N.". moneda da el
        /// nombre de la moneda (clave del catálogo del SAT) y sufijo la leyenda final (MXN es M.N.).
        /// </summary>
        public static string NumeroALetras(decimal numero, string moneda, string sufijo)
        {
            numero = Math.Round(Math.Abs(numero), 2);
            long entero = (long)Math.Truncate(numero);
            int centavos = (int)((numero - entero) * 100);
            string nombre;
            switch (moneda)
            {
                case "MXN": nombre = entero == 1 ? "PESO" : "PESOS"; break;
                case "USD": nombre = entero == 1 ? "DOLAR" : "DOLARES"; break;
                case "EUR": nombre = entero == 1 ? "EURO" : "EUROS"; break;
                default: nombre = moneda; break;
            }
            string letras = entero == 0 ? "CERO" : Convierte(entero);
            // "UN MILLON PESOS" lleva "DE" antes de la moneda.
            if (entero >= 1000000 && entero % 1000000 == 0)
                letras += " DE";
            return (letras + " " + nombre + " " + centavos.ToString("00") + "/100 " + (sufijo == "MXN" ? "M.N." : sufijo)).Trim();
        }

        private static string Convierte(long n)
        {
            if (n >= 1000000)
            {
                long millones = n / 1000000;
                string texto = millones == 1 ? "UN MILLON" : Convierte(millones) + " MILLONES";
                return (texto + " " + Convierte(n % 1000000)).Trim();
            }
            if (n >= 1000)
                return ((n / 1000 == 1 ? "UN" : Convierte(n / 1000)) + " MIL " + Convierte(n % 1000)).Trim();
            if (n >= 100)
                return (n == 100 ? "CIEN" : Centenas[n / 100] + " " + Convierte(n % 100)).Trim();
            if (n >= 30)
                return Decenas[n / 10] + (n % 10 > 0 ? " Y " + Unidades[n % 10] : "");
            return Unidades[n];
        }
    }
}
