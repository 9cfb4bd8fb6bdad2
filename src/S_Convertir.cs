using System.Globalization;

namespace Util
{
    public class S_Convertir
    {
        /// <summary>
        /// Monto con separador de miles de es-CL, por ejemplo "1234567" da "1.234.567".
        /// </summary>
        public string ToMoneda(string valor)
        {
            CultureInfo cl = new CultureInfo("es-CL");
            return decimal.Parse(valor, cl).ToString("#,##0", cl);
        }
    }
}
