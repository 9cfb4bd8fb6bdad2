/*
 * Reads company addresses and their GPS values, and starts the sync procedures for companies and
 * addresses. The query methods build select text and pass it with the connection from S_ConexionBD
 * to S_ConsultasGenericas, which returns a list or a table. Free text is quoted through Escape,
 * while codes are put in unquoted and must be numeric literals. sincroEmpresaDireccion opens its
 * own connection and closes it in finally.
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
    public class BD_Direccion
    {
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted literal, for example O'Brien
        /// becomes O''Brien. Null is returned as null.
        /// </summary>
        private static string Escape(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Returns only the direccion column. When cod_direccion is given it alone picks the row,
        /// and cod_empresa is used only when cod_direccion is null. vigente adds vigente=1. For
        /// example, ("3", null, true) gives the current addresses of company 3, and (null, null,
        /// false) gives every address.
        /// </summary>
        public ArrayList getDireccion(string cod_empresa, string cod_direccion, bool vigente)
        {
            if (vigente)
            {
                if (cod_empresa != null && cod_direccion != null)
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion where vigente=1 and cod_direccion=" + cod_direccion);
                }
                else if (cod_empresa != null && cod_direccion == null)
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion where vigente=1 and cod_empresa=" + cod_empresa);
                }
                else if (cod_empresa == null && cod_direccion != null)
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion where vigente=1 and cod_direccion=" + cod_direccion);
                }
                else
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion where vigente=1");
                }
            }
            else
            {
                if (cod_empresa != null && cod_direccion != null)
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion where cod_direccion=" + cod_direccion);
                }
                else if (cod_empresa != null && cod_direccion == null)
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion where cod_empresa=" + cod_empresa);
                }
                else if (cod_empresa == null && cod_direccion != null)
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion where cod_direccion=" + cod_direccion);
                }
                else
                {
                    return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select direccion from direccion");
                }
            }
        }


        public DataTable getDirecciones(string filtro)
        {
            // A null filtro stays null here, so the Equals on the next line throws
            // NullReferenceException. Callers pass "" to list everything.
            filtro = Escape(filtro);
            if (!filtro.Equals("")) filtro = " and (cod_direccion like '%" + filtro + "%' or e.nombre_fantasia like '%" + filtro + "%' or d.direccion like '%" + filtro + "%' or d.telefono1 like '%" + filtro + "%' or d.telefono2 like '%" + filtro + "%' or d.fax like '%" + filtro + "%' or d.contacto like '%" + filtro + "%' or d.email like '%" + filtro + "%' or d.casilla like '%" + filtro + "%')";
            else filtro = "";
            // The join keeps only addresses whose comuna and company both exist.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select  cod_direccion as 'Código Dirección', e.nombre_fantasia as 'Empresa', c.cod_region as 'Región', c.comuna as 'Comuna', d.Ciudad, d.direccion as 'Dirección', d.referencia as 'Referencia', d.telefono1 as 'Teléfono1', d.telefono2 as 'Teléfono2', d.fax as 'Fax', d.contacto as 'Contacto', d.email as 'Email', d.casilla as 'Casilla', d.horario as 'Horario', d.GPS, d.Vigente  from direccion d, comuna c, empresa e where d.cod_comuna=c.cod_comuna and d.cod_empresa=e.cod_empresa" + filtro);
        }

      

        /// <summary>
        /// Matches the address text and the company name exactly. When several rows match, the
        /// first one's value is returned; when none match, it returns "".
        /// </summary>
        public string getGPS(string empresa, string direccion) {
            object[] gps = new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select gps from direccion d, empresa e where d.cod_empresa=e.cod_empresa and d.direccion = '"+Escape(direccion)+"' and e.nombre_fantasia='" + Escape(empresa) + "'").ToArray();
            return gps.Length == 0 ? "" : gps.GetValue(0).ToString();
        }


        public DataTable getDireccion(string cod_direccion)
        {
            // Null text columns come back as '' so callers can read them as strings. cod_direccion
            // is inserted unquoted.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select d.COD_DIRECCION as 'Código Dirección', isnull(d.CIUDAD,'') as 'Ciudad', isnull(c.COMUNA,'') as 'Comuna', d.DIRECCION as 'Dirección', isnull(d.TELEFONO1,'') as 'Teléfono1', isnull(d.TELEFONO2,'') as 'Teléfono2', isnull(d.FAX,'') as 'Fax', isnull(d.CONTACTO,'') as 'Contacto', isnull(d.EMAIL,'') as 'Email', isnull(d.CASILLA,'') as 'Casilla', isnull(d.REFERENCIA,'') as 'Referencia', isnull(d.HORARIO,'') as 'Horario', isnull(d.GPS,'') as 'GPS', d.VIGENTE as 'Vigente' from DIRECCION d, EMPRESA e, COMUNA c where d.COD_EMPRESA=e.COD_EMPRESA and d.COD_COMUNA=c.COD_COMUNA and d.cod_direccion=" + cod_direccion); 
        }


        public void sincroEmpresaDireccion()
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                // Both procedures run in one batch, sincroEmpresa before sincroDireccion. Any
                // error ends as one fixed message.
                SqlCommand cmd = new SqlCommand("exec dbo.sincroEmpresa; exec dbo.sincroDireccion;", con);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                throw new S_Excepcion("E","Error al sincronizar las empresas y las direcciones");
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
        }
    }
   

}
