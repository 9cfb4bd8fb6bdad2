using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Flota;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Flota.Tests
{
    /// <summary>
    /// Closes the message boxes that the program shows during a test and keeps their text; runs a
    /// test's action on a dialog of a given type when the program opens it.
    /// </summary>
    public sealed class Dialogos : IDisposable
    {
        public readonly List<string> Mensajes = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly Dictionary<string, Action<Form>> acciones = new Dictionary<string, Action<Form>>();
        private readonly HashSet<Form> vistos = new HashSet<Form>();

        public Dialogos()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL", false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-CL", false);
            timer.Tick += Revisar;
            timer.Start();
        }

        public string Ultimo
        {
            get { return Mensajes[Mensajes.Count - 1]; }
        }

        public void Al<T>(Action<T> accion) where T : Form
        {
            acciones[typeof(T).Name] = f => accion((T)f);
        }

        /// <summary>
        /// Chooses a file in the next file dialog, as a user types its name and clicks Open.
        /// </summary>
        public void Elegir(string archivo)
        {
            acciones["DialogForm"] = f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        private void Revisar(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Mensajes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
                else if (acciones.ContainsKey(f.GetType().Name) && vistos.Add(f))
                {
                    Form dialogo = f;
                    f.BeginInvoke(new Action(() => acciones[dialogo.GetType().Name](dialogo)));
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    public static class Formularios
    {
        public static ToolStripItem Menu(G_Principal p, string nombre)
        {
            return (ToolStripItem)typeof(G_Principal).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
        }

        public static T Control<T>(Control f, string nombre) where T : Control
        {
            return (T)f.Controls.Find(nombre, true)[0];
        }

        public static void Escribir(Control f, string nombre, string texto)
        {
            Control<Control>(f, nombre).Text = texto;
        }

        public static void Clic(Control f, string nombre)
        {
            Control<Button>(f, nombre).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Picks a row of a grid and clicks it as a user would.
        /// </summary>
        public static void ClicFila(Control f, string grilla, int fila)
        {
            DataGridView g = Control<DataGridView>(f, grilla);
            g.ClearSelection();
            g.Rows[fila].Cells[0].Selected = true;
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Renders the document of the preview that the form opened, as the preview does, and
        /// counts the dark pixels of its one page.
        /// </summary>
        public static int PixelesDeLaVistaPrevia()
        {
            PrintPreviewDialog vista = Application.OpenForms.OfType<PrintPreviewDialog>().Last();
            PreviewPrintController controlador = new PreviewPrintController();
            vista.Document.PrintController = controlador;
            vista.Document.Print();
            PreviewPageInfo[] paginas = controlador.GetPreviewPageInfo();
            Assert.Single(paginas);
            Bitmap pagina = new Bitmap(paginas[0].Image);
            int oscuros = 0;
            for (int x = 0; x < pagina.Width; x += 2)
                for (int y = 0; y < pagina.Height; y += 2)
                    if (pagina.GetPixel(x, y).GetBrightness() < 0.5f) oscuros++;
            return oscuros;
        }

        public static T Mostrar<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }
    }

    /// <summary>
    /// The database as db/Flota.sql and stubs/Compras.sql leave it, reached through the SQL Server
    /// stand-in on this machine (FLOTA_SERVIDOR, by default localhost).
    /// </summary>
    public static class BaseDatos
    {
        public const string Admin = "admin";
        public const string ClaveAdmin = "Flota.2010";
        private static bool cargada;

        public static string Servidor
        {
            get { return Environment.GetEnvironmentVariable("FLOTA_SERVIDOR") ?? "localhost"; }
        }

        public static string Raiz()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "Flota.sql")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>
        /// Runs SQL as MariaDB's root, for what the program itself cannot do (load the scripts,
        /// expire a password).
        /// </summary>
        public static void Root(string sql)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mariadb") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, error);
            }
        }

        /// <summary>
        /// Loads the two scripts once per run, then connects as the given login.
        /// </summary>
        public static void Conectar(string usuario = Admin, string clave = ClaveAdmin)
        {
            if (!cargada)
            {
                Root(File.ReadAllText(Path.Combine(Raiz(), "stubs", "Compras.sql")) + File.ReadAllText(Path.Combine(Raiz(), "db", "Flota.sql")));
                cargada = true;
            }
            S_ConexionBD.Desconectar();
            Obj_Conectar c = new Obj_Conectar();
            c.Servidor = Servidor;
            c.Nombre_Usuario = usuario;
            c.Contrasena = clave;
            new BD_Conectar().Conectar(c);
        }
    }
}
