/*
 * Starts the program with FrmMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace ChangeDPI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmMain());
        }
    }
}
