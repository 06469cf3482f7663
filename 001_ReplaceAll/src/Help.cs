/*
 * Window showing the read-only help text laid out in its designer part.
 */
using System;
using System.Windows.Forms;

namespace ReplaceAll
{
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }
    }
}
