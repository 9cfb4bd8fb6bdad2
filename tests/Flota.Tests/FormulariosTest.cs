/*
 * Tests the windows as a user drives them: the main window connecting through G_Conectar and
 * enabling menus, an expired password being changed in G_CambiaPassword, and a vehicle inserted
 * and then updated in G_Vehiculo. Modal dialogs are answered by actions registered with
 * dialogos.Al before they open. Results are checked on controls, on the status bar text and on
 * rows read back with BD_Vehiculo.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;
using static Flota.Tests.Formularios;

namespace Flota.Tests
{
    /// <summary>
    /// Jobs 2 to 5 as a user runs them: the main window, the connect dialog, an expired password,
    /// and registering, finding and updating a vehicle.
    /// </summary>
    public class FormulariosTest : System.IDisposable
    {
        private readonly Dialogos dialogos = new Dialogos();

        public void Dispose()
        {
            S_ConexionBD.Desconectar();
            dialogos.Dispose();
        }

        /// <summary>
        /// Fills the connect dialog with the test server and the given credentials, then clicks
        /// connect.
        /// </summary>
        private static void Conectar(G_Conectar f, string usuario, string clave)
        {
            Escribir(f, "textBox_servidor", BaseDatos.Servidor);
            Escribir(f, "textBox_usuario", usuario);
            Escribir(f, "textBox_contrasena", clave);
            Clic(f, "button_conectar");
        }

        [Fact]
        public void Conectar_habilita_los_menus_del_rol_y_desconectar_los_quita()
        {
            BaseDatos.Conectar();
            // Connects then disconnects, so the main window opens with no session and the
            // registered G_Conectar action supplies the login.
            S_ConexionBD.Desconectar();
            using (G_Principal p = new G_Principal())
            {
                dialogos.Al<G_Conectar>(f => Conectar(f, BaseDatos.Admin, BaseDatos.ClaveAdmin));
                Mostrar(p);
                // The login may finish after Mostrar returns, so messages are pumped for up to 50
                // × 100 ms = 5 seconds until a user name is set.
                for (int i = 0; i < 50 && S_NivelAcceso.Nombre_Usuario == null; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                // One more pump lets the menus and status bar refresh after the connection.
                Application.DoEvents();
                Assert.True(Menu(p, "vehiculosToolStripMenuItem").Enabled);
                Assert.False(Menu(p, "conectarToolStripMenuItem").Enabled);
                Assert.Equal("Conectado: Administrador", ((StatusStrip)p.Controls.Find("statusStrip1", true)[0]).Items[0].Text);

                // Disconnecting disables the role menus again and resets the status text.
                Menu(p, "desconectarToolStripMenuItem").PerformClick();
                Assert.False(Menu(p, "vehiculosToolStripMenuItem").Enabled);
                Assert.Equal("Desconectado", ((StatusStrip)p.Controls.Find("statusStrip1", true)[0]).Items[0].Text);
            }
        }

        [Fact]
        public void Clave_caducada_se_cambia_y_se_conecta_con_la_nueva()
        {
            BaseDatos.Conectar();
            // The login's password is marked expired on the server, and its USUARIO row carries
            // flag 1, which the test later sees as Jefe.
            BaseDatos.Root("DROP USER IF EXISTS 'caduca'@'%'; CREATE USER 'caduca'@'%' IDENTIFIED BY 'Vieja.123';" +
                " GRANT SELECT, INSERT, UPDATE, DELETE, EXECUTE ON flota.* TO 'caduca'@'%'; ALTER USER 'caduca'@'%' PASSWORD EXPIRE;" +
                " DELETE FROM flota.USUARIO WHERE NOMBRE_USUARIO='caduca'; INSERT INTO flota.USUARIO VALUES ('caduca','Clave Caducada','',1,0,NULL);");
            // Disconnects so that only the dialog's own connection attempts are tested.
            S_ConexionBD.Desconectar();
            dialogos.Al<G_CambiaPassword>(f =>
            {
                Escribir(f, "textBox_contrasena", "Nueva.456");
                Clic(f, "button_guardar");
            });
            using (G_Conectar c = Mostrar(new G_Conectar()))
            {
                // Connecting with the old password opens G_CambiaPassword; after the change the
                // user is still not logged in and the connect dialog stays open for a retry.
                Conectar(c, "caduca", "Vieja.123");
                Assert.Contains("Contraseña cambiada con éxito.\nConéctese con la nueva contraseña.", dialogos.Mensajes);
                Assert.Null(S_NivelAcceso.Nombre_Usuario);
                Assert.True(c.Visible);

                // With the new password the connection succeeds and the dialog hides itself.
                Conectar(c, "caduca", "Nueva.456");
                Assert.Equal("caduca", S_NivelAcceso.Nombre_Usuario);
                Assert.True(S_NivelAcceso.Jefe());
                Assert.False(c.Visible);
            }
        }

        /// <summary>
        /// Fills every vehicle field; the company, address and user-company names must exist, which
        /// sincroEmpresaDireccion ensures first.
        /// </summary>
        private static void Llenar(Form f, string patente, string dv, string color)
        {
            Escribir(f, "textBox_patente", patente);
            Escribir(f, "textBox_patenteDV", dv);
            Escribir(f, "comboBox_tipoVehiculo", "Furgón");
            Escribir(f, "textBox_marca", "Peugeot");
            Escribir(f, "textBox_modelo", "Partner");
            Escribir(f, "textBox_anio", "2018");
            Escribir(f, "textBox_Nmotor", "MOT-1");
            Escribir(f, "textBox_Nchasis", "CHA-1");
            Escribir(f, "textBox_color", color);
            // The date picker is set directly rather than typed.
            Control<DateTimePicker>(f, "dateTimePicker_fechaAdquisicion").Value = new System.DateTime(2018, 6, 30);
            Escribir(f, "comboBox_tipoCombustible", "Diesel");
            Escribir(f, "comboBox_empresa", "Transportes Ejemplo");
            Escribir(f, "comboBox_direccion", "Camino a Melipilla 9000");
            Escribir(f, "comboBox_empresaUsuaria", "Distribuidora Norte");
        }

        [Fact]
        public void Ingresar_buscar_y_actualizar_un_vehiculo()
        {
            BaseDatos.Conectar();
            new BD_Empresa().sincroEmpresaDireccion();
            using (G_Vehiculo f = Mostrar(new G_Vehiculo("Insertar")))
            {
                Llenar(f, "HJKL34", "2", "Rojo");
                Clic(f, "button_guardar");
                Assert.Equal("Vehículo guardado con éxito", dialogos.Ultimo);
                // After a successful insert the form clears its fields.
                Assert.Equal("", Control<TextBox>(f, "textBox_patente").Text);
            }
            DataRow fila = new BD_Vehiculo().getVehiculos("HJKL34", "Cualquiera", null).Rows[0];
            Assert.Equal("Camino a Melipilla 9000", fila["Dirección"]);
            Assert.Equal("Distribuidora Norte", fila["Empresa Usuaria"]);
            Assert.Equal(new System.DateTime(2018, 6, 30), fila["Fecha Adquisición"]);

            using (G_Vehiculo f = Mostrar(new G_Vehiculo("Actualizar")))
            {
                Escribir(f, "textBox_filtroValor", "HJKL");
                Clic(f, "button_filtrar");
                // Clicking the found row loads the vehicle into the form, address included.
                ClicFila(f, "dataGridView_vehiculos", 0);
                Assert.Equal("HJKL34", Control<TextBox>(f, "textBox_patente").Text);
                Assert.Equal("Camino a Melipilla 9000", Control<ComboBox>(f, "comboBox_direccion").Text);
                Escribir(f, "textBox_color", "Verde");
                Clic(f, "button_guardar");
                Assert.Equal("Vehículo guardado con éxito", dialogos.Ultimo);
            }
            fila = new BD_Vehiculo().getVehiculos("HJKL34", "Cualquiera", null).Rows[0];
            // The colour typed as Verde is stored upper-cased, and the update leaves the address
            // unchanged.
            Assert.Equal("VERDE", fila["Color"]);
            Assert.Equal("Camino a Melipilla 9000", fila["Dirección"]);
        }
    }
}
