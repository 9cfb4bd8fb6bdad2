namespace Flota
{
    /// <summary>
    /// Archivo adjunto a un movimiento del historial.
    /// </summary>
    public class Obj_Adjunto
    {
        public string NombreArchivo { get; set; }
        public string ExtensionArchivo { get; set; }
        public byte[] Archivo { get; set; }
    }
}
