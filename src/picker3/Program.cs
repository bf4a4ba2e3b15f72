using System;
using System.Windows.Forms;

namespace picker3
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmSet());
        }
    }
}
