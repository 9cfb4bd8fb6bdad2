/*
 * Supplies lookups shared across screens: table column names, regions and communes, plus searches
 * over territory and over the change log dbo.getRegistro. The search methods build a WHERE from up
 * to three label/value pairs, doubling single quotes in values. They pass the query with a fresh
 * connection to S_ConsultasGenericas. getListaNombresFiltros gives the labels shown to the user,
 * and getNombreFiltro turns a label into the aliased column that buscarTerritorio uses.
 */
using System;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;
using System.Collections;
using Util;

namespace Flota
{
    public class BD_Util
    {
        /* <--------------------------- methodos generales ---------------> */

        public ArrayList getNombreColumnas(string nombreTabla)
        {
            // Matches the table name in every schema of the current database, so same-named tables
            // in two schemas return both column lists.
            nombreTabla = (nombreTabla ?? "").Replace("'", "''");
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                " SELECT column_name FROM information_schema.columns WHERE table_name = '" + nombreTabla + "'");
        }

        // <-------------------------- query region y comunas ------------------> 

        public ArrayList getCodigosRegiones()
        {
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select cod_region from region order by cod_region");
        }

        public ArrayList getNombreComunas(string cod_region)
        {
            // An empty code lists every commune; otherwise the code travels as a parameter. A null
            // code throws at Equals.
            if (cod_region.Equals(""))
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select comuna from comuna order by comuna");
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select comuna from comuna where cod_region=@cod_region order by comuna", new SqlParameter("@cod_region", cod_region));
        }

        // <---- METODOS CONSULTA AVANZADA !> ------

        public string getNombreFiltro(string nombre)
        {
            // Labels must be those from getListaNombresFiltros; r and c are the aliases of region
            // and comuna in buscarTerritorio.
            if (nombre.Equals("Código de Región"))
                return "r.cod_region";
            else if (nombre.Equals("Región"))
                return "r.region";
            else if (nombre.Equals("Código de Comuna"))
                return "c.cod_comuna";
            else if (nombre.Equals("Comuna"))
                return "c.comuna";

            // Any other label gives an empty column name, which leaves the condition built from it
            // without a column.
            return "";
        }

        public ArrayList getListaNombresFiltros()
        {
            ArrayList lista = new ArrayList();
            lista.Add("Código de Región");
            lista.Add("Región");
            lista.Add("Código de Comuna");
            lista.Add("Comuna");

            return lista;
        }

        public DataTable buscarTerritorio(string filtro1, string filtro_valor1, string filtro2, string filtro_valor2, string filtro3, string filtro_valor3)
        {
            // Unused filters must be passed as empty strings, because a null argument throws in
            // these Replace calls.
            filtro1 = filtro1.Replace("'", "''");
            filtro2 = filtro2.Replace("'", "''");
            filtro3 = filtro3.Replace("'", "''");
            filtro_valor1 = filtro_valor1.Replace("'", "''");
            filtro_valor2 = filtro_valor2.Replace("'", "''");
            filtro_valor3 = filtro_valor3.Replace("'", "''");

            string query = " select r.cod_region as 'Código Región', r.region as 'Región', c.cod_comuna as 'Código Comuna', c.comuna as 'Comuna' from region r, comuna c " +
                " where r.cod_region=c.cod_region ";

            // Each non-empty value adds an AND condition on the mapped column, with % on both
            // sides. Label 'Región' with value 'Bio' adds " and r.region like '%Bio%' ". An empty
            // value drops that filter, whatever its label.
            if (!filtro_valor1.Equals(""))
                filtro1 = " and " + getNombreFiltro(filtro1) + " like '%" + filtro_valor1 + "%' ";
            else
                filtro1 = "";

            if (!filtro_valor2.Equals(""))
                filtro2 = " and " + getNombreFiltro(filtro2) + " like '%" + filtro_valor2 + "%' ";
            else
                filtro2 = "";

            if (!filtro_valor3.Equals(""))
                filtro3 = " and " + getNombreFiltro(filtro3) + " like '%" + filtro_valor3 + "%' ";
            else
                filtro3 = "";

            // Results are sorted by region code, then by commune name.
            query = query + filtro1 + filtro2 + filtro3 + " order by r.cod_region,c.comuna";
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), query);

        }


        /// <summary>
        /// Filters dbo.getRegistro with up to three column/value pairs, where filtroN names a view
        /// column and filtro_valorN is text sought anywhere in it. An optional date range applies
        /// to the column named by rango_fecha.
        /// </summary>
        public DataTable getRegistro(string filtro1, string filtro_valor1, string filtro2, string filtro_valor2, string filtro3, string filtro_valor3, string rango_fecha, string fecha_desde, string fecha_hasta)
        {

            string filtros = "";
            // Column names are bracketed with ] doubled so each stays one identifier, and values
            // have their quotes doubled. Empty values add no condition.
            if (!filtro_valor1.Equals(""))
                filtros = filtros + " and [" + filtro1.Replace("]", "]]") + "] like '%" + filtro_valor1.Replace("'", "''") + "%' ";
            if (!filtro_valor2.Equals(""))
                filtros = filtros + " and [" + filtro2.Replace("]", "]]") + "] like '%" + filtro_valor2.Replace("'", "''") + "%' ";
            if (!filtro_valor3.Equals(""))
                filtros = filtros + " and [" + filtro3.Replace("]", "]]") + "] like '%" + filtro_valor3.Replace("'", "''") + "%' ";

            // BETWEEN includes both ends. The dates are sent as text literals, so their format
            // must be one the server reads as a date. Null dates become empty strings.
            if (!rango_fecha.Equals(""))
                filtros = filtros + " and [" + rango_fecha.Replace("]", "]]") + "] between '" + (fecha_desde ?? "").Replace("'", "''") + "' and '" + (fecha_hasta ?? "").Replace("'", "''") + "'";

            // [Nombre Usuario]=[Nombre Usuario] gives the WHERE a first term, so every filter
            // starts with ' and'. Newest records come first.
            string query = "select  [Nombre Usuario], [Nombre Completo], [Fecha Registro], [Sección Afectada], [Acción Realizada], [Valor Original], [Valor Nuevo] " +
                "from dbo.getRegistro where [Nombre Usuario]=[Nombre Usuario]" + filtros + " order by [Fecha Registro] desc";
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), query);


        }

        /// <summary>
        /// Searches one value across every column of the change log.
        /// </summary>
        public DataTable getRegistro(string filtro_valor)
        {

            if (!filtro_valor.Equals(""))
            {
                filtro_valor = filtro_valor.Replace("'", "''");
                // Style 105 turns the date into dd-mm-yyyy text, so typing part of a date in that
                // form finds it.
                filtro_valor = " where ( [Nombre Usuario] like '%" + filtro_valor + "%' or [Nombre Completo] like '%" + filtro_valor + "%' " +
                    "or convert(varchar,[Fecha Registro],105) like '%" + filtro_valor + "%' or [Sección Afectada] like '%" + filtro_valor + "%' or [Acción Realizada] like '%" + filtro_valor + "%' " +
                    "or [Valor Original] like '%" + filtro_valor + "%' or [Valor Nuevo] like '%" + filtro_valor + "%' )";
            }

            // An empty value adds no WHERE and returns the whole log; a null value throws at
            // Equals.
            string query = "select  [Nombre Usuario], [Nombre Completo], [Fecha Registro], [Sección Afectada], [Acción Realizada], [Valor Original], [Valor Nuevo] from dbo.getRegistro " + filtro_valor + " order by [Fecha Registro] desc";
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), query);


        }





    }
}
