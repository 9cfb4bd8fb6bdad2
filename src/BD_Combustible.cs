/*
 * Runs the fuel-order queries and writes, and hands results or codes back to callers. The read
 * methods build a select text, quote the user's text through Escape, and pass it with the
 * connection from S_ConexionBD to S_ConsultasGenericas. The write methods open that connection
 * themselves, run dbo.setOrdenCombustible or dbo.getOrdenesIncompletas, and close it again in
 * finally. Order data arrives as SQL literals from the Obj_* classes, so Valor turns it back into
 * parameter values. A server error numbered 50000 passes its own message on inside S_Excepcion;
 * any other failure becomes a fixed message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Obj_Compras;
using Util;

namespace Flota
{
    internal class BD_Combustible
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Brien becomes O''Brien. Null stays null, and string concatenation later turns it into
        /// empty text.
        /// </summary>
        private static string Escape(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// The value of a literal of the Obj_* classes: null is NULL, and a quoted text loses its
        /// quotes and the doubling of those inside.
        /// </summary>
        private static object Valor(string literal)
        {
            // The literal must not be null, because Equals is called on it. The text "null"
            // becomes DBNull.Value, so the parameter is sent as SQL NULL.
            if (literal.Equals("null")) return DBNull.Value;
            // Only a quoted literal is unwrapped: 'O''Brien' becomes O'Brien. Unquoted text, such
            // as a number, is returned unchanged as a string.
            if (literal.StartsWith("'")) return literal.Substring(1, literal.Length - 2).Replace("''", "'");
            return literal;
        }

        /// <summary>
        /// Lists the orders for one plate that are not voided (anulada=0) and have no litres
        /// recorded yet. Each order is joined to its vehicle to show brand and model, and the
        /// column names are renamed for display.
        /// </summary>
        public DataTable getOrdenesIncompletas(string patente)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select o.COD_COMBUSTIBLE as 'Código Orden Combustible',o.CHOFER as Chofer,o.fecha_emision as 'Fecha Emisión', o.KILOMETRAJE as Kilometraje,  v.MARCA as Marca, v.MODELO as Modelo from ORDEN_COMBUSTIBLE o, VEHICULO v  where o.COD_VEHICULO=v.COD_VEHICULO and o.anulada=0 and o.LITROS is null and v.PATENTE='" + Escape(patente) + "'");
        }

        /// <summary>
        /// Returns nothing, so the only result is whether the call throws. It works as a check that
        /// the caller runs before going on.
        /// </summary>
        public void getCantidadOrdenesIncompletas(string patente)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand cmd = new SqlCommand(" exec dbo.getOrdenesIncompletas '" + Escape(patente) + "'", con);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // SQL Server gives number 50000 to a RAISERROR or THROW that carries its own
                // message text. Errors raised on purpose by the procedure therefore reach the user
                // with their wording.
                if (ex.Number == 50000) throw new S_Excepcion("E", ex.Message);
                throw new S_Excepcion("E", "Error al verificar las órdenes incompletas");
            }
            catch
            {
                throw new S_Excepcion("E", "Error al verificar las órdenes incompletas");
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Returns the order code. When opcion is "Insertar", the code starts as "null" and so goes
        /// to the procedure as NULL. Any other opcion sends the order's own Cod_Combustible.
        /// </summary>
        public string setOrdenCombustible(Obj_OrdenCombustible o, Obj_Vehiculo v, Obj_Proveedor p, string opcion)
        {
            SqlConnection con = null;
            string codigo = "null";
            try
            {
                if (!opcion.Equals("Insertar")) codigo = o.Cod_Combustible;
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand cmd = new SqlCommand("exec dbo.setOrdenCombustible @codigo,@proveedor,@patente,@litros,@kilometraje,@precio,@chofer,@fecha,@numero,@tipo,@anulada,@opcion", con);
                cmd.Parameters.AddWithValue("@codigo", Valor(codigo));
                cmd.Parameters.AddWithValue("@proveedor", Valor(p.Nombre_Fantasia));
                cmd.Parameters.AddWithValue("@patente", Valor(v.Patente));
                cmd.Parameters.AddWithValue("@litros", Valor(o.Litros));
                cmd.Parameters.AddWithValue("@kilometraje", Valor(o.Kilometraje));
                cmd.Parameters.AddWithValue("@precio", Valor(o.PrecioUnitario));
                cmd.Parameters.AddWithValue("@chofer", Valor(o.Chofer));
                // FechaFactura is a quoted 'dd-MM-yyyy' literal: it is unquoted and then parsed
                // exactly in that layout. Text in any other layout throws FormatException, which
                // the catch-all below turns into the fixed message.
                cmd.Parameters.AddWithValue("@fecha", o.FechaFactura.Equals("null") ? DBNull.Value : (object)DateTime.ParseExact((string)Valor(o.FechaFactura), "dd-MM-yyyy", null));
                cmd.Parameters.AddWithValue("@numero", Valor(o.NumeroFactura));
                cmd.Parameters.AddWithValue("@tipo", Valor(o.TipoDocumento));
                // Anulada is passed as it stands, not through Valor.
                cmd.Parameters.AddWithValue("@anulada", o.Anulada);
                cmd.Parameters.AddWithValue("@opcion", opcion);
                // The code kept is column 0 of the last row read. With no rows, the input value is
                // returned, which is "null" for an insert.
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) codigo = reader[0].ToString();
            }
            catch (SqlException ex)
            {
                Console.WriteLine(ex.Message);
                if (ex.Number == 50000) throw new S_Excepcion("E", ex.Message);
                throw new S_Excepcion("E", "No se puede guardar la orden de combustible.");
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede guardar la orden de combustible");
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
            return codigo;
        }

        /// <summary>
        /// cod_orden is put into the text unquoted, so it must be a numeric literal. Voided orders
        /// are never returned.
        /// </summary>
        public string[,] getPrintOC(string cod_orden)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_Array(S_ConexionBD.getConexion(), "select * from dbo.getPrintOrdenCombustible where anulada=0 and [Código Combustible]=" + cod_orden);
        }

        /// <summary>
        /// columna chooses the filter. "Cualquiera" matches the text anywhere in any listed column.
        /// "Avanzado" appends filtroValor unescaped, as a ready-made condition that starts with
        /// "and". Any other value is a column name matched with like, so there are wildcards only
        /// if the caller includes them; for example, Patente with AB12 gives " and [Patente] like
        /// 'AB12'". filtroAdicional is always appended as given.
        /// </summary>
        public DataTable getOrdenCombustible(string filtroValor, string columna, string filtroAdicional)
        {
            if (filtroAdicional == null) filtroAdicional = "";
            if (!columna.Equals("Avanzado")) filtroValor = Escape(filtroValor);
            if (columna.Equals("Cualquiera")) filtroValor = " and ([Código Orden] like '%" + filtroValor + "%' or [Código Proveedor] like '%" + filtroValor + "%' or Proveedor like '%" + filtroValor + "%'  or [Código Vehículo] like '%" + filtroValor + "%' or patente like '%" + filtroValor + "%' or marca like '%" + filtroValor + "%' or modelo like '%" + filtroValor + "%'  or chofer like '%" + filtroValor + "%' or kilometraje like '%" + filtroValor + "%' or [Fecha Emisión] like '%" + filtroValor + "%' or [Número Guia/Factura] like '%" + filtroValor + "%'  or [Fecha Guia/Factura] like '%" + filtroValor + "%')";
            else if (columna.Equals("Avanzado")) filtroValor = " " + filtroValor;
            else filtroValor = " and [" + columna + "] like '" + filtroValor + "'";
            // [Código Orden]=[Código Orden] holds for every row whose code is not null. It lets
            // every filter above begin with "and".
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select [Código Orden],[Código Proveedor],Proveedor,[Código Vehículo], Patente, Marca, Modelo, Chofer, Kilometraje,  Litros, [Precio Unitario], [Fecha Emisión], [Número Guia/Factura], [Fecha Guia/Factura], [Tipo Documento], Anulada  from dbo.getOrdenCombustible where [Código Orden]=[Código Orden] " + filtroValor + filtroAdicional);
        }

        /// <summary>
        /// Uses the same three filter forms as getOrdenCombustible, but on the report view. Rows
        /// are sorted by plate and then by emission date.
        /// </summary>
        public DataTable getInformeOrdenesCombustible(string filtroValor, string columna, string filtroAdicional)
        {
            if (filtroAdicional == null) filtroAdicional = "";
            if (!columna.Equals("Avanzado")) filtroValor = Escape(filtroValor);
            // Style 105 renders the emission date as dd-mm-yyyy, so typed date text can match it
            // with like.
            if (columna.Equals("Cualquiera")) filtroValor = " and (Patente like '%" + filtroValor + "%' or convert(varchar,[Fecha Emisión],105) like '%" + filtroValor + "%' or Chofer like '%" + filtroValor + "%' or [Número Orden] like '%" + filtroValor + "%' or [Número Guía o Factura] like '%" + filtroValor + "%' or Total like '%" + filtroValor + "%' or Kilometraje like '%" + filtroValor + "%' or [Empresa Propietaria] like '%" + filtroValor + "%' or [Dirección Empresa] like '%" + filtroValor + "%' or [Empresa Usuaria] like '%" + filtroValor + "%')";
            else if (columna.Equals("Avanzado")) filtroValor = " " + filtroValor;
            else filtroValor = " and [" + columna + "] like '" + filtroValor + "'";
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select Patente, [Empresa Propietaria], [Dirección Empresa], [Empresa Usuaria], [Fecha Emisión], Chofer, [Número Orden], [Número Guía o Factura], [Fecha Guía o Factura],  [Tipo Documento], Litros, Precio, Total, Kilometraje, [Rendimiento Orden] from dbo.getInformeOrdenesCombustible where Patente=Patente " + filtroValor + filtroAdicional + " order by Patente, [Fecha Emisión] asc");
        }

        /// <summary>
        /// Calls the same procedure as setOrdenCombustible, with every field null except the code,
        /// anulada=1 and the option 'Anular'. Cod_Combustible is inserted as raw text. Every error,
        /// including number 50000, ends as one fixed message.
        /// </summary>
        public void anularOrden(Obj_OrdenCombustible o)
        {
            SqlConnection con = null;
            try
            {
                con = S_ConexionBD.getConexion();
                con.Open();
                SqlCommand cmd = new SqlCommand("exec dbo.setOrdenCombustible " + o.Cod_Combustible + ",null,null,null,null,null,null,null,null,null,1,'Anular'", con);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede anular la orden de combustible");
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
