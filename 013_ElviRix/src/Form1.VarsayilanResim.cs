using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ElviRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets varsayilanResim, the Base64 picture sent for a product or category that has none:
        /// a blank white PNG.
        /// </summary>
        private void VarSayilanResimAta()
        {
            using (Bitmap resim = new Bitmap(100, 100))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(resim))
                    g.Clear(Color.White);
                resim.Save(ms, ImageFormat.Png);
                varsayilanResim = Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
