/*
 * Reads and maintains the users in the usuario table. Name lists and user details come from
 * S_ConsultasGenericas, and setUsuario runs dbo.setUsuario. setCambiaContrasena changes the
 * password of the login named in a connection string. setVersion records the running assembly
 * version for the user held in S_NivelAcceso. SQL error numbers are mapped to Spanish messages
 * wrapped in S_Excepcion.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;

using System.Windows.Forms;
using Util;

namespace Flota
{
    public class BD_Usuario
    {
        // < -------- get listas --------------!>

        public ArrayList getNombresUsuarios()
        {
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_usuario from usuario order by nombre_usuario");
        }

        public ArrayList getNombresCompletos(bool usuario_actual)
        {
            // With true, only the row whose nombre_usuario equals system_user, the login of the
            // current connection, is returned, and a null full name comes back as ''. With false,
            // every full name is listed.
            if (usuario_actual)
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select isnull(nombre_completo,'') from usuario where nombre_usuario=system_user order by nombre_completo");
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_completo from usuario order by nombre_completo");

        }

        // <--------- insert usuario-------------!>
        public void setUsuario(Obj_Usuario u, string opcion)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // Values go into the exec text as the object renders them, with no quoting added
                // here; only opcion is quoted.
                new SqlCommand("exec dbo.setUsuario " + u.Nombre_usuario + "," + u.Contrasena + "," + u.Nombre_Completo + "," + u.Administrador.ToString() + "," + u.Jefe.ToString() +
                    "," + u.Telefono + ",'" + opcion + "'", con).ExecuteNonQuery();
            }

            catch (SqlException e)
            {
                // Error 15025 is shown as a duplicate user name, and 15118 as a password that is
                // too simple, with the rules the message lists. Any other SQL error gets a generic
                // save message.
                if (e.Number == 15025)
                    throw new S_Excepcion("E", "Ese nombre de usuario ya existe");

                if (e.Number == 15118)
                    throw new S_Excepcion("E", "La contraseña es muy simple\nÉsta debe tener:\n- 8 carácteres mínimo\n- No debe ser parecida al nombre de usuario\n- Debe contener números\n- Debe contener carácteres alfanuméricos\n- Debe contener un punto");

                throw new S_Excepcion("E", "No se puede guardar el nombre de usuario");
            }

            catch
            {
                // Non-SQL errors are worded by opcion: 'Insertar' reports a save failure, and
                // anything else reports an update or delete failure.
                if (opcion.Equals("Insertar"))
                    throw new S_Excepcion("E", "No se puede guardar el nombre de usuario");
                throw new S_Excepcion("E", "No se puede actualizar/eliminar el nombre de usuario");
            }
            finally { if (con != null) con.Close(); }
        }

        // <-----------TOMAR DATOS ------ !>


        public String[,] getDatosUsuario(string nombre_usuario)
        {
            // Null becomes empty and quotes are doubled. The result has one row per matching user,
            // with full name, phone, jefe and administrador in that order.
            nombre_usuario = (nombre_usuario ?? "").Replace("'", "''");
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_Array(S_ConexionBD.getConexion(),
                "select nombre_completo, telefono, jefe, administrador from usuario where nombre_usuario='" + nombre_usuario + "'");
        }

        public String[,] getDatosUsuarioNombreCompleto(string nombre_completo)
        {
            // Returns the same columns as getDatosUsuario, looked up by full name, so users
            // sharing a full name all come back.
            nombre_completo = (nombre_completo ?? "").Replace("'", "''");
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_Array(S_ConexionBD.getConexion(),
                "select nombre_completo, telefono, jefe, administrador  from usuario where nombre_completo='" + nombre_completo + "'");
        }

        public void setCambiaContrasena(string con_str, Obj_Usuario nueva)
        {
            try
            {
                // SqlConnection.ChangePassword logs in with the credentials in con_str and sets
                // the new password for that login. Single quotes are removed from the new password
                // first.
                SqlConnection.ChangePassword(con_str, nueva.Contrasena.Replace("'", ""));
            }
            catch (SqlException e)
            {
                // Uses the same error mapping as setUsuario; non-SQL errors get the update/delete
                // message.
                if (e.Number == 15025)
                    throw new S_Excepcion("E", "Ese nombre de usuario ya existe");

                if (e.Number == 15118)
                    throw new S_Excepcion("E", "La contraseña es muy simple\nÉsta debe tener:\n- 8 carácteres mínimo\n- No debe ser parecida al nombre de usuario\n- Debe contener números\n- Debe contener carácteres alfanuméricos\n- Debe contener un punto");

                throw new S_Excepcion("E", "No se puede guardar el nombre de usuario");
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede actualizar/eliminar el nombre de usuario");
            }

        }

        public void setVersion()
        {
            SqlConnection con = null;
            // Any failure is swallowed, so a missing user row or a connection problem leaves the
            // version unrecorded without telling the caller.
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand comando = new SqlCommand(" update usuario set version=@version where nombre_usuario=@nombre_usuario", con);
                // Both values travel as parameters. The version is the executing assembly's
                // four-part version, such as 1.2.0.5.
                comando.Parameters.AddWithValue("@version", Assembly.GetExecutingAssembly().GetName().Version.ToString());
                comando.Parameters.AddWithValue("@nombre_usuario", S_NivelAcceso.Nombre_Usuario);
                comando.ExecuteNonQuery();
            }
            catch
            {
            }
            finally { if (con != null) con.Close(); }

        }

    }
}
