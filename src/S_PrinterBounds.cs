using System.Drawing.Printing;

namespace Util
{
    /// <summary>
    /// Márgenes físicos de la impresora, en centésimas de pulgada, tomados de la página a imprimir.
    /// </summary>
    public class S_PrinterBounds
    {
        public int HardMarginLeft;
        public int HardMarginTop;

        public S_PrinterBounds(PrintPageEventArgs e)
        {
            HardMarginLeft = (int)e.PageSettings.HardMarginX;
            HardMarginTop = (int)e.PageSettings.HardMarginY;
        }
    }
}
