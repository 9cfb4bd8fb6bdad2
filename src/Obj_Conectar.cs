/*
 * Holds the user name, password and server name needed to open a connection, checking each value
 * as it is assigned and throwing S_Excepcion with a Spanish message when it is rejected. Every
 * setter doubles single quotes, and the server setter also appends an instance suffix, so the
 * getters return text already shaped for use rather than what was typed.
 */
using System;
using Util;

namespace Flota
{
    public class Obj_Conectar
    {
        private string nombre_usuario;
        public string Nombre_Usuario
        {
            get { return nombre_usuario; }
            set 
            {
                if (value == null | value.Equals(""))
                    throw new S_Excepcion("E", "El nombre de usuario no debe estar vacío");
                if (value.Length > 30)
                    throw new S_Excepcion("E", "El nombre de usuario no puede tener más de 30 caracteres");
                // Doubling each apostrophe is the usual escape for a quote inside a SQL string
                // literal.
                nombre_usuario = value.Replace("'", "''"); }
        }

        private string contrasena;
        public string Contrasena
        {
            get { return contrasena; }
            set 
            {
                if (value == null | value.Equals(""))
                    throw new S_Excepcion("E", "La contraseña no debe estar vacía");
                if (value.Length > 30)
                    throw new S_Excepcion("E", "La contraseña no puede tener más de 30 caracteres");
                contrasena = value.Replace("'", "''"); 
            }
        }

        private string server;
        public string Servidor
        {
            get { return server; }
            set
	        {
                if (value == null | value.Equals(""))
                    throw new S_Excepcion("E", "El nombre o dirección IP del servidor no debe estar vacío");
                // The application setting Internet chooses the suffix: with it set, "SRV" is
                // stored as "SRV,1433\SQLEXPRESS", otherwise as "SRV\SQLEXPRESS".
                if(Properties.Settings.Default.Internet)
                    server = value.Replace("'", "''")+",1433\\SQLEXPRESS";
                else
                    server = value.Replace("'", "''") + "\\SQLEXPRESS"; 
	        }
        }
    }
}
