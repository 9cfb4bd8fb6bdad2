/*
 * Runs one of a fixed set of read-only queries chosen by name and shows the returned DataTable in
 * the grid, with consultar mapping the combo text to a BD_ call. Administrators also get Registro,
 * and administrators or Jefe can run sincroEmpresaDireccion and then see the Empresas list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Flota
{
    public partial class G_Consulta : Form
    {
        public G_Consulta()
        {
            InitializeComponent();
            // Registro is appended after the designer items, so it is the last entry and reaches
            // consultar's default branch.
            if (S_NivelAcceso.Administrador())
                comboBox_consulta.Items.Add("Registro");
            button_sincronizar.Visible = S_NivelAcceso.Administrador() || S_NivelAcceso.Jefe();
            comboBox_filtro.DataSource = new BD_Util().getListaNombresFiltros();
            // Moving from no selection to index 0 fires SelectedIndexChanged, which hides
            // comboBox_filtro for Vehículos and leaves the grid empty until Filtrar is pressed.
            comboBox_consulta.SelectedIndex = 0;
        }
        //------------------------------------
        private void comboBox_consulta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the territory query filters by a chosen column.
            comboBox_filtro.Visible = comboBox_consulta.Text.Equals("Territorio");
            if (dataGridView_consulta.Rows.Count > 0)
                dataGridView_consulta.CurrentCell = dataGridView_consulta[0, 0];
            // Unbinding on every change keeps rows of the previous query from showing under the
            // new name.
            dataGridView_consulta.DataSource = null;
        }

        private DataTable consultar(string consulta, string filtro)
        {
            // Vehicle and fuel queries pass Cualquiera and null as fixed extra arguments;
            // Territorio uses the chosen column name plus four empty strings; any unmatched text,
            // such as Registro, goes to getRegistro.
            switch (consulta)
            {
                case "Vehículos": return new BD_Vehiculo().getVehiculos(filtro, "Cualquiera", null);
                case "Órdenes de combustible": return new BD_Combustible().getOrdenCombustible(filtro, "Cualquiera", null);
                case "Informe de combustible": return new BD_Combustible().getInformeOrdenesCombustible(filtro, "Cualquiera", null);
                case "Estadística de un vehículo": return new BD_Vehiculo().getEstadistica(filtro);
                case "Gastos e ingresos de un vehículo": return new BD_Vehiculo().getResumenGastosIngresos(filtro);
                case "Empresas": return new BD_Empresa().getEmpresas(filtro);
                case "Empresas y direcciones": return new BD_Empresa().getEmpresaDireccion(filtro);
                case "Direcciones": return new BD_Direccion().getDirecciones(filtro);
                case "Territorio": return new BD_Util().buscarTerritorio(comboBox_filtro.Text, filtro, "", "", "", "");
                default: return new BD_Util().getRegistro(filtro);
            }
        }

        private void button_filtrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // If consultar throws, the assignment never happens and the grid keeps its
                // previous data.
                dataGridView_consulta.DataSource = consultar(comboBox_consulta.Text, textBox_filtroValor.Text);
            }
            catch
            {
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void button_sincronizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                new BD_Empresa().sincroEmpresaDireccion();
                // Selecting Empresas fires SelectedIndexChanged and clears the grid; with the
                // keyword emptied, PerformClick reloads it through button_filtrar_Click. A failed
                // sync skips all three steps.
                comboBox_consulta.Text = "Empresas";
                textBox_filtroValor.Clear();
                button_filtrar.PerformClick();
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
