/*
 * Edits supplier records. In "Insertar" mode only the entry fields are shown. In any other mode, a
 * keyword filter fills the grid, and clicking a row copies its cells into the fields. Saving
 * builds an Obj_Proveedor from those fields and passes it, with the mode string, to
 * BD_Proveedor.setProveedor. In update mode the steps must run in order: filter, click a row, then
 * save, because the supplier code is read from the selected grid row.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Flota
{
    public partial class G_Proveedor : Form
    {
        /// <summary>
        /// Mode string set by the caller. It is compared case-sensitively against "Insertar" and
        /// "Actualizar", so any other value shows both groups and saves without a code.
        /// </summary>
        private string contexto;
        public G_Proveedor(string contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            // Insert mode has no row to pick, so the search group is hidden and the entry group
            // takes its place.
            if (contexto.Equals("Insertar"))
            {
                groupBox1.Visible = false;
                groupBox2.Location = new System.Drawing.Point(12, 12);
            }
            try
            {
                ArrayList comunas = new ArrayList();
                // The leading empty entry lets the commune be left blank, which matches the value
                // limpiar sets.
                comunas.Add("");
                comunas.AddRange(new BD_Util().getNombreComunas(""));
                comboBox_comuna.DataSource = comunas;
            }
            catch
            {
            }
        }
        //------------------------------------
        private void limpiar()
        {
            textBox_razonSocial.Clear();
            textBox_nombreFantasia.Clear();
            textBox_rut.Clear();
            textBox_dv.Clear();
            textBox_direccion.Clear();
            comboBox_comuna.Text = "";
            textBox_ciudad.Clear();
            checkBox_vigente.Checked = true;
            // Runs after a successful save. It resets the fields and unbinds the grid, so an
            // update needs a fresh filter and row click before the next save.
            if (dataGridView_proveedores.Rows.Count > 0)
                dataGridView_proveedores.CurrentCell = dataGridView_proveedores[0, 0];
            dataGridView_proveedores.DataSource = null;
        }

        private void button_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dataGridView_proveedores.DataSource = new BD_Proveedor().getProveedor(textBox_filtroValor.Text);
                dataGridView_proveedores.ClearSelection();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void dataGridView_proveedores_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow fila = dataGridView_proveedores.SelectedCells[0].OwningRow;
                textBox_razonSocial.Text    = fila.Cells["Razón Social"].Value.ToString();
                textBox_nombreFantasia.Text = fila.Cells["Nombre Fantasía"].Value.ToString();
                // The Rut cell joins number and check digit with a hyphen, so "12345678-9" gives
                // "12345678" and "9". Without a hyphen, rut[1] throws and the remaining fields
                // keep their old values.
                string[] rut = fila.Cells["Rut"].Value.ToString().Split('-');
                textBox_rut.Text            = rut[0];
                textBox_dv.Text             = rut[1];
                textBox_direccion.Text      = fila.Cells["Dirección"].Value.ToString();
                comboBox_comuna.Text        = fila.Cells["Comuna"].Value.ToString();
                textBox_ciudad.Text         = fila.Cells["Ciudad"].Value.ToString();
                checkBox_vigente.Checked    = Boolean.Parse(fila.Cells["Vigente"].Value.ToString());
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
                Obj_Proveedor proveedor = new Obj_Proveedor();
                // Only updates send a code, taken from the row of the first selected cell. With no
                // selection this throws and nothing is saved.
                if (contexto.Equals("Actualizar"))
                    proveedor.Cod_Proveedor = dataGridView_proveedores.SelectedCells[0].OwningRow.Cells["Código Proveedor"].Value.ToString();
                proveedor.Razon_Social    = textBox_razonSocial.Text;
                proveedor.Nombre_Fantasia = textBox_nombreFantasia.Text;
                proveedor.RUT             = textBox_rut.Text;
                proveedor.DV              = textBox_dv.Text;
                // Called once RUT and DV are set. If it throws, the catch skips the save, the
                // message and limpiar, so the form keeps its contents.
                proveedor.Validar_Rut();
                proveedor.Direccion       = textBox_direccion.Text;
                proveedor.Comuna          = comboBox_comuna.Text;
                proveedor.Ciudad          = textBox_ciudad.Text;
                proveedor.Vigente         = checkBox_vigente.Checked;
                new BD_Proveedor().setProveedor(proveedor, contexto);
                new S_Excepcion("I", "Proveedor guardado con éxito");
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
