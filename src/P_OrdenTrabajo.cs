/*
 * Draws a single letter-size vehicle work order, either in an on-screen preview or on a printer
 * chosen in a dialog. Preliminar and Imprimir both store the header table (datos) and the detail
 * table (detalle) in fields and decode the optional logo. They then hand printDoc to the preview
 * or to Print, and printDoc_PrintPage, wired in the constructor, reads those fields when the page
 * is rendered. The page is laid out top to bottom by advancing PosicionY by a line height
 * altoLetra that is recomputed for each font section. Header values come from row 0 of datos by
 * column index, so that table needs at least one row and 23 columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using Util;

namespace Flota {
    public class P_OrdenTrabajo {
        /// <summary>
        /// Running vertical cursor for the page; each section starts from it and adds altoLetra for
        /// every line it draws.
        /// </summary>
        private float PosicionY;
        /// <summary>
        /// Line height for the current section. It is recomputed from the font size before the
        /// header boxes, the detail table and the totals, so its value depends on where in
        /// printDoc_PrintPage it is read.
        /// </summary>
        private float altoLetra;
        private DataTable datos;
        private DataTable detalle;
        private Bitmap logo;
        private PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// Letter size in hundredths of an inch (8.5 by 11 inches); the layout coordinates below
        /// use the same units.
        /// </summary>
        private PaperSize papel = new PaperSize("Carta", 850, 1100);
        /// <summary>
        /// Margins are zeroed so the drawing code places everything itself from fixed positions.
        /// </summary>
        private PageSettings pgSettings = new PageSettings();
        private Font fuenteGrande = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
        private Font fuente = new Font("Microsoft Sans Serif", 10);
        private Font fuenteNegrita = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        private Font fuenteChica = new Font("Microsoft Sans Serif", 7);
        private Font fuenteMediana = new Font("Microsoft Sans Serif", 9);
        /// <summary>
        /// Multiplier from font size to line height. For example, fuente (size 10) gives 1.509114 ×
        /// 10 + 2 ≈ 17.09 units per line in the header sections.
        /// </summary>
        private readonly float altoSansSerif = 1.509114f;


        /// <summary>
        /// Hooks the page handler once and prepares the page settings that Preliminar and Imprimir
        /// later copy into printDoc.
        /// </summary>
        public P_OrdenTrabajo() {
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            pgSettings.PaperSize = papel;
            pgSettings.Margins.Top = 0;
            pgSettings.Margins.Left = 0;
            pgSettings.Margins.Right = 0;
            pgSettings.Margins.Bottom = 0;
        }

        /// <summary>
        /// Shows a modeless preview owned by win. The tables are stored before the dialog gets
        /// printDoc because the page handler reads them from the fields when the preview renders.
        /// Any exception raised here is reported with a message box and does not propagate.
        /// </summary>
        public void Preliminar(DataTable datos, DataTable detalle, Byte[] logo_emp, IWin32Window  win) {
            this.datos = datos;
            this.detalle = detalle;
            try {
            // The logo is scaled to 72 × 72. When logo_emp is null, the field keeps whatever
            // bitmap an earlier call stored.
            if (logo_emp != null) {
                 using (MemoryStream ms = new MemoryStream(logo_emp))
                 using (Image imagen = Image.FromStream(ms))
                     logo = new Bitmap(imagen, 72, 72);
            }
            printDoc.DefaultPageSettings = pgSettings;
            PrintPreviewDialog pg = new PrintPreviewDialog();
            pg.ClientSize = new Size(800, 600);
            pg.ShowIcon = false;
            pg.MainMenuStrip = null;
            pg.Document = printDoc;
            pg.Show(win);
            
            } catch {
                MessageBox.Show("Ocurrió un problema al mostrar la vista preliminar", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Asks for a printer, then prints the single page with that printer's settings; cancelling
        /// the dialog prints nothing. The job name takes the order number from column 0 of the
        /// first datos row, the same value the page title shows.
        /// </summary>
        public void Imprimir(DataTable datos, DataTable detalle, Byte[] logo_emp) {
            this.datos = datos;
            this.detalle = detalle;
            try {
                if (logo_emp != null) {
                    using (Stream ms = new MemoryStream(logo_emp))
                    using (Image imagen = Image.FromStream(ms))
                        logo = new Bitmap(imagen, 72, 72);
                }
                PrintDialog pdi = new PrintDialog();
                pdi.UseEXDialog = true;
                // no permitir la generación de archivos|
                pdi.AllowPrintToFile = false;
                // no mostrar el botón "Página actual"
                pdi.AllowCurrentPage = false;
                // no mostrar el botón "selección"
                pdi.AllowSelection = false;
                // no mostrar el botón "Algunas páginas"
                pdi.AllowSomePages = false;
                // si presionó el botón "Aceptar"...
                DialogResult r = pdi.ShowDialog();
                if (r == DialogResult.OK) {
                    // imprima el documento con los valores establecidos en los cuadros de diálogo
                    pgSettings.PrinterSettings.PrinterName = pdi.PrinterSettings.PrinterName;
                    printDoc.DefaultPageSettings = pgSettings;
                    printDoc.PrinterSettings = pdi.PrinterSettings;
                    printDoc.DocumentName = "Orden de Trabajo Vehicular N° " + datos.Rows[0][0].ToString();
                    printDoc.Print();
                }
            } catch {
                MessageBox.Show("Ocurrió un problema al intentar imprimir", "Error de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Renders the whole order in one pass: title and logo, company box, workshop box, vehicle
        /// box, a detail table with one row per detalle row, then observation, totals and
        /// signature. PosicionH is 77 minus the hard left margin reported by S_PrinterBounds, and
        /// Maximo_H lies 700 to its right, so every box is 700 wide.
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e) {
            S_PrinterBounds PageBounds = new S_PrinterBounds(e);
            int PosicionH = PageBounds.HardMarginLeft;
            int PosicionV = PageBounds.HardMarginTop;
            //algunas posiciones de máxima longitud
            int Maximo_H = PosicionH + 700;
            PosicionH = 77 - PageBounds.HardMarginLeft;
            Maximo_H = PosicionH + 700;
            // Subtracting and then adding the hard top margin leaves PosicionV at 30 whatever the
            // printer reports.
            PosicionV = 30 - PageBounds.HardMarginTop;
            PosicionV += PageBounds.HardMarginTop;
            // Header line height: 1.509114 × 10 + 2 ≈ 17.09.
            altoLetra = (altoSansSerif * fuente.Size) + 2f;
            PosicionY = PosicionV;

            //primera parte superior izquierda
            PosicionY += altoLetra * 2;
            //columna de tamaño de fuente grande
            int col_2 = 120;
            int col_2_der = 400;
            Brush b = Brushes.Black;
            StringFormat centrado_sup_der = new StringFormat();
            centrado_sup_der.Alignment = StringAlignment.Center;
            //ia a poner el titulo
            RectangleF titulo = getRectangleF(PosicionH,
                                              PosicionY,
                                              Maximo_H - PosicionH,
                                              21.1276f);
            // The title is centred across the full 700-wide band in a rectangle 21.1276 tall and
            // shows the order number from column 0.
            e.Graphics.DrawString("ORDEN DE TRABAJO VEHICULAR N° " + datos.Rows[0][0].ToString(), fuenteGrande, b, titulo, centrado_sup_der);
            // The logo sits near the left edge at the fixed top position, independent of
            // PosicionY.
            if (logo != null)
                e.Graphics.DrawImage(logo, PosicionH + 20f, PosicionV + 1);
            //PARTE 1 EMPRESA O CHOFER
            PosicionY += altoLetra * 3;
            //rectangulo contenedor
            Rectangle rec_1 = new Rectangle(PosicionH,
                                            (int)PosicionY,
                                            Maximo_H - PosicionH,
                                            (int)(altoLetra * 5));
            // The box is five lines tall (17.09 × 5 = 85.45, truncated to 85) and holds the bold
            // name plus four labelled rows; values start col_2 (120) to the right of the labels.
            e.Graphics.DrawRectangle(Pens.Black, rec_1);
            e.Graphics.DrawString(datos.Rows[0][2].ToString().ToUpper(), fuenteNegrita, b, rec_1.Left, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Rut", fuente, b, rec_1.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][3].ToString(), fuente, b, rec_1.Left + col_2, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Giro", fuente, b, rec_1.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][4].ToString(), fuente, b, rec_1.Left + col_2, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Dirección", fuente, b, rec_1.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][5].ToString(), fuente, b, rec_1.Left + col_2, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Teléfono", fuente, b, rec_1.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][6].ToString(), fuente, b, rec_1.Left + col_2, PosicionY);

            //PARTE 2 PRESTADORA O TALLER
            PosicionY += altoLetra * 2;
            // Four lines tall, for the name plus three labelled rows. The name and the Rut value
            // are laid out in rectangles bounded by the box width, so long text is confined to the
            // box.
            Rectangle rec_2 = new Rectangle(PosicionH,
                                            (int)PosicionY,
                                            Maximo_H - PosicionH,
                                            (int)(altoLetra * 4));
            e.Graphics.DrawRectangle(Pens.Black, rec_2);

            e.Graphics.DrawString(datos.Rows[0][7].ToString().ToUpper(), fuenteNegrita, b,
                                  getRectangleF(rec_2.Left,
                                                PosicionY,
                                                rec_2.Width, 
                                                altoLetra));
            PosicionY += altoLetra;
            e.Graphics.DrawString("Rut", fuente, b, rec_2.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][8].ToString(), fuente, b, 
                                  getRectangleF(rec_2.Left + col_2, PosicionY, rec_2.Right - rec_2.Left - col_2, altoLetra));
            PosicionY += altoLetra;
            e.Graphics.DrawString("Dirección", fuente, b, rec_2.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][9].ToString(), fuente, b, rec_2.Left + col_2, PosicionY);
            PosicionY += altoLetra;
            e.Graphics.DrawString("Fecha de Compra", fuente, b, rec_2.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][10].ToString(), fuente, b, rec_2.Left + col_2, PosicionY);


            //PANEL DEL VEHICULO
            PosicionY += altoLetra * 2;
            // The vehicle box has two columns. The right-hand column starts at col_2_der (400), an
            // absolute page position rather than an offset from rec_3.Left, and its values sit
            // col_2 further right.
            Rectangle rec_3 = new Rectangle(PosicionH,
                                            (int)PosicionY,
                                            Maximo_H - PosicionH,
                                            (int)(altoLetra * 5));
            e.Graphics.DrawRectangle(Pens.Black, rec_3);
            e.Graphics.DrawString("VEHICULO", fuenteNegrita, b, rec_3.Left, PosicionY);
            //primera fila
            PosicionY += altoLetra;
            
            e.Graphics.DrawString("Patente", fuente, b, rec_3.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][11].ToString(), fuente, b, rec_3.Left + col_2, PosicionY);

            e.Graphics.DrawString("Color", fuente, b, col_2_der, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][14].ToString(), fuente, b, col_2_der + col_2, PosicionY);
            //segunda fila
            PosicionY += altoLetra;
            e.Graphics.DrawString("Marca", fuente, b, rec_3.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][12].ToString(), fuente, b, rec_3.Left + col_2, PosicionY);

            e.Graphics.DrawString("Año", fuente, b, col_2_der, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][15].ToString(), fuente, b, col_2_der + col_2, PosicionY);
            //tercera fila
            PosicionY += altoLetra;
            e.Graphics.DrawString("Modelo", fuente, b, rec_3.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][13].ToString(), fuente, b, rec_3.Left + col_2, PosicionY);

            e.Graphics.DrawString("Chofer", fuente, b, col_2_der, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][17].ToString(), fuente, b, col_2_der + col_2, PosicionY);
            //cuarta fila
            PosicionY += altoLetra;
            e.Graphics.DrawString("Kilometraje", fuente, b, rec_3.Left, PosicionY);
            e.Graphics.DrawString(": " + datos.Rows[0][16].ToString(), fuente, b, rec_3.Left + col_2, PosicionY);


            //PANEL DETALLE DEL TRABAJO
            PosicionY += altoLetra * 2;
            // The detail table uses the small font: 1.509114 × 7 + 1.5 ≈ 12.06 per row.
            altoLetra = (altoSansSerif * fuenteChica.Size) + 1.5f;
            Rectangle rec_4 = new Rectangle(PosicionH,
                                            (int)PosicionY,
                                            Maximo_H - PosicionH,
                                            (int)altoLetra);
            e.Graphics.DrawRectangle(Pens.Black, rec_4);
            //para los demas datos de la tabla
            int x1 = rec_4.Left;
            // Column edges: the description column is 400 wide, followed by three 70-wide columns.
            // With rec_4.Left at 77, the edges fall at 77, 477, 547, 617 and 687, which leaves the
            // Total column 90 wide up to the right side at 777.
            int x2 = x1 + 400;
            int x3 = x2 + 70;
            int x4 = x3 + 70;
            int x5 = x4 + 70;
            //panel de datos
            e.Graphics.DrawLine(Pens.Black, rec_4.Left, PosicionY, rec_4.Right, PosicionY);
            e.Graphics.DrawString("Descripción Trabajo", fuenteChica, b, x1, PosicionY);
            e.Graphics.DrawString("Cantidad", fuenteChica, b, x2, PosicionY);
            e.Graphics.DrawString("Neto", fuenteChica, b, x3, PosicionY);
            e.Graphics.DrawString("I.V.A.", fuenteChica, b, x4, PosicionY);
            e.Graphics.DrawString("Total", fuenteChica, b, x5, PosicionY);
            //esto le da el cuadro a la fila
            e.Graphics.DrawLine(Pens.Black, x1, PosicionY, x1, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, x2, PosicionY, x2, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, x3, PosicionY, x3, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, x4, PosicionY, x4, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, x5, PosicionY, x5, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, rec_4.Right, PosicionY, rec_4.Right, PosicionY + altoLetra);
            PosicionY += altoLetra;

            S_Convertir convertir = new S_Convertir();

            e.Graphics.DrawLine(Pens.Black, rec_4.Left, PosicionY, rec_4.Right, PosicionY);

            // Each detail row is drawn with the same grid, so detalle must have at least five
            // columns, read in the order of the headers above. An empty detalle leaves only the
            // header row.
            foreach (DataRow fila in detalle.Rows) {
                e.Graphics.DrawLine(Pens.Black, rec_4.Left, PosicionY, rec_4.Right, PosicionY);
                e.Graphics.DrawLine(Pens.Black, x1, PosicionY, x1, PosicionY + altoLetra);
                e.Graphics.DrawLine(Pens.Black, x2, PosicionY, x2, PosicionY + altoLetra);
                e.Graphics.DrawLine(Pens.Black, x3, PosicionY, x3, PosicionY + altoLetra);
                e.Graphics.DrawLine(Pens.Black, x4, PosicionY, x4, PosicionY + altoLetra);
                e.Graphics.DrawLine(Pens.Black, x5, PosicionY, x5, PosicionY + altoLetra);
                e.Graphics.DrawLine(Pens.Black, rec_4.Right, PosicionY, rec_4.Right, PosicionY + altoLetra);
                e.Graphics.DrawString(fila[0].ToString(), fuenteChica, b, x1, PosicionY);
                e.Graphics.DrawString(fila[1].ToString(), fuenteChica, b, x2, PosicionY);
                e.Graphics.DrawString(fila[2].ToString(), fuenteChica, b, x3, PosicionY);
                e.Graphics.DrawString(fila[3].ToString(), fuenteChica, b, x4, PosicionY);
                e.Graphics.DrawString(fila[4].ToString(), fuenteChica, b, x5, PosicionY);
                PosicionY += altoLetra;
            }
            // Closes the last row, then skips one row of space before the totals.
            e.Graphics.DrawLine(Pens.Black, rec_4.Left, PosicionY, rec_4.Right, PosicionY);
            PosicionY += altoLetra;

            //DEJA ESPACIO PARA LA OBSERVACION Y LOS TOTALES

            altoLetra = (altoSansSerif * fuente.Size);
            // Totals use the normal font without the extra gap (≈ 15.09 per line); resto_col sits
            // 400 to the right of the left edge.
            int resto_col = PosicionH + 400;
            centrado_sup_der.Alignment = StringAlignment.Near;
            
            // The observation block appears only when column 21 is non-empty. Column 22 follows on
            // the next line, in small left-aligned text inside a box 480 wide and 5.5 lines (≈ 83)
            // tall, beside the totals.
            if (!datos.Rows[0][21].ToString().Equals("")) {
                //observacion
                e.Graphics.DrawString(datos.Rows[0][21].ToString() + "\n" + datos.Rows[0][22].ToString(), fuenteChica, 
                                      b, getRectangleF(PosicionH, PosicionY, 
                                      480, altoLetra * 5.5f), centrado_sup_der);
            }

            //linea horizontal 1
            centrado_sup_der.Alignment = StringAlignment.Center;
            // col_2 is reused as 70 here, so labels start at resto_col + 70, values at + 180, and
            // the box ends at Maximo_H; with PosicionH at 77 these are 547, 657 and 777.
            col_2 = 70;
            e.Graphics.DrawString("VALOR NETO", fuente, b, resto_col + col_2, PosicionY);
            // The amount from column 18 is formatted by convertir.ToMoneda, with " $" before it
            // and ".-" after it; the I.V.A. and TOTAL rows repeat this with columns 19 and 20.
            e.Graphics.DrawString(" $" + convertir.ToMoneda(datos.Rows[0][18].ToString()) + ".-",
                                  fuente, b, resto_col + col_2 + 110, PosicionY);
            // Each totals row draws its top edge, both sides and the divider between label and
            // value; the fourth line below closes the bottom of the last row.
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2, PosicionY, Maximo_H, PosicionY);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2, PosicionY, resto_col + col_2, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, Maximo_H, PosicionY, Maximo_H, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2 + 110, PosicionY, resto_col + col_2 + 110, PosicionY + altoLetra);
            //linea horizontal 2
            PosicionY += altoLetra;
            
            e.Graphics.DrawString("I.V.A.", fuente, b, resto_col + col_2, PosicionY);
            e.Graphics.DrawString(" $" + convertir.ToMoneda(datos.Rows[0][19].ToString()) + ".-",
                                  fuente, b, resto_col + col_2 + 110, PosicionY);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2, PosicionY, Maximo_H, PosicionY);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2, PosicionY, resto_col + col_2, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, Maximo_H, PosicionY, Maximo_H, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2 + 110, PosicionY, resto_col + col_2 + 110, PosicionY + altoLetra);
            //linea horizontal 3
            PosicionY += altoLetra;
            e.Graphics.DrawString("TOTAL", fuenteNegrita, b, resto_col + col_2, PosicionY);
            e.Graphics.DrawString(" $" + convertir.ToMoneda(datos.Rows[0][20].ToString()) + ".-",
                                  fuenteNegrita, b, resto_col + col_2 + 110, PosicionY);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2, PosicionY, Maximo_H, PosicionY);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2, PosicionY, resto_col + col_2, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, Maximo_H, PosicionY, Maximo_H, PosicionY + altoLetra);
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2 + 110, PosicionY, resto_col + col_2 + 110, PosicionY + altoLetra);
            //linea horizontal 4
            PosicionY += altoLetra;
            e.Graphics.DrawLine(Pens.Black, resto_col + col_2, PosicionY, Maximo_H, PosicionY);

            //ESPACIO PARA LA FIRMA
            PosicionY += altoLetra * 2f;
            // The signature line and, below it, the company name from column 2 are both centred in
            // a 200-wide rectangle that starts 20 to the right of the totals labels.
            e.Graphics.DrawString("__________________________", fuente, b, getRectangleF(resto_col + col_2 + 20, PosicionY, 200, altoLetra), centrado_sup_der);
            centrado_sup_der.Alignment = StringAlignment.Center;
            PosicionY += altoLetra * 1.5f;
            e.Graphics.DrawString(datos.Rows[0][2].ToString(), fuente, b, getRectangleF(resto_col + col_2 + 20, PosicionY, 200, altoLetra * 2), centrado_sup_der);
            // Everything is drawn on one page, so the job ends after this page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Builds a RectangleF from a position and a size.
        /// </summary>
        private RectangleF getRectangleF(Single PosicionH, Single PosicionV, Single Ancho, Single Alto) {
            return new RectangleF(PosicionH, PosicionV, Ancho, Alto);
        }


    }



}
