/*
 * Supplies the form images as static read-only properties, each built on demand by Bos as an empty
 * square Bitmap. Entries differ only in side length: 32 pixels for most, 48 for the names ending
 * in a _48x48 style suffix. Nothing is cached, so every property read constructs a fresh Bitmap
 * that the caller then owns. Code comparing two reads by reference will see different objects.
 */
using System.Drawing;

namespace IXDENIA.Properties
{
    /// <summary>
    /// The images the ribbon, the shortcut buttons and FrmKisayol read. The first commit holds no
    /// image files, so each is a blank placeholder of the size its name gives.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Makes a square of boyut by boyut pixels in the default 32-bit ARGB format; a call with
        /// 32 gives a 32x32 image. A zero or negative size would make the Bitmap constructor throw.
        /// </summary>
        static Bitmap Bos(int boyut) { return new Bitmap(boyut, boyut); }

        /// <summary>
        /// The 32-pixel group starts here; Control through Yemeksepeti all pass 32.
        /// </summary>
        internal static Bitmap Control { get { return Bos(32); } }
        internal static Bitmap Döviz { get { return Bos(32); } }
        internal static Bitmap Edm { get { return Bos(32); } }
        internal static Bitmap Financial { get { return Bos(32); } }
        internal static Bitmap FinancialList { get { return Bos(32); } }
        internal static Bitmap Gib { get { return Bos(32); } }
        internal static Bitmap Servisbakım { get { return Bos(32); } }
        internal static Bitmap Shortcut { get { return Bos(32); } }
        internal static Bitmap Yemeksepeti { get { return Bos(32); } }
        /// <summary>
        /// The first 48-pixel entry; each name ending in _48x48 passes 48 to Bos.
        /// </summary>
        internal static Bitmap alisfaturasi_48x48 { get { return Bos(48); } }
        internal static Bitmap ambarcikisi_48x48 { get { return Bos(48); } }
        /// <summary>
        /// Despite the trailing 481 in its name, this one also returns a 48x48 image.
        /// </summary>
        internal static Bitmap ambargirisi_48x481 { get { return Bos(48); } }
        internal static Bitmap ambarlistesi_48x48 { get { return Bos(48); } }
        /// <summary>
        /// Names without the suffix, like anlaşma, stay at 32 pixels even when listed among
        /// 48-pixel ones.
        /// </summary>
        internal static Bitmap anlaşma { get { return Bos(32); } }
        internal static Bitmap bankaeft { get { return Bos(32); } }
        internal static Bitmap bankahareketi_48x48 { get { return Bos(48); } }
        internal static Bitmap bankahareketlistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap bankahavale_48x48 { get { return Bos(48); } }
        internal static Bitmap bankakaydi_48x48 { get { return Bos(48); } }
        internal static Bitmap bilgi { get { return Bos(32); } }
        internal static Bitmap clipboard { get { return Bos(32); } }
        /// <summary>
        /// clipboard1 and clipboard return separate images of the same 32-pixel size.
        /// </summary>
        internal static Bitmap clipboard1 { get { return Bos(32); } }
        internal static Bitmap cıkıs { get { return Bos(32); } }
        internal static Bitmap faturalistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap fiyatlistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap getir { get { return Bos(32); } }
        internal static Bitmap hizmetkaydi_48x48 { get { return Bos(48); } }
        internal static Bitmap hizmetlistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap kasahareketleri_48x48 { get { return Bos(48); } }
        internal static Bitmap kasahareketlistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap kasatanimlama_48x48 { get { return Bos(48); } }
        internal static Bitmap kasatransferi_48x48 { get { return Bos(48); } }
        internal static Bitmap kilit { get { return Bos(32); } }
        internal static Bitmap krediislem { get { return Bos(32); } }
        internal static Bitmap krediislemleri_48x48 { get { return Bos(48); } }
        internal static Bitmap kredikartitaksitlistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap kredilistesi_48x48 { get { return Bos(48); } }
        /// <summary>
        /// logo_32x32 matches its suffix, since it calls Bos(32).
        /// </summary>
        internal static Bitmap logo_32x32 { get { return Bos(32); } }
        internal static Bitmap masraffaturalistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap masraffaturasi_48x48 { get { return Bos(48); } }
        internal static Bitmap menu_dovizkur { get { return Bos(32); } }
        internal static Bitmap menu_lıste { get { return Bos(32); } }
        internal static Bitmap menu_muhasebe { get { return Bos(32); } }
        internal static Bitmap rapor3 { get { return Bos(32); } }
        internal static Bitmap restaurant_48x48 { get { return Bos(48); } }
        internal static Bitmap satisfaturasi_48x48 { get { return Bos(48); } }
        internal static Bitmap servisfiskaydi_48x48 { get { return Bos(48); } }
        internal static Bitmap servislistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap servisrandevukaydilistesi_48x48 { get { return Bos(48); } }
        internal static Bitmap soruisareti { get { return Bos(32); } }
        internal static Bitmap stoketiket_48x48 { get { return Bos(48); } }
        internal static Bitmap transfer { get { return Bos(32); } }
        internal static Bitmap trendyol_yemek_logo { get { return Bos(32); } }
        /// <summary>
        /// The last entry, yazarkasa_48x48, is 48 pixels like the other suffixed names.
        /// </summary>
        internal static Bitmap yazarkasa_48x48 { get { return Bos(48); } }
    }
}
