/*
 * Entry point that enables visual styles and then runs the message loop until the FrmMain window
 * closes.
 */
using LORLEZA.ControleDeAcesso.Forms;
using System;
using System.Windows.Forms;

namespace LORLEZA.ControleDeAcesso
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new FrmMain());
        }
    }
}
