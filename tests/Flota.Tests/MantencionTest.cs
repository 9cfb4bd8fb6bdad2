/*
 * Exercises the maintenance forms for suppliers and user logins through their UI, checking the
 * dialog messages and then either the stored rows or the access rights that result. The supplier
 * test walks a rejected check digit, a successful insert, a duplicate and an edit, then reads the
 * row back through BD_Proveedor. The login test keeps switching connections between the default
 * account (BaseDatos.Conectar with no arguments) and the login it creates, so that each save runs
 * under the right account and each new login is actually tried. Dispose disconnects and releases
 * the dialog capture.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Util;
using Xunit;
using static Flota.Tests.Formularios;

namespace Flota.Tests
{
    public class MantencionTest : System.IDisposable
    {
        private readonly Dialogos dialogos = new Dialogos();

        public void Dispose()
        {
            S_ConexionBD.Desconectar();
            dialogos.Dispose();
        }

        /// <summary>
        /// The company name is built from the trade name plus " S.A.", so two calls with different
        /// trade names also give different company names.
        /// </summary>
        private static void Llenar(Form f, string fantasia, string rut, string dv)
        {
            Escribir(f, "textBox_razonSocial", fantasia + " S.A.");
            Escribir(f, "textBox_nombreFantasia", fantasia);
            Escribir(f, "textBox_rut", rut);
            Escribir(f, "textBox_dv", dv);
            Escribir(f, "textBox_direccion", "Irarrázaval 3000");
            Escribir(f, "comboBox_comuna", "Ñuñoa");
            Escribir(f, "textBox_ciudad", "Santiago");
        }

        [Fact]
        public void Guardar_buscar_y_cambiar_un_proveedor_con_rut_validado()
        {
            BaseDatos.Conectar();
            using (G_Proveedor f = Mostrar(new G_Proveedor("Insertar")))
            {
                // Under the modulo-11 rule, 10000013 gives a remainder of 12 mod 11 = 1, so its
                // digit is 11 − 1 = 10, written K; the digit 5 is therefore rejected.
                Llenar(f, "Lubricentro Ñuñoa", "10000013", "5");
                Clic(f, "button_guardar");
                Assert.Equal("El Rut del proveedor es incorrecto", dialogos.Ultimo);
                // A lowercase k is accepted; it is read back as uppercase K further down.
                Escribir(f, "textBox_dv", "k");
                Clic(f, "button_guardar");
                Assert.Equal("Proveedor guardado con éxito", dialogos.Ultimo);
                // Same RUT with a different name must be refused as a duplicate.
                Llenar(f, "Otro Lubricentro", "10000013", "K");
                Clic(f, "button_guardar");
                Assert.Equal("Proveedor o rut ya existen.", dialogos.Ultimo);
            }
            using (G_Proveedor f = Mostrar(new G_Proveedor("Actualizar")))
            {
                Escribir(f, "textBox_filtroValor", "lubricentro");
                Clic(f, "button_filtrar");
                // Only one supplier matches, because the duplicate was never stored.
                ClicFila(f, "dataGridView_proveedores", 0);
                Assert.Equal("Ñuñoa", Control<ComboBox>(f, "comboBox_comuna").Text);
                Assert.Equal("K", Control<TextBox>(f, "textBox_dv").Text);
                Escribir(f, "textBox_ciudad", "Gran Santiago");
                Clic(f, "button_guardar");
                Assert.Equal("Proveedor guardado con éxito", dialogos.Ultimo);
            }
            DataTable proveedores = new BD_Proveedor().getProveedor("lubricentro");
            Assert.Equal(1, proveedores.Rows.Count);
            Assert.Equal("GRAN SANTIAGO", proveedores.Rows[0]["Ciudad"]);
            // The RUT is read back as number, hyphen and check digit.
            Assert.Equal("10000013-K", proveedores.Rows[0]["Rut"]);
            // Assert.Equal compares element by element, so the region 13 commune names must come
            // back in exactly this alphabetical order.
            Assert.Equal(new object[] { "Las Condes", "Maipú", "Ñuñoa", "Providencia", "Puente Alto", "Santiago" }, new BD_Util().getNombreComunas("13").ToArray());
        }

        /// <summary>
        /// Always targets the login jefe2; only the password and the jefe flag change between
        /// calls.
        /// </summary>
        private static void Usuario(Form f, string clave, bool jefe)
        {
            Escribir(f, "comboBox_usuario", "jefe2");
            Escribir(f, "textBox_contrasena", clave);
            Escribir(f, "textBox_nombreCompleto", "Marta Jefa");
            Escribir(f, "textBox_telefono", "555 1234");
            Control<CheckBox>(f, "checkBox_jefe").Checked = jefe;
        }

        [Fact]
        public void Crear_cambiar_y_eliminar_un_login()
        {
            BaseDatos.Conectar();
            // Removes both the server login and the application's USUARIO row left by earlier
            // runs; without this the first insert would hit the duplicate-name message.
            BaseDatos.Root("DROP USER IF EXISTS 'jefe2'@'%'; DELETE FROM flota.USUARIO WHERE NOMBRE_USUARIO='jefe2';");
            using (G_Usuario f = Mostrar(new G_Usuario("Insertar")))
            {
                // A password equal to the user name is rejected; StartsWith is used because the
                // message continues past this prefix.
                Usuario(f, "jefe2", true);
                Clic(f, "button_guardar");
                Assert.StartsWith("La contraseña es muy simple", dialogos.Ultimo);
                Usuario(f, "Clave.2025", true);
                Clic(f, "button_guardar");
                Assert.Equal("Usuario guardado con éxito", dialogos.Ultimo);
                Usuario(f, "Clave.2025", true);
                Clic(f, "button_guardar");
                Assert.Equal("Ese nombre de usuario ya existe", dialogos.Ultimo);
            }

            // Logging in as the new jefe enables the maintenance menu but not user administration.
            BaseDatos.Conectar("jefe2", "Clave.2025");
            using (G_Principal p = new G_Principal())
            {
                Assert.True(Menu(p, "mantencionToolStripMenuItem").Enabled);
                Assert.False(Menu(p, "usuariosToolStripMenuItem").Enabled);
            }

            // Reconnects with the default account before editing, since the jefe login could not
            // open user administration.
            BaseDatos.Conectar();
            using (G_Usuario f = Mostrar(new G_Usuario("Actualizar")))
            {
                // Picking the name in update mode loads the stored full name and the jefe flag.
                Escribir(f, "comboBox_usuario", "jefe2");
                Assert.Equal("Marta Jefa", Control<TextBox>(f, "textBox_nombreCompleto").Text);
                Assert.True(Control<CheckBox>(f, "checkBox_jefe").Checked);
                Usuario(f, "Clave.2026", false);
                Clic(f, "button_guardar");
                Assert.Equal("Usuario guardado con éxito", dialogos.Ultimo);
            }
            BaseDatos.Conectar("jefe2", "Clave.2026");
            // The new password works, and with the flag cleared the login now counts as a plain
            // user.
            Assert.True(S_NivelAcceso.Usuario());

            BaseDatos.Conectar();
            using (G_Usuario f = Mostrar(new G_Usuario("Actualizar")))
            {
                Usuario(f, "Clave.2026", false);
                Clic(f, "button_eliminar");
                Assert.Equal("Usuario eliminado con éxito", dialogos.Ultimo);
            }
            // A new start of the program has no pooled connections.
            SqlConnection.ClearAllPools();
            // After the delete, logging in with the same credentials fails.
            Assert.Throws<S_Excepcion>(() => BaseDatos.Conectar("jefe2", "Clave.2026"));
        }
    }
}
