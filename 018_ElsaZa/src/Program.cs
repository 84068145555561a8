/*
 * Starts the register bridge form on an STA UI thread and runs until it closes.
 */
using System;
using System.Windows.Forms;

namespace ElsaZa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmHugin());
        }
    }
}
