/*
 * Runs FrmIngenico as the main form on an STA UI thread.
 */
using System;
using System.Windows.Forms;

namespace ElraRa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmIngenico());
        }
    }
}
