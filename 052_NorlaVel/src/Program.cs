/*
 * Starts the program by running AnaSayfa as its main form.
 */
using System;
using System.Windows.Forms;

namespace NorlaVel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new AnaSayfa());
        }
    }
}
