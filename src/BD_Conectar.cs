/*
 * Stores the connection settings in S_ConexionBD and, when getConexion then returns a connection,
 * records the user name in S_NivelAcceso. On any failure it calls Desconectar and throws a plain
 * S_Excepcion.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Obj_Compras;
using Util;

namespace Flota
{
    public class BD_Conectar
    {
        public void Conectar(Obj_Conectar con)
        {
            try
            {
                S_ConexionBD.setConnectionStringBuilder(con);
                if (S_ConexionBD.getConexion() != null)
                {
                    S_NivelAcceso.Nombre_Usuario = con.Nombre_Usuario;
                }
            }
            catch
            {
                S_ConexionBD.Desconectar();
                throw new S_Excepcion();
            }
        }

        public void Conectar(string cadena, string usuario, string password)
        {
            try
            {
                // Only the connection string and the password go to S_ConexionBD. usuario is used
                // only as the name recorded in S_NivelAcceso.
                S_ConexionBD.setConnectionString(cadena, password);
                if (S_ConexionBD.getConexion() != null)
                {
                    S_NivelAcceso.Nombre_Usuario = usuario;
                }
            }
            catch
            {
                S_ConexionBD.Desconectar();
                throw new S_Excepcion();
            }
        }




    }
}
