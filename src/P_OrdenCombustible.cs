/*
 * Prints a one-page fuel order from row 0 of a string matrix. Column 0 is the order number, 2 to 6
 * the company, 7 to 10 the supplier and purchase date, and 11 to 13 the vehicle, driver and fuel.
 * Preliminar and Imprimir store the matrix and an optional logo in fields, then hand the shared
 * PrintDocument to a preview window or to the chosen printer. Either way the document raises
 * PrintPage, whose handler lays the page out top to bottom by moving PosicionY down one text line
 * at a time. Failures while preparing or starting the job show an error message box.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using Util;

namespace Flota
{
    public class P_OrdenCombustible
    {
        /// <summary>
        /// Vertical cursor and line height, both recomputed on every PrintPage call.
        /// </summary>
        float PosicionY, altoLetra;
        string[,] datos;
        /// <summary>
        /// Logo scaled to 72 by 72. It is null when decoding fails, but a call with no logo bytes
        /// leaves the earlier one in place.
        /// </summary>
        private Bitmap logo;
        PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// PaperSize takes hundredths of an inch, so 850 by 1100 is 8.5 by 11 inches.
        /// </summary>
        PaperSize papel = new PaperSize("Carta", 850, 1100);
        PageSettings pgSettings = new PageSettings();
        Font fuenteGrande = new Font("Microsoft Sans Serif", 14f, FontStyle.Bold);
        Font fuente = new Font("Microsoft Sans Serif", 10f);
        Font fuenteNegrita = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
        Font fuenteChica = new Font("Microsoft Sans Serif", 7f);
        Font fuenteMediana = new Font("Microsoft Sans Serif", 9f);
        /// <summary>
        /// Line height per point of this font: times 10 pt it gives about 15.09 units, before the
        /// 2-unit gap added below.
        /// </summary>
        readonly float altoSansSerif = 1.509114f;
        public P_OrdenCombustible()
        {
            // The handler is attached once, so preview and print both reuse it together with the
            // fields set just before each call.
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            pgSettings.PaperSize = papel;
            // Zero margins leave all placement to the fixed offsets in the handler.
            pgSettings.Margins.Top = 0;
            pgSettings.Margins.Left = 0;
            pgSettings.Margins.Right = 0;
            pgSettings.Margins.Bottom = 0;
        }
        public void Preliminar(string[,] datos, byte[] logo_emp, IWin32Window win)
        {
            // Stored before the preview opens, because the handler reads it later, when the
            // preview renders.
            this.datos = datos;
            try
            {
                try
                {
                    if (logo_emp != null)
                    {
                        // The image is copied into a new Bitmap while the stream is still open, so
                        // the stream and source image can be disposed right after.
                        using (Stream memStream = new MemoryStream(logo_emp))
                        using (Image imagen = Image.FromStream(memStream))
                            logo = new Bitmap(imagen, 72, 72);
                    }
                }
                catch { logo = null; }

                printDoc.DefaultPageSettings = pgSettings;

                PrintPreviewDialog vistaPreliminar = new PrintPreviewDialog();
                vistaPreliminar.ClientSize = new Size(800, 600);
                vistaPreliminar.ShowIcon = false;
                vistaPreliminar.MainMenuStrip = null;
                vistaPreliminar.Document = printDoc;
                // Show is non-modal and owned by win, so this method returns before the page is
                // rendered.
                vistaPreliminar.Show(win);
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al mostrar la vista preliminar", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public void Imprimir(string[,] datos, byte[] logo_emp)
        {
            this.datos = datos;
            try
            {
                try
                {
                    if (logo_emp != null)
                    {
                        using (Stream memStream = new MemoryStream(logo_emp))
                        using (Image imagen = Image.FromStream(memStream))
                            logo = new Bitmap(imagen, 72, 72);
                    }
                }
                catch { logo = null; }

                PrintDialog printDialog = new PrintDialog();
                printDialog.UseEXDialog = true;
                printDialog.AllowPrintToFile = false;
                printDialog.AllowCurrentPage = false;
                printDialog.AllowSelection = false;
                printDialog.AllowSomePages = false;

                DialogResult printRes = printDialog.ShowDialog();
                // Any result other than OK, such as cancelling, prints nothing.
                if (printRes == DialogResult.OK)
                {
                    // The chosen printer name goes into the page settings before they become the
                    // defaults, so letter size and zero margins apply on that printer.
                    pgSettings.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = printDialog.PrinterSettings;
                    printDoc.DocumentName = "Orden de Combustible N° " + datos[0, 0];
                    // Print raises PrintPage synchronously, so an error while drawing also reaches
                    // the catch below.
                    printDoc.Print();
                }
            }
            catch
            {
                MessageBox.Show("Ocurrió un problema al intentar imprimir", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            S_PrinterBounds bounds = new S_PrinterBounds(e);
            int left = bounds.HardMarginLeft;
            int top = bounds.HardMarginTop;
            // These starting values are replaced just below; only the hard margins read here are
            // used.
            int right = left + 700;

            // Printer graphics start at the hard margin, so subtracting it places the left edge 77
            // units from the paper edge. The content is 700 units wide.
            left = 77 - bounds.HardMarginLeft;
            right = left + 700;
            top = 30 - bounds.HardMarginTop;
            // Adding the margin back cancels the subtraction, so top is always 30 whatever the
            // printer reports.
            top += bounds.HardMarginTop;
            // At 10 pt this is 1.509114 × 10 + 2 ≈ 17.09 units per line.
            altoLetra = altoSansSerif * fuente.Size + 2f;
            PosicionY = top;
            // The title starts two lines below top: 30 + 2 × 17.09 ≈ 64.18.
            PosicionY += altoLetra * 2f;
            // Indent of each value from its label inside every box.
            int pos = 120;
            Brush brocha = Brushes.Black;
            //ENCABEZADO
            StringFormat formato = new StringFormat();
            // This centred format is reused for the title and for the signature block.
            formato.Alignment = StringAlignment.Center;
            // Title band height is about 21.13 units.
            e.Graphics.DrawString("ORDEN DE COMBUSTIBLE N° " + datos[0, 0], fuenteGrande, brocha, getRectangleF(left, PosicionY, right - left, 21.1276f), formato);
            // The logo spans y 31 to 103 beside the centred title, 20 units in from the left edge.
            if (logo != null) e.Graphics.DrawImage(logo, left + 20f, top + 1);

            // Three lines down, the company box starts near 115.45 and is (int)(6 × 17.09) = 102
            // units tall, enough for five rows.
            PosicionY += altoLetra * 3f;
            Rectangle DatosEmpresa = new Rectangle(left, (int)PosicionY, right - left, (int)(altoLetra * 6f));
            e.Graphics.DrawRectangle(Pens.Black, DatosEmpresa);
            // Each row draws a label at the box edge and its value 120 units further right; this
            // first row is the company name from column 2.
            e.Graphics.DrawString(datos[0, 2].ToUpper(), fuenteNegrita, brocha, DatosEmpresa.Left, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Rut", fuente, brocha, DatosEmpresa.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 3).ToString(), fuente, brocha, DatosEmpresa.Left + pos, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Giro", fuente, brocha, DatosEmpresa.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 4).ToString(), fuente, brocha, DatosEmpresa.Left + pos, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Dirección", fuente, brocha, DatosEmpresa.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 5).ToString(), fuente, brocha, DatosEmpresa.Left + pos, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Teléfono", fuente, brocha, DatosEmpresa.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 6).ToString(), fuente, brocha, DatosEmpresa.Left + pos, PosicionY);
            //Fin DatosEmpresa

            PosicionY += altoLetra * 2f + 13f;
            //Datos Proveedor
            Rectangle DatosProveedor = new Rectangle(left, (int)PosicionY, right - left, (int)(altoLetra * 5f));
            //Dibujar marco
            e.Graphics.DrawRectangle(Pens.Black, DatosProveedor);
            //Datos proveedor
            e.Graphics.DrawString(datos.GetValue(0, 7).ToString().ToUpper(), fuenteNegrita, brocha, getRectangleF(DatosProveedor.Left, PosicionY, DatosProveedor.Width, altoLetra));
            // Drawing into a box-wide, one-line rectangle keeps a long supplier name inside the
            // frame instead of running past it.
            PosicionY += altoLetra;
            e.Graphics.DrawString("Rut", fuente, brocha, DatosProveedor.Left, PosicionY);
            // The RUT value is confined to the width left after the 120-unit indent.
            e.Graphics.DrawString(": " + datos.GetValue(0, 8).ToString(), fuente, brocha, getRectangleF(DatosProveedor.Left + pos, PosicionY, DatosProveedor.Right - DatosProveedor.Left - pos, altoLetra));
            PosicionY += altoLetra;
            e.Graphics.DrawString("Dirección", fuente, brocha, DatosProveedor.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 9).ToString(), fuente, brocha, DatosProveedor.Left + pos, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Fecha de Compra", fuente, brocha, DatosProveedor.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 10).ToString(), fuente, brocha, DatosProveedor.Left + pos, PosicionY);

            // Each new box starts two lines plus 13 units below the cursor.
            PosicionY += altoLetra * 2f + 13f;
            // Datos Chofer
            Rectangle Chofer = new Rectangle(left, (int)PosicionY, right - left, (int)(altoLetra * 5f));
            e.Graphics.DrawRectangle(Pens.Black, Chofer);
            e.Graphics.DrawString("Se solicita llenar estanque a vehiculo:", fuente, brocha, Chofer.Left, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Patente", fuente, brocha, Chofer.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 11).ToString(), fuente, brocha, Chofer.Left + pos, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Chofer", fuente, brocha, Chofer.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 12).ToString(), fuente, brocha, Chofer.Left + pos, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Combustible", fuente, brocha, Chofer.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.GetValue(0, 13).ToString(), fuente, brocha, Chofer.Left + pos, PosicionY);

            // Five lines of blank space are left for signing below the driver box.
            PosicionY += altoLetra * 5f;
            //Firma del Encargado
            e.Graphics.DrawString("__________________________", fuente, brocha, getRectangleF(400 + pos + 20, PosicionY, 200f, altoLetra), formato);
            formato.Alignment = StringAlignment.Center;
            PosicionY += altoLetra * 1.5f;
            // Under the line, the company name from column 2 is centred in a rectangle two lines
            // high.
            e.Graphics.DrawString(datos.GetValue(0, 2).ToString(), fuente, brocha, getRectangleF(400 + pos + 20, PosicionY, 200f, altoLetra * 2f), formato);

            // The order always fits on a single page.
            e.HasMorePages = false;
        }
        private RectangleF getRectangleF(float PosicionH, float PosicionV, float Ancho, float Alto)
        {
            return new RectangleF(PosicionH, PosicionV, Ancho, Alto);
        }
    }
}
