/*
 * Runs the Windows Forms message loop until Form1 closes.
 */
using System;
using System.Windows.Forms;

namespace ElviRix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
