using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Flota {
    public class SplashForm : System.Windows.Forms.Form {
        #region VARIABLES
        Rectangle    animPos = new Rectangle( 0, 0, 0, 0 );
        Rectangle    splashRegion = new Rectangle( 0, 0, 0, 0 );
        Rectangle    splashSrc = new Rectangle( 0, 0, 0, 0 );
        Rectangle    redrawSrc = new Rectangle( 0, 0, 0, 0 );
        const int    kNumAnimationCells = 8;
        System.Drawing.Imaging.ImageAttributes attr = new System.Drawing.Imaging.ImageAttributes();
        /// <summary>
        /// Created in SplashForm_Load; its callback runs on a thread-pool thread, not on the UI
        /// thread.
        /// </summary>
        System.Threading.Timer        splashTimer = null;
        /// <summary>
        /// Tick count incremented by Draw on each timer callback.
        /// </summary>
        int          numUpdates = 0;
        int          timerInterval_ms = 0;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelVersion;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region INICIALIZAR COMPS

        /// <summary>
        /// Metodo Constructor
        /// </summary>
        /// <param name="timerInterval">Tiempo Asignado</param>
        public SplashForm(int timerInterval) {
            // Required for Windows Form Designer support
            timerInterval_ms = timerInterval;
            InitializeComponent();
            labelVersion.Text = string.Format("Versión {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            labelCopyright.Text = AssemblyCopyright;
        }

        public string AssemblyCopyright { get {
            object[] attribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if(attribute.Length == 0) { return ""; }
            return ((AssemblyCopyrightAttribute)attribute[0]).Copyright;
            }
        }

        /// <summary>
        /// Obtiene los Milisegundos UP
        /// </summary>
        /// <returns></returns>
        public int GetUpMilliseconds() {
            // Elapsed time approximated as ticks × interval; for example, 5 ticks at 200 ms gives
            // 1000 ms.
            return numUpdates * timerInterval_ms;
        }

        #endregion

        #region OPERACIONES

        private void SplashForm_Load( object sender, System.EventArgs e ) {
            TimerCallback cb = new TimerCallback( Draw );
            // The first tick comes after one interval, then one every interval.
            splashTimer = new System.Threading.Timer( cb, null, timerInterval_ms, timerInterval_ms);
        }

        /// <summary>
        ///     Cierra el formulario
        /// </summary>
        public void KillMe( object o, EventArgs e ) {
            this.Close( );
        }

        #endregion

        #region DIBUJAR
        /// <summary>
        /// Dibuja el Formulario
        /// </summary>
        /// <param name="state"></param>
        protected void Draw(Object state) {
            // Only counts ticks; nothing is drawn here.
            numUpdates++;
        }
        #endregion

        #region LIMPIAR RECURSOS
        /// <summary>
        /// Limpiar los recursos utilizados.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.BackColor = System.Drawing.Color.Transparent;
            this.labelCopyright.Location = new System.Drawing.Point(160, 261);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(178, 13);
            this.labelCopyright.TabIndex = 0;
            this.labelCopyright.Text = "Copyright ° @transportes ejemplo s.a. 2010";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.Location = new System.Drawing.Point(293, 179);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(77, 13);
            this.labelVersion.TabIndex = 1;
            this.labelVersion.Text = "Versión  x.x.x.x";
            // 
            // SplashForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AntiqueWhite;
            this.BackgroundImage = global::Flota.Properties.Resources.Splash;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.ControlBox = false;
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelCopyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.AntiqueWhite;
            this.Load += new System.EventHandler(this.SplashForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
