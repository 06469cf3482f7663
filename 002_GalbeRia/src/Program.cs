/*
 * Entry point: runs FrmDoc as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace GalbeRia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmDoc());
        }
    }
}
