/*
 * Lists, searches and saves providers. Reads go through S_ConsultasGenericas with a fresh
 * connection per call. Writes go through dbo.setProveedor on a connection that is closed in
 * finally, and save failures become S_Excepcion with user-facing messages.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Util;

namespace Flota
{
    class BD_Proveedor
    {
        public ArrayList getListaNombresFantasia(bool vigente)
        {

            // true lists only providers with VIGENTE=1; in both cases the names come in
            // alphabetical order.
            if (vigente)
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select NOMBRE_FANTASIA from PROVEEDOR where VIGENTE=1 order by NOMBRE_FANTASIA");
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select NOMBRE_FANTASIA from PROVEEDOR order by NOMBRE_FANTASIA");

        }

        public DataTable getProveedor(string filtroValor)
        {

            string condicion = "";
            // A null filter throws here. Quotes are doubled once and the result is reused in all
            // seven LIKE terms. An empty filter adds no WHERE, so every provider is listed.
            filtroValor = filtroValor.Replace("'", "''");
            if (!filtroValor.Equals(""))
                condicion = " where ([Código Proveedor] like '%" + filtroValor + "%' or [Razón Social] like '%" + filtroValor + "%' or [Nombre Fantasía] like '%" + filtroValor
                    + "%' or [Rut] like '%" + filtroValor + "%' or [Dirección] like '%" + filtroValor + "%' or [Comuna] like '%" + filtroValor + "%' or [Ciudad] like '%" + filtroValor + "%')";
            // The view is named with its database, [Flota], so the query targets that database
            // whatever the connection's default is.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "SELECT [Código Proveedor],[Razón Social],[Nombre Fantasía],[Rut],[Dirección],[Comuna],[Ciudad],[Vigente]FROM [Flota].[dbo].[getProveedor]" + condicion);

        }

        public void setProveedor(Obj_Proveedor p, string contexto)
        {
            SqlConnection con = null;
            string cod_proveedor = "null";

            try
            {
                // 'Insertar' sends the code as the keyword null; other contexts send
                // p.Cod_Proveedor.
                if (!contexto.Equals("Insertar"))
                    cod_proveedor = p.Cod_Proveedor;
                con = S_ConexionBD.getConexion();
                con.Open();

                new SqlCommand("exec dbo.setProveedor " + cod_proveedor + "," + p.Razon_Social + "," + p.Nombre_Fantasia + "," + p.RUT + "," +
                    p.DV + "," + p.Direccion + "," + p.Comuna + "," + p.Ciudad + "," + p.Vigente.ToString() + ",'" + contexto + "'", con).ExecuteNonQuery();
            }
            catch (SqlException sql_e)
            {
                // SQL error 2627 is shown as a duplicate provider or RUT. Other SQL errors and all
                // non-SQL errors get the generic message.
                if (sql_e.Number == 2627)
                    throw new S_Excepcion("E", "Proveedor o rut ya existen.");

                throw new S_Excepcion("E", "No se puede guardar el proveedor.");
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar el proveedor.");
            }
            finally { if (con != null) con.Close(); }


        }
    }
}
