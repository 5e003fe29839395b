using System;
using System.Windows.Forms;

namespace Bunker1._0
{
    /// <summary>
    /// Application entry point.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// O ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The first form shown is Comum; closing it ends the application.
            Application.Run(new Comum());
            
        }
    }
}
