/*
 * Drives payment steps on an Ingenico device by building a RemoteIngenico.kAction whose s_Islem
 * names the device command, handing it to owner.IngenicoMesajGonder and reading back a tuple of
 * code, id string and flag. The payment methods look up the current bill's uniq_Id through Sorgu,
 * decide whether to send it, and react to particular returned codes by resending, by restarting
 * the handle first, or by showing an OK/Cancel box that either calls the matching Faturali method
 * or sends FisIptal. Those Faturali methods read tax and invoice numbers from
 * FrmIngenicoFaturaBilgi, cancel the open receipt, then send a BilgiFisi request. The fields
 * tuple, error and uniqid are instance state written by most methods, so a later call sees what an
 * earlier one left there.
 */
using System;
using System.Linq;
using System.Data;
using BRIRODOR;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TalteTia.Restaurant
{
    public class IngenicoGMP3EntegrasyonArayuzu
    {
        /// <summary>
        /// Last reply from owner.IngenicoMesajGonder: Item1 is the code the methods branch on,
        /// Item2 is copied into uniqid, and Item3 is read only by NakitOdemeBatch; FisKapat returns
        /// the whole tuple.
        /// </summary>
        Tuple<uint?, string, bool> tuple;

        /// <summary>
        /// Shared across calls: ParcaliOdeme returns this field after FaturaliParcaliOdeme has
        /// overwritten it, and FaturaliParcaliOdeme returns it unchanged when its form is left
        /// blank.
        /// </summary>
        uint? error = null;
        /// <summary>
        /// Item2 of the most recent reply on this instance; FaturaliVeresiye sends it back as
        /// k_Action.uniqid, so what it carries depends on which call ran before.
        /// </summary>
        string uniqid = "";
        /// <summary>
        /// Set only by NakitOdemeBatch from Item3 of its ParcaliOdemeBatch reply and never reset
        /// here, so callers read the value left by the last batch send.
        /// </summary>
        public bool FisIptal = false;

        /// <summary>
        /// Sends a ParcaliOdeme with the given credit and cash totals and jumps back to tekrar
        /// while the reply is 2341 or 2317; the 2317 path first sends InvalidHandleStart. Both jump
        /// paths set ParaUstu, so every resend carries an empty uniqid and repeats the SQL lookup.
        /// There is no retry counter, so the loop continues as long as either code keeps coming
        /// back. A final 2067 shows an OK/Cancel box: OK hands off to FaturaliNakit, whose code is
        /// returned, and Cancel sends FisIptal and 2067 is returned.
        /// </summary>
        public uint? NakitOdeme(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            // Once true it stays true for the rest of the call, so only the first send can carry
            // the bill's uniq_Id.
            bool ParaUstu = false;
            bool FaturaliIslem = false;

            // Every jump back rebuilds the request on a new object, so no field from an earlier
            // attempt carries over.
            tekrar:
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "ParcaliOdeme";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = nakittoplam;
            // Scaled by 100 and kept decimal, e.g. 12.50 becomes 1250.00.
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;

            // Sorgu is reused on every retry and by the other methods here, so the parameters are
            // cleared first; otherwise a second @MasaID and @AdisyonNo would be added to the same
            // command.
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select uniq_Id from RestaurantAdisyonUst RU(NOLOCK) where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
            // The lookup key comes from txtMasaAdi.Tag converted to a string and from
            // txtAdisyonNo.Text, so it follows whatever the restaurant list in owner holds at the
            // moment of the call.
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(owner.restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", owner.restlist.txtAdisyonNo.Text);
            // With no matching row ExecuteScalar returns null, which Convert.ToString turns into
            // an empty string; a DBNull value also becomes an empty string.
            string adisyonuniqid = Convert.ToString(Sorgu.ExecuteScalar());
            bool TahsilatVarmi = false;
            // TahsilatVarmi becomes true when any row of owner.dtAdisyonKasaHareketleri has the
            // same UniqId; the scan does not stop at the first hit, which does not change the
            // result.
            foreach (DataRow Row in owner.dtAdisyonKasaHareketleri.Rows)
            {
                if (Convert.ToString(Row["UniqId"]) == adisyonuniqid)
                {
                    TahsilatVarmi = true;
                }
            }

            // The bill's uniq_Id is sent only on a first attempt with no matching row; e.g.
            // ParaUstu false and no match sends adisyonuniqid, while a match or any retry sends an
            // empty string.
            if (!ParaUstu)
            {
                if (!TahsilatVarmi)
                    k_Action.uniqid = adisyonuniqid;
                else
                    k_Action.uniqid = "";
            }
            else
            {
                k_Action.uniqid = "";
            }
            // The reply's code and id overwrite the shared error and uniqid fields.
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;

            // Both retry codes jump back before the 2067 check, so that check only sees the reply
            // to the last resend.
            if (error == 2341)
            {
                ParaUstu = true;
                goto tekrar;
            }
            else if (error == 2317)
            {
                // The InvalidHandleStart reply is stored but replaced by the resend's reply before
                // any check reads it.
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "InvalidHandleStart";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
                ParaUstu = true;
                goto tekrar;
            }

            // FaturaliIslem is local and set only here, so the invoice path runs only after OK on
            // this prompt.
            if (error == 2067)
            {
                DialogResult dr = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    FaturaliIslem = true;
                }
                else
                {
                    k_Action = new RemoteIngenico.kAction();
                    k_Action.s_Islem = "FisIptal";
                    owner.IngenicoMesajGonder(k_Action);
                }
            }

            if (FaturaliIslem)
            {
                // Passes the original totals and unscaled discount; FaturaliNakit multiplies
                // ToplamIndirim by 100 itself.
                error = FaturaliNakit(k_Action, IngenicoOdeme, kreditoplam, nakittoplam, ToplamIndirim, Sorgu, owner);
            }


            return error;
        }

        /// <summary>
        /// Same flow as NakitOdeme, including the unlimited retries and the FaturaliNakit hand-off,
        /// but the command is ParcaliOdemeBatch and each reply's Item3 is copied into the public
        /// FisIptal field.
        /// </summary>
        public uint? NakitOdemeBatch(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            bool ParaUstu = false;
            bool FaturaliIslem = false;

            tekrar:
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "ParcaliOdemeBatch";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = nakittoplam;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select uniq_Id from RestaurantAdisyonUst RU(NOLOCK) where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(owner.restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", owner.restlist.txtAdisyonNo.Text);
            string adisyonuniqid = Convert.ToString(Sorgu.ExecuteScalar());
            bool TahsilatVarmi = false;
            foreach (DataRow Row in owner.dtAdisyonKasaHareketleri.Rows)
            {
                if (Convert.ToString(Row["UniqId"]) == adisyonuniqid)
                {
                    TahsilatVarmi = true;
                }
            }

            if (!ParaUstu)
            {
                if (!TahsilatVarmi)
                    k_Action.uniqid = adisyonuniqid;
                else
                    k_Action.uniqid = "";
            }
            else
            {
                k_Action.uniqid = "";
            }
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;
            // Only the batch send updates FisIptal; the InvalidHandleStart reply below does not,
            // and each resend overwrites it again.
            FisIptal = tuple.Item3;

            if (error == 2341)
            {
                ParaUstu = true;
                goto tekrar;
            }
            else if (error == 2317)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "InvalidHandleStart";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
                ParaUstu = true;
                goto tekrar;
            }

            if (error == 2067)
            {
                DialogResult dr = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    FaturaliIslem = true;
                }
                else
                {
                    k_Action = new RemoteIngenico.kAction();
                    k_Action.s_Islem = "FisIptal";
                    owner.IngenicoMesajGonder(k_Action);
                }
            }

            if (FaturaliIslem)
            {
                error = FaturaliNakit(k_Action, IngenicoOdeme, kreditoplam, nakittoplam, ToplamIndirim, Sorgu, owner);
            }
            return error;
        }

        /// <summary>
        /// Reads tax and invoice numbers from a modal FrmIngenicoFaturaBilgi and returns 123
        /// without contacting the device if either is blank after trimming; otherwise it sends
        /// FisIptal and then a BilgiFisi with tahsilat false. A 2317 reply sends HandleYenileme and
        /// rebuilds the BilgiFisi, looping with no cap; any other code is returned. Unlike the
        /// other invoice methods it restarts with HandleYenileme rather than InvalidHandleStart.
        /// </summary>
        public uint? FaturaliNakit(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            string VergiNumarasi = "";
            string FaturaNo = "";
            string tckNo = "";
            // Copied from the form's secim; when true the entered number is sent as tckNo instead
            // of vknNo.
            bool IstekdenTcVergi = false;

            TalteTia.Controller.FrmIngenicoFaturaBilgi cnFrm = new Controller.FrmIngenicoFaturaBilgi("Ingenico");
            cnFrm.BringToFront();
            // ShowDialog blocks until the form closes, so the checks below read the values the
            // form holds after closing.
            cnFrm.ShowDialog();
            // Both values must be non-blank after Trim, e.g. an invoice number of only spaces
            // fails; when they pass, the untrimmed strings are what gets sent.
            if (cnFrm.verginumarasi.Trim().Length > 0 && cnFrm.faturanumarasi.Trim().Length > 0)
            {
                VergiNumarasi = cnFrm.verginumarasi;
                FaturaNo = cnFrm.faturanumarasi;
                IstekdenTcVergi = cnFrm.secim;
            }
            else
            {
                MessageBox.Show("Lütfen Bilgieri Doldurunuz.");
                return 123;
            }
            #region Tüm alanlar NULL olarak set edilerek Ingenico Cihazı kanalından FisIptal gönderiliyor.
            // Sent before the BilgiFisi with its reply discarded, so a failed cancel does not stop
            // the invoice attempt.
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "FisIptal";
            owner.IngenicoMesajGonder(k_Action);
            #endregion

            // Example: secim true with 12345678901 entered gives tckNo 12345678901 and an empty
            // vknNo; secim false leaves tckNo empty and sends the number as vknNo.
            if (IstekdenTcVergi == true)
            {
                tckNo = VergiNumarasi;
                VergiNumarasi = "";
            }
            // Only the BilgiFisi is repeated on 2317; the form and the FisIptal are not shown or
            // sent again.
            tekrar:
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "BilgiFisi";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.FaturaNo = FaturaNo;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = nakittoplam;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;
            k_Action.tahsilat = false;
            k_Action.tckNo = tckNo;
            k_Action.vknNo = VergiNumarasi;
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;
            if (error == 2317)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "HandleYenileme";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
                goto tekrar;
            }
            return error;
        }

        /// <summary>
        /// Same ParcaliOdeme loop as NakitOdeme with FaturaliKrediKarti as the invoice path, plus
        /// one extra step: a 2022 reply triggers a FisKapat, and that reply's code replaces error
        /// before the retry checks run.
        /// </summary>
        public uint? KrediKartiOdeme(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            bool ParaUstu = false;
            bool FaturaliIslem = false;

            tekrar:
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "ParcaliOdeme";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = nakittoplam;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select uniq_Id from RestaurantAdisyonUst RU(NOLOCK) where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(owner.restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", owner.restlist.txtAdisyonNo.Text);
            string adisyonuniqid = Convert.ToString(Sorgu.ExecuteScalar());
            bool TahsilatVarmi = false;
            foreach (DataRow Row in owner.dtAdisyonKasaHareketleri.Rows)
            {
                if (Convert.ToString(Row["UniqId"]) == adisyonuniqid)
                {
                    TahsilatVarmi = true;
                }
            }

            if (!ParaUstu)
            {
                if (!TahsilatVarmi)
                    k_Action.uniqid = adisyonuniqid;
                else
                    k_Action.uniqid = "";
            }
            else
            {
                k_Action.uniqid = "";
            }
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;

            // Example: ParcaliOdeme returns 2022 and FisKapat returns 2341, so the code falls into
            // the 2341 branch and resends; uniqid is not updated from the FisKapat reply.
            if (error == 2022)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "FisKapat";
                error = owner.IngenicoMesajGonder(k_Action).Item1;
            }
            if (error == 2341)
            {
                ParaUstu = true;
                goto tekrar;
            }
            else if (error == 2317)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "InvalidHandleStart";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
                ParaUstu = true;
                goto tekrar;
            }
            
            if (error == 2067)
            {
                DialogResult dr = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    FaturaliIslem = true;
                }
                else
                {
                    k_Action = new RemoteIngenico.kAction();
                    k_Action.s_Islem = "FisIptal";
                    owner.IngenicoMesajGonder(k_Action);
                }
            }

            if (FaturaliIslem)
            {
                // The result of FaturaliKrediKarti becomes the return value, including 123 when
                // its form is left blank.
                error = FaturaliKrediKarti(k_Action , IngenicoOdeme , kreditoplam , nakittoplam , ToplamIndirim , Sorgu , owner);
            }

          

            return error;
        }

        /// <summary>
        /// Like FaturaliNakit, it first cancels the open receipt so that the invoice is not opened
        /// on top of it.
        /// </summary>
        public uint? FaturaliKrediKarti(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            // Same form, blank check, FisIptal and tckNo/vknNo swap as FaturaliNakit; the
            // difference is the InvalidHandleStart restart on 2317.
            string VergiNumarasi = "";
            string FaturaNo = "";
            string tckNo = "";
            bool IstekdenTcVergi = false;

            TalteTia.Controller.FrmIngenicoFaturaBilgi cnFrm = new Controller.FrmIngenicoFaturaBilgi("Ingenico");
            cnFrm.BringToFront();
            cnFrm.ShowDialog();
            if (cnFrm.verginumarasi.Trim().Length > 0 && cnFrm.faturanumarasi.Trim().Length > 0)
            {
                VergiNumarasi = cnFrm.verginumarasi;
                FaturaNo = cnFrm.faturanumarasi;
                IstekdenTcVergi = cnFrm.secim;
            }
            else
            {
                MessageBox.Show("Lütfen Bilgieri Doldurunuz.");
                return 123;
            }

            #region Tüm alanlar NULL olarak set edilerek Ingenico Cihazı kanalından FisIptal gönderiliyor.
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "FisIptal";
            owner.IngenicoMesajGonder(k_Action);
            #endregion
          

            if (IstekdenTcVergi == true)
            {
                tckNo = VergiNumarasi;
                VergiNumarasi = "";
            }
            tekrar:
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "BilgiFisi";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.FaturaNo = FaturaNo;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = nakittoplam;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;
            k_Action.tahsilat = false;
            k_Action.tckNo = tckNo;
            k_Action.vknNo = VergiNumarasi;
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;
            // Loops with no cap while the BilgiFisi reply stays 2317.
            if (error == 2317)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "InvalidHandleStart";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
                goto tekrar;
            }
            return error;
        }

        /// <summary>
        /// Unlike the other payment methods it has no loop: a 2341 reply triggers one resend, then
        /// a 2317 from either send triggers one InvalidHandleStart and one more resend, and only
        /// then is 2067 checked. ParaUstu is never set here, so each resend applies the same uniqid
        /// rule as the first send.
        /// </summary>
        public uint? ParcaliOdeme(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            bool FaturaliIslem = false;
            bool ParaUstu = false;

            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "ParcaliOdeme";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = nakittoplam;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;

            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select uniq_Id from RestaurantAdisyonUst RU(NOLOCK) where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(owner.restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", owner.restlist.txtAdisyonNo.Text);
            string adisyonuniqid = Convert.ToString(Sorgu.ExecuteScalar());
            bool TahsilatVarmi = false;
            foreach (DataRow Row in owner.dtAdisyonKasaHareketleri.Rows)
            {
                if (Convert.ToString(Row["UniqId"]) == adisyonuniqid)
                {
                    TahsilatVarmi = true;
                }
            }

            if (!ParaUstu)
            {
                if (!TahsilatVarmi)
                    k_Action.uniqid = adisyonuniqid;
                else
                    k_Action.uniqid = "";
            }
            else
            {
                k_Action.uniqid = "";
            }
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;

            // The resend rebuilds the request and repeats the lookup; its reply, not the first
            // one, is what the 2317 check below sees.
            if (error == 2341)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "ParcaliOdeme";
                k_Action.dataTable = IngenicoOdeme;
                k_Action.KrediToplam = kreditoplam;
                k_Action.NakitToplam = nakittoplam;
                k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select uniq_Id from RestaurantAdisyonUst RU(NOLOCK) where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(owner.restlist.txtMasaAdi.Tag));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", owner.restlist.txtAdisyonNo.Text);
                adisyonuniqid = Convert.ToString(Sorgu.ExecuteScalar());
                TahsilatVarmi = false;
                foreach (DataRow Row in owner.dtAdisyonKasaHareketleri.Rows)
                {
                    if (Convert.ToString(Row["UniqId"]) == adisyonuniqid)
                    {
                        TahsilatVarmi = true;
                    }
                }

                if (!ParaUstu)
                {
                    if (!TahsilatVarmi)
                        k_Action.uniqid = adisyonuniqid;
                    else
                        k_Action.uniqid = "";
                }
                else
                {
                    k_Action.uniqid = "";
                }
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
            }
            

            // Example: first send 2341, resend 2317, then InvalidHandleStart and a third send
            // whose code reaches the 2067 check and the return; a second 2317 on that third send
            // is returned as is.
            if (error == 2317)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "InvalidHandleStart";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;

                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "ParcaliOdeme";
                k_Action.dataTable = IngenicoOdeme;
                k_Action.KrediToplam = kreditoplam;
                k_Action.NakitToplam = nakittoplam;
                k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;

                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.Text;
                Sorgu.CommandText = "select uniq_Id from RestaurantAdisyonUst RU(NOLOCK) where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
                Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(owner.restlist.txtMasaAdi.Tag));
                Sorgu.Parameters.AddWithValue("@AdisyonNo", owner.restlist.txtAdisyonNo.Text);
                adisyonuniqid = Convert.ToString(Sorgu.ExecuteScalar());
                TahsilatVarmi = false;
                foreach (DataRow Row in owner.dtAdisyonKasaHareketleri.Rows)
                {
                    if (Convert.ToString(Row["UniqId"]) == adisyonuniqid)
                    {
                        TahsilatVarmi = true;
                    }
                }

                if (!ParaUstu)
                {
                    if (!TahsilatVarmi)
                        k_Action.uniqid = adisyonuniqid;
                    else
                        k_Action.uniqid = "";
                }
                else
                {
                    k_Action.uniqid = "";
                }
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
            }
            

            if (error == 2067)
            {
                DialogResult dr = MessageBox.Show("Fiş limiti aşıldı. Faturalı işleme geçmek ister misiniz?", "Warning!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.OK)
                {
                    FaturaliIslem = true;
                }
                else
                {
                    k_Action = new RemoteIngenico.kAction();
                    k_Action.s_Islem = "FisIptal";
                    owner.IngenicoMesajGonder(k_Action);
                }
            }

            if (FaturaliIslem)
            {
                // The return value is not kept, but FaturaliParcaliOdeme writes the shared error
                // field, which is what this method returns; if its form is left blank the field
                // still holds 2067.
                FaturaliParcaliOdeme(k_Action, IngenicoOdeme, kreditoplam, nakittoplam, ToplamIndirim, Sorgu, owner);
            }

            
            return error;
        }

        /// <summary>
        /// Same steps as FaturaliKrediKarti except that a blank form returns the current error
        /// field instead of 123, so the code returned is whatever the previous device reply on this
        /// instance left there.
        /// </summary>
        public uint? FaturaliParcaliOdeme(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            string VergiNumarasi = "";
            string FaturaNo = "";
            string tckNo = "";
            bool IstekdenTcVergi = false;

            TalteTia.Controller.FrmIngenicoFaturaBilgi cnFrm = new Controller.FrmIngenicoFaturaBilgi("Ingenico");
            cnFrm.BringToFront();
            cnFrm.ShowDialog();
            if (cnFrm.verginumarasi.Trim().Length > 0 && cnFrm.faturanumarasi.Trim().Length > 0)
            {
                VergiNumarasi = cnFrm.verginumarasi;
                FaturaNo = cnFrm.faturanumarasi;
                IstekdenTcVergi = cnFrm.secim;
            }
            else
            {
                MessageBox.Show("Lütfen Bilgieri Doldurunuz.");
                return error;
            }

            #region Tüm alanlar NULL olarak set edilerek Ingenico Cihazı kanalından FisIptal gönderiliyor.
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "FisIptal";
            owner.IngenicoMesajGonder(k_Action);
            #endregion

            if (IstekdenTcVergi == true)
            {
                tckNo = VergiNumarasi;
                VergiNumarasi = "";
            }

            tekrar:
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "BilgiFisi";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.FaturaNo = FaturaNo;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = nakittoplam;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;
            k_Action.tahsilat = false;
            k_Action.tckNo = tckNo;
            k_Action.vknNo = VergiNumarasi;
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;
            if (error == 2317)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "InvalidHandleStart";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
                goto tekrar;
            }
            return error;
        }

        /// <summary>
        /// Sends a DigerOdeme with the table rows and the scaled discount but without setting
        /// KrediToplam or NakitToplam, using the same uniq_Id lookup and rule as the payment
        /// methods. A 2317 reply sends InvalidHandleStart and jumps back; veresiyetekrar is false
        /// again at that point, so the resend may carry adisyonuniqid once more. Any other code is
        /// returned, with no 2067 prompt.
        /// </summary>
        public uint? VeresiyeIslemi(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint nakittoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            bool veresiyetekrar = false;
            veresiyetekrar:
            k_Action = new RemoteIngenico.kAction();


            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "select uniq_Id from RestaurantAdisyonUst RU(NOLOCK) where MasaID = @MasaID and AdisyonNo = @AdisyonNo";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToString(owner.restlist.txtMasaAdi.Tag));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", owner.restlist.txtAdisyonNo.Text);
            string adisyonuniqid = Convert.ToString(Sorgu.ExecuteScalar());
            bool TahsilatVarmi = false;
            foreach (DataRow Row in owner.dtAdisyonKasaHareketleri.Rows)
            {
                if (Convert.ToString(Row["UniqId"]) == adisyonuniqid)
                {
                    TahsilatVarmi = true;
                }
            }

            if (!veresiyetekrar)
            {
                if (!TahsilatVarmi)
                    k_Action.uniqid = adisyonuniqid;
                else
                    k_Action.uniqid = "";
            }
            else
            {
                k_Action.uniqid = "";
            }
            k_Action.s_Islem = "DigerOdeme";
            k_Action.dataTable = IngenicoOdeme;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;

            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;
            if (error == 2317)
            {
                k_Action = new RemoteIngenico.kAction();
                k_Action.s_Islem = "InvalidHandleStart";
                tuple = owner.IngenicoMesajGonder(k_Action);
                error = tuple.Item1;
                uniqid = tuple.Item2;
                veresiyetekrar = false;
                goto veresiyetekrar;
            }
            return error;
        }

        /// <summary>
        /// Reads invoice data and cancels the open receipt like the other invoice methods, then
        /// sends one BilgiFisi marked veresiye with veresiyetoplam in NakitToplam. It has no 2317
        /// retry and returns the first reply's code.
        /// </summary>
        public uint? FaturaliVeresiye(RemoteIngenico.kAction k_Action, DataTable IngenicoOdeme, uint kreditoplam, uint veresiyetoplam, decimal ToplamIndirim, SqlCommand Sorgu, Yeni.FrmRestaurant owner)
        {
            string VergiNumarasi = "";
            string FaturaNo = "";
            string tckNo = "";
            bool IstekdenTcVergi = false;

            TalteTia.Controller.FrmIngenicoFaturaBilgi cnFrm = new Controller.FrmIngenicoFaturaBilgi("Ingenico");
            cnFrm.BringToFront();
            cnFrm.ShowDialog();
            if (cnFrm.verginumarasi.Trim().Length > 0 && cnFrm.faturanumarasi.Trim().Length> 0)
            {
                VergiNumarasi = cnFrm.verginumarasi;
                FaturaNo = cnFrm.faturanumarasi;
                IstekdenTcVergi = cnFrm.secim;
            }
            else
            {
                MessageBox.Show("Lütfen Bilgieri Doldurunuz.");
                return 123;
            }

            #region Tüm alanlar NULL olarak set edilerek Ingenico Cihazı kanalından FisIptal gönderiliyor.
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "FisIptal";
            owner.IngenicoMesajGonder(k_Action);
            #endregion

            if (IstekdenTcVergi == true)
            {
                tckNo = VergiNumarasi;
                VergiNumarasi = "";
            }

            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "BilgiFisi";
            k_Action.dataTable = IngenicoOdeme;
            // The only request here that takes its id from the shared uniqid field rather than the
            // SQL lookup, so it carries the id from the most recent reply on this instance, or the
            // field's initial value if none came yet.
            k_Action.uniqid = uniqid;
            k_Action.ParcaliToplamIndirim = ToplamIndirim * 100;
            k_Action.FaturaNo = FaturaNo;
            k_Action.KrediToplam = kreditoplam;
            k_Action.NakitToplam = veresiyetoplam;
            k_Action.tahsilat = false;
            k_Action.veresiye = true;
            k_Action.tckNo = tckNo;
            k_Action.vknNo = VergiNumarasi;
            tuple = owner.IngenicoMesajGonder(k_Action);
            error = tuple.Item1;
            uniqid = tuple.Item2;

            return error;
        }

        /// <summary>
        /// Sends a bare FisIptal and discards the reply, leaving error, uniqid and tuple as they
        /// were.
        /// </summary>
        public void FisIptalIslemi(RemoteIngenico.kAction k_Action, Yeni.FrmRestaurant owner)
        {
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "FisIptal";
            owner.IngenicoMesajGonder(k_Action);
        }

        /// <summary>
        /// Sends FisKapat, stores the reply in the shared tuple field and returns it whole; error
        /// and uniqid are not updated, so callers read the code from Item1.
        /// </summary>
        public Tuple<uint?, string, bool> FisKapat(RemoteIngenico.kAction k_Action, Yeni.FrmRestaurant owner)
        {
            k_Action = new RemoteIngenico.kAction();
            k_Action.s_Islem = "FisKapat";
            tuple = owner.IngenicoMesajGonder(k_Action);
            return tuple;
        }

        public void CariTahsilatIslemi()
        {
        }


    }
}
