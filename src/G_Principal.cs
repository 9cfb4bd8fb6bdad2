/*
 * Acts as the application's main window. On construction, and after every connect or disconnect,
 * it enables each menu from the role checks in S_NivelAcceso and shows the current user in the
 * status bar. When the window first appears, it closes the splash screen and opens the login
 * dialog at once. Every other menu item opens its own child form, owned by this window, and passes
 * "Insertar" or "Actualizar" to the forms that take a mode.
 */
using System;
using System.Windows.Forms;

namespace Flota
{
    public partial class G_Principal : Form
    {
        public G_Principal()
        {
            InitializeComponent();
            // This must follow InitializeComponent because setMenus touches the menu items created
            // there.
            setMenus();
        }
        //------------------------------------
        /// <summary>
        /// Nada funciona antes de conectarse salvo Sistema. Conectado, los menús siguen el rol del
        /// usuario y la barra de estado lo nombra.
        /// </summary>
        private void setMenus()
        {
            // Being connected is judged only by Nombre_Usuario being non-null, while each role
            // flag is read on its own, so a menu's state comes from both checks together.
            bool conectado = S_NivelAcceso.Nombre_Usuario != null;
            bool administrador = S_NivelAcceso.Administrador();
            bool jefe = S_NivelAcceso.Jefe();
            bool usuario = S_NivelAcceso.Usuario();
            conectarToolStripMenuItem.Enabled = !conectado;
            desconectarToolStripMenuItem.Enabled = conectado;
            vehiculosToolStripMenuItem.Enabled = administrador || jefe;
            combustibleToolStripMenuItem.Enabled = administrador || jefe || usuario;
            historialToolStripMenuItem.Enabled = administrador || jefe || usuario;
            tiposMovimientoToolStripMenuItem.Enabled = administrador || jefe;
            mantencionToolStripMenuItem.Enabled = administrador || jefe;
            // The administrator role alone reaches user management, and it is the only item that
            // separates administrador from jefe.
            usuariosToolStripMenuItem.Enabled = administrador;
            consultasToolStripMenuItem.Enabled = administrador || jefe || usuario;
            // The label is set to "Desconectado" first so that after a disconnect no earlier name
            // stays visible.
            toolStripStatusLabel_usuario.Text = "Desconectado";
            if (conectado)
            {
                try
                {
                    // Any exception here, including indexing [0] when no name comes back, falls
                    // through to the bare login name below.
                    toolStripStatusLabel_usuario.Text = "Conectado: " + new BD_Usuario().getNombresCompletos(true)[0].ToString();
                }
                catch
                {
                    toolStripStatusLabel_usuario.Text = "Conectado: " + S_NivelAcceso.Nombre_Usuario;
                }
            }
        }
        //------------------------------------
        private void G_Principal_Shown(object sender, EventArgs e)
        {
            Program.CloseSplash();
            Activate();
            // Clicking the item reuses its handler, so the modal login opens right after the
            // window shows and the menus refresh once it closes.
            conectarToolStripMenuItem.PerformClick();
        }

        private void conectarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until G_Conectar closes, so setMenus then reads whatever login
            // state the dialog left.
            new G_Conectar().ShowDialog(this);
            setMenus();
        }

        private void desconectarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            S_ConexionBD.Desconectar();
            setMenus();
        }

        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        //------------------------------------
        private void ingresarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show is non-modal and each click creates a new form, so several copies can be open
            // at once.
            new G_Vehiculo("Insertar").Show(this);
        }

        private void actualizarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_Vehiculo("Actualizar").Show(this);
        }

        private void combustibleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_OrdenCombustible().Show(this);
        }

        private void ingresarTipoMovimientoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_TipoMovimiento("Insertar").Show(this);
        }

        private void actualizarTipoMovimientoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_TipoMovimiento("Actualizar").Show(this);
        }

        private void movimientosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_Historial().Show(this);
        }

        private void ingresarProveedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_Proveedor("Insertar").Show(this);
        }

        private void actualizarProveedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_Proveedor("Actualizar").Show(this);
        }

        private void ingresarUsuarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_Usuario("Insertar").Show(this);
        }

        private void actualizarUsuarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_Usuario("Actualizar").Show(this);
        }

        private void consultasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new G_Consulta().Show(this);
        }
    }
}
