/*
 * Starts the application under the es-CL culture and shows a splash form on its own thread for at
 * least two seconds. After that it runs the main form on the main thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

namespace Flota
{
    internal static class Program
    {
        private const int kSplashUpdateInterval_ms = 200;
        private const int kMinAmountOfSplashTime_ms = 2000;
        private static SplashForm splash = null;

        public static void StartSplash()
        {
            splash = new SplashForm(kSplashUpdateInterval_ms);
            // Application.Run gives the splash its own message loop on this worker thread.
            Application.Run(splash);
        }

        public static void CloseSplash()
        {
            if (splash == null) return;
            // Invoke runs KillMe on the thread that owns the splash form, before the form is
            // disposed here.
            splash.Invoke(new EventHandler(splash.KillMe));
            splash.Dispose();
            splash = null;
        }


        [STAThread]
        static void Main()
        {
            //Configura idioma y símbolo de moneda
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("es-CL", false);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-CL", false);

            //Splash
            try
            {
                Thread workerThread = new Thread(new ThreadStart(StartSplash));
                workerThread.Start();
                // This sleep gives the worker time to assign splash. If it is still null, the loop
                // throws and the empty catch ends the wait early.
                Thread.Sleep(1000);
                while (splash.GetUpMilliseconds() < kMinAmountOfSplashTime_ms)
                {
                    Thread.Sleep(50);
                }
            }
            catch { }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new G_Principal());
        }
    }
}
