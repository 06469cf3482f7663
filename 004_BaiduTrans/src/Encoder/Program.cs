/*
 * Entry point: runs FY as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Encoder
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FY());
        }
    }
}
