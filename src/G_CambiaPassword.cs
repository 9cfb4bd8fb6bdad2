/*
 * Saves a new password for an expired account through BD_Usuario, using the cadena given at
 * construction, and drops the database connection whenever the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace Flota
{
    /// <summary>
    /// Cambia una contraseña caducada. Al cerrarse desconecta, y el usuario se conecta de nuevo.
    /// </summary>
    public partial class G_CambiaPassword : Form
    {
        private string cadena;
        public G_CambiaPassword(string cadena)
        {
            InitializeComponent();
            this.cadena = cadena;
        }
        //------------------------------------
        private void button_guardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Contrasena is filled in; the stored cadena is passed alongside it.
                Obj_Usuario usuario = new Obj_Usuario();
                usuario.Contrasena = textBox_contrasena.Text;
                new BD_Usuario().setCambiaContrasena(cadena, usuario);
                new Util.S_Excepcion("I", "Contraseña cambiada con éxito.\nConéctese con la nueva contraseña.");
                // Reached only when the save returns normally, so a thrown error leaves the dialog
                // open for another try.
                Close();
            }
            catch
            {
            }
        }
        //------------------------------------
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void G_CambiaPassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fires on every way of closing, including Escape through CancelButton.
            S_ConexionBD.Desconectar();
        }
    }
}
