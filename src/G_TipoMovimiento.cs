/*
 * Edits movement types in the same way suppliers are edited. A keyword filter fills the grid
 * through BD_Historial.getTipoMovimientos, and clicking a row copies description, purchase/sale
 * and validity into the fields. Saving sends an Obj_Movimiento with the mode string to
 * setTipoMovimiento. In "Actualizar" mode the code comes from the selected grid row, so filtering
 * and clicking must happen before saving.
 */
using System;
using System.Windows.Forms;
using Util;

namespace Flota
{
    public partial class G_TipoMovimiento : Form
    {
        private string contexto;
        public G_TipoMovimiento(string contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            // Insert mode has no row to pick, so the search group is hidden and the entry group
            // moves to the top.
            if (contexto.Equals("Insertar"))
            {
                groupBox1.Visible = false;
                groupBox2.Location = new System.Drawing.Point(12, 12);
            }
        }
        //------------------------------------
        private void limpiar()
        {
            textBox_descripcion.Clear();
            comboBox_compraVenta.Text = "";
            checkBox_vigente.Checked = true;
            // Moves the current cell to the first cell when rows exist, then unbinds the grid, so
            // the next update needs a new filter and row click.
            if (dataGridView_movimientos.Rows.Count > 0)
                dataGridView_movimientos.CurrentCell = dataGridView_movimientos[0, 0];
            dataGridView_movimientos.DataSource = null;
        }

        private void button_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dataGridView_movimientos.DataSource = new BD_Historial().getTipoMovimientos(textBox_filtroValor.Text);
                dataGridView_movimientos.ClearSelection();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void dataGridView_movimientos_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = dataGridView_movimientos.SelectedCells[0].OwningRow;
                textBox_descripcion.Text  = fila.Cells["Descripción"].Value.ToString();
                // The combo is a fixed drop-down list holding "", "Compra (Gasto)" and "Venta
                // (Ingreso)", so the cell text selects an item only when it equals one of these.
                comboBox_compraVenta.Text = fila.Cells["Compra Venta"].Value.ToString();
                // Boolean.Parse accepts "True" or "False" in any letter case. Any other text
                // throws and leaves the checkbox unchanged.
                checkBox_vigente.Checked  = Boolean.Parse(fila.Cells["Vigente"].Value.ToString());
            }
            catch
            {
            }
        }
        //------------------------------------
        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Movimiento movimiento = new Obj_Movimiento();
                // Only updates send a code, read from the row of the first selected cell. With no
                // selection this throws and the save is skipped.
                if (contexto.Equals("Actualizar"))
                    movimiento.Cod_Movimiento = dataGridView_movimientos.SelectedCells[0].OwningRow.Cells["Código Movimiento"].Value.ToString();
                movimiento.Descripcion  = textBox_descripcion.Text;
                movimiento.Compra_Venta = comboBox_compraVenta.Text;
                movimiento.Vigente      = checkBox_vigente.Checked;
                new BD_Historial().setTipoMovimiento(movimiento, contexto);
                // Reached only when setTipoMovimiento returned without throwing, so the fields are
                // cleared only after a save.
                new S_Excepcion("I", "Tipo de movimiento guardado con éxito");
                limpiar();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
