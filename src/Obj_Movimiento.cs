/*
 * Represents a movement type with a numeric code, a description and a purchase-or-sale marker,
 * each setter validating its input and storing the text in literal form. The code is kept as
 * digits, and the two text values as quoted, apostrophe-escaped, upper-cased strings. Invalid
 * input raises S_Excepcion with a Spanish message.
 */
using System;
using Util;

namespace Flota
{
    public class Obj_Movimiento
    {
        #region Variables
        private string codMovimiento;
        private string descripcion;
        private string compraVenta;
        private bool vigente;
        #endregion

        #region Propiedades
        public string Cod_Movimiento
        {
            get { return codMovimiento; }
            set
            {
                if (value.Equals(""))
                    throw new S_Excepcion("E", "El código del movimiento no puede estar vacío");
                // Length is checked on the raw text, so the code is at most 9999, and a form like
                // "0012" is stored as "12".
                if (value.Length > 4)
                    throw new S_Excepcion("E", "El código del movimiento no puede tener más de 4 dígitos");
                try
                {
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El código del movimiento no puede ser menor que cero");
                    codMovimiento = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El código del movimiento debe ser numérico y entero");
                }
            }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set 
            {
                if (value.Equals(""))
                    throw new S_Excepcion("E", "La descripción del movimiento no puede estar vacía");
                if (value.Length > 50)
                    throw new S_Excepcion("E", "La descripción del movimiento no puede tener más de 50 carácteres");
                // For example " aceite " becomes "'ACEITE'"; the 50-character limit applies before
                // trimming.
                descripcion = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Compra_Venta
        {
            get { return compraVenta; }
            set 
            {
                if (value.Equals(""))
                    throw new S_Excepcion("E", "Debe seleccionar si es compra o venta.");
                // Only the first character is kept, upper-cased and quoted, so "compra" is stored
                // as "'C'" and "venta" as "'V'".
                compraVenta = "'" + (value.Substring(0, 1)).ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public bool Vigente
        {
            get { return vigente; }
            set { vigente = value; }
        }
        #endregion
    }
}
