/*
 * A vehicle form that either only adds vehicles or searches, edits and saves them, depending on
 * the mode string given to the constructor. In search mode the filter button fills the grid, a
 * click on a row copies that row's columns into the editor fields, and choosing an owner company
 * reloads the address list for it. Saving builds the vehicle, year, company and address objects
 * from the fields and hands them, with the mode, to the data layer, then resets the form. Errors
 * inside the handlers are caught and discarded, so a failing step stops there and leaves the later
 * fields or lists untouched.
 */
using Obj_Compras;
using System;
using System.Collections;
using System.Windows.Forms;
using Util;

namespace Flota
{
    public partial class G_Vehiculo : Form
    {
        /// <summary>
        /// Mode string, compared with "Insertar" in the constructor and with "Actualizar" when
        /// saving; any other value does neither.
        /// </summary>
        private string contexto;
        public G_Vehiculo(string contexto)
        {
            // Must run first, since the group boxes used just below are created here; a null
            // contexto makes the Equals call after it throw.
            InitializeComponent();
            //-----------------------
            this.contexto = contexto;
            if (contexto.Equals("Insertar"))
            {
                // Insert mode hides the search panel and moves the editor panel up to the spot at
                // (12, 12) the search panel held.
                groupBox1.Visible = false;
                groupBox2.Location = new System.Drawing.Point(12, 12);
            }
            setDatos();
        }
        //------------------------------------
        private void setDatos()
        {
            try
            {
                // The leading empty entry gives each combo a blank choice, which limpiar selects
                // by setting Text to "".
                ArrayList datos = new ArrayList();
                datos.Add("");
                foreach (object empresaV in new BD_Empresa().getNombresEmpresa(null, true))
                {
                    datos.Add(empresaV.ToString());
                }
                comboBox_empresa.DataSource       = datos;
                // A cloned list keeps the two combos on separate bindings; with one shared list
                // both would follow the same current position, so picking an owner would also
                // change the user company.
                comboBox_empresaUsuaria.DataSource = datos.Clone();
            }
            catch
            {
            }
        }
        //------------------------------------
        private void limpiar()
        {
            // Returns every editor field to the designer's defaults, with today's date and
            // "vigente" checked.
            textBox_patente.Clear();
            textBox_patenteDV.Clear();
            comboBox_tipoVehiculo.Text      = "";
            textBox_marca.Clear();
            textBox_modelo.Clear();
            textBox_anio.Clear();
            textBox_Nmotor.Clear();
            textBox_Nchasis.Clear();
            textBox_color.Clear();
            dateTimePicker_fechaAdquisicion.Value = DateTime.Now;
            comboBox_tipoCombustible.Text   = "";
            textBox_mantencion.Clear();
            comboBox_empresa.Text           = "";
            comboBox_empresaUsuaria.Text    = "";
            richTextBox_observacion.Clear();
            checkBox_vigente.Checked        = true;
            if (dataGridView_vehiculos.Rows.Count > 0)
                dataGridView_vehiculos.CurrentCell = dataGridView_vehiculos[0, 0];
            // Unbinding the grid empties it, so the user has to filter again before picking
            // another vehicle.
            dataGridView_vehiculos.DataSource = null;
        }
        //------------------------------------
        private void button_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The keyword is passed exactly as typed, so an empty box sends an empty string.
                dataGridView_vehiculos.DataSource = new BD_Vehiculo().getVehiculos(textBox_filtroValor.Text, "Cualquiera", null);
                // No row stays selected until the user clicks one, and that click is what fills
                // the editor.
                dataGridView_vehiculos.ClearSelection();
            }
            catch
            {
            }
            finally
            {
                // Runs even when the query throws, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }
        //------------------------------------
        private void dataGridView_vehiculos_Click(object sender, EventArgs e)
        {
            try
            {
                // Each value comes from the row of the first selected cell, read by column header,
                // so these headers must match the columns the query returns. A missing column, a
                // null value or an empty selection throws and stops the copy; for example, a
                // failure on "Color" leaves the date and every field after it unchanged.
                textBox_patente.Text              = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Patente"].Value.ToString();
                textBox_patenteDV.Text            = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["DV Patente"].Value.ToString();
                comboBox_tipoVehiculo.Text        = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Tipo Vehículo"].Value.ToString();
                textBox_marca.Text                = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Marca"].Value.ToString();
                textBox_modelo.Text               = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Modelo"].Value.ToString();
                textBox_anio.Text                 = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Año"].Value.ToString();
                textBox_Nmotor.Text               = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Número Motor"].Value.ToString();
                textBox_Nchasis.Text              = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Número Chasis"].Value.ToString();
                textBox_color.Text                = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Color"].Value.ToString();
                // DateTime.Parse uses the current culture, so the cell text must be in that
                // culture's date format.
                dateTimePicker_fechaAdquisicion.Value = DateTime.Parse(dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Fecha Adquisición"].Value.ToString());
                comboBox_tipoCombustible.Text     = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Tipo Combustible"].Value.ToString();
                textBox_mantencion.Text           = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Mantención Cada"].Value.ToString();
                // Setting the owner company fires its SelectedIndexChanged handler, which rebuilds
                // the address list; that is why the address is set on the next line and not
                // before.
                comboBox_empresa.Text             = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Empresa"].Value.ToString();
                comboBox_direccion.Text           = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Dirección"].Value.ToString();
                comboBox_empresaUsuaria.Text      = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Empresa Usuaria"].Value.ToString();
                richTextBox_observacion.Text      = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Observación"].Value.ToString();
                // Boolean.Parse accepts only "True" or "False", in any letter case.
                checkBox_vigente.Checked          = Boolean.Parse(dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Vigente"].Value.ToString());
            }
            catch
            {
            }
        }

        private void comboBox_empresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The old addresses are dropped first, so a failed lookup leaves the list empty
                // and not showing the previous company's addresses.
                comboBox_direccion.DataSource = null;
                if (!comboBox_empresa.Text.Equals(""))
                {
                    Cursor = Cursors.WaitCursor;

                    ArrayList direccionesCbx = new ArrayList();
                    direccionesCbx.Add("");
                    // Only the first code returned for the company name is used; if no code comes
                    // back, GetValue(0) throws and the address list stays empty.
                    foreach (object direccion in new BD_Direccion().getDireccion
                        (new BD_Empresa().getCodigosEmpresa(comboBox_empresa.Text).ToArray().GetValue(0).ToString(), null, true))
                    {
                        direccionesCbx.Add(direccion.ToString());
                    }

                    comboBox_direccion.DataSource = direccionesCbx;
                }
                else
                {
                    comboBox_direccion.DataSource = null;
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
        //------------------------------------
        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                //---------------------------
                Obj_Vehiculo  vehiculo           = new Obj_Vehiculo();
                Obj_Tiempo    tiempo             = new Obj_Tiempo();
                Obj_Empresa   empresa            = new Obj_Empresa();
                Obj_Direccion direccion          = new Obj_Direccion();
                Obj_Empresa   empresaUsuaria     = new Obj_Empresa();
                //---------------------------
                if (contexto.Equals("Actualizar"))
                {
                    // Update mode takes the key from the selected grid row, so a row must be
                    // selected; in insert mode no code is set.
                    vehiculo.Cod_Vehiculo = dataGridView_vehiculos.SelectedCells[0].OwningRow.Cells["Código Vehículo"].Value.ToString();
                }
                //---------------------------
                vehiculo.Patente           = textBox_patente.Text;
                vehiculo.DV_Patente        = textBox_patenteDV.Text;
                // Runs after both parts of the plate are assigned, because the check needs the
                // plate and its check digit together.
                vehiculo.Validar_Patente();
                vehiculo.Tipo_Vehiculo     = comboBox_tipoVehiculo.Text;
                vehiculo.Marca             = textBox_marca.Text;
                vehiculo.Modelo            = textBox_modelo.Text;
                tiempo.Anio                = textBox_anio.Text;
                vehiculo.Numero_Motor      = textBox_Nmotor.Text;
                vehiculo.Numero_Chasis     = textBox_Nchasis.Text;
                vehiculo.Color             = textBox_color.Text;
                // The date is stored as culture-formatted short date text, not as a DateTime.
                vehiculo.Fecha_Adquisicion = dateTimePicker_fechaAdquisicion.Value.ToShortDateString();
                vehiculo.Tipo_Combustible  = comboBox_tipoCombustible.Text;
                vehiculo.Mantencion_Cada   = textBox_mantencion.Text;         
                empresa.Nombre_Fantasia      = comboBox_empresa.Text;          
                direccion.Direccion        = comboBox_direccion.Text;           
                empresaUsuaria.Nombre_Fantasia = comboBox_empresaUsuaria.Text;            
                vehiculo.Observacion       = richTextBox_observacion.Text;
                vehiculo.Vigente           = checkBox_vigente.Checked;        
                //---------------------------
                new BD_Vehiculo().setVehiculo(vehiculo, tiempo, empresa, direccion, empresaUsuaria, contexto);
                //---------------------------
                new S_Excepcion("I", "Vehículo guardado con éxito");
                // Reached only when the save did not throw, so after a failure the typed values
                // stay in place for correction.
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
        //------------------------------------
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing closes the form; Escape triggers the same handler because this button is
            // the form's CancelButton.
            Dispose();
        }
    }
}
