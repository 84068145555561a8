/*
 * Turns cash-register data into tables and files. ImportDataTableFromFile is static and parses a
 * fixed-width text file into a DataTable, with a layout chosen by the tip argument. The NCR
 * handlers switch to the NCR tab and let the user pick a folder. The product export archives any
 * existing CONDTIMP.DAT, runs the p_Yazarkasa_NCR stored procedure through the shared m_Sorgu
 * command and writes one line per result row. The sales handler starts AktarimYapNCR on a new
 * thread, stored in demoThread, once a register is entered.
 */
#region

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraSplashScreen;
using BRIRODOR;
using MineTra;

#endregion

namespace CalleDor
{
    public partial class FrmYazarkasa : Form
    {
        /// <summary>
        /// Builds the table's columns from tip and copies matching lines into it as raw strings.
        /// Padding is kept, and quotes are removed only where Replace is called. With "1" the table
        /// gets 35 columns, with "0" it gets 20 columns, and with "NCR" it gets the single column
        /// Satir. Any other tip returns a table with no columns and no rows. Encoding.Default is
        /// the platform's default encoding, so the file's byte encoding must match it.
        /// </summary>
        public static DataTable ImportDataTableFromFile(string file, int count, string tip)
        {
            var result = new DataTable();
            var reader = new StreamReader(file, Encoding.Default);
            if (tip == "1")
            {
                result.Columns.Add("POSID");
                result.Columns.Add("TARIH");
                result.Columns.Add("BELGESIRANO");
                result.Columns.Add("SERIVENO");
                result.Columns.Add("MUSTERIKODU");
                result.Columns.Add("KASIYERNO");
                result.Columns.Add("SATISBASSAATI");
                result.Columns.Add("TOPLAMSATIRADEDI");
                result.Columns.Add("TOPLAMBRUTTUTAR");
                result.Columns.Add("BELGEINDIRIMTOPLAMI");
                result.Columns.Add("KALEMINDIRIMTOPLAMI");
                result.Columns.Add("KDVTOPLAMI");
                result.Columns.Add("NETTOPLAM");
                result.Columns.Add("ODEMETIPIKODU-1");
                result.Columns.Add("ODEMETUTARI-1");
                result.Columns.Add("ODEMETIPIKODU-2");
                result.Columns.Add("ODEMETUTARI-2");
                result.Columns.Add("ODEMETIPIKODU-3");
                result.Columns.Add("ODEMETUTARI-3");
                result.Columns.Add("ODEMETIPIKODU-4");
                result.Columns.Add("ODEMETUTARI-4");
                result.Columns.Add("ODEMETIPIKODU-5");
                result.Columns.Add("ODEMETUTARI-5");
                result.Columns.Add("ODEMETIPIKODU-6");
                result.Columns.Add("ODEMETUTARI-6");
                result.Columns.Add("ODEMETIPIKODU-7");
                result.Columns.Add("ODEMETUTARI-7");
                result.Columns.Add("ODEMETIPIKODU-8");
                result.Columns.Add("ODEMETUTARI-8");
                result.Columns.Add("ODEMETIPIKODU-9");
                result.Columns.Add("ODEMETUTARI-9");
                result.Columns.Add("ODEMETIPIKODU-10");
                result.Columns.Add("ODEMETUTARI-10");
                result.Columns.Add("MAGAZAKODU");
                result.Columns.Add("BELGETIPI");
                // Peek returns -1 at end of stream, which ends the loop. A character with code 0
                // at the start of a line also stops it.
                while (reader.Peek() > 0)
                {
                    // ReadLine already strips the line terminator, so this split yields a single
                    // element and parcalar[0] is the whole line.
                    var parcalar = reader.ReadLine().Split('\n');
                    // Keeps only records whose two characters at offset 264 are " 1", " 2" or "
                    // 3". Any line shorter than 266 characters makes Substring throw
                    // ArgumentOutOfRangeException, including lines that would be skipped.
                    if (parcalar[0].Substring(264, 2) == " 1" || parcalar[0].Substring(264, 2) == " 2" ||
                        parcalar[0].Substring(264, 2) == " 3")
                    {
                        DataRow row = result.NewRow();
                        // The fields are contiguous: each starts where the previous one ends. For
                        // example, POSID covers 0–4, TARIH covers 5–12 and BELGESIRANO covers
                        // 13–18.
                        row["POSID"] = parcalar[0].Substring(0, 5);
                        row["TARIH"] = parcalar[0].Substring(5, 8);
                        row["BELGESIRANO"] = parcalar[0].Substring(13, 6);
                        // Only SERIVENO and MUSTERIKODU in this layout have double quotes removed.
                        row["SERIVENO"] = parcalar[0].Substring(19, 10).Replace("\"", "");
                        row["MUSTERIKODU"] = parcalar[0].Substring(29, 18).Replace("\"", "");
                        row["KASIYERNO"] = parcalar[0].Substring(47, 5);
                        row["SATISBASSAATI"] = parcalar[0].Substring(52, 4);
                        row["TOPLAMSATIRADEDI"] = parcalar[0].Substring(56, 4);
                        row["TOPLAMBRUTTUTAR"] = parcalar[0].Substring(60, 12);
                        row["BELGEINDIRIMTOPLAMI"] = parcalar[0].Substring(72, 12);
                        row["KALEMINDIRIMTOPLAMI"] = parcalar[0].Substring(84, 12);
                        row["KDVTOPLAMI"] = parcalar[0].Substring(96, 12);
                        row["NETTOPLAM"] = parcalar[0].Substring(108, 12);
                        // There are ten payment pairs of 14 characters each: a 2-character code,
                        // then a 12-character amount. Pair n starts at 120 + 14(n-1). For pair 10
                        // that gives 120 + 126 = 246, with its amount at 248–259.
                        row["ODEMETIPIKODU-1"] = parcalar[0].Substring(120, 2);
                        row["ODEMETUTARI-1"] = parcalar[0].Substring(122, 12);
                        row["ODEMETIPIKODU-2"] = parcalar[0].Substring(134, 2);
                        row["ODEMETUTARI-2"] = parcalar[0].Substring(136, 12);
                        row["ODEMETIPIKODU-3"] = parcalar[0].Substring(148, 2);
                        row["ODEMETUTARI-3"] = parcalar[0].Substring(150, 12);
                        row["ODEMETIPIKODU-4"] = parcalar[0].Substring(162, 2);
                        row["ODEMETUTARI-4"] = parcalar[0].Substring(164, 12);
                        row["ODEMETIPIKODU-5"] = parcalar[0].Substring(176, 2);
                        row["ODEMETUTARI-5"] = parcalar[0].Substring(178, 12);
                        row["ODEMETIPIKODU-6"] = parcalar[0].Substring(190, 2);
                        row["ODEMETUTARI-6"] = parcalar[0].Substring(192, 12);
                        row["ODEMETIPIKODU-7"] = parcalar[0].Substring(204, 2);
                        row["ODEMETUTARI-7"] = parcalar[0].Substring(206, 12);
                        row["ODEMETIPIKODU-8"] = parcalar[0].Substring(218, 2);
                        row["ODEMETUTARI-8"] = parcalar[0].Substring(220, 12);
                        row["ODEMETIPIKODU-9"] = parcalar[0].Substring(232, 2);
                        row["ODEMETUTARI-9"] = parcalar[0].Substring(234, 12);
                        row["ODEMETIPIKODU-10"] = parcalar[0].Substring(246, 2);
                        row["ODEMETUTARI-10"] = parcalar[0].Substring(248, 12);
                        // MAGAZAKODU takes 260–263 and BELGETIPI takes 264–265, which is the same
                        // slice the filter tested.
                        row["MAGAZAKODU"] = parcalar[0].Substring(260, 4);
                        row["BELGETIPI"] = parcalar[0].Substring(264, 2);
                        result.Rows.Add(row);
                    }
                }
                reader.Close();
            }
            else if (tip == "0")
            {
                result.Columns.Add("POSID");
                result.Columns.Add("TARIH");
                result.Columns.Add("SATIRBASLANGICSAATI");
                result.Columns.Add("BELGESIRANO");
                result.Columns.Add("SATIRNO");
                result.Columns.Add("FATURASAYFANO");
                result.Columns.Add("MALKODU");
                result.Columns.Add("SATISMIKTARI");
                result.Columns.Add("SATISTUTARI");
                result.Columns.Add("KDVYUZDESI");
                result.Columns.Add("INDIRIMTUTARI");
                result.Columns.Add("P_TIPKODU");
                result.Columns.Add("P_KODU");
                result.Columns.Add("P_MIKTARI");
                result.Columns.Add("P_TIPKODU2");
                result.Columns.Add("P_KODU2");
                result.Columns.Add("P_KODU2_2");
                result.Columns.Add("KALEMINDIRIMTOPLAMI");
                result.Columns.Add("MAGAZAKODU");
                result.Columns.Add("BELGETIPI");
                while (reader.Peek() > 0)
                {
                    var parcalar = reader.ReadLine().Split('\n');
                    // The type code here sits at offset 138, so each line in this layout must be
                    // at least 140 characters long.
                    if (parcalar[0].Substring(138, 2) == " 1" || parcalar[0].Substring(138, 2) == " 2" ||
                        parcalar[0].Substring(138, 2) == " 3")
                    {
                        DataRow row = result.NewRow();
                        // The fields run contiguously from 0 to 139. MALKODU is the only one with
                        // quotes removed.
                        row["POSID"] = parcalar[0].Substring(0, 5);
                        row["TARIH"] = parcalar[0].Substring(5, 8);
                        row["SATIRBASLANGICSAATI"] = parcalar[0].Substring(13, 4);
                        row["BELGESIRANO"] = parcalar[0].Substring(17, 6);
                        row["SATIRNO"] = parcalar[0].Substring(23, 4);
                        row["FATURASAYFANO"] = parcalar[0].Substring(27, 2);
                        row["MALKODU"] = parcalar[0].Substring(29, 22).Replace("\"", "");
                        row["SATISMIKTARI"] = parcalar[0].Substring(51, 9);
                        row["SATISTUTARI"] = parcalar[0].Substring(60, 12);
                        row["KDVYUZDESI"] = parcalar[0].Substring(72, 5);
                        row["INDIRIMTUTARI"] = parcalar[0].Substring(77, 12);
                        row["P_TIPKODU"] = parcalar[0].Substring(89, 5);
                        row["P_KODU"] = parcalar[0].Substring(94, 10);
                        row["P_MIKTARI"] = parcalar[0].Substring(104, 9);
                        row["P_TIPKODU2"] = parcalar[0].Substring(113, 5);
                        row["P_KODU2"] = parcalar[0].Substring(118, 10);
                        // In this layout KALEMINDIRIMTOPLAMI is 6 characters wide, not the 12 it
                        // has in the "1" layout.
                        row["KALEMINDIRIMTOPLAMI"] = parcalar[0].Substring(128, 6);
                        row["MAGAZAKODU"] = parcalar[0].Substring(134, 4);
                        row["BELGETIPI"] = parcalar[0].Substring(138, 2);
                        result.Rows.Add(row);
                    }
                }
                reader.Close();
            }
            else if (tip == "NCR")
            {
                // NCR lines are stored whole, without slicing, so each row holds one raw line.
                result.Columns.Add("Satir");
                var satirSayaci = 0;
                while (reader.Peek() > 0)
                {
                    var kalanSatir = 0;
                    var parcalar = reader.ReadLine().Split('\n');
                    // Lines starting with "H" are headers. For a header, the two characters at
                    // offset 24 select the record type and the four characters at 39 hold a count.
                    // A header shorter than 43 characters throws. An empty line also throws,
                    // because Substring(0, 1) needs at least one character.
                    if (parcalar[0].Substring(0, 1) == "H")
                    {
                        if (parcalar[0].Substring(24, 2) == "01" || parcalar[0].Substring(24, 2) == "02")
                        {
                            // A count of "0005" gives 4, so the header is kept. A count of "0000"
                            // gives -1, so that 01/02 header itself fails the test below and is
                            // left out of the table.
                            kalanSatir = Convert.ToInt32(parcalar[0].Substring(39, 4)) - 1;
                        }
                    }

                    // kalanSatir is reset to 0 for every line, so every non-header line and every
                    // non-01/02 header is kept; the decrement has no effect on later lines. A
                    // non-numeric count at offset 39 throws FormatException.
                    if (kalanSatir > -1)
                    {
                        DataRow row = result.NewRow();
                        row["Satir"] = parcalar[0];
                        result.Rows.Add(row);
                        kalanSatir--;
                    }

                    satirSayaci++;
                }

                reader.Close();
            }

            // The caller gets the filled table. For an unrecognised tip, the table has no columns
            // and no rows.
            return result;
        }

        /// <summary>
        /// Stores "NCR" in the form's Tag before it shows the colNCR tab page.
        /// </summary>
        private void btnNCR_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Tag = "NCR";
            Sayfalar.SelectedTabPage = colNCR;
        }

        /// <summary>
        /// Lets the user choose, or create, the folder where the product file will be written. If
        /// the dialog is cancelled, the text box keeps its previous value.
        /// </summary>
        private void txtNCR_UrunlerinOlusturulacagiDosyaYolu_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            folderBrowserDialog1.ShowNewFolderButton = true;
            DialogResult dialogResult = folderBrowserDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Writes CONDTIMP.DAT into the chosen folder. Any previous copy is moved into the
        /// EskiStoklar subfolder first, so the new file never overwrites an older export in place.
        /// </summary>
        private void btnNCR_UrunDosyayiOlustur_Click(object sender, EventArgs e)
        {
            // If the folder does not exist, an error dialog is shown and the method returns, so
            // the completion message is never shown.
            if (Directory.Exists(txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text))
            {
                // The archive subfolder is created on the first run and reused after that.
                if (!Directory.Exists(txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text + "\\EskiStoklar"))
                {
                    Directory.CreateDirectory(txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text + "\\EskiStoklar");
                }

                // The old file is renamed with a 14-digit yyyyMMddHHmmss timestamp, so each
                // archived copy carries the time it was replaced.
                if (System.IO.File.Exists(txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text + "\\CONDTIMP.DAT"))
                {
                    System.IO.File.Move(txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text + "\\CONDTIMP.DAT",
                        txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text + "\\EskiStoklar\\CONDTIMP-" +
                        Convert.ToDateTime(DateTime.Now).ToString("yyyyMMddHHmmss") + ".DAT");
                }

                // m_Sorgu is shared by the form, so its parameters are cleared before this
                // procedure's set is added. This keeps parameters from an earlier command from
                // being sent with it.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_Yazarkasa_NCR";
                // The price-type choice must hold an integer. If nothing is selected, SelectedItem
                // is null and ToString throws. If the text is not numeric, Convert.ToInt32 throws
                // FormatException.
                m_Sorgu.Parameters.AddWithValue("@Sira",
                    Convert.ToInt32(txtNCR_GonderilecekFiyatTipi.SelectedItem.ToString()));
                // Each checkbox is passed as the string "1" or "0", not as a bit or a bool.
                m_Sorgu.Parameters.AddWithValue("@IndirimYapilamaz", txtNCR_IndirimYapilamaz.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@IadeEdilemez", txtNCR_IadeEdilemez.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@FiyatGerekli", txtNCR_FiyatGerekli.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@FiyatDegistirilemez",
                    txtNCR_FiyatDegistirelemez.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@UrunSatilamaz", txtNCR_UrunSatilamaz.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@KdvBayragi1", txtNCR_KdvDahilBayragi1.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@KdvBayragi2", txtNCR_KdvDahilBayragi2.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@KdvBayragi3", txtNCR_KdvDahilBayragi3.Checked ? "1" : "0");
                m_Sorgu.Parameters.AddWithValue("@KdvBayragi4", txtNCR_KdvDahilBayragi4.Checked ? "1" : "0");
                var dataTable = new DataTable();
                using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(m_Sorgu))
                {
                    // Fill opens the command's connection if it is closed and closes it again
                    // afterwards. The result set must contain a column named NCR, or row["NCR"]
                    // below throws.
                    sqlDataAdapter.Fill(dataTable);
                    StreamWriter streamWriter =
                        System.IO.File.CreateText(txtNCR_UrunlerinOlusturulacagiDosyaYolu.Text + "\\CONDTIMP.DAT");
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Each row becomes exactly one line in the file. A DBNull value becomes an
                        // empty string, which is written as a blank line.
                        streamWriter.WriteLine(Convert.ToString(row["NCR"]));
                    }

                    streamWriter.Close();
                }
            }
            else
            {
                new FrmTamam("Dosya yolu bulunamadı.").ShowDialog();
                return;
            }

            // Shown only when the folder existed and the file was written without an exception.
            new FrmTamam("Aktarım tamamlandı").ShowDialog();
        }

        /// <summary>
        /// The only check is that the register text is not empty. Each click starts a new thread
        /// and overwrites the demoThread reference. By default a new Thread is a foreground thread,
        /// so it keeps the process alive until AktarimYapNCR returns.
        /// </summary>
        private void btnNCR_SatislariAl_Click(object sender, EventArgs e)
        {
            if (txtNCR_KasaSecimi.Text != "")
            {
                demoThread = new Thread(AktarimYapNCR);
                demoThread.Start();
            }
            else
            {
                new FrmTamam("Lütfen Kasa Seçimi Yapınız.").ShowDialog();
            }
        }
    }
}
