/*
 * Holds a vehicle record whose setters check each field and store text as an upper-cased, trimmed,
 * single-quoted literal with inner quotes doubled, so the getters yield values ready for a
 * statement. The code is kept exactly as typed and the maintenance interval is kept as bare
 * digits. The optional fields turn an empty value into the bare word "null". Each rejection is an
 * S_Excepcion with code "E". Validar_Patente joins the plate and its check character, so both
 * setters must have run first.
 */
using System;
using Util;

namespace Flota
{
    public class Obj_Vehiculo
    {
        private string codVehiculo;
        private string patente;
        private string dvPatente;
        private string tipoVehiculo;
        private string marca;
        private string modelo;
        private string numeroMotor;
        private string numeroChasis;
        private string color;
        private string fechaAdquisicion;
        private string tipoCombustible;
        private string mantencionCada;
        private string observacion;
        private bool vigente;

        public string Cod_Vehiculo
        {
            get { return codVehiculo; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "El código del vehículo no puede estar vacío");
                if (value.Length > 5) throw new S_Excepcion("E", "El código del vehículo no puede tener más de 5 carácteres");
                try
                {
                    Int32 cod = Int32.Parse(value);
                    if (cod < 0) throw new S_Excepcion("E", "El código del vehículo debe ser mayor que cero");
                    // The text is stored as given, not the parsed number, so "00042" stays
                    // "00042". The parse only proves it is a non-negative integer of at most 5
                    // characters.
                    codVehiculo = value;
                } catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El código del vehículo debe ser numérico y entero.");
                }
            }
        }

        public string Patente
        {
            get { return patente; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "La patente del vehiculo no puede estar vacía");
                // Exactly 6 characters are required before trimming, so spaces count toward the
                // six; "ab1234" is stored as "'AB1234'".
                if (value.Length != 6) throw new S_Excepcion("E", "La patente del vehiculo debe tener 6 carácteres");
                patente = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string DV_Patente
        {
            get { return dvPatente; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "El dígito verificador de la patente no puede estar vacío");
                // Exactly one character, so a surrounding space makes it fail; "k" is stored as
                // "'K'".
                if (value.Length != 1) throw new S_Excepcion("E", "El dígito verificador debe tener 1 carácter");
                dvPatente = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Tipo_Vehiculo
        {
            get { return tipoVehiculo; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "Debe especificar un tipo de vehículo");
                if (value.Length > 50) throw new S_Excepcion("E", "El tipo de vehículo no debe tener más de 50 carácteres");
                // The same quoting pattern repeats in the descriptive fields below, each capped at
                // 50 raw characters.
                tipoVehiculo = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Marca
        {
            get { return marca; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "La marca del vehículo no puede estar vacía");
                if (value.Length > 50) throw new S_Excepcion("E", "La marca del vehículo no puede tener más de 50 carácteres");
                marca = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Modelo
        {
            get { return modelo; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "El modelo del vehículo no puede estar vacío");
                if (value.Length > 50) throw new S_Excepcion("E", "El modelo del vehículo no puede tener más de 50 carácteres");
                modelo = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Numero_Motor
        {
            get { return numeroMotor; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "El número de motor del vehículo no puede estar vacío");
                if (value.Length > 50) throw new S_Excepcion("E", "EL número de motor del vehículo no puede tener más de 50 carácteres");
                numeroMotor = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Numero_Chasis
        {
            get { return numeroChasis; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "El número de chasis del vehículo no puede estar vacío");
                if (value.Length > 50) throw new S_Excepcion("E", "El número de chasis del vehículo no puede tener más de 50 carácteres");
                numeroChasis = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Color
        {
            get { return color; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "El color del vehículo no puede estar vacío");
                if (value.Length > 50) throw new S_Excepcion("E", "El color del vehículo no puede tener más de 50 carácteres");
                color = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Fecha_Adquisicion
        {
            get { return fechaAdquisicion; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "La fecha de adquisición del vehículo no puede estar vacía");
                // A date written without leading zeros on day or month is refused by this length
                // test before any parse is tried.
                if (value.Length != 10) throw new S_Excepcion("E", "La fecha de adquisición del vehículo no tiene el largo o formato correcto (DD-MM-AAAA)");
                try
                {
                    // ParseExact with a null provider uses the current culture and needs a
                    // two-digit day and month and a four-digit year; a day past the month's end
                    // also throws. Only validity is checked: the typed text, quoted, is stored
                    // rather than the DateTime, and the bare catch turns every failure into one
                    // message.
                    DateTime.ParseExact(value, "dd-MM-yyyy", null);
                    fechaAdquisicion = "'" + value + "'";
                } catch
                {
                    throw new S_Excepcion("E", "La fecha de adquisición no tiene el formato correcto");
                }
            }
        }

        public string Tipo_Combustible
        {
            get { return tipoCombustible; }
            set
            {
                if (value.Equals("") || value == null) throw new S_Excepcion("E", "El tipo de combustible del vehículo no puede estar vacío");
                if (value.Length > 50) throw new S_Excepcion("E", "El tipo de combustible del vehículo no puede tener más de 50 carácteres");
                tipoCombustible = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Mantencion_Cada
        {
            get { return mantencionCada; }
            set
            {
                // Null or empty means no interval and becomes the bare "null". There is no length
                // limit, so a number past Int32 falls into the numeric message; "10000" is stored
                // unquoted as "10000".
                if (value == null || value.Equals("")) mantencionCada = "null";
                else
                {
                    try
                    {
                        Int32 mc = Int32.Parse(value);
                        if (mc < 0) throw new S_Excepcion("E", "El kilometraje de cada mantención no puede ser menor que cero");
                        mantencionCada = mc.ToString();
                    } catch (Exception ex) when (!(ex is S_Excepcion))
                    {
                        throw new S_Excepcion("E", "El kilometraje de cada mantención debe ser numérico y entero.");
                    }
                }
            }
        }

        public string Observacion
        {
            get { return observacion; }
            set
            {
                if (value == null || value.Equals("")) observacion = "null";
                else
                {
                    // Observations keep their case: they are only trimmed and quoted, and the
                    // 200-character limit counts the untrimmed text.
                    if (value.Length > 200) throw new S_Excepcion("E", "La observación no puede tener más de 200 carácteres");
                    observacion = "'" + value.Trim().Replace("'", "''") + "'";
                }
            }
        }

        public bool Vigente
        {
            get { return vigente; }
            set { vigente = value; }
        }

        public void Validar_Patente()
        {
            // Strips the quotes from both stored parts and joins them ("'AB1234'" and "'K'" give
            // "AB1234K") for S_Patente.Validar. Patente and DV_Patente must both be set, because
            // Replace on a null field throws.
            if (!new S_Patente().Validar(patente.Replace("'", "") + dvPatente.Replace("'", ""))) throw new S_Excepcion("E", "La patente es incorrecta.");
        }

    }
}
