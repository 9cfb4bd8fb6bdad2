/*
 * Provides a Windows Forms screen for browsing, editing, saving, annulling and printing vehicle
 * history movements, along with their detail lines and attached files. The constructor builds two
 * in-memory tables bound to grids and fills the plate and movement combos. Clicking a history row
 * loads its values and sets codigo. That field then decides whether saving inserts or updates, and
 * which record annul and print act on. Save and annul finish with limpiar, which resets codigo and
 * every field so the next save starts a new record. In each handler, any exception ends the
 * handler with no further action here.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Util;

namespace Flota
{
    public partial class G_Historial : Form
    {
        // Tables in the column order that BD_Historial.setHistorial reads.
        private DataTable archivos = new DataTable();
        private DataTable detalles = new DataTable();
        /// <summary>
        /// Null means the form holds a new movement; it is set only by clicking a history row and
        /// reset to null by limpiar.
        /// </summary>
        private string codigo = null;

        public G_Historial()
        {
            InitializeComponent();
            // Column order is code, folder, name, extension: rows loaded from the database get an
            // empty folder, while rows picked from disk get an empty code.
            archivos.Columns.Add("Código Adjunto");
            archivos.Columns.Add("Carpeta");
            archivos.Columns.Add("Nombre Archivo");
            archivos.Columns.Add("Extensión Archivo");
            detalles.Columns.Add("Descripción");
            detalles.Columns.Add("Cantidad");
            detalles.Columns.Add("Valor");
            dataGridView_archivos.DataSource = archivos;
            dataGridView_detalle.DataSource = detalles;
            setDatos();
        }
        //------------------------------------
        private void setDatos()
        {
            try
            {
                ArrayList patentes = new ArrayList();
                // The empty first entry lets both combos show a blank choice, which limpiar
                // restores by setting Text to "".
                patentes.Add("");
                patentes.AddRange(new BD_Vehiculo().getListaPatentes(true));
                comboBox_patente.DataSource = patentes;
                ArrayList movimientos = new ArrayList();
                movimientos.Add("");
                movimientos.AddRange(new BD_Historial().getDescripcionTipoMovimiento(true));
                comboBox_movimiento.DataSource = movimientos;
            }
            catch
            {
            }
        }

        private void limpiar()
        {
            codigo = null;
            comboBox_patente.Text = "";
            comboBox_movimiento.Text = "";
            dateTimePicker_fecha.Value = DateTime.Now;
            textBox_kilometraje.Clear();
            textBox_neto.Clear();
            textBox_iva.Clear();
            textBox_total.Clear();
            richTextBox_observacion.Clear();
            checkBox_vigente.Checked = true;
            textBox_razonSocial.Clear();
            textBox_rut.Clear();
            textBox_dv.Clear();
            textBox_direccion.Clear();
            archivos.Clear();
            detalles.Clear();
            // The current cell is moved to the first cell, only when rows exist, before the grid
            // is unbound.
            if (dataGridView_historial.Rows.Count > 0)
                dataGridView_historial.CurrentCell = dataGridView_historial[0, 0];
            dataGridView_historial.DataSource = null;
        }
        //------------------------------------
        private void button_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                dataGridView_historial.DataSource = new BD_Historial().getHistorial(textBox_filtroValor.Text, "Cualquiera", null);
                // No row starts out selected, so the click handler only loads data after the user
                // picks a row.
                dataGridView_historial.ClearSelection();
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void listarArchivos()
        {
            archivos.Clear();
            // Rebuilds the list from the stored attachments of codigo, dropping any rows added
            // from disk but not yet saved.
            foreach (DataRow fila in new BD_Historial().getListadoArchivos(codigo).Rows)
                archivos.Rows.Add(fila["Código Adjunto"].ToString(), "", fila["Nombre Archivo"], fila["Extensión Archivo"]);
        }

        private void dataGridView_historial_Click(object sender, EventArgs e)
        {
            try
            {
                // If nothing is selected, SelectedCells[0] throws and the catch leaves the form as
                // it was.
                DataGridViewRow fila = dataGridView_historial.SelectedCells[0].OwningRow;
                codigo = fila.Cells["Código Historial"].Value.ToString();
                comboBox_patente.Text          = fila.Cells["Patente"].Value.ToString();
                comboBox_movimiento.Text       = fila.Cells["Tipo Movimiento"].Value.ToString();
                // The text is parsed with the current culture, so it must match the format the
                // grid shows.
                dateTimePicker_fecha.Value     = DateTime.Parse(fila.Cells["Fecha"].Value.ToString());
                textBox_kilometraje.Text       = fila.Cells["Kilometraje"].Value.ToString();
                textBox_neto.Text              = fila.Cells["Neto"].Value.ToString();
                textBox_iva.Text               = fila.Cells["IVA"].Value.ToString();
                textBox_total.Text             = fila.Cells["Total"].Value.ToString();
                richTextBox_observacion.Text   = fila.Cells["Descripción Movimiento"].Value.ToString();
                // Boolean.Parse accepts only text such as "True" or "False", ignoring case; any
                // other value throws and stops the load here.
                checkBox_vigente.Checked       = Boolean.Parse(fila.Cells["Vigente"].Value.ToString());
                textBox_razonSocial.Text       = fila.Cells["Proveedor"].Value.ToString();
                // For "12345678-9", rut[0] is "12345678" and the check digit is "9"; text without
                // a dash leaves the check digit empty.
                string[] rut = fila.Cells["Rut Proveedor"].Value.ToString().Split('-');
                textBox_rut.Text               = rut[0];
                textBox_dv.Text                = rut.Length > 1 ? rut[1] : "";
                textBox_direccion.Text         = fila.Cells["Dirección Proveedor"].Value.ToString();
                detalles.Clear();
                foreach (DataRow d in new BD_Historial().getListadoDetalle(codigo).Rows)
                    detalles.Rows.Add(d["Descripción"], d["Cantidad"], d["Valor"]);
                listarArchivos();
            }
            catch
            {
            }
        }
        //------------------------------------
        private void button_agregarDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                // Quantity and value pass through the Obj_Historial properties before the row is
                // added; if a setter throws, no row is added and the text boxes keep their input.
                Obj_Historial detalle = new Obj_Historial();
                detalle.Descripcion_Detalle = textBox_detDescripcion.Text;
                detalle.Cantidad_Detalle    = textBox_detCantidad.Text;
                detalle.Valor_Detalle       = textBox_detValor.Text;
                detalles.Rows.Add(textBox_detDescripcion.Text.ToUpper().Trim(), detalle.Cantidad_Detalle, detalle.Valor_Detalle);
                textBox_detDescripcion.Clear();
                textBox_detCantidad.Clear();
                textBox_detValor.Clear();
            }
            catch
            {
            }
        }

        private void button_agregarArchivo_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialogo = new OpenFileDialog();
            // For C:\docs\factura.pdf this adds folder C:\docs, name factura and extension .pdf,
            // with the dot, and an empty code until saved.
            if (dialogo.ShowDialog() == DialogResult.OK)
                archivos.Rows.Add("", Path.GetDirectoryName(dialogo.FileName), Path.GetFileNameWithoutExtension(dialogo.FileName), Path.GetExtension(dialogo.FileName));
        }

        private void button_abrirArchivo_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the code of the selected attachment row; a file added from disk and not yet
                // saved has an empty code here.
                new BD_Historial().getArchivo(dataGridView_archivos.SelectedCells[0].OwningRow.Cells["Código Adjunto"].Value.ToString());
            }
            catch
            {
            }
        }

        private void button_eliminarArchivo_Click(object sender, EventArgs e)
        {
            try
            {
                new BD_Historial().delAdjunto(dataGridView_archivos.SelectedCells[0].OwningRow.Cells["Código Adjunto"].Value.ToString());
                // Reloading from the database also removes any unsaved rows added from disk.
                listarArchivos();
            }
            catch
            {
            }
        }
        //------------------------------------
        private static string nulo(string valor)
        {
            // Turns an empty field into the text "null", so "" becomes "null" while whitespace or
            // any other text passes unchanged; a null argument throws.
            return valor.Equals("") ? "null" : valor;
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Historial historial = new Obj_Historial();
                // The record code is set only when editing an existing movement.
                if (codigo != null)
                    historial.Cod_Historial = codigo;
                // The date is sent as a short date string in the current culture, without the
                // time.
                historial.Fecha       = dateTimePicker_fecha.Value.ToShortDateString();
                historial.Kilometraje = textBox_kilometraje.Text;
                historial.Neto        = textBox_neto.Text;
                historial.IVA         = textBox_iva.Text;
                historial.Total       = textBox_total.Text;
                historial.Observacion = richTextBox_observacion.Text;
                // Runs after neto, IVA and total are assigned; if it throws, nothing is saved and
                // the form keeps its data.
                historial.ValidarNeto();
                historial.Vigente     = checkBox_vigente.Checked;
                Obj_Movimiento movimiento = new Obj_Movimiento();
                movimiento.Descripcion = comboBox_movimiento.Text;
                Obj_Proveedor proveedor = new Obj_Proveedor();
                proveedor.Razon_Social = nulo(textBox_razonSocial.Text);
                proveedor.RUT          = nulo(textBox_rut.Text);
                proveedor.DV           = nulo(textBox_dv.Text);
                proveedor.Direccion    = nulo(textBox_direccion.Text);
                Obj_Vehiculo vehiculo = new Obj_Vehiculo();
                vehiculo.Patente = comboBox_patente.Text;
                // codigo picks the mode: null inserts a new movement, and anything else updates
                // the loaded one together with its files and detail lines.
                new BD_Historial().setHistorial(historial, movimiento, proveedor, vehiculo, archivos, detalles, codigo == null ? "Insertar" : "Actualizar");
                new S_Excepcion("I", "Movimiento guardado con éxito");
                // The form is cleared only after setHistorial returns without throwing.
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

        private void button_anular_Click(object sender, EventArgs e)
        {
            try
            {
                Obj_Historial historial = new Obj_Historial();
                // With no loaded movement, an empty code is passed on.
                historial.Cod_Historial = codigo ?? "";
                new BD_Historial().anularHistorial(historial);
                new S_Excepcion("I", "Movimiento anulado");
                limpiar();
            }
            catch
            {
            }
        }
        //------------------------------------
        private void imprimir(bool preliminar)
        {
            try
            {
                Obj_Historial historial = new Obj_Historial();
                historial.Cod_Historial = codigo ?? "";
                BD_Historial bd = new BD_Historial();
                DataTable datos = bd.getPrintHistorial(historial.Cod_Historial);
                // Zero rows raises an error message that the catch below absorbs, so nothing is
                // previewed or printed.
                if (datos.Rows.Count == 0)
                    throw new S_Excepcion("E", "El movimiento no existe o está anulado");
                DataTable detalle = bd.getPrintDetalle(historial.Cod_Historial);
                // The logo is fetched using the second column of the first print row.
                byte[] logo = new BD_Empresa().getLogo(datos.Rows[0][1].ToString());
                // Preview passes this form along, while direct printing does not.
                if (preliminar)
                    new P_OrdenTrabajo().Preliminar(datos, detalle, logo, this);
                else
                    new P_OrdenTrabajo().Imprimir(datos, detalle, logo);
            }
            catch
            {
            }
        }

        private void button_preliminar_Click(object sender, EventArgs e)
        {
            imprimir(true);
        }

        private void button_imprimir_Click(object sender, EventArgs e)
        {
            imprimir(false);
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            Dispose();
        }
    }
}
