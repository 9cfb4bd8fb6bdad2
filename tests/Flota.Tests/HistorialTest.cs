/*
 * Drives the fleet history and movement-type forms end to end against a live database, typing into
 * controls by name, clicking buttons and checking both the last dialog message and the rows read
 * back through BD_Historial. Each test connects first with BaseDatos.Conectar and seeds what it
 * needs, such as a vehicle through Datos.Vehiculo or a movement type saved straight through
 * BD_Historial. Dispose then closes leftover print previews, disconnects and releases the dialog
 * capture so the next test starts clean. Together the tests show that saved text comes back
 * uppercased and that a CHOFER movement feeds the fuel order form.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Flota.Tests.Formularios;

namespace Flota.Tests
{
    public class HistorialTest : System.IDisposable
    {
        /// <summary>
        /// Captures dialogs raised by the forms: Ultimo is read after an action to get the text of
        /// the most recent message, and Elegir hands a path to the next file pick.
        /// </summary>
        private readonly Dialogos dialogos = new Dialogos();

        public void Dispose()
        {
            // Print previews opened by button_preliminar outlive the G_Historial using block, so
            // they are closed here; ToList takes a snapshot because disposing a form changes
            // Application.OpenForms while it is being iterated.
            foreach (Form f in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                f.Dispose();
            S_ConexionBD.Desconectar();
            dialogos.Dispose();
        }

        [Fact]
        public void Crear_y_renombrar_un_tipo_de_movimiento()
        {
            BaseDatos.Conectar();
            // Insert mode creates a new type from the description and the purchase/sale option
            // chosen by its combo label.
            using (G_TipoMovimiento f = Mostrar(new G_TipoMovimiento("Insertar")))
            {
                Escribir(f, "textBox_descripcion", "Cambio de aceite");
                Escribir(f, "comboBox_compraVenta", "Compra (Gasto)");
                Clic(f, "button_guardar");
                Assert.Equal("Tipo de movimiento guardado con éxito", dialogos.Ultimo);
            }
            using (G_TipoMovimiento f = Mostrar(new G_TipoMovimiento("Actualizar")))
            {
                // The filter is given in lowercase while saved descriptions come back uppercase,
                // so the match does not depend on case; the row then has to be clicked to load it
                // before it can be edited.
                Escribir(f, "textBox_filtroValor", "aceite");
                Clic(f, "button_filtrar");
                ClicFila(f, "dataGridView_movimientos", 0);
                // Loading the row maps the stored kind back to the same combo label that was
                // chosen on insert.
                Assert.Equal("Compra (Gasto)", Control<ComboBox>(f, "comboBox_compraVenta").Text);
                Escribir(f, "textBox_descripcion", "Cambio de aceite y filtro");
                Clic(f, "button_guardar");
            }
            DataTable tipos = new BD_Historial().getTipoMovimientos("aceite");
            // A single match proves the second save renamed the existing type instead of inserting
            // another one.
            Assert.Equal(1, tipos.Rows.Count);
            Assert.Equal("CAMBIO DE ACEITE Y FILTRO", tipos.Rows[0]["Descripción"]);
        }

        /// <summary>
        /// Fills the fields every history movement needs; the patente is fixed to BCDF12, so a test
        /// that uses another vehicle has to overwrite comboBox_patente afterwards.
        /// </summary>
        private static void Llenar(G_Historial f, string movimiento, string observacion)
        {
            Escribir(f, "comboBox_patente", "BCDF12");
            Escribir(f, "comboBox_movimiento", movimiento);
            Control<DateTimePicker>(f, "dateTimePicker_fecha").Value = new System.DateTime(2026, 11, 20);
            Escribir(f, "textBox_kilometraje", "15000");
            Escribir(f, "richTextBox_observacion", observacion);
        }

        [Fact]
        public void Movimiento_con_detalle_y_adjunto_orden_de_trabajo_y_anulacion()
        {
            BaseDatos.Conectar();
            // BCDF12 with check digit 2 is the same pair ReglasTest accepts as "BCDF122"; the
            // vehicle has to exist before its patente can be picked in the form.
            Datos.Vehiculo("BCDF12", "2");
            Obj_Movimiento tipo = new Obj_Movimiento();
            tipo.Descripcion = "Reparación";
            tipo.Compra_Venta = "Compra";
            tipo.Vigente = true;
            // Saved straight through the data layer, so the form lists the type in uppercase,
            // which is why Llenar picks "REPARACIÓN".
            new BD_Historial().setTipoMovimiento(tipo, "Insertar");
            string archivo = Path.Combine(Path.GetTempPath(), "presupuesto.txt");
            // This content is read back later to prove that opening the attachment returns the
            // stored bytes.
            File.WriteAllText(archivo, "frenos y embrague");

            using (G_Historial f = Mostrar(new G_Historial()))
            {
                Llenar(f, "REPARACIÓN", "Frenos");
                // The amounts agree with each other: 10000 + 1900 = 11900, and the two detail
                // values below, 6000 + 5900, also add up to 11900.
                Escribir(f, "textBox_neto", "10000");
                Escribir(f, "textBox_iva", "1900");
                Escribir(f, "textBox_total", "11900");
                Escribir(f, "textBox_razonSocial", "Taller Mecánico Sur");
                Escribir(f, "textBox_rut", "12345678");
                Escribir(f, "textBox_dv", "5");
                foreach (string[] linea in new[] { new[] { "Pastillas", "2", "6000" }, new[] { "Mano de obra", "1", "5900" } })
                {
                    Escribir(f, "textBox_detDescripcion", linea[0]);
                    Escribir(f, "textBox_detCantidad", linea[1]);
                    Escribir(f, "textBox_detValor", linea[2]);
                    Clic(f, "button_agregarDetalle");
                }
                // The path is queued before the click, so the file dialog opened by
                // button_agregarArchivo receives it.
                dialogos.Elegir(archivo);
                Clic(f, "button_agregarArchivo");
                Clic(f, "button_guardar");
                Assert.Equal("Movimiento guardado con éxito", dialogos.Ultimo);

                Escribir(f, "textBox_filtroValor", "BCDF12");
                Clic(f, "button_filtrar");
                // Picking the saved row reloads the header, the detail lines and the attachments;
                // the supplier name comes back uppercased.
                ClicFila(f, "dataGridView_historial", 0);
                Assert.Equal("TALLER MECÁNICO SUR", Control<TextBox>(f, "textBox_razonSocial").Text);
                DataGridView detalle = Control<DataGridView>(f, "dataGridView_detalle");
                Assert.Equal(2, detalle.Rows.Count);
                // The detail line is found by its value, not by its position, so the test does not
                // depend on the order of the detail rows.
                Assert.Equal("PASTILLAS", detalle.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Valor"].Value.ToString() == "6000").Cells["Descripción"].Value);

                string carpeta = Application.LocalUserAppDataPath;
                Control<DataGridView>(f, "dataGridView_archivos").Rows[0].Cells[0].Selected = true;
                Clic(f, "button_abrirArchivo");
                // Opening an attachment writes a "temp *.txt" copy under LocalUserAppDataPath; the
                // newest file by write time is taken because earlier runs may have left copies
                // behind.
                string abierto = Directory.GetFiles(carpeta, "temp *.txt").OrderBy(File.GetLastWriteTime).Last();
                Assert.Equal("frenos y embrague", File.ReadAllText(abierto));

                Clic(f, "button_preliminar");
                // The preview has to show more than 500 pixels as counted by
                // PixelesDeLaVistaPrevia, a check that it actually rendered content.
                Assert.True(PixelesDeLaVistaPrevia() > 500);

                // The attachment code is read before deleting, because the grid row disappears
                // once the delete runs.
                string adjunto = Control<DataGridView>(f, "dataGridView_archivos").Rows[0].Cells["Código Adjunto"].Value.ToString();
                Clic(f, "button_eliminarArchivo");
                Assert.Equal(0, Control<DataGridView>(f, "dataGridView_archivos").Rows.Count);
                // Looking up the deleted code both throws S_Excepcion and leaves its message as
                // the last dialog.
                Assert.Throws<Util.S_Excepcion>(() => new BD_Historial().getArchivo(adjunto));
                Assert.Equal("No se puede abrir el archivo adjunto", dialogos.Ultimo);

                // Cancelling keeps the movement but marks it not vigente, as the two queries below
                // show.
                Clic(f, "button_anular");
                Assert.Equal("Movimiento anulado", dialogos.Ultimo);
            }
            // The third argument is appended as raw SQL text: null adds no condition, so the
            // cancelled row is still returned, while " and Vigente=1" filters it out.
            DataRow fila = new BD_Historial().getHistorial("BCDF12", "Cualquiera", null).Rows[0];
            Assert.Equal(false, fila["Vigente"]);
            Assert.Equal(0, new BD_Historial().getHistorial("BCDF12", "Cualquiera", " and Vigente=1").Rows.Count);
        }

        [Fact]
        public void Un_movimiento_chofer_propone_el_chofer_de_la_orden()
        {
            BaseDatos.Conectar();
            // ZZ9999 with digit 6 matches the "zz99996" case ReglasTest accepts.
            Datos.Vehiculo("ZZ9999", "6");
            using (G_Historial f = Mostrar(new G_Historial()))
            {
                Llenar(f, "CHOFER", "Luis Díaz");
                Escribir(f, "comboBox_patente", "ZZ9999");
                // With a neto of zero, Obj_Historial.ValidarNeto requires an observation, and here
                // the observation carries the driver's name.
                Escribir(f, "textBox_neto", "0");
                Escribir(f, "textBox_iva", "0");
                Escribir(f, "textBox_total", "0");
                Clic(f, "button_guardar");
                Assert.Equal("Movimiento guardado con éxito", dialogos.Ultimo);
            }
            using (G_OrdenCombustible f = Mostrar(new G_OrdenCombustible()))
            {
                Escribir(f, "comboBox_patente", "ZZ9999");
                // Picking the same patente in the fuel order proposes the driver from the CHOFER
                // movement's observation, uppercased.
                Assert.Equal("LUIS DÍAZ", Control<TextBox>(f, "textBox_chofer").Text);
            }
        }
    }
}
