/*
 * Checks the fields of a user account and stores each text field wrapped in single quotes, ready
 * for a statement, while the two role flags are plain booleans. Input is neither trimmed nor
 * upper-cased, so case and inner spacing stay as typed.
 */
using System;
using Util;

namespace Flota
{
    public class Obj_Usuario
    {
        private string nombre_usuario;
        private string contrasena;
        private string nombre_completo;
        private string telefono;
        private bool administrador;
        private bool jefe;

        public string Nombre_usuario
        {
            get { return nombre_usuario; }
            set
            {
                if (value == null || value.Equals("")) throw new S_Excepcion("E", "El nombre de usuario no debe estar vacío");
                if (value.Length > 30) throw new S_Excepcion("E", "El nombre de usuario no debe tener más de 30 caracteres");
                if (value.Contains(" ")) throw new S_Excepcion("E", "El nombre de usuario no debe contener espacios");
                // Single quotes are removed rather than doubled, after the 30-character check, so
                // "o'neil" is stored as "'oneil'".
                nombre_usuario = "'" + value.Replace("'", "") + "'";
            }
        }

        public string Nombre_Completo
        {
            get { return nombre_completo; }
            set
            {
                if (value == null || value.Equals("")) throw new S_Excepcion("E", "El nombre completo no debe estar vacío");
                if (value.Length > 30) throw new S_Excepcion("E", "El nombre completo no debe tener más de 30 caracteres");
                // Quotes are removed here as for the user name, but spaces are allowed.
                nombre_completo = "'" + value.Replace("'", "") + "'";
            }
        }

        public string Contrasena
        {
            get { return contrasena; }
            set
            {
                if (value == null || value.Equals("")) throw new S_Excepcion("E", "La contraseña no debe estar vacía");
                if (value.Length > 30) throw new S_Excepcion("E", "La contraseña no debe tener más de 30 caracteres");
                // Here quotes are doubled instead, so they survive: "a'b" is stored as "'a''b'".
                contrasena = "'" + value.Replace("'", "''") + "'";
            }
        }

        public bool Administrador
        {
            get { return administrador; }
            set { administrador = value; }
        }

        public bool Jefe
        {
            get { return jefe; }
            set { jefe = value; }
        }

        public string Telefono
        {
            get { return telefono; }
            set
            {
                if (value.Equals("")) throw new S_Excepcion("E", "El teléfono del usuario no puede estar vacío");
                if (value.Length > 20) throw new S_Excepcion("E", "El teléfono del usuario no puede tener más de 20 carácteres");
                // The 20-character limit counts the raw text; doubling happens afterwards, so the
                // stored literal can be longer.
                telefono = "'" + value.Replace("'", "''") + "'";
            }
        }
    }
}
