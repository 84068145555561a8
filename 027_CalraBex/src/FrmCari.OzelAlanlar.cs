/*
 * Handles the account lookups, the extra fields built from database rows, the grid delete links
 * and the screens opened from DalneDor.dll for the customer form. Every database call reuses the
 * shared command m_Sorgu: each method clears its parameters and sets its type and text before
 * running it. Failures are logged through MineTra.Hata.YKHata.Kaydet rather than shown to the
 * user. OzelAlanlariGetir has to build the extra-field controls in panelControl before
 * OzelAlanBilgileriniGetir can fill them, because values are matched to controls by the ID held in
 * each control's Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace CalraBex
{
    public partial class FrmCari : System.Windows.Forms.Form
    {



        /// <summary>
        /// Looks up the typed code with p_CariGetir when the box loses focus. On a match it stores
        /// CariID in Tag, rewrites the text with the CariKod returned and fills the name box. On a
        /// miss it warns, sets Tag to -1, clears both boxes and puts focus back in the code box.
        /// </summary>
        private void txtDagitimCari_Leave(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only input skips the lookup, so the previous Tag and name
                // box stay as they were.
                if (txtDagitimCari.Text.Trim().Length == 0)
                    return;

                // m_Sorgu is shared by every method here, so parameters left by an earlier call
                // must be removed before this procedure runs.
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_CariGetir";
                m_Sorgu.Parameters.AddWithValue("@CariKodu", txtDagitimCari.Text);

                using (System.Data.SqlClient.SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // The values are copied to locals so the reader can be closed before any
                        // control is changed.
                        int ID = Convert.ToInt32(dr["CariID"]);
                        string Kod = Convert.ToString(dr["CariKod"]);
                        string Isim = Convert.ToString(dr["CariIsim"]);
                        dr.Close();
                        txtDagitimCari.Tag = ID;
                        // The box is overwritten with the code as the database returns it, not as
                        // it was typed.
                        txtDagitimCari.Text = Kod;
                        txtDagitimCariIsim.Text = Isim;
                    }
                    else
                    {
                        // On a miss, Tag -1 marks that no account is selected, and focus plus
                        // SelectAll leave the wrong code highlighted so it can be retyped.
                        MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtDagitimCari.Tag = -1;
                        txtDagitimCari.Text = "";
                        txtDagitimCariIsim.Text = "";
                        txtDagitimCari.Focus();
                        txtDagitimCari.SelectAll();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a failed query or an unconvertible CariID, is logged
                // with the command, time, form, method name and product version. The user gets no
                // message, and the controls keep whatever state they had reached.
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());

            }
        }


        /// <summary>
        /// Builds one control in panelControl for each row that p_DinamikEkranGetir returns for
        /// OzelAlanModul. The row's ID goes into the control's Tag, and OzelAlanBilgileriniGetir
        /// later matches saved values against it. Editable controls report edits to
        /// DegisiklikYapildiKontrolu. The panel is not cleared here, so a second call adds a second
        /// set of controls.
        /// </summary>
        private void OzelAlanlariGetir()
        {
            try
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_DinamikEkranGetir";
                m_Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);

                using (System.Data.SqlClient.SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Tur is compared with full type-name strings. Any other value falls to
                        // default, and that row produces no control.
                        switch (Convert.ToString(dr["Tur"]))
                        {
                            // For a label, Deger is the caption and Uzunluk the width.
                            case "System.Windows.Forms.Label":
                                {
                                    Label lb = new Label();
                                    lb.Tag = Convert.ToInt32(dr["ID"]);
                                    lb.Text = Convert.ToString(dr["Deger"]);
                                    lb.Name = Convert.ToString(dr["Name"]);
                                    lb.Width = Convert.ToInt32(dr["Uzunluk"]);
                                    lb.Location = new System.Drawing.Point(Convert.ToInt32(dr["LocationX"]), Convert.ToInt32(dr["LocationY"]));

                                    panelControl.Controls.Add(lb);
                                }
                                break;
                            case "DevExpress.XtraEditors.TextEdit":
                                {
                                    TextEdit te = new TextEdit();
                                    te.Tag = Convert.ToInt32(dr["ID"]);
                                    te.Name = Convert.ToString(dr["Name"]);
                                    te.Width = Convert.ToInt32(dr["Uzunluk"]);
                                    te.Text = Convert.ToString(dr["Deger"]);
                                    te.Location = new System.Drawing.Point(Convert.ToInt32(dr["LocationX"]), Convert.ToInt32(dr["LocationY"]));

                                    // Edits made in a generated control raise the same change
                                    // check as the rest of the form. Labels are not wired because
                                    // they cannot be edited.
                                    te.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);

                                    panelControl.Controls.Add(te);
                                }
                                break;
                            case "DevExpress.XtraEditors.ComboBoxEdit":
                                {
                                    ComboBoxEdit cb = new ComboBoxEdit();
                                    cb.Tag = Convert.ToInt32(dr["ID"]);
                                    cb.Name = Convert.ToString(dr["Name"]);
                                    cb.Width = Convert.ToInt32(dr["Uzunluk"]); ;
                                    cb.Location = new System.Drawing.Point(Convert.ToInt32(dr["LocationX"]), Convert.ToInt32(dr["LocationY"]));

                                    // Deger holds the item list separated by commas, so "A,B,C"
                                    // gives three items. Split does not trim, so "A, B" gives "A"
                                    // and " B", and an empty Deger gives one empty item.
                                    var items = Convert.ToString(dr["Deger"]).Split(',');

                                    foreach (var item in items)
                                    {
                                        cb.Properties.Items.Add(item);
                                    }

                                    cb.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);

                                    panelControl.Controls.Add(cb);
                                }
                                break;
                            case "DevExpress.XtraEditors.CheckEdit":
                                {
                                    CheckEdit chk = new CheckEdit();
                                    chk.Tag = Convert.ToInt32(dr["ID"]);
                                    chk.Text = Convert.ToString(dr["Deger"]);
                                    chk.Name = Convert.ToString(dr["Name"]);
                                    chk.Location = new System.Drawing.Point(Convert.ToInt32(dr["LocationX"]), Convert.ToInt32(dr["LocationY"]));
                                    // Deger is the caption and Deger2 the initial checked state. A
                                    // Deger2 that Convert.ToBoolean cannot convert throws, the
                                    // catch below ends the loop, and rows after it are not built.
                                    chk.Checked = Convert.ToBoolean(dr["Deger2"]);
                                    chk.Width = Convert.ToInt32(dr["Uzunluk"]);

                                    chk.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);

                                    panelControl.Controls.Add(chk);
                                }
                                break;
                            case "DevExpress.XtraEditors.DateEdit":
                                {
                                    DateEdit de = new DateEdit();
                                    de.Tag = Convert.ToInt32(dr["ID"]);
                                    // Deger must convert to a date; Convert.ToDateTime parses
                                    // strings using the current culture. A failure stops the loop
                                    // the same way, leaving later rows unbuilt.
                                    de.DateTime = Convert.ToDateTime(dr["Deger"]);
                                    de.Name = Convert.ToString(dr["Name"]);
                                    de.Location = new System.Drawing.Point(Convert.ToInt32(dr["LocationX"]), Convert.ToInt32(dr["LocationY"]));
                                    de.Width = Convert.ToInt32(dr["Uzunluk"]);

                                    de.EditValueChanged += new EventHandler(DegisiklikYapildiKontrolu);

                                    panelControl.Controls.Add(de);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Controls added before the failing row stay in the panel.
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());

            }
        }

        /// <summary>
        /// Resets the value of every control in panelControl whose exact type is one of the four
        /// editor types; the controls themselves are not removed. Labels and controls of any other
        /// type are left alone.
        /// </summary>
        private void OzelAlanBilgileriniTemizle()
        {
            foreach (Control c in panelControl.Controls)
            {
                // Convert.ToString on a Type gives its full name, so matching is exact, and a
                // subclass of these editors falls to default.
                switch (Convert.ToString(c.GetType()))
                {
                    case "DevExpress.XtraEditors.ComboBoxEdit":
                        c.Text = "";
                        break;
                    case "DevExpress.XtraEditors.TextEdit":
                        c.Text = "";
                        break;
                    case "DevExpress.XtraEditors.CheckEdit":
                        ((CheckEdit)c).Checked = false;
                        break;
                    case "DevExpress.XtraEditors.DateEdit":
                        c.Text = "";
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the saved values for record ID and OzelAlanModul from p_DinamikKayitlariGetir and
        /// writes each one into every panel control whose Tag equals the row's KontrolID. There is
        /// no try/catch here, so exceptions go to the caller. A control whose Tag is null converts
        /// to 0 and would match a KontrolID of 0.
        /// </summary>
        private void OzelAlanBilgileriniGetir(int ID)
        {
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandText = "p_DinamikKayitlariGetir";
            m_Sorgu.Parameters.AddWithValue("@ModulID", ID);
            m_Sorgu.Parameters.AddWithValue("@Modul", OzelAlanModul);
            m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;

            using (System.Data.SqlClient.SqlDataReader dr = m_Sorgu.ExecuteReader())
            {
                while (dr.Read())
                {
                    int _ControlID = Convert.ToInt32(dr["KontrolID"]);
                    foreach (Control c in panelControl.Controls)
                    {
                        if (_ControlID == Convert.ToInt32(c.Tag))
                        {
                            // The Tur in the value row, not the control's own type, chooses how
                            // the value is applied. If a row says CheckEdit for a control that is
                            // not a CheckEdit, the cast throws InvalidCastException.
                            string _Tur = Convert.ToString(dr["Tur"]);
                            string _Deger = Convert.ToString(dr["Deger"]);
                            switch (_Tur)
                            {
                                case "DevExpress.XtraEditors.ComboBoxEdit":
                                    c.Text = _Deger;
                                    break;
                                case "DevExpress.XtraEditors.TextEdit":
                                    c.Text = _Deger;
                                    break;
                                case "DevExpress.XtraEditors.CheckEdit":
                                    ((CheckEdit)c).Checked = _Deger.Trim() == "1" ? true : false;
                                    break;
                                case "DevExpress.XtraEditors.DateEdit":
                                    // A date is assigned as text, so the DateEdit parses the
                                    // string itself.
                                    c.Text = _Deger;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the account picker modally, passing the shared command, company and permission
        /// objects, and sets KullaniciID before showing it. The choice is read back in
        /// frmTeslim_FormClosing.
        /// </summary>
        private void txtTeslimCariKodu_Click(object sender, EventArgs e)
        {
            JalmeDex.FrmRehCariRehber frmTeslim = new JalmeDex.FrmRehCariRehber(m_Sorgu, m_Sirket, m_Yetki);
            frmTeslim.FormClosing += frmTeslim_FormClosing;
            frmTeslim.KullaniciID = m_Sirket.KullaniciID;
            frmTeslim.ShowDialog();
        }

        /// <summary>
        /// Runs whenever the picker closes, including when it is cancelled, and passes frm.ID on
        /// regardless. If no row comes back for that ID, the delivery fields stay as they were.
        /// </summary>
        private void frmTeslim_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmRehCariRehber frm = (JalmeDex.FrmRehCariRehber)sender;
            CariTeslimBilgileriniGetir(frm.ID);

            txtTeslimCariKodu.Focus();
        }

        /// <summary>
        /// Fills the delivery account block from p_CariGenelBilgileriGetir for the given ID. If no
        /// row is found nothing changes, and errors are logged, not raised.
        /// </summary>
        private void CariTeslimBilgileriniGetir(int ID)
        {
            try
            {
                m_Sorgu.Parameters.Clear();
                m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                m_Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                m_Sorgu.Parameters.AddWithValue("@ID", ID);

                using (System.Data.SqlClient.SqlDataReader dr = m_Sorgu.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        txtTeslimCariKodu.Tag = Convert.ToInt32(dr["CariID"]);
                        txtTeslimCariKodu.Text = Convert.ToString(dr["CariKod"]);
                        txtTeslimCariIsmi.Text = Convert.ToString(dr["CariIsim"]);
                        txtTeslimCariAdres.Text = Convert.ToString(dr["Adres"]);
                        txtTeslimCariTelefon1.Text = Convert.ToString(dr["Telefon1"]);
                        txtTeslimCariCepTelefonu.Text = Convert.ToString(dr["CepTelefonu"]);
                        txtTeslimCariIl.Text = Convert.ToString(dr["Il"]);
                        txtTeslimCariIlce.Text = Convert.ToString(dr["Ilce"]);
                        txtTeslimCariUlke.Text = Convert.ToString(dr["Ulke"]);
                        
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Looks up the typed delivery account code when the box loses focus and fills the address
        /// and phone fields from p_CariGetir. Unlike txtDagitimCari, the typed text is not
        /// rewritten on a match. A miss sets Tag to null, while blank input sets Tag to -1, so code
        /// that reads this Tag has to handle null, -1 and an int.
        /// </summary>
        private void txtTeslimCariKodu_Leave(object sender, EventArgs e)
        {
            if (txtTeslimCariKodu.Text.Trim().Length > 0)
            {
                try
                {
                    m_Sorgu.Parameters.Clear();
                    m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                    m_Sorgu.CommandText = "p_CariGetir";
                    m_Sorgu.Parameters.AddWithValue("@CariKodu", txtTeslimCariKodu.Text);

                    using (System.Data.SqlClient.SqlDataReader dr = m_Sorgu.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // Every field is copied before the reader closes, and only then are
                            // the controls updated.
                            int ID = Convert.ToInt32(dr["CariID"]);
                            string Isim = Convert.ToString(dr["CariIsim"]);
                            string Adres = Convert.ToString(dr["Adres"]);
                            string Telefon1 = Convert.ToString(dr["Telefon1"]);
                            string CepTelefonu = Convert.ToString(dr["CepTelefonu"]);
                            string Il = Convert.ToString(dr["Il"]);
                            string Ilce = Convert.ToString(dr["Ilce"]);
                            string Ulke = Convert.ToString(dr["Ulke"]);

                            dr.Close();

                            txtTeslimCariKodu.Tag = ID;
                            txtTeslimCariIsmi.Text = Isim;
                            txtTeslimCariAdres.Text = Adres;
                            txtTeslimCariTelefon1.Text = Telefon1;
                            txtTeslimCariCepTelefonu.Text = CepTelefonu;
                            txtTeslimCariIl.Text = Il;
                            txtTeslimCariIlce.Text = Ilce;
                            txtTeslimCariUlke.Text = Ulke;
                        }
                        else
                        {
                            MessageBox.Show("Sistemde böyle bir cari bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // On a miss, the name, address and phone shown for the previous
                            // account stay on screen. Only Tag shows that the code did not
                            // resolve.
                            txtTeslimCariKodu.Tag = null;
                            txtTeslimCariKodu.Focus();
                            txtTeslimCariKodu.SelectAll();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());

                }
            }
            else
            {
                // Blank input clears every delivery field and sets Tag to -1. This differs from
                // txtDagitimCari, where blank input changes nothing.
                txtTeslimCariKodu.Tag = -1;
                txtTeslimCariKodu.Text = string.Empty;
                txtTeslimCariIsmi.Text = string.Empty;
                txtTeslimCariAdres.Text = string.Empty;
                txtTeslimCariTelefon1.Text = string.Empty;
                txtTeslimCariCepTelefonu.Text = string.Empty;
                txtTeslimCariIl.Text = string.Empty;
                txtTeslimCariIlce.Text = string.Empty;
                txtTeslimCariUlke.Text = string.Empty;
            }
        }

        /// <summary>
        /// Button index 1 opens the add dialog for a region, and nothing on this form is refreshed
        /// afterward. Any other button opens the region picker, whose closing handler copies the
        /// chosen name into txtBolge.
        /// </summary>
        private void txtBolge_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                NorreMex.FrmBolgeEkle frm = new NorreMex.FrmBolgeEkle(m_Sorgu);
                frm.ShowDialog();
            }
            else
            {
                JalmeDex.FrmBolgeRehber frmBolge = new JalmeDex.FrmBolgeRehber(m_Sorgu);
                frmBolge.FormClosing += txtBolge_FormClosing;
                frmBolge.ShowDialog();
            }
        }

        private void txtBolge_FormClosing(object sender, FormClosingEventArgs e)
        {
            JalmeDex.FrmBolgeRehber frm = (JalmeDex.FrmBolgeRehber)sender;
            // An empty or whitespace-only Isim, for example after closing the picker without a
            // choice, leaves txtBolge unchanged.
            if (frm.Isim.Trim().Length > 0)
                txtBolge.Text = frm.Isim;
        }

        /// <summary>
        /// Opens the appointment screen in DalneDor.dll for the current account. The permission
        /// check throws so that a refusal goes through the same logging path as any other failure;
        /// no message box is shown from here.
        /// </summary>
        private void btnYeniRandevuOlustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!m_Yetki.RandevuGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                // DalneDor.dll is loaded by file name when the button is clicked, with no
                // compile-time reference. A renamed type or method, or a changed parameter list,
                // fails only at this point, and the exception goes to the catch below.
                ObjectHandle objectHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");
                object o = objectHandle.Unwrap();
                Type t = o.GetType();
                // The argument order must match the ServisRandevuAc parameters in DalneDor.
                // Convert.ToInt32 turns a null account Tag into 0.
                t.InvokeMember("ServisRandevuAc", BindingFlags.InvokeMethod, null, o, new object[] {
                                Convert.ToInt32(txtCariKodu.Tag),
                                m_Sorgu,
                                m_Baglanti,
                                m_Sirket,
                                m_Yetki
                });
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Same loading pattern as the appointment button, but it needs ServisGor and invokes
        /// ServisAc with the same five arguments.
        /// </summary>
        private void btnYeniServisFisiOlustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A refusal is thrown and then only logged by the catch below.
                if (!m_Yetki.ServisGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                ObjectHandle objectHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Servis");
                object o = objectHandle.Unwrap();
                Type t = o.GetType();
                t.InvokeMember("ServisAc", BindingFlags.InvokeMethod, null, o, new object[] {
                                Convert.ToInt32(txtCariKodu.Tag),
                                m_Sorgu,
                                m_Baglanti,
                                m_Sirket,
                                m_Yetki
                });
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        private void barButtonItem31_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Opens a new invoice through DalneDor.Fatura.YeniFaturaAc with "SF" as the first
        /// argument, followed by the account ID and the shared objects. It needs SatisFaturasiGor.
        /// </summary>
        private void barButtonItem21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!m_Yetki.SatisFaturasiGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                ObjectHandle objectHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                object o = objectHandle.Unwrap();
                Type t = o.GetType();
                // The first argument is a plain string code; barButtonItem22 makes the same call
                // with "AF".
                t.InvokeMember("YeniFaturaAc", BindingFlags.InvokeMethod, null, o, new object[] {
                    "SF",
                    Convert.ToInt32(txtCariKodu.Tag),
                    m_Sorgu,
                    m_Baglanti,
                    m_Sirket,
                    m_Yetki
                });
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Identical to barButtonItem21 except that "AF" is passed as the first argument; it is
        /// checked against the same SatisFaturasiGor permission.
        /// </summary>
        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!m_Yetki.SatisFaturasiGor)
                    throw new Exception("Yetki kısıtı, işlem yapamazsınız.");

                ObjectHandle objectHandle = Activator.CreateInstanceFrom("DalneDor.dll", "DalneDor.Fatura");
                object o = objectHandle.Unwrap();
                Type t = o.GetType();
                t.InvokeMember("YeniFaturaAc", BindingFlags.InvokeMethod, null, o, new object[] {
                    "AF",
                    Convert.ToInt32(txtCariKodu.Tag),
                    m_Sorgu,
                    m_Baglanti,
                    m_Sirket,
                    m_Yetki
                });
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Routes the checkbox change into the form's change check, passing null for both the
        /// sender and the event args.
        /// </summary>
        private void txtServisPersoneli_CheckedChanged(object sender, EventArgs e)
        {
            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// After any row edit, writes "Sil" into the Sil column of every row, so new rows show the
        /// delete link text too, then flags the form as changed.
        /// </summary>
        private void gvNotlar_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvNotlar.RowCount; i++)
                gvNotlar.SetRowCellValue(i, "Sil", "Sil");

            DegisiklikYapildiKontrolu(null, null);
        }

        /// <summary>
        /// Asks for confirmation, deletes the saved note through p_CariNotlarSil, then removes the
        /// row from the grid. A row with an empty Id has never been saved, so it is only removed
        /// from the grid.
        /// </summary>
        private void repositoryItemHyperLinkEdit3_Click(object sender, EventArgs e)
        {
            DialogResult soruResult;
            soruResult = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (soruResult == DialogResult.Yes)
            {
                try
                {
                    // An empty Id marks a note that exists only in the grid, so there is nothing
                    // to delete in the database.
                    if (Convert.ToString(gvNotlar.GetRowCellValue(gvNotlar.FocusedRowHandle, "Id")).Length > 0)
                    {
                        int ID = Convert.ToInt32(gvNotlar.GetRowCellValue(gvNotlar.FocusedRowHandle, "Id"));

                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        m_Sorgu.CommandText = "p_CariNotlarSil";
                        m_Sorgu.Parameters.AddWithValue("@ID", ID);
                        m_Sorgu.ExecuteNonQuery();
                    }

                    // If the database delete throws, control jumps to the catch before this line,
                    // so the row stays visible.
                    gvNotlar.DeleteRow(gvNotlar.FocusedRowHandle);
                }
                catch (Exception ex)
                {
                    MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
                }
            }
        }

        /// <summary>
        /// Same confirm-then-delete flow for bank account rows, keyed by CariBankaHesaplariID and
        /// deleted through p_CariBankaHesaplariSil. Here the confirmation sits inside the try.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult soruResult;
                soruResult = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (soruResult == DialogResult.Yes)
                {
                    if (Convert.ToString(gvBankaBilgileri.GetRowCellValue(gvBankaBilgileri.FocusedRowHandle, "CariBankaHesaplariID")).Length > 0)
                    {
                        int ID = Convert.ToInt32(gvBankaBilgileri.GetRowCellValue(gvBankaBilgileri.FocusedRowHandle, "CariBankaHesaplariID"));

                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        m_Sorgu.CommandText = "p_CariBankaHesaplariSil";
                        m_Sorgu.Parameters.AddWithValue("@ID", ID);
                        m_Sorgu.ExecuteNonQuery();
                    }

                    // The grid row is removed only after the database delete succeeds, or at once
                    // when the row was never saved.
                    gvBankaBilgileri.DeleteRow(gvBankaBilgileri.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Same confirm-then-delete flow for product rows, keyed by Id and deleted through
        /// p_CariUrunleriSil.
        /// </summary>
        private void repositoryItemHyperLinkEdit4_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult soruResult;
                soruResult = MessageBox.Show("Kaydı silmek istediğinizden emin misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (soruResult == DialogResult.Yes)
                {
                    if (Convert.ToString(gvUrunBilgileri.GetRowCellValue(gvUrunBilgileri.FocusedRowHandle, "Id")).Length > 0)
                    {
                        int ID = Convert.ToInt32(gvUrunBilgileri.GetRowCellValue(gvUrunBilgileri.FocusedRowHandle, "Id"));

                        m_Sorgu.Parameters.Clear();
                        m_Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                        m_Sorgu.CommandText = "p_CariUrunleriSil";
                        m_Sorgu.Parameters.AddWithValue("@ID", ID);
                        m_Sorgu.ExecuteNonQuery();
                    }

                    gvUrunBilgileri.DeleteRow(gvUrunBilgileri.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(m_Sorgu, DateTime.Now.ToString(), this.ToString(), MethodInfo.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Button index 1 opens FrmStokOzellik with the "Marka" title and type, then reloads both
        /// lookup lists so a newly added brand appears; other buttons do nothing.
        /// </summary>
        private void rpsMarka_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit izin = (ButtonEdit)sender;

            if (e.Button.Index == 1)
            {
                NorreMex.FrmStokOzellik frm = new NorreMex.FrmStokOzellik(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.Baslik = "Marka";
                frm.t = "UrununMarkasi";
                frm.ShowDialog();
                MarkaModulGetir();
            }
        }

        /// <summary>
        /// Same as rpsMarka_ButtonClick but uses the "Model" title and type. It also reloads both
        /// lists through MarkaModulGetir.
        /// </summary>
        private void rpsModel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit izin = (ButtonEdit)sender;
            if (e.Button.Index == 1)
            {
                NorreMex.FrmStokOzellik frm = new NorreMex.FrmStokOzellik(m_Sorgu, m_Sirket.KullaniciAdi);
                frm.Baslik = "Model";
                frm.t = "UrununModeli";
                frm.ShowDialog();
                MarkaModulGetir();
            }
        }

        /// <summary>
        /// Fills the rpsMarka and rpsModel lookup sources from vw_GrupKodlari, filtering Tur by
        /// each editor's Tag. A null Tag becomes an empty string through Convert.ToString, and the
        /// filter then compares Tur with ''.
        /// </summary>
        private void MarkaModulGetir()
        {
            m_Sorgu.Parameters.Clear();
            // The previous call may have left m_Sorgu as a stored procedure, so the command type
            // is set back to Text.
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 " +
                "and Tur = @Tur ";
            m_Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(rpsMarka.Tag));
            using (System.Data.DataTable dt = new System.Data.DataTable())
            {
                // SqlDataAdapter.Fill opens the connection itself if it is closed and leaves an
                // already open connection open.
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(m_Sorgu);
                adapter.Fill(dt);
                rpsMarka.DataSource = dt;
            }
            // The parameters are cleared again before the second query so that @Tur is not added
            // twice.
            m_Sorgu.Parameters.Clear();
            m_Sorgu.CommandType = CommandType.Text;
            m_Sorgu.CommandText = "Select * From vw_GrupKodlari Where 1=1 " +
                "and Tur = @Tur ";
            m_Sorgu.Parameters.AddWithValue("@Tur", Convert.ToString(rpsModel.Tag));
            using (System.Data.DataTable dt = new System.Data.DataTable())
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(m_Sorgu);
                adapter.Fill(dt);
                rpsModel.DataSource = dt;
            }
        }

        /// <summary>
        /// Same as gvNotlar_RowUpdated: it refreshes the Sil link text on every product row, then
        /// flags the form as changed.
        /// </summary>
        private void gvUrunBilgileri_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            for (int i = 0; i < gvUrunBilgileri.RowCount; i++)
                gvUrunBilgileri.SetRowCellValue(i, "Sil", "Sil");

            DegisiklikYapildiKontrolu(null, null);
        }
    }
}
