/*
 * Represents a fuel order, validating each value as it is assigned and storing it as text ready to
 * be spliced into SQL. Whole numbers are kept as canonical digits, decimals with a dot as
 * separator, and text upper-cased, escaped and single-quoted. Litros, PrecioUnitario,
 * FechaFactura, NumeroFactura and TipoDocumento also accept the word null and store it unquoted,
 * so those values can be left missing. Rejections raise S_Excepcion with a Spanish message.
 */
using System;
using System.Linq;
using Util;

namespace Flota
{
    public class Obj_OrdenCombustible
    {
        #region Variables
        private string codCombustible;
        private string litros;
        private string kilometraje;
        private string precioUnitario;
        private string chofer;
        private bool anulada;
        private string fechaFactura;
        private string numeroFactura;
        private string tipoDocumento;
        #endregion

        #region Propiedades
        public string Cod_Combustible
        {
            get { return codCombustible; }
            set
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El código de la orden no puede estar vacía");
                // A value of up to 18 digits always fits in a long, so only format errors and the
                // negative check can reject it below.
                if (value.Length > 18)
                    throw new S_Excepcion("E", "El código de la orden no puede tener más de 18 dígitos");
                try
                {
                    long numero = long.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El código de la orden no puede ser menor que cero");
                    codCombustible = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El código de la orden debe ser numérico y entero");
                }
            }
        }

        public string Litros 
        { 
            get { return litros; } 
            set 
            {
                // The dot is turned into a comma first, so both separators are accepted; the
                // checks below and decimal.Parse then treat the comma as the decimal separator, as
                // a culture using the comma does.
                value = value.Replace(".", ",");
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "Los litros de combustible no pueden estar vacíos");
                // The word null is stored as is, unquoted, for a missing quantity.
                if (value.Equals("null"))
                    litros = value;
                else
                {
                    // Digits before the comma are limited to 5 and after it to 1: "12345.6"
                    // passes, "123456,0" fails the first test and "12,34" the second.
                    if (value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 5)
                        throw new S_Excepcion("E", "Los litros de combustible no pueden tener más de 5 enteros");
                    if (value.Contains(",") && value.Substring(value.IndexOf(",") + 1, value.Length - value.IndexOf(",")-1).Length > 1)
                        throw new S_Excepcion("E", "Los litros de combustible no pueden tener más de 1 decimal");
                    // Without a comma, up to 5 characters are allowed, as with PrecioUnitario.
                    if (!value.Contains(",") && value.Length > 5)
                        throw new S_Excepcion("E", "Formato incorrecto de los litros de combustible.\nFormato: 00000,0");
                    // Only FormatException is translated here; the length checks above keep the
                    // number well within the decimal range.
                    try
                    {
                        // Traced under a comma-decimal culture: "12.5" becomes "12,5", parses to
                        // 12.5, and is stored as "12.5" once the comma is swapped back to a dot.
                        decimal numero = decimal.Parse(value);
                        if (numero < 0)
                            throw new S_Excepcion("E", "La cantidad de litros de combustible no puede ser menor que cero");
                        litros = numero.ToString().Replace(",", ".");
                    }
                    catch (FormatException)
                    {
                        throw new S_Excepcion("E", "Los litros de combustible deben ser numéricos");
                    }
                }
            }
        }

        public string Kilometraje 
        { 
            get { return kilometraje; } 
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El kilometraje del vehiculo no puede estar vacío");
                try
                {
                    // Overflow and format errors from int.Parse both become the numeric-and-whole
                    // message; the negative check's own S_Excepcion passes the filter untouched.
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El kilometraje no puede ser menor que cero");
                    kilometraje = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El kilometraje debe ser numérico y entero");
                }
            } 
        }

       
        public string PrecioUnitario 
        {
            get { return precioUnitario; }
            set
            {
                // Works like Litros but allows two decimals: "1234.56" is stored unchanged under a
                // comma culture, while "1234.567" fails the decimal-count test.
                value = value.Replace(".", ",");
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El precio unitario no puede estar vacío");
                if (value.Equals("null"))
                    precioUnitario = value;
                else
                {
                    if (value.Contains(",") && value.Substring(0, value.IndexOf(",")).Length > 5)
                        throw new S_Excepcion("E", "El precio unitario no puede tener más de 5 enteros");
                    if (value.Contains(",") && value.Substring(value.IndexOf(",") + 1, value.Length - value.IndexOf(",") - 1).Length > 2)
                        throw new S_Excepcion("E", "El precio unitario no puede tener más de 2 decimales");
                    if (!value.Contains(",") && value.Length > 5)
                        throw new S_Excepcion("E", "Formato incorrecto del precio unitario.\nFormato: 00000,00");
                    try
                    {
                        decimal numero = decimal.Parse(value);
                        if (numero < 0)
                            throw new S_Excepcion("E", "El precio unitario no puede ser menor que cero");
                        // The comma produced by ToString under a comma culture is swapped back to
                        // a dot for the stored literal.
                        precioUnitario = numero.ToString().Replace(",",".");
                    }
                    catch (FormatException)
                    {
                        throw new S_Excepcion("E", "El precio unitario debe ser numérico");
                    }
                }
            }
        }

        public string Chofer
        {
            get { return chofer; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "Debe indicar quien es el chofer.");
                if (value.Length > 100)
                    throw new S_Excepcion("E", "El nombre del chofer no puede tener más de 100 carácteres.");
                // The 100-character limit is tested before trimming; the stored value is
                // upper-cased, trimmed and quoted, so " ab c " becomes "'AB C'".
                chofer = "'" + value.ToUpper().Trim().Replace("'", "''") + "'"; 
            }
        }

        public bool Anulada
        {
            get { return anulada; }
            set { anulada = value; }
        }

        public string FechaFactura
        {
            get { return fechaFactura; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "La fecha de la guía o factura no debe estar vacía.");
                // The word null is exempt from the 10-character rule and is stored unquoted; any
                // other value must match dd-MM-yyyy exactly.
                if (value.Length != 10 && !value.Equals("null"))
                    throw new S_Excepcion("E", "La fecha de la guía o factura no tiene el largo o formato correcto (DD-MM-AAAA)");
                
                if (value.Equals("null"))
                    fechaFactura = value;
                else
                {
                    try
                    {
                        // ParseExact is only a check; the original text is kept and quoted.
                        DateTime.ParseExact(value, "dd-MM-yyyy", null);
                        fechaFactura = "'" + value + "'";
                    }
                    catch
                    {
                        throw new S_Excepcion("E", "La fecha de la guía o factura no tiene el formato correcto");
                    }
                }
            }
        }

        public string NumeroFactura
        {
            get { return numeroFactura; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El número de factura o guía no puede estar vacío");
                // The bare word null marks a missing document number; any other value must be a
                // non-negative int and is stored without leading zeros.
                if (value.Equals("null"))
                    numeroFactura = value;
                else
                {
                    try
                    {
                        int numero = int.Parse(value);
                        if (numero < 0)
                            throw new S_Excepcion("E", "El número de factura o guía no puede ser menor que cero");
                        numeroFactura = numero.ToString();
                    }
                    catch (Exception ex) when (!(ex is S_Excepcion))
                    {
                        throw new S_Excepcion("E", "El número de factura o guía debe ser numérico y entero");
                    }
                }
            }
        }

        public string TipoDocumento
        {
            get { return tipoDocumento; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "Debe indicar el tipo de documento.");
                // As with the other optional fields, null stays unquoted, while a real type of up
                // to 50 characters is upper-cased and quoted.
                if (value.Equals("null"))
                    tipoDocumento = value;
                else
                {
                    if (value.Length > 50)
                        throw new S_Excepcion("E", "El tipo de documento no puede tener más de 50 carácteres.");
                    tipoDocumento = "'" + value.ToUpper().Trim().Replace("'", "''") + "'"; 
                }
            }
        }
        #endregion
    }
}
