/*
 * Entry point: runs FormReplaceAllMain as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ReplaceAll
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormReplaceAllMain());
        }
    }
}
