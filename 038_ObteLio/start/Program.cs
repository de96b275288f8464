using System;
using System.Windows.Forms;

namespace ObteLio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(FormMain.Instance);
        }
    }
}
