using Util;

namespace Obj_Compras
{
    /// <summary>
    /// Empresa del sistema de compras. El nombre de fantasía se guarda como texto plano.
    /// </summary>
    public class Obj_Empresa
    {
        private string nombre_fantasia;

        public string Nombre_Fantasia
        {
            get { return nombre_fantasia; }
            set
            {
                if (value == null || value.Equals("")) throw new S_Excepcion("E", "Debe seleccionar una empresa");
                nombre_fantasia = value;
            }
        }
    }
}
