/*
 * Holds one process-wide connection string and a single cached SqlConnection for the Flota
 * database. A login first calls setConnectionStringBuilder or setConnectionString; getConexion
 * then builds the connection once, proves it by opening and closing it, and hands back the same
 * closed instance on later calls. Desconectar clears both and also the user name kept by
 * S_NivelAcceso.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Util;

namespace Flota
{
    public static class S_ConexionBD
    {
        #region VARIABLES PARA CONEXION
        
        private static string StringConexion = null;
        /// <summary>
        /// Created and tested only once and returned closed, so callers open it themselves.
        /// </summary>
        private static SqlConnection ConexionSQL = null;

        #endregion

        
        /// <summary>
        /// Targets the Flota catalog with SQL Server authentication, using the server, user and
        /// password from c.
        /// </summary>
        public static void setConnectionStringBuilder(Obj_Conectar c)
        {
            SqlConnectionStringBuilder constr = new SqlConnectionStringBuilder();
            constr.DataSource = c.Servidor;
            constr.InitialCatalog = "Flota";
            constr.UserID = c.Nombre_Usuario;
            constr.Password = c.Contrasena;
            StringConexion = constr.ConnectionString;
        }

        /// <summary>
        /// Parses an existing connection string and replaces only its password.
        /// </summary>
        public static void setConnectionString(string cadena, string password)
        {
            SqlConnectionStringBuilder con = new SqlConnectionStringBuilder();
            con.ConnectionString = cadena;
            con.Password = password;
            StringConexion = con.ConnectionString;
        }


        /// <summary>
        /// While no connection string is set, the cached field is returned unchanged. Once created,
        /// the connection is reused, so a later change of connection string does not reach it until
        /// Desconectar runs.
        /// </summary>
        public static SqlConnection getConexion()
        {
            if (StringConexion != null)
            {
                if (ConexionSQL == null)
                {
                    try
                    {
                        ConexionSQL = new SqlConnection(StringConexion);
                        ConexionSQL.Open();
                        ConexionSQL.Close();
                    }
                    catch (SqlException ex)
                    {
                        // The connection made with the expired password is not kept, so the
                        // next call connects again.
                        if (ex.Number == 18488) //password caducada
                        {
                            // No exception is raised in this case, so the caller receives null
                            // from this call.
                            new G_CambiaPassword(StringConexion).ShowDialog();
                            ConexionSQL = null;
                        }
                        else
                        {
                            // Any other SQL error also clears the string, so credentials must be
                            // set again before getConexion returns a connection.
                            ConexionSQL = null;
                            StringConexion = null;
                            throw new S_Excepcion("E", "Error al conectar, verifique su nombre de usuario y contraseña");
                        }
                    }
                    catch
                    {
                        // Failures other than SqlException, such as a malformed connection string,
                        // are handled the same way.
                        ConexionSQL = null;
                        StringConexion = null;
                        throw new S_Excepcion("E", "Error al conectar, verifique su nombre de usuario y contraseña");
                    }
                }
            }
            return ConexionSQL;
        }


        /// <summary>
        /// Resets the login state; getConexion then returns null until a connection string is set
        /// again.
        /// </summary>
        public static void Desconectar()
        {
            try
            {
                StringConexion = null;
                if (ConexionSQL != null)
                    ConexionSQL.Dispose();
                ConexionSQL = null;
                S_NivelAcceso.Nombre_Usuario = null;
            }
            catch
            {
                new S_Excepcion("E", "Error al desconectar del servidor");
            }
        }

    }
}
