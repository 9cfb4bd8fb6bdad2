/*
 * Reads company names, codes, listings and logos, and works out the next free company code. Text
 * queries are built by concatenation, with names quoted through Escape and codes inserted
 * unquoted. They are passed with the connection from S_ConexionBD to S_ConsultasGenericas. The
 * getLogo overloads open their own connection with a parameterised command. They swallow every
 * error and return null instead, so callers must handle a missing logo.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;



using System.Windows.Forms;
using Obj_Compras;
using Util;

namespace Flota
{
    public class BD_Empresa
    {
        private static string Escape(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// When cod_empresa is null, every company name is returned. vigente limits the result to
        /// current companies.
        /// </summary>
        public ArrayList getNombresEmpresa(string cod_empresa, bool vigente) {
            if (cod_empresa!=null){
                if(vigente)
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_fantasia from empresa where cod_empresa="+cod_empresa+" and vigente=1");
                else
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_fantasia from empresa where cod_empresa=" + cod_empresa);
            }else{
                if (vigente)
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_fantasia from empresa where vigente=1");
                else
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select nombre_fantasia from empresa");
            }
        }

        public ArrayList getCodigosEmpresa(string nombre_fantasia)
        {
            // With a null name, the code of every company is returned. Otherwise it returns the
            // codes whose name matches exactly, which can be none or several.
            if (nombre_fantasia == null)
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_empresa from empresa");
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_empresa from empresa where nombre_fantasia='" + Escape(nombre_fantasia) + "'");
        }


        public DataTable getEmpresas(string filtro_valor)
        {
            // A null filter stays null and then makes the Equals below throw. With "", no where
            // clause is added and all companies are listed.
            filtro_valor = Escape(filtro_valor);
            if (!filtro_valor.Equals("")) filtro_valor = " where giro like '%" + filtro_valor +  "%' or nombre_fantasia like '%" + filtro_valor + "%'";
            // Rut is built as the number, a dash and the check digit. For example, rut 12345678
            // with dv K shows as 12345678-K.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select cod_empresa as 'Código Empresa', convert(varchar,rut) + '-'+ dv as 'Rut', giro as 'Giro', razon_social as 'Razón Social', direccion_facturacion as 'Dirección de Facturación', nombre_fantasia as 'Nombre Fantasía', Vigente, telefono as 'Teléfono', Contacto from empresa" + filtro_valor);
        }

        public void sincroEmpresaDireccion()
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // Runs the same two-procedure batch as BD_Direccion.sincroEmpresaDireccion,
                // sincroEmpresa first.
                SqlCommand cmd = new SqlCommand("exec dbo.sincroEmpresa; exec dbo.sincroDireccion;", con);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                throw new S_Excepcion("E", "Error al sincronizar las empresas y las direcciones");
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
        }

        public byte[] getLogo(string cod_empresa)
        {
            byte[] logo = null;
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand cmd = new SqlCommand("select logo from empresa where cod_empresa=@cod_empresa", con);
                cmd.Parameters.AddWithValue("@cod_empresa", cod_empresa);
                // With no matching row, ExecuteScalar returns null and the cast gives null. A NULL
                // logo comes back as DBNull, the cast throws, and the empty catch also leaves logo
                // null.
                logo = (byte[])cmd.ExecuteScalar();
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
            return logo;
        }



        public byte[] getLogo(Obj_Empresa e)
        {
            byte[] logo = null;
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // If several companies share the name, the logo of the first row returned is used.
                SqlCommand cmd = new SqlCommand("select logo from empresa where nombre_fantasia=@nombre_fantasia", con);
                cmd.Parameters.AddWithValue("@nombre_fantasia", e.Nombre_Fantasia);
                logo = (byte[])cmd.ExecuteScalar();
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
            return logo;
        }


        public byte[] getLogo(Obj_Vehiculo v)
        {
            byte[] logo = null;
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // Takes the logo of the vehicle's using company (COD_EMPRESA_USUARIA), not the
                // owning one.
                SqlCommand cmd = new SqlCommand("select logo from EMPRESA e, VEHICULO v where e.COD_EMPRESA=v.COD_EMPRESA_USUARIA and v.PATENTE=@patente", con);
                // Patente holds a quoted literal such as 'AB1234', so every quote is removed to
                // give AB1234.
                cmd.Parameters.AddWithValue("@patente", v.Patente.Replace("'", ""));
                logo = (byte[])cmd.ExecuteScalar();
            }
            catch
            {
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
            return logo;
        }





        public ArrayList getCodigoDisponible()
        {
           // Gives max(cod_empresa)+1, or 1 when the table is empty. It only reads the value and
           // does not take it.
           return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select isnull((select max(cod_empresa)+1 from empresa),1)");
        }

        public DataTable getEmpresaDireccion(string filtro_valor) {            
            // Escape keeps null as null, so a null filter adds no condition and lists every
            // current company-address pair. "" adds like '%%', which matches rows whose fields are
            // not null.
            filtro_valor = Escape(filtro_valor);
            if(filtro_valor != null)
                filtro_valor = " and (e.GIRO like '%" + filtro_valor + "%' or e.NOMBRE_FANTASIA like '%" + filtro_valor + "%' or e.RAZON_SOCIAL like '%" + filtro_valor + "%' or d.DIRECCION like '%" + filtro_valor + "%' )";
            // Returns one row per current address of each current company; companies with no
            // current address are left out.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select  e.COD_EMPRESA as 'Código Empresa',d.cod_direccion as 'Código Dirección', CONVERT(varchar,e.RUT) + '-' + e.DV as 'Rut',e.GIRO as 'Giro', e.NOMBRE_FANTASIA as 'Nombre Fantasía', e.RAZON_SOCIAL as 'Razón Social', d.DIRECCION as 'Dirección',e.telefono as 'Teléfono', e.direccion_facturacion as 'Dirección de Facturación' from EMPRESA e, DIRECCION d where e.COD_EMPRESA=d.COD_EMPRESA and e.VIGENTE=1 and d.VIGENTE=1"+filtro_valor);
        }
    }



}
