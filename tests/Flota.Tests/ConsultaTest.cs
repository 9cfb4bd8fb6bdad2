/*
 * Runs the G_Consulta query screen: each query is picked in comboBox_consulta, filtered by text
 * and read back from the grid's DataTable through Consultar. Tests seed data through the BD
 * classes or Datos first, then check row counts and derived columns, including fuel efficiency,
 * statistics and expenses computed from two orders and one history entry. The last test shows the
 * audit log and synchronise button offered to the administrator and withheld from a plain user.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;
using static Flota.Tests.Formularios;

namespace Flota.Tests
{
    public class ConsultaTest : System.IDisposable
    {
        private readonly Dialogos dialogos = new Dialogos();

        public void Dispose()
        {
            S_ConexionBD.Desconectar();
            dialogos.Dispose();
        }

        /// <summary>
        /// Picks the query, types the filter and clicks filter in that order, then returns the
        /// grid's DataSource as the result table.
        /// </summary>
        private static DataTable Consultar(G_Consulta f, string consulta, string filtro)
        {
            Escribir(f, "comboBox_consulta", consulta);
            Escribir(f, "textBox_filtroValor", filtro);
            Clic(f, "button_filtrar");
            return (DataTable)Control<DataGridView>(f, "dataGridView_consulta").DataSource;
        }

        /// <summary>
        /// Inserts a complete fuel order at provider Copec Ruta 5 priced 1000 per litre; the
        /// kilometre reading doubles as invoice number, so orders at different readings get
        /// different numbers.
        /// </summary>
        private static void Orden(string patente, string kilometraje, string litros)
        {
            Obj_Vehiculo v = new Obj_Vehiculo();
            v.Patente = patente;
            Obj_Proveedor p = new Obj_Proveedor();
            // Only the name is set, so the provider must already exist; the test inserts it
            // beforehand.
            p.Nombre_Fantasia = "Copec Ruta 5";
            Obj_OrdenCombustible o = new Obj_OrdenCombustible();
            o.Kilometraje = kilometraje;
            o.Chofer = "Rosa Vera";
            o.Litros = litros;
            o.PrecioUnitario = "1000";
            o.FechaFactura = "01-12-2026";
            o.NumeroFactura = kilometraje;
            o.TipoDocumento = "Factura";
            new BD_Combustible().setOrdenCombustible(o, v, p, "Insertar");
        }

        [Fact]
        public void Sincronizar_y_consultar_empresas_y_direcciones()
        {
            BaseDatos.Conectar();
            using (G_Consulta f = Mostrar(new G_Consulta()))
            {
                Assert.True(Control<Button>(f, "button_sincronizar").Visible);
                // Synchronising fills the grid with companies: three are expected, the one with
                // code 3 having RUT 78999000-K.
                Clic(f, "button_sincronizar");
                DataTable empresas = (DataTable)Control<DataGridView>(f, "dataGridView_consulta").DataSource;
                Assert.Equal(3, empresas.Rows.Count);
                Assert.Equal("78999000-K", empresas.Select("[Código Empresa]=3")[0]["Rut"]);
                Assert.Equal(2, Consultar(f, "Empresas y direcciones", "Transportes").Rows.Count);
                Assert.Equal("Camino a Melipilla 9000", Consultar(f, "Direcciones", "Melipilla").Rows[0]["Dirección"]);
            }
        }

        [Fact]
        public void Vehiculos_combustible_con_rendimiento_estadistica_y_gastos()
        {
            BaseDatos.Conectar();
            Datos.Vehiculo("AB1234", "8");
            new BD_Proveedor().setProveedor(Datos.Proveedor("Copec Ruta 5", "12345678", "5"), "Insertar");
            Orden("AB1234", "1000", "40");
            Orden("AB1234", "1500", "50");
            Obj_Historial h = new Obj_Historial();
            h.FechaDT = "02-12-2026";
            h.Kilometraje = "1500";
            h.Neto = "1000";
            h.IVA = "190";
            h.Total = "1190";
            h.Observacion = "";
            h.Vigente = true;
            Obj_Movimiento m = new Obj_Movimiento();
            m.Descripcion = "Chofer";
            Obj_Vehiculo v = new Obj_Vehiculo();
            v.Patente = "AB1234";
            // An empty attachment list still records the history entry, which the expenses query
            // reads.
            new BD_Historial().setAdjunto(h, m, v, new System.Collections.Generic.List<Obj_Adjunto>());
            using (G_Consulta f = Mostrar(new G_Consulta()))
            {
                Assert.Equal("AB1234", Consultar(f, "Vehículos", "ab12").Rows[0]["Patente"]);
                Assert.Equal(2, Consultar(f, "Órdenes de combustible", "AB1234").Rows.Count);
                DataTable informe = Consultar(f, "Informe de combustible", "AB1234");
                Assert.Equal(2, informe.Rows.Count);
                DataRow segunda = informe.Select("Kilometraje=1500")[0];
                // Second order: 1500 - 1000 = 500 km over its 50 litres gives efficiency 10; its
                // total is 50 litres × 1000 = 50000.
                Assert.Equal(10m, segunda["Rendimiento Orden"]);
                Assert.Equal(50000m, segunda["Total"]);
                DataRow estadistica = Consultar(f, "Estadística de un vehículo", "AB1234").Rows[0];
                // Totals over both orders: 40 + 50 = 90 litres and 1500 - 1000 = 500 km; the
                // distance is converted to Int64 so the check holds whatever integer type the
                // column has.
                Assert.Equal(90m, estadistica["Litros"]);
                Assert.Equal(500L, System.Convert.ToInt64(estadistica["Kilómetros Recorridos"]));
                DataRow gastos = Consultar(f, "Gastos e ingresos de un vehículo", "AB1234").Rows[0];
                // The history entry made through setAdjunto appears as an Especial expense
                // totalling 1190.
                Assert.Equal("Especial", gastos["Tipo Gasto"]);
                Assert.Equal(1190m, gastos["Total"]);
            }
        }

        [Fact]
        public void Cambiar_de_consulta_con_la_grilla_desplazada_a_la_derecha()
        {
            BaseDatos.Conectar();
            Datos.Vehiculo("GH3456", "K");
            using (G_Consulta f = Mostrar(new G_Consulta()))
            {
                Consultar(f, "Vehículos", "GH3456");
                DataGridView g = Control<DataGridView>(f, "dataGridView_consulta");
                // Selecting the last column scrolls the grid right, which the next assertion
                // confirms before the query is changed.
                g.CurrentCell = g[g.ColumnCount - 1, 0];
                Assert.True(g.HorizontalScrollingOffset > 0);
                Escribir(f, "comboBox_consulta", "Empresas");
                // Changing query clears the DataSource; drawing the grid afterwards must not throw
                // while the scroll offset is still set.
                Assert.Null(g.DataSource);
                g.DrawToBitmap(new System.Drawing.Bitmap(g.Width, g.Height), g.ClientRectangle);
            }
        }

        [Fact]
        public void Territorio_por_columna_con_comillas_y_sin_filtro()
        {
            BaseDatos.Conectar();
            using (G_Consulta f = Mostrar(new G_Consulta()))
            {
                Escribir(f, "comboBox_consulta", "Territorio");
                // Territorio shows a second combo for choosing which column the filter applies to.
                Assert.True(Control<ComboBox>(f, "comboBox_filtro").Visible);
                Escribir(f, "comboBox_filtro", "Región");
                // A filter containing an apostrophe still finds the region, and code 6 comes back.
                Assert.Equal(6, Consultar(f, "Territorio", "O'Higgins").Rows[0]["Código Región"]);
                // An empty filter returns all 25 rows.
                Assert.Equal(25, Consultar(f, "Territorio", "").Rows.Count);
                Escribir(f, "comboBox_filtro", "Comuna");
                // Lowercase ñuñoa matches exactly one comuna, so matching ignores case and handles
                // non-ASCII letters.
                Assert.Equal(1, Consultar(f, "Territorio", "ñuñoa").Rows.Count);
            }
        }

        [Fact]
        public void Registro_de_auditoria_solo_para_el_administrador()
        {
            BaseDatos.Conectar();
            new BD_Proveedor().setProveedor(Datos.Proveedor("Esso Norte", "10000004", "0"), "Insertar");
            using (G_Consulta f = Mostrar(new G_Consulta()))
            {
                DataTable registro = Consultar(f, "Registro", "Esso");
                Assert.Equal("admin", registro.Rows[0]["Nombre Usuario"]);
                Assert.Equal("Administrador", registro.Rows[0]["Nombre Completo"]);
                Assert.Equal("Proveedor", registro.Rows[0]["Sección Afectada"]);
                Assert.Equal("Insertar", registro.Rows[0]["Acción Realizada"]);
            }
            // Creates a login with ordinary table privileges and a USUARIO row with zero flags,
            // which connects as neither administrator nor jefe.
            BaseDatos.Root("DROP USER IF EXISTS 'raso'@'%'; CREATE USER 'raso'@'%' IDENTIFIED BY 'Raso.2026';" +
                " GRANT SELECT, INSERT, UPDATE, DELETE, EXECUTE ON flota.* TO 'raso'@'%';" +
                " DELETE FROM flota.USUARIO WHERE NOMBRE_USUARIO='raso'; INSERT INTO flota.USUARIO VALUES ('raso','Usuario Raso','',0,0,NULL);");
            BaseDatos.Conectar("raso", "Raso.2026");
            using (G_Consulta f = Mostrar(new G_Consulta()))
            {
                // Without the administrator role the Registro query is not listed and the
                // synchronise button is hidden.
                Assert.False(Control<ComboBox>(f, "comboBox_consulta").Items.Contains("Registro"));
                Assert.False(Control<Button>(f, "button_sincronizar").Visible);
            }
        }
    }
}
