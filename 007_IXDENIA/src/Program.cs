/*
 * Builds the main window, then runs it only if AnaSayfa.m_GirisKontrol is already true; otherwise
 * Main just returns.
 */
using System;
using System.Windows.Forms;

namespace IXDENIA
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AnaSayfa anaSayfa = new AnaSayfa();
            if (AnaSayfa.m_GirisKontrol) Application.Run(anaSayfa);
        }
    }
}
