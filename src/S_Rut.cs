using System;

namespace Util
{
    /// <summary>
    /// Dígito verificador del RUT chileno (módulo 11).
    /// </summary>
    public class S_Rut
    {
        /// <summary>
        /// Recibe el número seguido de su dígito verificador, por ejemplo "12345678K".
        /// </summary>
        public bool Validar(string rut)
        {
            if (rut == null || rut.Length < 2)
                return false;
            string numero = rut.Substring(0, rut.Length - 1);
            foreach (char c in numero)
                if (!char.IsDigit(c))
                    return false;
            return DigitoVerificador(numero).Equals(rut.Substring(rut.Length - 1).ToUpper());
        }

        /// <summary>
        /// Pesos 2, 3, 4, 5, 6, 7 desde la derecha; 11 menos la suma módulo 11; 11 da 0 y 10 da K.
        /// </summary>
        public string DigitoVerificador(string numero)
        {
            int suma = 0;
            int peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                suma += (numero[i] - '0') * peso;
                peso = peso == 7 ? 2 : peso + 1;
            }
            int dv = 11 - suma % 11;
            if (dv == 11) return "0";
            if (dv == 10) return "K";
            return dv.ToString();
        }
    }
}
