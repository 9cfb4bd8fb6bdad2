/*
 * Exercises the BD classes directly against a live database, connecting through BaseDatos and
 * asserting on S_NivelAcceso, on the DataTables returned and on the messages captured by Dialogos.
 * Every test connects first, so none relies on a connection left by another, and Dispose
 * disconnects and releases the dialog capture after each one. Users, vehicles and providers are
 * created through the same BD methods the screens use, with Datos supplying fixed field values.
 * Errors surface as S_Excepcion together with a shown message, so tests check both the exception
 * and the captured text.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using Util;
using Xunit;

namespace Flota.Tests
{
    /// <summary>
    /// The program's BD classes against the SQL Server stand-in and MariaDB.
    /// </summary>
    public class BaseDatosTest : System.IDisposable
    {
        /// <summary>
        /// Captures the dialogs the program shows; tests read Mensajes for every text shown and
        /// Ultimo for the latest one.
        /// </summary>
        private readonly Dialogos dialogos = new Dialogos();

        /// <summary>
        /// xUnit builds a new instance per test and calls this after each, so every test ends
        /// disconnected with its captured messages released.
        /// </summary>
        public void Dispose()
        {
            S_ConexionBD.Desconectar();
            dialogos.Dispose();
        }

        [Fact]
        public void Conectar_con_clave_correcta_y_errada()
        {
            // Connects with the default credentials, which the test expects to belong to user
            // admin, whose full name is Administrador.
            BaseDatos.Conectar();
            Assert.Equal("admin", S_NivelAcceso.Nombre_Usuario);
            Assert.Equal("Administrador", new BD_Usuario().getNombresCompletos(true)[0]);

            // A wrong password must both throw and clear the session: user name and connection end
            // up null rather than keeping the previous successful login.
            Assert.Throws<S_Excepcion>(() => BaseDatos.Conectar(BaseDatos.Admin, "Errada.123"));
            Assert.Contains("Error al conectar, verifique su nombre de usuario y contraseña", dialogos.Mensajes);
            Assert.Null(S_NivelAcceso.Nombre_Usuario);
            Assert.Null(S_ConexionBD.getConexion());
        }

        [Fact]
        public void Roles_de_administrador_jefe_y_usuario()
        {
            BaseDatos.Conectar();
            // Drops both logins and their USUARIO rows first, so the Insertar calls below do not
            // collide with rows left by an earlier run.
            BaseDatos.Root("DROP USER IF EXISTS 'jefa'@'%', 'chofer'@'%'; DELETE FROM flota.USUARIO WHERE NOMBRE_USUARIO IN ('jefa','chofer');");
            foreach (string nombre in new[] { "jefa", "chofer" })
            {
                Obj_Usuario u = new Obj_Usuario();
                u.Nombre_usuario = nombre;
                u.Contrasena = "Clave.2024";
                u.Nombre_Completo = "Prueba " + nombre;
                u.Telefono = "555";
                // Only jefa gets the Jefe flag, giving one boss and one plain user to compare.
                u.Jefe = nombre == "jefa";
                new BD_Usuario().setUsuario(u, "Insertar");
            }
            // Still connected as admin here, so Administrador holds while Jefe does not; each
            // login maps to a single role.
            Assert.True(S_NivelAcceso.Administrador());
            Assert.False(S_NivelAcceso.Jefe());

            // Reconnecting as another login switches S_NivelAcceso to that user's role without an
            // explicit Desconectar.
            BaseDatos.Conectar("jefa", "Clave.2024");
            Assert.True(S_NivelAcceso.Jefe());
            Assert.False(S_NivelAcceso.Administrador());
            Assert.False(S_NivelAcceso.Usuario());

            BaseDatos.Conectar("chofer", "Clave.2024");
            Assert.True(S_NivelAcceso.Usuario());
            Assert.False(S_NivelAcceso.Jefe());
        }

        [Fact]
        public void Vista_con_filtro_exec_con_codigo_y_error_del_negocio()
        {
            BaseDatos.Conectar();
            Datos.Vehiculo("CD5678", "3");
            // The filter cd56 is lowercase and partial, so the plate search is expected to ignore
            // case and match a substring.
            DataTable vehiculos = new BD_Vehiculo().getVehiculos("cd56", "Cualquiera", null);
            Assert.Equal(1, vehiculos.Rows.Count);
            Assert.Equal("Transportes Ejemplo", vehiculos.Rows[0]["Empresa"]);
            Assert.Equal("Arriendos del Sur", vehiculos.Rows[0]["Empresa Usuaria"]);
            // Datos.Vehiculo stores the date as the text 15-03-2019; the view returns it as a
            // DateTime for 15 March 2019, read day first.
            Assert.Equal(new System.DateTime(2019, 3, 15), vehiculos.Rows[0]["Fecha Adquisición"]);
            Assert.Equal(true, vehiculos.Rows[0]["Vigente"]);
            Assert.Equal(0, new BD_Vehiculo().getVehiculos("ZZZ", "Cualquiera", null).Rows.Count);

            Obj_Proveedor p = Datos.Proveedor("Copec Matta", "96000000", "5");
            new BD_Proveedor().setProveedor(p, "Insertar");
            Obj_Vehiculo v = new Obj_Vehiculo();
            v.Patente = "CD5678";
            Obj_OrdenCombustible o = new Obj_OrdenCombustible();
            o.Kilometraje = "1200";
            o.Chofer = "Juan Pérez";
            // The literal "null" strings leave the invoice fields unset, which is what keeps this
            // order in the incomplete list below.
            o.Litros = "null";
            o.PrecioUnitario = "null";
            o.NumeroFactura = "null";
            o.TipoDocumento = "null";
            o.FechaFactura = "null";
            BD_Combustible bd = new BD_Combustible();
            // Called before any order exists, this must not throw; the same call after the insert
            // does.
            bd.getCantidadOrdenesIncompletas("CD5678");
            // setOrdenCombustible returns the generated code, which must equal the code of the
            // single incomplete order listed for the plate.
            string codigo = bd.setOrdenCombustible(o, v, p, "Insertar");
            Assert.Equal(codigo, bd.getOrdenesIncompletas("CD5678").Rows[0]["Código Orden Combustible"].ToString());

            // With one incomplete order present, the check throws and shows a message starting
            // with the expected text.
            Assert.Throws<S_Excepcion>(() => bd.getCantidadOrdenesIncompletas("CD5678"));
            Assert.StartsWith("El vehículo tiene una orden de combustible incompleta", dialogos.Ultimo);
        }

        [Fact]
        public void Clave_duplicada()
        {
            BaseDatos.Conectar();
            new BD_Proveedor().setProveedor(Datos.Proveedor("Shell Prat", "76543210", "3"), "Insertar");
            // Same RUT 76543210 under another name: the duplicate is reported with the program's
            // own message, not a raw database error.
            Assert.Throws<S_Excepcion>(() => new BD_Proveedor().setProveedor(Datos.Proveedor("Shell Otra", "76543210", "3"), "Insertar"));
            Assert.Equal("Proveedor o rut ya existen.", dialogos.Ultimo);
        }

        [Fact]
        public void Parametros_varbinary_y_transaccion()
        {
            BaseDatos.Conectar();
            // Loads companies and addresses so that company 1 and its logo exist.
            new BD_Empresa().sincroEmpresaDireccion();
            byte[] logo = new BD_Empresa().getLogo("1");
            // Only the first four bytes are compared, against a fixed signature.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, new[] { logo[0], logo[1], logo[2], logo[3] });
            // Looking the logo up by company name must return the same bytes as looking it up by
            // code 1.
            Assert.Equal(logo, new BD_Empresa().getLogo(new Obj_Compras.Obj_Empresa { Nombre_Fantasia = "Transportes Ejemplo" }));

            Datos.Vehiculo("FGHJ56", "3");
            Obj_Historial h = new Obj_Historial();
            // Dates in these objects are text in dd-MM-yyyy form.
            h.FechaDT = "10-05-2021";
            h.Kilometraje = "5000";
            h.Neto = "1000";
            h.IVA = "190";
            h.Total = "1190";
            h.Observacion = "Factura escaneada";
            h.Vigente = true;
            Obj_Movimiento m = new Obj_Movimiento();
            m.Descripcion = "Chofer";
            Obj_Vehiculo v = new Obj_Vehiculo();
            v.Patente = "FGHJ56";
            // A 20000-byte blob with seeded random content, so the byte-for-byte comparison below
            // gives the same result on every run.
            byte[] archivo = new byte[20000];
            new System.Random(1).NextBytes(archivo);
            List<Flota.Obj_Adjunto> adjuntos = new List<Flota.Obj_Adjunto> { new Flota.Obj_Adjunto { NombreArchivo = "factura", ExtensionArchivo = ".pdf", Archivo = archivo } };
            new BD_Historial().setAdjunto(h, m, v, adjuntos);

            DataTable lista = new BD_Historial().getListadoArchivosPatente("FGHJ56");
            Assert.Equal("factura", lista.Rows[0]["Nombre Archivo"]);
            string id = lista.Rows[0]["Código Adjunto"].ToString();
            // Reads the stored blob back with plain SQL by its ID and compares every byte with
            // what was sent.
            Assert.Equal(archivo, (byte[])new S_ConsultasGenericas().Consultas_1_Dimension(S_ConexionBD.getConexion(), "select ARCHIVO from ADJUNTO where ID_ADJUNTO=" + id)[0]);

            // A failure inside the transaction leaves nothing behind.
            Assert.ThrowsAny<System.Exception>(() => new BD_Historial().setAdjunto(h, m, v, new List<Flota.Obj_Adjunto> { adjuntos[0], adjuntos[0] }));
            // Attaching the same file twice fails partway; one attachment and one history row
            // remaining show that the whole setAdjunto call was undone, including the history
            // record it would have added.
            Assert.Equal(1, new BD_Historial().getListadoArchivosPatente("FGHJ56").Rows.Count);
            Assert.Equal(1, new BD_Historial().getHistorial("FGHJ56", "Cualquiera", null).Rows.Count);
        }
    }
}
