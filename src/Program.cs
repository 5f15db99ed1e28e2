using System;
using System.Windows.Forms;

namespace ZekatKalkulator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new GlavnaForma());
        }
    }
}
