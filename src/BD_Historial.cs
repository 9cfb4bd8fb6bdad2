/*
 * Reads and writes the fleet's movement types, vehicle history entries, their detail lines and
 * file attachments in SQL Server. Reads build a query string and hand it, with a fresh connection
 * from S_ConexionBD, to S_ConsultasGenericas, which returns a DataTable, list or array. Writes
 * open their own connection, run a stored procedure and close the connection in finally.
 * setHistorial first saves the header through dbo.setHistorial and takes the code that call
 * returns. Only then does it send the attachment and detail rows, which need that code. Failures
 * are rethrown as S_Excepcion with a user-facing message, except in setAdjunto, which throws plain
 * Exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;
using Util;

namespace Flota
{
    /// <summary>
    /// Holds no fields; each method obtains its own connection, so calls share nothing with each
    /// other.
    /// </summary>
    public class BD_Historial
    {


        public DataTable getTipoMovimientos(string filtro_valor)
        {
            // An empty filter adds no WHERE clause and lists every movement type. A non-empty one
            // is matched anywhere in the code or the description, with single quotes doubled so
            // they stay inside the literal. A null filter throws at Equals.
            if (!filtro_valor.Equals(""))
                filtro_valor = " where (COD_MOVIMIENTO like '%" + filtro_valor.Replace("'", "''") + "%' or DESCRIPCION like '%" + filtro_valor.Replace("'", "''") + "%')";
            // COMPRA_VENTA 'C' shows as 'Compra (Gasto)'. Any other value, NULL included, falls to
            // the ELSE and shows as 'Venta (Ingreso)'.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select COD_MOVIMIENTO as 'Código Movimiento', DESCRIPCION as 'Descripción', " 
                + "case when COMPRA_VENTA='C' then 'Compra (Gasto)' else 'Venta (Ingreso)' end " 
                + "as 'Compra Venta', Vigente from MOVIMIENTOS " + filtro_valor);
        }

        /// <summary>
        /// Inserts or updates a movement type through dbo.setMovimiento, passing contexto as the
        /// last argument.
        /// </summary>
        public void setTipoMovimiento(Obj_Movimiento m, string contexto)
        {
            SqlConnection con = null;
            try
            {
                // For 'Insertar' the code is sent as the SQL keyword null; any other contexto
                // sends the object's own code.
                string cod_movimiento = "null";
                if (!contexto.Equals("Insertar"))
                    cod_movimiento = m.Cod_Movimiento;
                con = S_ConexionBD.getConexion();
                con.Open();
                // Descripcion, Compra_Venta and Vigente go into the exec text exactly as the
                // object renders them, with no quotes added here. Only contexto is wrapped in
                // single quotes.
                new SqlCommand("exec dbo.setMovimiento " + cod_movimiento + "," + m.Descripcion + "," + m.Compra_Venta + "," + m.Vigente.ToString() + ",'" + contexto + "';", con).ExecuteNonQuery();
            }
            catch
            {
                // Any failure, whether in the connection or in SQL, is replaced by this one
                // message, and the original exception is not attached.
                throw new S_Excepcion("E", "No se puede guardar el tipo de movimiento");
            }
            finally { if (con != null) con.Close(); }           
        }

        public string[,] getUltimoChofer(string patente)
        {
            // Null becomes an empty plate, and single quotes are doubled so the value stays inside
            // the literal.
            patente = (patente ?? "").Replace("'", "''");
            // Picks the OBSERVACION of the newest active history row, by FECHA, whose movement is
            // described as 'Chofer' for this plate. isnull turns a missing row into '', so a
            // vehicle with no such entry still yields one row with one column.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_Array(S_ConexionBD.getConexion(),
                " select isnull((select top 1 h.OBSERVACION from HISTORIAL h, VEHICULO v, MOVIMIENTOS m " +
                " where m.DESCRIPCION='Chofer' and h.COD_VEHICULO=v.COD_VEHICULO and m.COD_MOVIMIENTO=h.COD_MOVIMIENTO " +
                " and v.PATENTE='" + patente + "' and h.vigente=1 order by FECHA desc),'')");
        }

        public string getDescripcionVehiculo(string patente)
        {
            patente = (patente ?? "").Replace("'", "''");
            // Joins type, brand, model and year: 'Camión', 'X', 'Y' and 2018 give 'Camión X Y año
            // 2018'. GetValue(0) takes the first row, so an unknown plate, which yields an empty
            // list, throws instead of returning empty.
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(),
                " select v.TIPO_VEHICULO + ' ' + v.MARCA + ' ' + v.MODELO + ' año ' + convert(varchar,v.ANIO) from VEHICULO v where v.PATENTE='" + patente + "'").ToArray().GetValue(0).ToString();
        }


        /// <summary>
        /// columna picks the filter shape. 'Cualquiera' searches the value in ten columns, and
        /// 'Avanzado' takes filtroValor as a ready SQL fragment. Any other value names one view
        /// column compared with LIKE. filtroAdicional is appended as given after that.
        /// </summary>
        public DataTable getHistorial(string filtroValor, string columna, string filtroAdicional)
        {
            // A null extra filter becomes empty, so the concatenation below adds nothing.
            if (filtroAdicional == null) filtroAdicional = "";
            string valor = (filtroValor ?? "").Replace("'", "''");
            // valor has its quotes doubled, while filtroValor keeps the caller's exact text for
            // the 'Avanzado' case.
            if (columna.Equals("Cualquiera"))
                filtroValor = " and ([Código Historial] like '%" + valor + "%' or [Tipo Movimiento] like '%" + valor + "%' or [Descripción Movimiento] like '%" + valor
                    + "%' or Kilometraje like '%" + valor + "%' or Fecha like '%" + valor + "%' or Neto like '%" + valor
                    + "%' or Total like '%" + valor + "%' or Patente like '%" + valor + "%' or  Marca like '%" + valor + "%' or Modelo like '%" + valor + "%' )";
            else if (columna.Equals("Avanzado"))
                filtroValor = " " + filtroValor;
            else
                filtroValor = " and [" + columna + "] like '" + valor + "'";
            // The [Código Historial]=[Código Historial] condition gives the WHERE a first term, so
            // every filter starts with ' and'. An 'Avanzado' fragment must therefore begin with
            // 'and' itself. The single-column case uses LIKE without wildcards, so it matches the
            // whole value unless the caller includes %. Rows come highest mileage first.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                "select  [Código Historial], [Tipo Movimiento], [Descripción Movimiento], Kilometraje, Fecha,[Fecha Ingreso], Neto, IVA, Total, Proveedor, [Rut Proveedor], [Dirección Proveedor], " +
                " Vigente, Patente, Marca, Modelo " +
                "from dbo.getHistorial where [Código Historial]=[Código Historial] " + filtroValor + filtroAdicional + " order by kilometraje desc");
        }

        public ArrayList getDescripcionTipoMovimiento(bool vigente)
        {
            // true lists only descriptions with VIGENTE=1; false lists every movement description.
            if (vigente)
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select DESCRIPCION from MOVIMIENTOS where VIGENTE=1");
            return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select DESCRIPCION from MOVIMIENTOS");
        }

        public DataTable getListadoArchivos(string codHistorial)
        {
            // codHistorial is placed unquoted, so it must be numeric text. The join with HISTORIAL
            // keeps only attachments whose history row exists, newest first.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), 
                "select a.ID_ADJUNTO as 'Código Adjunto', a.NOMBRE_ARCHIVO as 'Nombre Archivo', a.EXTENSION_ARCHIVO as 'Extensión Archivo', a.FECHA as 'Fecha' " +
                "from ADJUNTO a, HISTORIAL h where a.COD_HISTORIAL=h.COD_HISTORIAL and a.COD_HISTORIAL=" + codHistorial + " order by a.FECHA desc");

        }

        public DataTable getListadoArchivosPatente(string patente)
        {
            patente = (patente ?? "").Replace("'", "''");
            // Lists the attachments of every history row of the vehicle with this plate by joining
            // ADJUNTO to HISTORIAL to VEHICULO, newest first.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), " select a.ID_ADJUNTO as 'Código Adjunto', a.NOMBRE_ARCHIVO as 'Nombre Archivo', a.EXTENSION_ARCHIVO as 'Extensión Archivo', a.FECHA as 'Fecha' " +
                "from ADJUNTO a, HISTORIAL h, VEHICULO v where a.COD_HISTORIAL=h.COD_HISTORIAL and h.COD_VEHICULO=v.COD_VEHICULO and v.PATENTE='" + patente + "' order by a.FECHA desc");

        }


        public DataTable getListadoDetalle(string codHistorial)
        {
            // codHistorial goes in unquoted, as in getListadoArchivos, and must be numeric text.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select COD_HISTORIAL as 'Código Historial', cantidad as Cantidad, DESCRIPCION as 'Descripción', VALOR as Valor from DETALLE_HISTORIAL where COD_HISTORIAL=" + codHistorial);

        }

        public DataTable getPrintDetalle(string codHistorial)
        {
            // VALOR is taken as a total that includes 19% IVA and split back into Neto =
            // VALOR/1.19 and IVA = VALOR*0.19/1.19, each converted to numeric(9,0). VALOR 11900
            // gives Neto 10000 and IVA 1900, and Total stays 11900.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select DESCRIPCION as 'Descripción', CANTIDAD as Cantidad, CONVERT(numeric(9,0),VALOR/1.19) as Neto, CONVERT(numeric(9,0),VALOR*0.19/1.19) as IVA, VALOR as Total from DETALLE_HISTORIAL where cod_historial=" + codHistorial);

        }


        /// <summary>
        /// Saves a history entry, then its attachments and detail lines, and returns the history
        /// code. opcion 'Insertar' sends null as the code so the procedure creates the row; any
        /// other opcion sends h.Cod_Historial. The code the procedure returns replaces
        /// cod_historial and is what links the attachments and details.
        /// </summary>
        public string setHistorial(Obj_Historial h, Obj_Movimiento m, Obj_Proveedor p, Obj_Vehiculo v, DataTable dt_archivos, DataTable dt_detalles, string opcion)
        {
            SqlConnection con = null;
            string cod_historial = "null";
            try
            {

                con = S_ConexionBD.getConexion();
                con.Open();

                // This command collects the attachment parameters while the loop runs. It is
                // executed only after the connection is reopened.
                SqlCommand comando = new SqlCommand();

                if (!opcion.Equals("Insertar"))
                    cod_historial = h.Cod_Historial;
                // Apart from opcion, values go into the exec text as the objects render them, with
                // no quoting added here. The fifteen arguments follow the same order that
                // anularHistorial uses.
                SqlDataReader dr = new SqlCommand("exec dbo.setHistorial " + cod_historial + "," + m.Descripcion + "," + v.Patente +
                    "," + h.Fecha + "," + h.Kilometraje + "," + h.Neto + "," + h.IVA + "," + h.Total + "," + h.Observacion + "," + p.Razon_Social
                    + "," + p.RUT + "," + p.DV + "," + p.Direccion + "," + h.Vigente.ToString() + ",'" + opcion + "';", con).ExecuteReader();

                // If several rows come back, the last one wins. If none come back, cod_historial
                // keeps null or the code passed in.
                while (dr.Read())
                    cod_historial = dr[0].ToString();

                // Closing frees the connection from the open reader, so the second command can run
                // once the connection is reopened.
                con.Close();

                // adjuntos

                string comando_archivos = "";
                int i = 0;
                // Each dt_archivos row is read as attachment id (empty for a new one), source
                // folder, file name and extension. A row with an empty folder is skipped, so only
                // rows pointing at a local file are sent.
                foreach (DataRow fila in dt_archivos.Rows)
                {
                    if (!fila[1].ToString().Equals(""))
                    {
                        // The path joins the folder, two backslash characters, the name and the
                        // extension: folder C:\docs, name factura and extension .pdf give
                        // C:\docs\\factura.pdf. A missing file throws here and ends up as the
                        // generic save error.
                        byte[] byteArchivo = System.IO.File.ReadAllBytes(fila[1].ToString() + "\\\\" + fila[2].ToString() + fila[3].ToString());

                        string cod_adjunto = "null";
                        if (!fila[0].Equals(""))
                            cod_adjunto = fila[0].ToString();
                        // Each call names its own parameter, @archivo0, @archivo1 and so on, so
                        // all files travel in one batch. i counts only the rows actually sent,
                        // which keeps the names and the parameters in step.
                        comando_archivos = comando_archivos + "exec dbo.setAdjunto " + cod_adjunto + "," + cod_historial + ",'" + fila[2].ToString().Replace("'", "''") + "','" + fila[3].ToString().Replace("'", "''") + "',@archivo" + i.ToString() + ";";
                        comando.Parameters.Add(new SqlParameter("@archivo" + i.ToString(), SqlDbType.VarBinary)).Value = byteArchivo;
                        i++;
                    }
                }
                // detalles
                string comando_detalles = "";
                // Each dt_detalles row is description, quantity and value. Only the description is
                // quoted, so columns 1 and 2 must already be numeric text.
                foreach (DataRow fila in dt_detalles.Rows)
                {
                    comando_detalles = comando_detalles + "exec dbo.setDetalleHistorial " + cod_historial + ",'" + fila[0].ToString().Replace("'", "''") + "'," + fila[1].ToString() + "," + fila[2].ToString() + ";";
                }

                con.Open();
                comando.CommandText = comando_archivos + comando_detalles;
                comando.Connection = con;
                // With no attachments and no details the command text is empty, and executing it
                // would throw, so it is skipped.
                if (!comando.CommandText.Equals(""))
                    comando.ExecuteNonQuery();
            }
            catch
            {
                // File, connection and SQL errors all surface as this single message.
                throw new S_Excepcion("E", "No se puede guardar el movimiento");
            }
            finally { if (con != null) con.Close(); }

            // Reached only when no exception was thrown.
            return cod_historial;
        }

        /// <summary>
        /// Creates a new history row and stores the given attachments under it inside one
        /// transaction, so the row and every file are committed together or not at all. The row is
        /// always inserted with a null code and opcion 'Insertar', and every provider field is
        /// null.
        /// </summary>
        public void setAdjunto(Obj_Historial h, Obj_Movimiento m, Obj_Vehiculo v, List<Obj_Adjunto> la)
        {
            SqlConnection con = null;
            SqlTransaction st = null;
            try
            {

                con = S_ConexionBD.getConexion();
                con.Open();
                st = con.BeginTransaction();
                SqlCommand comando = new SqlCommand();

                comando.Connection = con;
                comando.Transaction = st;
                // Unlike setHistorial, all values travel as typed parameters, so only the
                // procedure name is set as the command text.
                comando.CommandType = CommandType.StoredProcedure;
                comando.CommandText = "dbo.setHistorial";
                comando.Parameters.Add("@COD_HISTORIAL", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                // Single quotes are removed from text values rather than doubled.
                comando.Parameters.Add("@DESCRIPCION_MOVIMIENTO", System.Data.SqlDbType.VarChar).Value = m.Descripcion.Replace("'", "");
                comando.Parameters.Add("@PATENTE", System.Data.SqlDbType.VarChar).Value = v.Patente.Replace("'", "");
                comando.Parameters.Add("@FECHA", System.Data.SqlDbType.DateTime).Value = h.FechaDT;
                comando.Parameters.Add("@KILOMETRAJE", System.Data.SqlDbType.Int).Value = h.Kilometraje;
                comando.Parameters.Add("@NETO", System.Data.SqlDbType.Int).Value = h.Neto;
                comando.Parameters.Add("@IVA", System.Data.SqlDbType.Int).Value = h.IVA;
                comando.Parameters.Add("@TOTAL", System.Data.SqlDbType.Int).Value = h.Total;
                comando.Parameters.Add("@OBSERVACION", System.Data.SqlDbType.VarChar).Value = h.Observacion.Replace("'", "");
                comando.Parameters.Add("@RAZON_SOCIAL_PROVEEDOR", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                comando.Parameters.Add("@RUT_PROVEEDOR", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                comando.Parameters.Add("@DV_PROVEEDOR", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                comando.Parameters.Add("@DIRECCION_PROVEEDOR", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                comando.Parameters.Add("@VIGENTE", System.Data.SqlDbType.Bit).Value = h.Vigente;
                comando.Parameters.Add("@opcion", System.Data.SqlDbType.VarChar).Value = "Insertar";

                // ejecuta insert data historia
                SqlDataReader dr = comando.ExecuteReader();
                // Set from the first column of the last returned row; it stays null when the
                // procedure returns no row.
                Object codHistorial = null;

                while (dr.Read())
                    codHistorial = dr[0].ToString();

                // The reader must be closed before the same connection runs the attachment
                // inserts.
                dr.Close();

                comando.CommandType = CommandType.StoredProcedure;
                comando.CommandText = "dbo.setAdjunto";
                // The parameters are cleared and declared once. The loop only changes their values
                // and reruns the same command inside the transaction.
                comando.Parameters.Clear();
                comando.Parameters.Add("@ID_ADJUNTO", SqlDbType.Decimal);
                comando.Parameters.Add("@COD_HISTORIAL", SqlDbType.Decimal);
                comando.Parameters.Add("@NOMBRE_ARCHIVO", SqlDbType.VarChar);
                comando.Parameters.Add("@EXTENSION_ARCHIVO", SqlDbType.VarChar);
                comando.Parameters.Add("@ARCHIVO", SqlDbType.VarBinary);

                foreach (Obj_Adjunto a in la)
                {
                    // Every attachment is sent with a null id, the same way new attachments are
                    // sent in setHistorial.
                    comando.Parameters["@ID_ADJUNTO"].Value = DBNull.Value;
                    comando.Parameters["@COD_HISTORIAL"].Value = codHistorial;
                    comando.Parameters["@NOMBRE_ARCHIVO"].Value = a.NombreArchivo.Replace("'", "");
                    comando.Parameters["@EXTENSION_ARCHIVO"].Value = a.ExtensionArchivo.Replace("'", "");
                    comando.Parameters["@ARCHIVO"].Value = a.Archivo;
                    comando.ExecuteNonQuery();
                }
                // Commit runs only after every file is inserted; any exception before it goes to a
                // catch that rolls back.
                st.Commit();

            }
            catch (SqlException sqlex)
            {
                try
                {
                    // st is still null if opening the connection or starting the transaction
                    // failed. The empty catch swallows that case and any rollback error, so the
                    // original error is the one thrown.
                    st.Rollback();
                }
                catch
                {

                }

                Console.WriteLine(sqlex.Message);
                // SQL error 2627 is reported as the file already existing, and 50000 passes the
                // server's own message through. Every other number gets the generic message, and
                // each keeps the SqlException as its inner exception.
                if (sqlex.Number == 2627)
                    throw new Exception("El archivo ya existe!", sqlex);

                if (sqlex.Number == 50000)
                    throw new Exception(sqlex.Message, sqlex);

                throw new Exception("Error al guardar el archivo adjunto", sqlex);
            }
            catch (Exception e)
            {
                try
                {
                    st.Rollback();
                }
                catch
                {

                }

                // Non-SQL errors, such as a null text property hitting Replace, get the generic
                // message.
                Console.WriteLine(e.Message);
                throw new Exception("Error al guardar el archivo adjunto", e);
            }
            finally { if (con != null) con.Close(); }
        }




        /// <summary>
        /// Downloads one attachment into a temporary file and opens it with the program the system
        /// associates with its extension.
        /// </summary>
        public void getArchivo(string idAdjunto)
        {
            SqlConnection con = null;
            byte[] byteArchivo = null;
            try
            {


                // Only column 1 (EXTENSION_ARCHIVO) of this row is used, to name the temporary
                // file. An unknown id leaves the table empty, and Rows[0] below throws.
                DataTable dt = new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select NOMBRE_ARCHIVO, EXTENSION_ARCHIVO, FECHA from ADJUNTO where ID_ADJUNTO=" + idAdjunto);

                // recibir
                con = S_ConexionBD.getConexion();
                con.Open();

                // idAdjunto goes in unquoted and must be numeric text.
                byteArchivo = (byte[])new SqlCommand("select ARCHIVO from ADJUNTO where ID_ADJUNTO=" + idAdjunto, con).ExecuteScalar();
                con.Close();

                // The name joins the local app data path, '\temp ', the minutes since midnight and
                // the extension. At 14:30:15 with .pdf it ends in 'temp 870.25.pdf', with the
                // decimal separator of the current culture. WriteAllBytes replaces any file
                // already at that path.
                string carpeta_temporal = Application.LocalUserAppDataPath + "\\temp " + DateTime.Now.TimeOfDay.TotalMinutes.ToString() + dt.Rows[0][1].ToString();

                System.IO.File.WriteAllBytes(carpeta_temporal, byteArchivo);

                try
                {
                    // A failure to launch is turned into 'No se encuentra el archivo'.
                    System.Diagnostics.Process.Start(System.IO.Path.GetFullPath(carpeta_temporal));
                }
                catch (Exception)
                {
                    throw new S_Excepcion("E", "No se encuentra el archivo");
                }

            }
            catch (Exception e) when (!(e is S_Excepcion))
            {
                // The when filter lets the S_Excepcion thrown above pass through unchanged; every
                // other error becomes this generic message.
                throw new S_Excepcion("E", "No se puede abrir el archivo adjunto");
            }
            finally { if (con != null) con.Close(); }
        }


        /// <summary>
        /// Deletes through the same dbo.setAdjunto procedure used for saving, passing only the id
        /// and null for the other four arguments. idAdjunto goes in unquoted.
        /// </summary>
        public void delAdjunto(string idAdjunto)
        {
            SqlConnection con = null;
            try
            {

                con = S_ConexionBD.getConexion();
                con.Open();

                new SqlCommand("exec dbo.setAdjunto " + idAdjunto + ",null,null,null,null;", con).ExecuteNonQuery();


            }
            catch
            {
                throw new S_Excepcion("E", "No se puede eliminar el archivo adjunto");
            }
            finally { if (con != null) con.Close(); }
        }

        /// <summary>
        /// Reads the printable work order for one history code from dbo.getPrintOrdenTrabajo;
        /// codHistorial goes in unquoted.
        /// </summary>
        public DataTable getPrintHistorial(string codHistorial)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(),
                " select [Código Historial], [Código Empresa], [Razón Social], Rut, Giro, [Dirección Facturación], Teléfono, " +
                " [Razón Social Proveedor], [Rut Proveedor], [Dirección Proveedor], [Fecha Compra], Patente, Marca, Modelo, Color, " +
                " Año, Kilometraje, Chofer, Neto, Iva, Total,[Tipo Movimiento],[Observación] " +
                " from dbo.getPrintOrdenTrabajo where [Código Historial] = " + codHistorial);
        }


        /// <summary>
        /// Annuls an entry by calling dbo.setHistorial with its code, thirteen nulls and 'Anular',
        /// following the fifteen-argument order of setHistorial.
        /// </summary>
        public void anularHistorial(Obj_Historial h)
        {
            SqlConnection con = null;
            try
            {

                con = S_ConexionBD.getConexion();
                con.Open();
                // ExecuteReader is used but nothing is read. Closing the connection in finally
                // also ends the reader.
                new SqlCommand("exec dbo.setHistorial " + h.Cod_Historial + ",null,null,null,null,null,null,null,null,null,null,null,null,null,'Anular';", con).ExecuteReader();
            }
            catch
            {
                throw new S_Excepcion("E", "No se puede anular el historial.");
            }
            finally { if (con != null) con.Close(); }

        }



    }
}
