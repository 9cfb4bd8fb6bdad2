/*
 * Builds an Obj_Conectar from the three text boxes, asks BD_Conectar to connect, and closes only
 * when S_ConexionBD then holds a connection.
 */
using System;
using System.Windows.Forms;

namespace Flota
{
    public partial class G_Conectar : Form
    {
        public G_Conectar()
        {
            InitializeComponent();
        }
        //------------------------------------
        private void button_conectar_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, whether the attempt succeeds, fails or
                // throws.
                Cursor = Cursors.WaitCursor;
                Obj_Conectar conectar = new Obj_Conectar();
                conectar.Servidor       = textBox_servidor.Text;
                conectar.Nombre_Usuario = textBox_usuario.Text;
                conectar.Contrasena     = textBox_contrasena.Text;
                new BD_Conectar().Conectar(conectar);
                // After a password change the connection is closed again, and the dialog stays
                // open so that the user connects with the new password.
                if (S_ConexionBD.getConexion() != null)
                {
                    // setVersion runs only with a live connection and before Close; an exception
                    // anywhere in the attempt skips it and keeps the form open.
                    new BD_Usuario().setVersion();
                    Close();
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
        private void button_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
