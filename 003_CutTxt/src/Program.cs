/*
 * Entry point: runs mainForm as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace CutTxt
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new mainForm());
        }
    }
}
