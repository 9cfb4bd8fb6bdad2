using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace Util
{
    /// <summary>
    /// Consultas de solo lectura. Cada método abre la conexión recibida y la cierra al terminar.
    /// </summary>
    public class S_ConsultasGenericas
    {
        /// <summary>
        /// Devuelve la primera columna de cada fila; los parámetros llevan los valores de la consulta.
        /// </summary>
        public ArrayList Consultas_1_Dimension(SqlConnection con, string consulta, params SqlParameter[] parametros)
        {
            ArrayList lista = new ArrayList();
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(consulta, con);
                cmd.Parameters.AddRange(parametros);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                        lista.Add(dr[0]);
                }
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return lista;
        }

        public DataTable Consultas_2_Dimensiones_DT(SqlConnection con, string consulta)
        {
            DataTable dt = new DataTable();
            try
            {
                con.Open();
                new SqlDataAdapter(new SqlCommand(consulta, con)).Fill(dt);
            }
            finally
            {
                if (con != null)
                    con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Devuelve las filas y columnas como texto: [fila, columna].
        /// </summary>
        public string[,] Consultas_2_Dimensiones_Array(SqlConnection con, string consulta)
        {
            DataTable dt = Consultas_2_Dimensiones_DT(con, consulta);
            string[,] datos = new string[dt.Rows.Count, dt.Columns.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
                for (int j = 0; j < dt.Columns.Count; j++)
                    datos[i, j] = dt.Rows[i][j].ToString();
            return datos;
        }
    }
}
