/*
 * Drives the fuel-order screen G_OrdenCombustible end to end through the Formularios helpers: emit
 * an order, be refused a second one while the first is incomplete, preview it, complete it with
 * invoice data, then cancel it. Each step is checked through the message captured in dialogos and
 * through the grid or the stored row. Dispose closes any print preview windows left open before
 * disconnecting.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Flota.Tests.Formularios;

namespace Flota.Tests
{
    public class CombustibleTest : System.IDisposable
    {
        private readonly Dialogos dialogos = new Dialogos();

        public void Dispose()
        {
            // ToList takes a copy first, because disposing a form removes it from
            // Application.OpenForms while that collection is being walked.
            foreach (Form f in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                f.Dispose();
            S_ConexionBD.Desconectar();
            dialogos.Dispose();
        }

        [Fact]
        public void Emitir_rechazar_completar_anular_y_vista_previa()
        {
            BaseDatos.Conectar();
            Datos.Vehiculo("KLPR78", "1");
            new BD_Proveedor().setProveedor(Datos.Proveedor("Petrobras Sur", "11111111", "1"), "Insertar");
            using (G_OrdenCombustible f = Mostrar(new G_OrdenCombustible()))
            {
                DataGridView grilla = Control<DataGridView>(f, "dataGridView_ordenes");
                Escribir(f, "comboBox_patente", "KLPR78");
                Escribir(f, "comboBox_proveedor", "PETROBRAS SUR");
                Escribir(f, "textBox_chofer", "Ana Soto");
                Escribir(f, "textBox_kilometraje", "1000");
                Clic(f, "button_emitir");
                string codigo = Control<TextBox>(f, "textBox_codigo").Text;
                Assert.Equal("Orden de combustible N° " + codigo + " emitida con éxito", dialogos.Ultimo);
                // The new order is the plate's only incomplete one, so the grid holds one row and
                // it is selected.
                Assert.Equal(1, grilla.Rows.Count);
                Assert.True(grilla.Rows[0].Selected);

                // A second emit for the same plate is refused and adds no row.
                Clic(f, "button_emitir");
                Assert.StartsWith("El vehículo tiene una orden de combustible incompleta", dialogos.Ultimo);
                Assert.Equal(1, grilla.Rows.Count);

                Clic(f, "button_preliminar");
                // The preview must report more than 500 pixels, so an empty page fails.
                Assert.True(PixelesDeLaVistaPrevia() > 500);

                ClicFila(f, "dataGridView_ordenes", 0);
                Escribir(f, "textBox_litros", "45.5");
                // The price is typed with a comma as decimal separator and the litres with a
                // point; both are read back below as 1234.56 and 45.5.
                Escribir(f, "textBox_precio", "1234,56");
                Escribir(f, "textBox_fechaFactura", "10-12-2026");
                Escribir(f, "textBox_numeroFactura", "5501");
                Escribir(f, "comboBox_tipoDocumento", "Factura");
                Clic(f, "button_guardar");
                Assert.Equal("Orden de combustible completada con éxito", dialogos.Ultimo);
                // Once completed, the order leaves the incomplete list, so the grid empties.
                Assert.Equal(0, grilla.Rows.Count);
                DataRow orden = new BD_Combustible().getOrdenCombustible(codigo, "Código Orden", null).Rows[0];
                Assert.Equal(45.5m, orden["Litros"]);
                Assert.Equal(1234.56m, orden["Precio Unitario"]);
                Assert.Equal(new System.DateTime(2026, 12, 10), orden["Fecha Guia/Factura"]);
                // The driver typed as Ana Soto comes back upper-cased.
                Assert.Equal("ANA SOTO", orden["Chofer"]);

                Clic(f, "button_anular");
                Assert.Equal("Orden de combustible anulada", dialogos.Ultimo);
                // A cancelled order can no longer be previewed.
                Clic(f, "button_preliminar");
                Assert.Equal("La orden de combustible no existe o está anulada", dialogos.Ultimo);
            }
        }
    }
}
