using Util;

namespace Obj_Compras
{
    /// <summary>
    /// Dirección de una empresa del sistema de compras, como texto plano.
    /// </summary>
    public class Obj_Direccion
    {
        private string direccion;

        public string Direccion
        {
            get { return direccion; }
            set
            {
                if (value == null || value.Equals("")) throw new S_Excepcion("E", "Debe seleccionar una dirección");
                direccion = value;
            }
        }
    }
}
