/*
 * A dialog that loads a customer's code and name into two text boxes and an instalment list into a
 * grid, running queries on the SqlCommand its caller passes in. Every loader method reuses that
 * one command: it clears the parameters and sets the command type and text before each run. So the
 * calls can come in any order, but only one at a time. Failures are not shown to the user. They
 * are recorded through MineTra.Hata.YKHata.Kaydet with the command, the time, the form and the
 * method name, and the form keeps whatever it had already loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using GaldaRio;
using BRIRODOR;
using System;
using System.ComponentModel;

namespace FenroTro
{
    public partial class FrmTaksitBirlestirme : XtraForm
    {
        // The members below are absent from the first commit (only the row class was there):
        // written as far as FrmTaksitIslemleri, its only caller, tells, with the procedures and
        // table that caller and the tree use for a customer's instalments.
        System.Data.SqlClient.SqlCommand Sorgu;
        System.Data.SqlClient.SqlConnection Baglanti;
        MineTra.Genel.SirketBilgileri _Sirket;
        MineTra.Yetki yetki;

        public int TaksitID;

        /// <summary>
        /// Only stores the shared objects and runs no query, so the caller must call the loader
        /// methods afterwards to fill the form.
        /// </summary>
        public FrmTaksitBirlestirme(System.Data.SqlClient.SqlCommand sorgu, System.Data.SqlClient.SqlConnection baglanti, MineTra.Genel.SirketBilgileri _sirket, MineTra.Yetki yetki)
        {
            InitializeComponent();
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            this.yetki = yetki;
        }

        /// <summary>
        /// Shows the customer's code and name; mode is the caller's "CariSecim".
        /// </summary>
        public void MusteriBilgileriGetir(int CariID, string mode)
        {
            try
            {
                // The command is shared, so parameters left from an earlier call would otherwise
                // still be attached and sent with this procedure call.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = System.Data.CommandType.StoredProcedure;
                Sorgu.CommandText = "p_CariGenelBilgileriGetir";
                Sorgu.Parameters.AddWithValue("@ID", CariID);
                using (System.Data.SqlClient.SqlDataReader dr = Sorgu.ExecuteReader())
                {
                    // Only the first row is read. If the customer ID matches nothing, both text
                    // boxes keep their previous text.
                    if (dr.Read())
                    {
                        txtCariKodu.Text = Convert.ToString(dr["CariKod"]);
                        txtCariAdi.Text = Convert.ToString(dr["CariIsim"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Lists the customer's instalments.
        /// </summary>
        public void TaksitListesiGetir(int CariID)
        {
            Listele("p_CariTaksitKalemGetir", System.Data.CommandType.StoredProcedure, "@CariID", CariID);
        }

        /// <summary>
        /// Lists the lines of one restructuring plan.
        /// </summary>
        public void YapilandirmaTaksitGetir(int ID)
        {
            // The ID goes in as a parameter, not as part of the SQL text. The NOLOCK hint reads
            // without shared locks, so the grid may show rows that are not yet committed.
            Listele("select * from CariTaksitlerKalem CT(NOLOCK) where CT.Taksit_Id = @Taksit_Id", System.Data.CommandType.Text, "@Taksit_Id", ID);
        }

        /// <summary>
        /// The single loader behind both list methods: one command text, one command type and one
        /// integer parameter, with the result bound to the grid.
        /// </summary>
        void Listele(string komut, System.Data.CommandType tip, string parametre, int deger)
        {
            try
            {
                // A new table on every call makes the grid replace its rows rather than add to the
                // earlier list.
                System.Data.DataTable dt = new System.Data.DataTable();
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = tip;
                Sorgu.CommandText = komut;
                Sorgu.Parameters.AddWithValue(parametre, deger);
                // Fill opens the command's connection itself if it is closed and closes it
                // afterwards. ExecuteReader above instead needs that connection already open.
                new System.Data.SqlClient.SqlDataAdapter(Sorgu).Fill(dt);
                // If the query throws, this assignment is skipped and the grid keeps showing the
                // previous list.
                grTaksitler.DataSource = dt;
            }
            catch (Exception ex)
            {
                MineTra.Hata.YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, System.Windows.Forms.Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// A typed shape for one instalment row. Its DisplayName attributes carry the captions that
        /// data binding reads for each property.
        /// </summary>
        private class GridTaksitYukle
        {
            [DisplayName("Kayıt Kodu")]
            public int Id { get; set; }
            [DisplayName("Taksit Sırası")]
            public string TaksitSirasi { get; set; }
            [DisplayName("Taksit Tutarı")]
            public double Tutar { get; set; }
            [DisplayName("Tarih")]
            public DateTime Tarih { get; set; }
            [DisplayName("Açıklama")]
            public string Aciklama { get; set; }
            [DisplayName("Kayıt Yapan Kullanıcı")]
            public string KayitYapanKullanici { get; set; }
            [DisplayName("Kayıt Tarihi")]
            public DateTime KayitTarihi { get; set; }
        }
    }
}
