namespace Flota.Properties
{
    /// <summary>
    /// Imágenes de la aplicación (Resources.resx): Splash, find, cross, disk.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Flota.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Splash
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Splash"); }
        }

        internal static System.Drawing.Bitmap find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find"); }
        }

        internal static System.Drawing.Bitmap cross
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cross"); }
        }

        internal static System.Drawing.Bitmap disk
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("disk"); }
        }
    }
}
