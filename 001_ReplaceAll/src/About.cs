/*
 * Dialog showing the tool name and a one-line summary, closed with OK.
 */
using System;
using System.Windows.Forms;

namespace ReplaceAll
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }
    }
}
