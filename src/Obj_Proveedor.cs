/*
 * Holds a supplier record and checks each field in its setter, storing text as an SQL-style
 * literal: upper-cased, trimmed, wrapped in single quotes, with any inner quote doubled. The
 * getters therefore return text ready to splice into a statement. Numeric fields are parsed and
 * stored as bare digits, and some fields keep, or produce, the unquoted word "null". Every
 * rejection is an S_Excepcion with code "E" and a Spanish message. Validar_Rut combines RUT and
 * DV, so both setters must have run first.
 */
using System;
using Util;

namespace Flota
{
    public class Obj_Proveedor
    {
        private string cod_proveedor;
        private string razon_social;
        private string nombre_fantasia;
        private string direccion;
        private string ciudad;
        private string rut;
        private string dv;
        private string comuna;
        private bool vigente;

        public string Cod_Proveedor
        {
            get { return cod_proveedor; }
            set
            {
                // The length check runs on the raw text before parsing. So "-12" (3 characters)
                // reaches the parse and is then refused as negative, while "1234" stops here.
                if (value.Equals("")) throw new S_Excepcion("E", "El código del proveedor no puede estar vacío");
                if (value.Length > 3) throw new S_Excepcion("E", "El código del proveedor no puede tener más de 3 dígitos");
                // The filter lets the negative-code S_Excepcion pass through with its own message;
                // only parse failures get the "numeric" message.
                try
                {
                    int cod = Int32.Parse(value);
                    if (cod < 0) throw new S_Excepcion("E", "El código del proveedor no puede ser menor que cero");
                    // Storing the parsed number drops leading zeros: "007" is kept as "7".
                    cod_proveedor = cod.ToString();
                } catch (Exception ex) when (!(ex is S_Excepcion))
                {
                    throw new S_Excepcion("E", "El código del proveedor debe ser numérico");
                }
            }
        }

        public string Razon_Social
        {
            get { return razon_social; }
            set
            {
                if (value.Equals("")) throw new S_Excepcion("E", "La razón social del proveedor no puede estar vacía");
                // The word "null" is stored as is, unquoted and without the length check, so it
                // stays a bare null instead of quoted text.
                if (value.Equals("null")) razon_social = value;
                else
                {
                    // The 100-character limit counts leading and trailing spaces, since trimming
                    // comes after it. Example: "o'higgins" becomes "'O''HIGGINS'".
                    if (value.Length > 100) throw new S_Excepcion("E", "La razón social del proveedor no puede tener más de 100 carácteres");
                    razon_social = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
                }
            }
        }

        public string Nombre_Fantasia
        {
            get { return nombre_fantasia; }
            set
            {
                // There is no "null" pass-through here, so "null" is stored as "'NULL'".
                if (value.Equals("")) throw new S_Excepcion("E", "El nombre de fantasía del proveedor no puede estar vacío");
                if (value.Length > 100) throw new S_Excepcion("E", "El nombre de fantasía del proveedor no puede tener más de 100 carácteres");
                nombre_fantasia = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
            }
        }

        public string Direccion
        {
            get { return direccion; }
            set
            {
                if (value.Equals("")) throw new S_Excepcion("E", "La dirección del proveedor no puede estar vacía");
                if (value.Equals("null")) direccion = value;
                else
                {
                    if (value.Length > 100) throw new S_Excepcion("E", "La dirección del proveedor no puede tener más de 100 carácteres");
                    direccion = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
                }
            }
        }

        public string Ciudad
        {
            get { return ciudad; }
            set
            {
                // An empty value becomes the bare "null" instead of an error, while the input
                // "null" itself is quoted like other text.
                if (value.Equals("")) ciudad = "null";
                else
                {
                    if (value.Length > 50) throw new S_Excepcion("E", "La ciudad del proveedor no puede tener más de 50 carácteres");
                    ciudad = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
                }
            }
        }

        public string Comuna
        {
            get { return comuna; }
            set
            {
                if (value.Equals("")) comuna = "null";
                else
                {
                    if (value.Length > 50) throw new S_Excepcion("E", "La comuna del proveedor no puede tener más de 50 carácteres");
                    comuna = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
                }
            }
        }

        public string RUT
        {
            get { return rut; }
            set
            {
                if (value.Equals("")) throw new S_Excepcion("E", "El rut del proveedor no puede estar vacío");
                if (value.Equals("null")) rut = value;
                else
                {
                    // Nine characters always fit in Int32, so only format errors reach the catch,
                    // e.g. "1.234.567" passes this check and is refused by the parse.
                    if (value.Length > 9) throw new S_Excepcion("E", "El rut del proveedor no puede tener más de 9 dígitos");
                    try
                    {
                        int rt = Int32.Parse(value);
                        if (rt < 0) throw new S_Excepcion("E", "El rut del proveedor no puede ser menor que cero");
                        rut = rt.ToString();
                    } catch (Exception ex) when (!(ex is S_Excepcion))
                    {
                        throw new S_Excepcion("E", "El rut debe ser numérico y entero");
                    }
                }
            }
        }

        public string DV
        {
            get { return dv; }
            set
            {
                if (value.Equals("")) throw new S_Excepcion("E", "El dígito verificador del proveedor no puede estar vacío");
                if (value.Equals("null")) dv = value;
                else
                {
                    // The length is checked before trimming, so " K" is refused, and "k" is stored
                    // as "'K'".
                    if (value.Length > 1) throw new S_Excepcion("E", "El dígito verificador del proveedor no puede tener más de 1 carácter");
                    dv = "'" + value.ToUpper().Trim().Replace("'", "''") + "'";
                }
            }
        }

        public void Validar_Rut()
        {
            // Strips the quotes from the stored DV and appends it to the stored RUT ("12345678"
            // and "'K'" give "12345678K") for S_Rut.Validar. DV must be set first, because Replace
            // on a null dv throws.
            if (!new S_Rut().Validar(rut + dv.Replace("'", ""))) throw new S_Excepcion("E", "El Rut del proveedor es incorrecto");
        }

        public bool Vigente
        {
            get { return vigente; }
            set { vigente = value; }
        }
    }
}
