using LORLEZA.ControleDeAcesso.ServicoRepositorio;
using System;
using System.Drawing;
using System.Windows.Forms;
using WFDomain.HerancaWF;

namespace LORLEZA.ControleDeAcesso.Forms {
    /// <summary>
    /// SplashScreen Form for showing as a splash screen for the application.
    /// </summary>
    public partial class FrmSplash : FrmBase {
        public bool PrimeiroLoopTerminado {
            get;
            set;
        }

        /// <summary>
        /// Contructor for a SplashScreen Form that initializes the form and its components.
        /// </summary>
        /// <param name="tempodeEspera">short value for the time interval in miliseconds that the SplashScreen should remain visible</param>
        public FrmSplash(int tempodeEspera = 6000) {
            InitializeComponent();
            // Overrides the 4000 ms set in the designer; the value must be positive for the Timer
            // to accept it.
            this.timerSplash.Interval = tempodeEspera;
            // When the stored binary value is null the image stays empty and the splash shows only
            // the white background.
            this.picSplash.Image = new ServicoDominio().BuscaTodosDaCategoriaDescricao("ConfiguracaoMestre", "ImagemSplash").ValorBinario?.ToImage();
        }

        /// <summary>
        /// Enables the Timer component on SplashScreen Load.
        /// </summary>
        private void FrmSplash_Load(object sender, EventArgs e) {
            this.timerSplash.Enabled = true;         
        }

        /// <summary>
        /// Closes the ShashScreen Form when its Timer has ticked twice.
        /// </summary>
        private void timerSplash_Tick(object sender, EventArgs e) {
            // The first tick only sets this flag, so the form closes on the second tick; with the
            // default 6000 ms that is about 12 seconds after Load.
            if (!this.PrimeiroLoopTerminado)
            {
                this.PrimeiroLoopTerminado = true;
                return;
            }
            this.Close();
        }
    }
}
