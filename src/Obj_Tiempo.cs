/*
 * Checks a month and a year typed as text: each is parsed as an Int16 and stored back as its plain
 * number string. Empty, too long, negative or non-numeric input raises an S_Excepcion.
 */
using System;
using Util;

namespace Flota
{
    public class Obj_Tiempo
    {
        private string mes;
        private string anio;

        public string Mes
        {
            get { return mes; }
            set
            {
                if (value.Equals("")) throw new S_Excepcion("E", "El mes no debe estar vacío.");
                if (value.Length > 2) throw new S_Excepcion("E", "El mes no puede tener más de 2 dígitos.\nFormato: MM");
                try
                {
                    Int16 ms = Int16.Parse(value);
                    if (ms < 0) throw new S_Excepcion("E", "El mes no debe ser menor que cero.");
                    if (ms < 1 || ms > 12) throw new S_Excepcion("E", "El mes debe estar entre 01 y 12.");
                    // The parsed value is stored, so "03" becomes "3"; a caller that needs MM must
                    // pad it again.
                    mes = ms.ToString();
                } catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El mes debe ser numérico y entero en formato MM");
                }
                
            }
        }

        public string Anio
        {
            get { return anio; }
            set
            {
                if (value.Equals("")) throw new S_Excepcion("E", "El año no debe estar vacío.");
                if (value.Length > 4) throw new S_Excepcion("E", "El año no puede tener más de 4 dígitos.\nFormato: AAAA");
                try
                {
                    Int16 an = Int16.Parse(value);
                    // Four characters always fit in Int16, so only "-999" to "-1" reach this
                    // check; every year from 0 to 9999 is accepted, and "0025" is stored as "25".
                    if (an < 0) throw new S_Excepcion("E", "El año no debe ser menor que cero.");
                    anio = an.ToString();
                } catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El año debe ser numérico y entero en formato AAAA");
                }
            }
        }
    }

}
