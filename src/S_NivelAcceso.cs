/*
 * Answers role checks for the logged-in user by querying the usuario table on every call, through
 * S_ConexionBD and S_ConsultasGenericas. Administrador, Usuario and Jefe each reset their flag,
 * return false when no user name is set, and map the query's text result to a bool; any exception
 * also yields false. The checks split users by the administrador and jefe columns: administrador 1
 * means administrator, both 0 means ordinary user, and administrador 0 with jefe 1 means jefe.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Util;


namespace Flota
{
    public static class S_NivelAcceso
    {
        /// <summary>
        /// Set through Nombre_Usuario and cleared by S_ConexionBD.Desconectar; null means no one is
        /// logged in.
        /// </summary>
        private static string nombre_usuario = null;
        /// <summary>
        /// Each flag keeps the result of the last call to its method, which overwrites it before
        /// querying.
        /// </summary>
        private static bool administrador;
        private static bool usuario;
        private static bool jefe;

        public static bool Administrador()
        {
            administrador = false;
            try
            {
                if (nombre_usuario == null)
                    return false;
                string consulta = "";
                S_ConsultasGenericas sCons = new S_ConsultasGenericas();
                // The query yields 'true' or 'false' for a matching row. When no row matches,
                // isnull returns 0, whose text matches neither, so the result stays false. Single
                // quotes in the name are doubled, as SQL string literals require.
                consulta = sCons.Consultas_1_Dimension(
                    S_ConexionBD.getConexion(),
                    "select isnull((select case when administrador=1 then 'true'" +
                    " else 'false' end from usuario where nombre_usuario='" +
                    nombre_usuario.Replace("'", "''") + "'),0)").ToArray().GetValue(0).ToString();
                if (consulta.Equals("true"))
                    administrador = true;
                else if(consulta.Equals("false"))
                    administrador = false;
            }
            catch
            {
                administrador = false;  
            }
            return administrador;
        }

        public static bool Usuario()
        {
            usuario = false;
            try
            {
                if (nombre_usuario == null)
                    return false;
                string consulta = "";
                S_ConsultasGenericas sCons = new S_ConsultasGenericas();
                // True only when both administrador and jefe are 0.
                consulta = sCons.Consultas_1_Dimension(
                    S_ConexionBD.getConexion(),
                    "select isnull((select case when administrador=0 and jefe=0" +
                    " then 'true' else 'false' end from usuario where " +
                    "nombre_usuario='" + nombre_usuario.Replace("'", "''") + "'),0)").ToArray().GetValue(0).ToString();
                if (consulta.Equals("true"))
                    usuario = true;
                else if (consulta.Equals("false"))
                    usuario = false;
            }
            catch
            {
                usuario = false;
            }
            return usuario;
        }

        public static bool Jefe()
        {
            jefe = false;
            try
            {
                if (nombre_usuario == null)
                    return false;
                string consulta = "";
                S_ConsultasGenericas sCons = new S_ConsultasGenericas();
                // Requires administrador 0, so a user with both flags set counts only as
                // administrator.
                consulta = sCons.Consultas_1_Dimension(
                    S_ConexionBD.getConexion(),
                    "select isnull((select case when administrador=0 and jefe=1" +
                    " then 'true' else 'false' end from usuario where " +
                    "nombre_usuario='" + nombre_usuario.Replace("'", "''") + "'),0)").ToArray().GetValue(0).ToString();
                if (consulta.Equals("true"))
                    jefe = true;
                else if (consulta.Equals("false"))
                    jefe = false;
            }
            catch
            {
                jefe = false;
            }
            return jefe;
        }

        /// <summary>
        /// Plain accessor with no validation.
        /// </summary>
        public static string Nombre_Usuario
        {
            get
            {
                return nombre_usuario;
            }
            set
            {
                nombre_usuario = value;
            }
        }
    }
}
