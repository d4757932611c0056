/*
 * Creates the program's folders through funcoes.criarPastas, then runs frmMain as the main window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace Estacao
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            funcoes.criarPastas();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
