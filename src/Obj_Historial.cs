/*
 * Represents one history entry and, in the DETALLE region, one of its detail lines, with each
 * setter validating the incoming text and storing it in the form later spliced into SQL text.
 * Numeric fields are parsed and written back as canonical digits, text fields are upper-cased,
 * trimmed, apostrophe-escaped and wrapped in single quotes, and an absent observation is stored as
 * the bare word null. Rejections surface as S_Excepcion carrying a Spanish message, except in
 * FechaDT, which throws a plain Exception and keeps a DateTime or DBNull.Value instead of text.
 * ValidarNeto is a cross-field check to run once Neto and Observacion have both been set.
 */
using System;
using Util;

namespace Flota
{
    public class Obj_Historial
    {
        #region Variables
        /// <summary>
        /// These fields hold already-validated text in literal form: digits for numbers, quoted
        /// strings for text, or the word null for a missing observation.
        /// </summary>
        private string codHistorial;
        private string fecha;
        private string kilometraje;
        private string neto;
        private string iva;
        private string total;
        private string observacion;

        #region DETALLE
        private string codDetalle;
        private string descripcion_detalle;
        private string valor_detalle;
        private string cantidad_detalle;
        #endregion

        private bool vigente;
        #endregion

        #region Propiedades

        public string Cod_Historial
        {
            get { return codHistorial; }
            set
            {
                // Only emptiness and length are checked before parsing; a leading minus sign fits
                // within the 10 characters and is caught by the negative test below.
                if (value.Equals(""))
                    throw new S_Excepcion("E", "El código del movimiento no puede estar vacío");
                if (value.Length > 10)
                    throw new S_Excepcion("E", "El código del movimiento no puede tener más de 10 dígitos");
                // The exception filter lets the S_Excepcion for a negative value pass through
                // untouched, while FormatException and OverflowException from long.Parse are
                // turned into the numeric-format message.
                try
                {
                    long numero = long.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El código del movimiento no puede ser menor que cero");
                    // Writing back numero.ToString() drops leading zeros and a plus sign, so
                    // "0042" is stored as "42".
                    codHistorial = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El código del movimiento debe ser numérico y entero");
                }
            }
        }

        /// <summary>
        /// Parallel date kept as an object so it can carry either a DateTime or DBNull.Value, the
        /// ADO.NET marker for a database null.
        /// </summary>
        private object _FechaDT;
        public object FechaDT
        {
            get
            {
                // A field that was never assigned reads as DBNull.Value rather than null, and is
                // cached that way.
                if (_FechaDT == null)
                    _FechaDT = DBNull.Value;
                return _FechaDT;
            }
            set
            {
                if (value == null)
                    _FechaDT = DBNull.Value;
                else
                {
                    // An empty string is rejected, while null, DBNull.Value and the text null all
                    // mean no date.
                    if (value != DBNull.Value && value.ToString() == string.Empty)
                        throw new Exception("La fecha del movimiento no puede estar vacía.");
                    if (value.ToString().Equals("null") | value == DBNull.Value)
                        _FechaDT = DBNull.Value;
                    else
                    {
                        try
                        {
                            // DateTime.Parse follows the current culture's date rules, so unlike
                            // Fecha it does not require the exact dd-MM-yyyy layout.
                            _FechaDT = DateTime.Parse(value.ToString());
                        }
                        catch
                        {
                            throw new Exception("La fecha del movimiento debe estar en formato dd-mm-aaaa");
                        }
                    }
                }
            }
        }

        public string Fecha
        {
            get { return fecha; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "La fecha del movimiento no puede estar vacía");
                // A fixed length of 10 matches dd-MM-yyyy exactly, so a day or month written
                // without its leading zero is rejected here before parsing.
                if (value.Length != 10)
                    throw new S_Excepcion("E", "La fecha del movimiento no tiene el largo o formato correcto (DD-MM-AAAA)");

                try
                {
                    // ParseExact only validates; its result is discarded and the original text is
                    // kept, wrapped in single quotes as a literal.
                    DateTime.ParseExact(value, "dd-MM-yyyy", null);
                    fecha = "'" + value + "'";
                }
                catch
                {
                    throw new S_Excepcion("E", "La fecha del movimiento no tiene el formato correcto");
                }
            }
        }

        public string Kilometraje
        {
            get { return kilometraje; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El kilometraje no puede estar vacío");
                try
                {
                    // int.Parse raises FormatException for decimals or letters and
                    // OverflowException beyond the int range; the catch reports both as not
                    // numeric and whole.
                    int numero = int.Parse(value);
                    if(numero < 0)
                        throw new S_Excepcion("E", "El kilometraje no puede ser menor que cero");
                    kilometraje = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El kilometraje debe ser numérico y entero");
                }
            }
        }

        /// <summary>
        /// Neto, IVA and Total repeat the parse, non-negative check and normalisation used for
        /// Kilometraje.
        /// </summary>
        public string Neto
        {
            get { return neto; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El neto no puede estar vacío");
                try
                {
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El neto no puede ser menor que cero");
                    neto = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El neto debe ser numérico y entero");
                }
            }
        }

        public string IVA
        {
            get { return iva; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El IVA no puede estar vacío");
                try
                {
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El IVA no puede ser menor que cero");
                    iva = numero.ToString();
                    
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El IVA debe ser numérico y entero");
                }
            }
        }

        public string Total
        {
            get { return total; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El total no puede estar vacío");
                try
                {
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El total no puede ser menor que cero");
                    total = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El total debe ser numérico y entero");
                }
            }
        }

        public string Observacion
        {
            get { return observacion; }
            set 
            {
                // An empty or null observation becomes the bare word null, which ValidarNeto checks for.
                if (value == null || value.Equals(""))
                    observacion = "null";
                else
                {
                    if (value.Length > 200)
                        throw new S_Excepcion("E", "La observación no puede tener más de 200 carácteres");
                    // Length is tested on the raw input before trimming; for example " ok d'x "
                    // becomes "'OK D''X'".
                    observacion = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
                }
            }
        }

        /// <summary>
        /// Requires an observation when the stored net amount is "0" or empty; an Observacion never
        /// set (null) and one set empty (the word null) both fail. Call it after Neto is assigned,
        /// since it reads neto directly.
        /// </summary>
        public void ValidarNeto()
        {
            if (neto.Equals("0") || neto.Equals(""))
                if (observacion == null || observacion.Equals("null"))
                    throw new S_Excepcion("E", "Debe ingresar una observación");
        }

        #region DETALLE
        public string Cod_Detalle
        {
            get { return codDetalle; }
            set
            {
                if (value.Equals(""))
                    throw new S_Excepcion("E", "El código del detalle no puede estar vacío");
                // The 4-character limit on the raw text caps the detail code at 9999 once parsed.
                if (value.Length > 4)
                    throw new S_Excepcion("E", "El código del detalle no puede tener más de 4 dígitos");
                try
                {
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El código del detalle no puede ser menor que cero");
                    codDetalle = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El código del detalle debe ser numérico");
                }
            }
        }

        public string Descripcion_Detalle
        {
            get { return descripcion_detalle; }
            set 
            {
                if (value.Equals(""))
                    throw new S_Excepcion("E", "La descripción no puede estar vacía");
                if (value.Length > 200)
                    throw new S_Excepcion("E", "La descripción no puede tener más de 200 carácteres");
                // Shaped the same way as Observacion, but an empty description is an error rather
                // than null.
                descripcion_detalle = "'" + value.ToUpper().Trim().Replace("'", "''") + "'"; 
            }
        }

        public string Cantidad_Detalle
        {
            get { return cantidad_detalle; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "La cantidad no puede estar vacía");
                try
                {
                    // short.Parse caps the quantity at 32767; a larger value overflows and is
                    // reported by the catch as not numeric.
                    short numero = short.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "La cantidad no puede ser menor que cero");
                    cantidad_detalle = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "La cantidad debe ser numérica y entera");
                }
            }
        }

        public string Valor_Detalle
        {
            get { return valor_detalle; }
            set 
            {
                if (value.Equals("") || value == null)
                    throw new S_Excepcion("E", "El valor no puede estar vacío");
                try
                {
                    // Only whole amounts are taken; "10.5" fails int.Parse and is reported as not
                    // numeric.
                    int numero = int.Parse(value);
                    if (numero < 0)
                        throw new S_Excepcion("E", "El value del detalle no puede ser menor que cero.");
                    valor_detalle = numero.ToString();
                }
                catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El valor del detalle debe ser numerico");
                }
            }
        }
        #endregion

        public bool Vigente
        {
            get { return vigente; }
            set { vigente = value; }
        }
        #endregion
    }
}
