/*
 * Checks without a database the validation and formatting rules in the Obj_ value objects and the
 * S_ helpers. A setter either turns its input into the SQL literal the object hands out (quoted,
 * trimmed, often uppercased, with apostrophes doubled, or the bare word null) or rejects it with
 * S_Excepcion. Each rejection is checked against the exact message the user sees. Rechaza pairs
 * the thrown exception with the text the dialog capture recorded for it.
 */
using Flota;
using Util;
using Xunit;

namespace Flota.Tests
{
    public class ReglasTest : System.IDisposable
    {
        private readonly Dialogos dialogos = new Dialogos();

        public void Dispose()
        {
            dialogos.Dispose();
        }

        /// <summary>
        /// Reads Ultimo only after the throw, so the message returned is the one raised by this
        /// action.
        /// </summary>
        private string Rechaza(System.Action accion)
        {
            Assert.Throws<S_Excepcion>(accion);
            return dialogos.Ultimo;
        }

        [Fact]
        public void Rut_modulo_once_con_K_y_cero()
        {
            S_Rut rut = new S_Rut();
            // Modulo-11 worked example: the digits of 12345678 taken right to left and weighted
            // 2,3,4,5,6,7,2,3 sum to 138, 138 mod 11 = 6, and 11 − 6 = 5, so the digit is 5.
            Assert.True(rut.Validar("123456785"));
            // For 10000013 the weighted sum is 12, giving a digit of 10, written K in either case;
            // for 10000004 the sum is 11, giving 11, which is written 0.
            Assert.True(rut.Validar("10000013K"));
            Assert.True(rut.Validar("10000013k"));
            Assert.True(rut.Validar("100000040"));
            // Rejects a wrong check digit, and also a non-digit inside the number.
            Assert.False(rut.Validar("123456784"));
            Assert.False(rut.Validar("1234a6785"));
        }

        [Fact]
        public void Patente_dos_o_cuatro_letras_con_digito_verificador()
        {
            S_Patente patente = new S_Patente();
            // The sixth character is followed by the check digit; two letters with four digits and
            // four letters with two digits both pass, three letters fail, and so does a patente
            // with no digit.
            Assert.True(patente.Validar("AB12348"));
            Assert.True(patente.Validar("BCDF122"));
            Assert.True(patente.Validar("zz99996"));
            Assert.False(patente.Validar("AB12347"));
            Assert.False(patente.Validar("ABC1238"));
            Assert.False(patente.Validar("AB1234"));
        }

        [Fact]
        public void Moneda_con_separador_de_miles()
        {
            S_Convertir convertir = new S_Convertir();
            // Inserts a dot every three digits from the right; values of three digits or fewer
            // come back unchanged.
            Assert.Equal("1.234.567", convertir.ToMoneda("1234567"));
            Assert.Equal("999", convertir.ToMoneda("999"));
            Assert.Equal("0", convertir.ToMoneda("0"));
        }

        [Fact]
        public void Conectar_exige_datos_y_agrega_la_instancia()
        {
            Obj_Conectar c = new Obj_Conectar();
            Assert.Equal("El nombre de usuario no debe estar vacío", Rechaza(() => c.Nombre_Usuario = ""));
            Assert.Equal("La contraseña no puede tener más de 30 caracteres", Rechaza(() => c.Contrasena = new string('x', 31)));
            Assert.Equal("El nombre o dirección IP del servidor no debe estar vacío", Rechaza(() => c.Servidor = ""));
            // The user name doubles its apostrophe, and the server name gets the "\SQLEXPRESS"
            // instance suffix appended.
            c.Nombre_Usuario = "o'neil";
            c.Servidor = "srv";
            Assert.Equal("o''neil", c.Nombre_Usuario);
            Assert.Equal("srv\\SQLEXPRESS", c.Servidor);
        }

        [Fact]
        public void Vehiculo_patente_y_digito_se_validan_juntos()
        {
            Obj_Vehiculo v = new Obj_Vehiculo();
            // The patente length is checked on assignment, but the check digit is only checked
            // when Validar_Patente is called, so the two can be set in either order.
            Assert.Equal("La patente del vehiculo debe tener 6 carácteres", Rechaza(() => v.Patente = "AB123"));
            v.Patente = "ab1234";
            v.DV_Patente = "8";
            Assert.Equal("'AB1234'", v.Patente);
            v.Validar_Patente();
            v.DV_Patente = "7";
            Assert.Equal("La patente es incorrecta.", Rechaza(() => v.Validar_Patente()));
        }

        [Fact]
        public void Vehiculo_campos_opcionales_fecha_y_texto()
        {
            Obj_Vehiculo v = new Obj_Vehiculo();
            // Empty text becomes null, and leading zeros are dropped from the number.
            v.Mantencion_Cada = "";
            Assert.Equal("null", v.Mantencion_Cada);
            v.Mantencion_Cada = "010";
            Assert.Equal("10", v.Mantencion_Cada);
            Assert.Equal("El kilometraje de cada mantención no puede ser menor que cero", Rechaza(() => v.Mantencion_Cada = "-5"));
            // Only the DD-MM-YYYY order is accepted; the year-first form is rejected.
            v.Fecha_Adquisicion = "01-02-2020";
            Assert.Equal("'01-02-2020'", v.Fecha_Adquisicion);
            Assert.Equal("La fecha de adquisición no tiene el formato correcto", Rechaza(() => v.Fecha_Adquisicion = "2020-02-01"));
            // Text is trimmed, uppercased, its apostrophe doubled and wrapped in quotes.
            v.Marca = " o'higgins ";
            Assert.Equal("'O''HIGGINS'", v.Marca);
            v.Observacion = "";
            Assert.Equal("null", v.Observacion);
            Assert.Equal("El código del vehículo debe ser numérico y entero.", Rechaza(() => v.Cod_Vehiculo = "12a"));
        }

        [Fact]
        public void Orden_litros_y_precio_con_punto_o_coma_y_valores_null()
        {
            Obj_OrdenCombustible o = new Obj_OrdenCombustible();
            // A decimal comma is turned into a dot; litros allow at most 5 integer digits and 1
            // decimal, and the unit price at most 2 decimals.
            o.Litros = "12,5";
            Assert.Equal("12.5", o.Litros);
            o.PrecioUnitario = "1234.56";
            Assert.Equal("1234.56", o.PrecioUnitario);
            Assert.Equal("Los litros de combustible no pueden tener más de 1 decimal", Rechaza(() => o.Litros = "12.55"));
            Assert.Equal("Los litros de combustible no pueden tener más de 5 enteros", Rechaza(() => o.Litros = "123456,0"));
            Assert.Equal("El precio unitario no puede tener más de 2 decimales", Rechaza(() => o.PrecioUnitario = "1,234"));
            // Six integer digits in the price fall outside the 00000,00 format.
            Assert.Equal("Formato incorrecto del precio unitario.\nFormato: 00000,00", Rechaza(() => o.PrecioUnitario = "123456"));
            Assert.Equal("Los litros de combustible deben ser numéricos", Rechaza(() => o.Litros = "1a"));
            // The literal string "null" passes through these setters unchanged.
            o.Litros = "null";
            o.FechaFactura = "null";
            o.NumeroFactura = "null";
            o.TipoDocumento = "null";
            Assert.Equal("null", o.Litros);
            Assert.Equal("null", o.FechaFactura);
            Assert.Equal("null", o.TipoDocumento);
            o.FechaFactura = "10-12-2026";
            Assert.Equal("'10-12-2026'", o.FechaFactura);
            // The day needs two digits, so "1-12-…" fails on length.
            Assert.Equal("La fecha de la guía o factura no tiene el largo o formato correcto (DD-MM-AAAA)", Rechaza(() => o.FechaFactura = "1-12-2026"));
        }

        [Fact]
        public void Proveedor_textos_null_y_rut_con_digito()
        {
            Obj_Proveedor p = new Obj_Proveedor();
            // Fields treat "null" differently: Razon_Social keeps it as null, while
            // Nombre_Fantasia quotes it as the text 'NULL'.
            p.Razon_Social = "null";
            Assert.Equal("null", p.Razon_Social);
            p.Nombre_Fantasia = "null";
            Assert.Equal("'NULL'", p.Nombre_Fantasia);
            p.Ciudad = "";
            Assert.Equal("null", p.Ciudad);
            p.Cod_Proveedor = "007";
            Assert.Equal("7", p.Cod_Proveedor);
            // A dotted RUT is rejected; a leading zero is stripped.
            Assert.Equal("El rut debe ser numérico y entero", Rechaza(() => p.RUT = "12.345"));
            p.RUT = "012345678";
            Assert.Equal("12345678", p.RUT);
            // A lone apostrophe is doubled and then quoted, which gives four quote characters.
            p.DV = "'";
            Assert.Equal("''''", p.DV);
            p.DV = "5";
            // 5 is the modulo-11 digit of 12345678, so it passes and 4 fails.
            p.Validar_Rut();
            p.DV = "4";
            Assert.Equal("El Rut del proveedor es incorrecto", Rechaza(() => p.Validar_Rut()));
        }

        [Fact]
        public void Usuario_nombre_sin_espacios_y_comillas()
        {
            Obj_Usuario u = new Obj_Usuario();
            // Spaces are rejected; an apostrophe is removed from the user name but doubled in the
            // password.
            Assert.Equal("El nombre de usuario no debe contener espacios", Rechaza(() => u.Nombre_usuario = "ana soto"));
            u.Nombre_usuario = "o'neil";
            Assert.Equal("'oneil'", u.Nombre_usuario);
            u.Contrasena = "a'b";
            Assert.Equal("'a''b'", u.Contrasena);
            Assert.Equal("El teléfono del usuario no puede tener más de 20 carácteres", Rechaza(() => u.Telefono = new string('9', 21)));
        }

        [Fact]
        public void Historial_montos_fecha_y_observacion_con_neto_cero()
        {
            Obj_Historial h = new Obj_Historial();
            h.Fecha = "20-11-2026";
            Assert.Equal("'20-11-2026'", h.Fecha);
            Assert.Equal("La fecha del movimiento no tiene el formato correcto", Rechaza(() => h.Fecha = "2026-11-20"));
            // Neto must be a whole number and the total cannot be negative.
            Assert.Equal("El neto debe ser numérico y entero", Rechaza(() => h.Neto = "10.5"));
            Assert.Equal("El total no puede ser menor que cero", Rechaza(() => h.Total = "-1"));
            h.Neto = "0";
            h.Observacion = "";
            // With a neto of zero, both an empty and a null observation are refused; the trimmed,
            // quoted observation that follows lets ValidarNeto pass.
            Assert.Equal("Debe ingresar una observación", Rechaza(() => h.ValidarNeto()));
            h.Observacion = null;
            Assert.Equal("Debe ingresar una observación", Rechaza(() => h.ValidarNeto()));
            h.Observacion = " o'k ";
            Assert.Equal("'O''K'", h.Observacion);
            h.ValidarNeto();
            // FechaDT accepts objects: "null" and DBNull both end up as DBNull, while an empty
            // string throws exactly System.Exception rather than S_Excepcion.
            h.FechaDT = "null";
            Assert.Equal(System.DBNull.Value, h.FechaDT);
            h.FechaDT = "20-11-2026";
            h.FechaDT = System.DBNull.Value;
            Assert.Equal(System.DBNull.Value, h.FechaDT);
            Assert.Throws<System.Exception>(() => h.FechaDT = "");
        }

        [Fact]
        public void Historial_lineas_de_detalle()
        {
            Obj_Historial h = new Obj_Historial();
            // The detail description is trimmed, uppercased and quoted, with a 200-character
            // limit.
            h.Descripcion_Detalle = " pastillas ";
            Assert.Equal("'PASTILLAS'", h.Descripcion_Detalle);
            Assert.Equal("La descripción no puede tener más de 200 carácteres", Rechaza(() => h.Descripcion_Detalle = new string('x', 201)));
            h.Cantidad_Detalle = "02";
            Assert.Equal("2", h.Cantidad_Detalle);
            // Leading zeros are dropped, and 40000 is rejected with the same message as
            // non-numeric input.
            Assert.Equal("La cantidad debe ser numérica y entera", Rechaza(() => h.Cantidad_Detalle = "40000"));
            // A decimal comma is not accepted in the detail value.
            Assert.Equal("El valor del detalle debe ser numerico", Rechaza(() => h.Valor_Detalle = "1,5"));
        }

        [Fact]
        public void Movimiento_descripcion_y_compra_o_venta()
        {
            Obj_Movimiento m = new Obj_Movimiento();
            m.Descripcion = " cambio de aceite ";
            Assert.Equal("'CAMBIO DE ACEITE'", m.Descripcion);
            // A lowercase label still gives the quoted single letter 'V'; empty input is rejected.
            m.Compra_Venta = "venta (Ingreso)";
            Assert.Equal("'V'", m.Compra_Venta);
            Assert.Equal("Debe seleccionar si es compra o venta.", Rechaza(() => m.Compra_Venta = ""));
            Assert.Equal("El código del movimiento debe ser numérico y entero", Rechaza(() => m.Cod_Movimiento = "12a"));
        }

        [Fact]
        public void Tiempo_mes_de_1_a_12_y_anio_de_cuatro_digitos()
        {
            Obj_Tiempo t = new Obj_Tiempo();
            t.Anio = "0210";
            // Leading zeros are dropped even though the result has only three digits; five digits
            // or a letter are rejected.
            Assert.Equal("210", t.Anio);
            Assert.Equal("El año no puede tener más de 4 dígitos.\nFormato: AAAA", Rechaza(() => t.Anio = "20101"));
            Assert.Equal("El año debe ser numérico y entero en formato AAAA", Rechaza(() => t.Anio = "20a0"));
            t.Mes = "03";
            Assert.Equal("3", t.Mes);
            // The month is stored without its leading zero and must lie between 1 and 12.
            Assert.Equal("El mes debe estar entre 01 y 12.", Rechaza(() => t.Mes = "13"));
            Assert.Equal("El mes debe estar entre 01 y 12.", Rechaza(() => t.Mes = "0"));
        }
    }
}
