/*
 * Builds fixed test records through the program's BD layer: Vehiculo inserts a vehicle tied by
 * name to fixed companies and an address, while Proveedor only builds a provider object for the
 * caller to save.
 */
using Obj_Compras;

namespace Flota.Tests
{
    /// <summary>
    /// Test data written through the program's own BD layer, as its screens write it.
    /// </summary>
    public static class Datos
    {
        public static void Vehiculo(string patente, string dv)
        {
            // Companies are synchronised only when none exist yet, since the vehicle refers to
            // Transportes Ejemplo, its address and Arriendos del Sur by name.
            if (new BD_Empresa().getNombresEmpresa(null, true).Count == 0)
                new BD_Empresa().sincroEmpresaDireccion();
            Obj_Vehiculo v = new Obj_Vehiculo();
            v.Patente = patente;
            v.DV_Patente = dv;
            v.Tipo_Vehiculo = "Camioneta";
            v.Marca = "Toyota";
            v.Modelo = "Hilux";
            // Motor and chassis numbers are built from the plate, so different plates get
            // different numbers.
            v.Numero_Motor = "M-" + patente;
            v.Numero_Chasis = "C-" + patente;
            v.Color = "Blanco";
            v.Fecha_Adquisicion = "15-03-2019";
            v.Tipo_Combustible = "Diesel";
            v.Mantencion_Cada = "10000";
            v.Observacion = "";
            v.Vigente = true;
            Obj_Tiempo t = new Obj_Tiempo();
            t.Anio = "2019";
            Obj_Empresa e = new Obj_Empresa();
            e.Nombre_Fantasia = "Transportes Ejemplo";
            Obj_Direccion d = new Obj_Direccion();
            d.Direccion = "Av. Libertador 1000";
            Obj_Empresa eu = new Obj_Empresa();
            eu.Nombre_Fantasia = "Arriendos del Sur";
            new BD_Vehiculo().setVehiculo(v, t, e, d, eu, "Insertar");
        }

        /// <summary>
        /// Returns the object without saving it, so a test can insert it, or insert a second one
        /// with the same RUT to provoke a duplicate.
        /// </summary>
        public static Obj_Proveedor Proveedor(string fantasia, string rut, string dv)
        {
            Obj_Proveedor p = new Obj_Proveedor();
            p.Razon_Social = fantasia + " Ltda.";
            p.Nombre_Fantasia = fantasia;
            p.RUT = rut;
            p.DV = dv;
            p.Direccion = "Av. Matta 100";
            p.Comuna = "Santiago";
            p.Ciudad = "Santiago";
            p.Vigente = true;
            return p;
        }
    }
}
