/*
 * Builds SQL text for vehicle reads and writes and runs it, either through the query helper or on
 * a connection from S_ConexionBD.getConexion. Reads filter rows from dbo.getVehiculos, list
 * plates, and return statistics and a per-movement expense summary for one plate, while
 * setVehiculo inserts or updates through dbo.setVehiculo. Text that is placed inside quotes goes
 * through Escape first. The methods share no state.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Util;
using Flota;
using Obj_Compras;
using System.Collections;
using System.Data;

namespace Flota
{
    public class BD_Vehiculo
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; null returns null.
        /// </summary>
        private static String Escape(String valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }
        public DataTable getVehiculos(String filtroValor, String columna, String filtroAdicional)
        {
            // A null extra filter becomes empty so the concatenation adds nothing.
            if (filtroAdicional==null) filtroAdicional = "";
            String valorSeguro = Escape(filtroValor);
            // "Cualquiera" matches the term as a substring in eight columns; "Avanzado" appends
            // filtroValor unchanged as a ready clause; any other value is used as a bracketed
            // column name, with ] doubled, and matched with like against the term as given, so any
            // wildcards come from the caller.
            if (columna.Equals("Cualquiera"))
                filtroValor = " and ( Patente like '%" + valorSeguro + "%' or Marca like '%" + valorSeguro + "%' or Modelo like '%" + valorSeguro + "%' or [Número Motor] like '%"+valorSeguro+"%' or [Número Chasis] like '%"+valorSeguro+"%' or [Chofer] like '%"+valorSeguro+"%' or Empresa like '%"+valorSeguro+"%' or [Empresa Usuaria] like '%"+valorSeguro+"%')";
            else if(columna.Equals("Avanzado"))
                filtroValor = " " + filtroValor ;
            else
                filtroValor = " and [" + columna.Replace("]", "]]") + "] like '" + valorSeguro + "'";
            // The Patente=Patente condition gives every appended fragment a where clause to start
            // with "and".
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select [Código Vehículo], Empresa, Dirección, Patente, [DV Patente], [Tipo Vehículo], Marca, Modelo, Año, [Número Motor], [Número Chasis], Color, [Fecha Adquisición], [Tipo Combustible], [Mantención Cada], [Empresa Usuaria], [Chofer], [Observación], Vigente from dbo.getVehiculos where Patente=Patente " + filtroValor + filtroAdicional);
        }
        public void setVehiculo(Obj_Vehiculo v, Obj_Tiempo t, Obj_Empresa oe, Obj_Direccion d, Obj_Empresa eu, String opcion)
        {
            SqlConnection c = null;
            try
            {
                // On insert the unquoted literal null is sent as the code, and any other option
                // sends the vehicle's existing code.
                String codigo = "null";
                if (!opcion.Equals("Insertar"))
                    codigo = v.Cod_Vehiculo;
                c = S_ConexionBD.getConexion();
                c.Open();
                // Only the company, address, user company and option are quoted and escaped; the
                // other values are concatenated as they are, so their text must already form valid
                // SQL.
                SqlCommand cm = new SqlCommand("exec dbo.setVehiculo " + codigo + ",'" + Escape(oe.Nombre_Fantasia) + "','" + Escape(d.Direccion) + "'," + v.Patente + "," + v.DV_Patente + "," + v.Tipo_Vehiculo + "," + v.Marca + "," + v.Modelo + "," + t.Anio + "," + v.Numero_Motor + "," + v.Numero_Chasis + "," + v.Color + "," + v.Fecha_Adquisicion + "," + v.Tipo_Combustible + "," + v.Mantencion_Cada + ",'" + Escape(eu.Nombre_Fantasia) + "'," + v.Observacion + "," + v.Vigente.ToString() + ",'" + Escape(opcion) + "'", c);
                cm.ExecuteNonQuery();
            }
            catch
            {
                // Any failure is rethrown as S_Excepcion, and the original error is not passed on.
                throw new S_Excepcion("E", "No se puede guardar el vehículo");
            }
            finally
            {
                // Close runs only when a connection was obtained before the failure.
                if (c != null)
                    c.Close();
            }
        }
        public ArrayList getListaPatentes(Boolean vigente)
        {
            // When vigente is true only plates with VIGENTE=1 are listed; otherwise all plates are
            // listed, both sorted by plate.
            if (vigente)
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select PATENTE from VEHICULO where VIGENTE=1 order by PATENTE");
            else
                return new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select PATENTE from VEHICULO order by PATENTE");
        }
        public DataTable getEstadistica(String patente)
        {
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "exec dbo.getEstadistica '"+Escape(patente)+"'");
        }
        public DataTable getResumenGastosIngresos(String patente)
        {
            // Sums TOTAL over active history rows for the plate, grouped by movement; COMPRA_VENTA
            // C shows as Compra, V as Venta, and any other value as Especial.
            return new S_ConsultasGenericas().Consultas_2_Dimensiones_DT(S_ConexionBD.getConexion(), "select  m.DESCRIPCION as 'Movimiento', case when m.COMPRA_VENTA='C' then 'Compra' when m.COMPRA_VENTA='V' then 'Venta' else 'Especial' end as 'Tipo Gasto', sum(h.TOTAL) as Total from HISTORIAL h, MOVIMIENTOS m, VEHICULO v where h.COD_MOVIMIENTO=m.COD_MOVIMIENTO and h.COD_VEHICULO=v.COD_VEHICULO and h.VIGENTE=1 and v.PATENTE='"+Escape(patente)+"' group by m.DESCRIPCION, m.COMPRA_VENTA");
        }
    }
}
