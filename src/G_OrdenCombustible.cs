/*
 * Lets a user pick a vehicle by plate, list its incomplete fuel orders, issue a new order carrying
 * only provider, driver and mileage, and later complete it with litres, price and invoice data,
 * annul it, or preview and print it. Values flow from the combos and text boxes into the objects
 * built by getOrden and are passed to BD_Combustible, and listar reloads the grid after each
 * change. The order number box is the shared state: issuing or clicking a grid row fills it, while
 * saving, annulling and printing read it. Every handler ends in an empty catch, so an exception
 * just stops that handler.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Flota
{
    public partial class G_OrdenCombustible : Form
    {
        public G_OrdenCombustible()
        {
            InitializeComponent();
            // setDatos must follow InitializeComponent because it binds lists to the combos
            // created there.
            setDatos();
        }
        //------------------------------------
        private void setDatos()
        {
            try
            {
                ArrayList patentes = new ArrayList();
                // A leading empty entry gives each combo a blank choice; an empty plate is what
                // the plate handler treats as no vehicle selected.
                patentes.Add("");
                patentes.AddRange(new BD_Vehiculo().getListaPatentes(true));
                comboBox_patente.DataSource = patentes;
                ArrayList proveedores = new ArrayList();
                proveedores.Add("");
                proveedores.AddRange(new BD_Proveedor().getListaNombresFantasia(true));
                comboBox_proveedor.DataSource = proveedores;
            }
            catch
            {
            }
        }
        //------------------------------------
        private void listar()
        {
            // Only incomplete orders for the plate currently shown are listed, and the selection
            // is cleared so no row looks chosen until the user clicks one.
            dataGridView_ordenes.DataSource = new BD_Combustible().getOrdenesIncompletas(comboBox_patente.Text);
            dataGridView_ordenes.ClearSelection();
        }

        private void comboBox_patente_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView_ordenes.Rows.Count > 0)
                    dataGridView_ordenes.CurrentCell = dataGridView_ordenes[0, 0];
                dataGridView_ordenes.DataSource = null;
                textBox_chofer.Clear();
                // With the blank plate the grid stays unbound and the driver box empty, so no
                // database call is made.
                if (!comboBox_patente.Text.Equals(""))
                {
                    Cursor = Cursors.WaitCursor;
                    // The driver is read from the first row and first column of the returned
                    // table.
                    textBox_chofer.Text = new BD_Historial().getUltimoChofer(comboBox_patente.Text)[0, 0];
                    listar();
                }
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void dataGridView_ordenes_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the row of the first selected cell; with nothing selected the index throws
                // and the catch leaves the fields unchanged. These column names must match the
                // headers of the table from getOrdenesIncompletas.
                DataGridViewRow fila = dataGridView_ordenes.SelectedCells[0].OwningRow;
                textBox_codigo.Text       = fila.Cells["Código Orden Combustible"].Value.ToString();
                textBox_chofer.Text       = fila.Cells["Chofer"].Value.ToString();
                textBox_kilometraje.Text  = fila.Cells["Kilometraje"].Value.ToString();
            }
            catch
            {
            }
        }
        //------------------------------------
        private Obj_OrdenCombustible getOrden(Obj_Vehiculo vehiculo, Obj_Proveedor proveedor)
        {
            // Fills the caller's vehicle and provider objects in place and returns a new order
            // holding only driver and mileage; callers set the remaining fields.
            vehiculo.Patente          = comboBox_patente.Text;
            proveedor.Nombre_Fantasia = comboBox_proveedor.Text;
            Obj_OrdenCombustible orden = new Obj_OrdenCombustible();
            orden.Chofer      = textBox_chofer.Text;
            orden.Kilometraje = textBox_kilometraje.Text;
            return orden;
        }

        private void button_emitir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Vehiculo vehiculo   = new Obj_Vehiculo();
                Obj_Proveedor proveedor = new Obj_Proveedor();
                Obj_OrdenCombustible orden = getOrden(vehiculo, proveedor);
                // Issuing stores the invoice fields as the text "null", leaving them to be filled
                // by the Guardar step.
                orden.Litros         = "null";
                orden.PrecioUnitario = "null";
                orden.FechaFactura   = "null";
                orden.NumeroFactura  = "null";
                orden.TipoDocumento  = "null";
                BD_Combustible bd = new BD_Combustible();
                bd.getCantidadOrdenesIncompletas(comboBox_patente.Text);
                // The number returned by the insert goes into the number box; after reloading,
                // only the row with that exact number is marked selected.
                textBox_codigo.Text = bd.setOrdenCombustible(orden, vehiculo, proveedor, "Insertar");
                listar();
                foreach (DataGridViewRow fila in dataGridView_ordenes.Rows)
                    fila.Selected = fila.Cells["Código Orden Combustible"].Value.ToString().Equals(textBox_codigo.Text);
                new S_Excepcion("I", "Orden de combustible N° " + textBox_codigo.Text + " emitida con éxito");
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Vehiculo vehiculo   = new Obj_Vehiculo();
                Obj_Proveedor proveedor = new Obj_Proveedor();
                Obj_OrdenCombustible orden = getOrden(vehiculo, proveedor);
                // The update targets whatever number is in the box, so an order must first be
                // loaded by clicking a row or by issuing one.
                orden.Cod_Combustible = textBox_codigo.Text;
                orden.Litros          = textBox_litros.Text;
                orden.PrecioUnitario  = textBox_precio.Text;
                orden.FechaFactura    = textBox_fechaFactura.Text;
                orden.NumeroFactura   = textBox_numeroFactura.Text;
                orden.TipoDocumento   = comboBox_tipoDocumento.Text;
                new BD_Combustible().setOrdenCombustible(orden, vehiculo, proveedor, "Actualizar");
                new S_Excepcion("I", "Orden de combustible completada con éxito");
                listar();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_OrdenCombustible orden = new Obj_OrdenCombustible();
                orden.Cod_Combustible = textBox_codigo.Text;
                // Annulling sends only the order number.
                new BD_Combustible().anularOrden(orden);
                new S_Excepcion("I", "Orden de combustible anulada");
                listar();
            }
            catch
            {
            }
        }
        //------------------------------------
        /// <summary>
        /// The printout of the order in the number field, with the logo of the vehicle's user
        /// company; an annulled order has none.
        /// </summary>
        private string[,] getImpresion(out byte[] logo)
        {
            Obj_OrdenCombustible orden = new Obj_OrdenCombustible();
            orden.Cod_Combustible = textBox_codigo.Text;
            string[,] datos = new BD_Combustible().getPrintOC(orden.Cod_Combustible);
            // A result with no rows stops here with an exception, so the preview and print
            // handlers never receive empty data.
            if (datos.GetLength(0) == 0)
                throw new S_Excepcion("E", "La orden de combustible no existe o está anulada");
            Obj_Vehiculo vehiculo = new Obj_Vehiculo();
            // Column 11 of the first row is used as the plate to look up the logo.
            vehiculo.Patente = datos[0, 11];
            logo = new BD_Empresa().getLogo(vehiculo);
            return datos;
        }

        private void button_preliminar_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] logo;
                string[,] datos = getImpresion(out logo);
                // The preview gets this form as an argument, unlike Imprimir.
                new P_OrdenCombustible().Preliminar(datos, logo, this);
            }
            catch
            {
            }
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] logo;
                string[,] datos = getImpresion(out logo);
                new P_OrdenCombustible().Imprimir(datos, logo);
            }
            catch
            {
            }
        }
        //------------------------------------
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as CancelButton, so pressing Esc runs this same
            // handler.
            Dispose();
        }
    }
}
