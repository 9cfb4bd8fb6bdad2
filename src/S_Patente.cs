using System;
using System.Text.RegularExpressions;

namespace Util
{
    /// <summary>
    /// Patente chilena con su dígito verificador, por ejemplo "AB1234" seguida del dígito.
    /// </summary>
    public class S_Patente
    {
        private const string Letras = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private static readonly string[] Codigos = { "14", "01", "00", "16", "05", "20", "19", "09", "24", "07", "21", "08", "04",
            "13", "25", "22", "18", "10", "02", "06", "12", "23", "11", "03", "15", "17" };

        /// <summary>
        /// Dos letras y cuatro dígitos, o cuatro letras y dos dígitos, más el dígito verificador:
        /// la fórmula del RUT sobre los dígitos de la patente, con cada letra cambiada por su código.
        /// </summary>
        public bool Validar(string patente)
        {
            if (patente == null)
                return false;
            patente = patente.ToUpper();
            if (!Regex.IsMatch(patente, "^([A-Z]{2}[0-9]{4}|[A-Z]{4}[0-9]{2})[0-9K]$"))
                return false;
            string numero = "";
            foreach (char c in patente.Substring(0, 6))
                numero += char.IsLetter(c) ? Codigos[Letras.IndexOf(c)] : c.ToString();
            return new S_Rut().DigitoVerificador(numero).Equals(patente.Substring(6));
        }
    }
}
