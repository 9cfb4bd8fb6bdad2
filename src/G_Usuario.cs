/*
 * Adds, edits or deletes a user record through BD_Usuario. The constructor's contexto sets the
 * mode: with "Actualizar" the delete button is shown, the user combo is filled with the names from
 * BD_Usuario, and picking a name loads that user's details. In any other mode the combo only takes
 * a new name typed in. Saving and deleting both go through guardar, which copies every field into
 * an Obj_Usuario and passes it to setUsuario with an option. The option is contexto for saving and
 * "Eliminar" for deleting.
 */
using System;
using System.Windows.Forms;
using Util;

namespace Flota
{
    public partial class G_Usuario : Form
    {
        /// <summary>
        /// Passed unchanged to setUsuario when saving, so it also tells BD_Usuario which operation
        /// to run.
        /// </summary>
        private string contexto;
        public G_Usuario(string contexto)
        {
            InitializeComponent();
            this.contexto = contexto;
            // Only an existing user can be deleted, so the button exists only in update mode.
            button_eliminar.Visible = contexto.Equals("Actualizar");
            if (contexto.Equals("Actualizar"))
                setDatos();
        }
        //------------------------------------
        private void setDatos()
        {
            try
            {
                comboBox_usuario.DataSource = new BD_Usuario().getNombresUsuarios();
            }
            catch
            {
            }
        }

        /// <summary>
        /// In update mode the name list is reloaded, so an added or deleted user shows up in the
        /// combo.
        /// </summary>
        private void limpiar()
        {
            comboBox_usuario.Text = "";
            textBox_contrasena.Clear();
            textBox_nombreCompleto.Clear();
            textBox_telefono.Clear();
            checkBox_jefe.Checked = false;
            checkBox_administrador.Checked = false;
            if (contexto.Equals("Actualizar"))
                setDatos();
        }

        private void comboBox_usuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Outside update mode the typed name is a new user, so there is nothing to look
                // up.
                if (!contexto.Equals("Actualizar"))
                    return;
                string[,] datos = new BD_Usuario().getDatosUsuario(comboBox_usuario.Text);
                textBox_nombreCompleto.Text    = datos[0, 0];
                textBox_telefono.Text          = datos[0, 1];
                // Boolean.Parse accepts only "True" or "False" (any case). Any other text throws,
                // and the fields already set keep their new values.
                checkBox_jefe.Checked          = Boolean.Parse(datos[0, 2]);
                checkBox_administrador.Checked = Boolean.Parse(datos[0, 3]);
            }
            catch
            {
            }
        }
        //------------------------------------
        private void guardar(string opcion)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Obj_Usuario usuario = new Obj_Usuario();
                usuario.Nombre_usuario  = comboBox_usuario.Text;
                usuario.Contrasena      = textBox_contrasena.Text;
                usuario.Nombre_Completo = textBox_nombreCompleto.Text;
                usuario.Telefono        = textBox_telefono.Text;
                usuario.Jefe            = checkBox_jefe.Checked;
                usuario.Administrador   = checkBox_administrador.Checked;
                new BD_Usuario().setUsuario(usuario, opcion);
                // Reached only after setUsuario returns, so the message and the clearing happen
                // only on success.
                new S_Excepcion("I", opcion.Equals("Eliminar") ? "Usuario eliminado con éxito" : "Usuario guardado con éxito");
                limpiar();
            }
            catch
            {
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor is always removed.
                Cursor = Cursors.Default;
            }
        }

        private void button_guardar_Click(object sender, EventArgs e)
        {
            guardar(contexto);
        }

        private void button_eliminar_Click(object sender, EventArgs e)
        {
            guardar("Eliminar");
        }

        private void button_cerrar_Click(object sender, EventArgs e)
        {
            // Disposing the form also closes it.
            Dispose();
        }
    }
}
