using System;
using System.Windows.Forms;

namespace Util
{
    /// <summary>
    /// Excepción de la aplicación. El constructor con tipo y mensaje muestra el mensaje: "E" como
    /// error, cualquier otro tipo ("I") como información. El constructor vacío no muestra nada.
    /// </summary>
    public class S_Excepcion : Exception
    {
        public S_Excepcion()
        {
        }

        public S_Excepcion(string tipo, string mensaje) : base(mensaje)
        {
            if (tipo.Equals("E"))
                MessageBox.Show(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show(mensaje, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
