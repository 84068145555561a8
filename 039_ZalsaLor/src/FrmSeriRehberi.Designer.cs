using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;


namespace ZalsaLor
{
    using System.Data.SqlClient;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Grid;
    using MineTra.Genel;
    using MineTra.Hata;

    public class FrmSeriRehberi : Form
    {
        SqlCommand Sorgu;
        SirketBilgileri _Sirket;

        FrmSeriGirisi anaForm;
        private System.ComponentModel.IContainer components = null;

        public FrmSeriRehberi(SqlCommand sorgu, SirketBilgileri _sirket)
        {
            this.InitializeComponent();
            Sorgu = sorgu;
            _Sirket = _sirket;
        }

        private void FrmSeriRehberi_Load(object sender, EventArgs e)
        {
            try
            {
                anaForm = (FrmSeriGirisi)Owner;

                Sorgu.Parameters.Clear();
                Sorgu.CommandText = "p_StokseriBakiyeListesi";
                Sorgu.Parameters.AddWithValue("@StokKodu", anaForm.StokKodu);
                Sorgu.Parameters.AddWithValue("@Depolu", _Sirket.Parametreler.DepoKullan);
                Sorgu.CommandType = CommandType.StoredProcedure;

                using (DataTable dt = new DataTable())
                {
                    SqlDataAdapter da = new SqlDataAdapter(Sorgu);
                    da.Fill(dt);
                    grSeriRehberi.DataSource = dt;
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void gvSeriRehberi_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (gvSeriRehberi.FocusedRowHandle >= 0)
                {
                    anaForm.YeniSatirKontrol();

                    for (int i = 0; i < anaForm.gvSeriler.RowCount; i++)
                    {
                        if (Convert.ToString(anaForm.gvSeriler.GetRowCellValue(i, "SeriNo")).Trim().Length == 0)
                        {
                            anaForm.gvSeriler.SetRowCellValue(i, "SeriNo", gvSeriRehberi.GetRowCellValue(gvSeriRehberi.FocusedRowHandle, "SeriNo"));
                            anaForm.gvSeriler.SetRowCellValue(i, "DepoKod", Convert.ToString(gvSeriRehberi.GetRowCellValue(gvSeriRehberi.FocusedRowHandle, "DepoKod")));
                            anaForm.gvSeriler.SetRowCellValue(i, "Aciklama1", gvSeriRehberi.GetRowCellValue(gvSeriRehberi.FocusedRowHandle, "Aciklama1"));
                            anaForm.gvSeriler.SetRowCellValue(i, "Aciklama2", gvSeriRehberi.GetRowCellValue(gvSeriRehberi.FocusedRowHandle, "Aciklama2"));
                            anaForm.gvSeriler.SetRowCellValue(i, "Aciklama3", gvSeriRehberi.GetRowCellValue(gvSeriRehberi.FocusedRowHandle, "Aciklama3"));
                            anaForm.gvSeriler.SetRowCellValue(i, "Aciklama4", gvSeriRehberi.GetRowCellValue(gvSeriRehberi.FocusedRowHandle, "Aciklama4"));
                            anaForm.gvSeriler.FocusedRowHandle = anaForm.gvSeriler.RowCount - 1;
                            this.Close();
                            break;
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, Application.ProductVersion, hata.Message, hata.ToString());
            }
        }

        private void gvSeriRehberi_RowStyle(object sender, RowStyleEventArgs e)
        {
            string SeriNo = Convert.ToString(gvSeriRehberi.GetRowCellValue(e.RowHandle, "SeriNo"));
            if (SeriNo != "")
            {
                int Kontrol = 0;

                try
                {
                    for (int i = 0; i < anaForm.gvSeriler.RowCount; i++)
                    {
                        string Ara = Convert.ToString(anaForm.gvSeriler.GetRowCellValue(i, "SeriNo"));
                        if (Ara == SeriNo)
                        {
                            Kontrol = 1;
                        }
                    }

                }
                catch (Exception)
                {
                }

                if (Kontrol != 0)
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grSeriRehberi = new DevExpress.XtraGrid.GridControl();
            this.gvSeriRehberi = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.grSeriRehberi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeriRehberi)).BeginInit();
            this.SuspendLayout();
            // 
            // grSeriRehberi
            // 
            this.grSeriRehberi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSeriRehberi.Location = new System.Drawing.Point(0, 0);
            this.grSeriRehberi.MainView = this.gvSeriRehberi;
            this.grSeriRehberi.Name = "grSeriRehberi";
            this.grSeriRehberi.Size = new System.Drawing.Size(500, 377);
            this.grSeriRehberi.TabIndex = 0;
            this.grSeriRehberi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSeriRehberi});
            // 
            // gvSeriRehberi
            // 
            this.gvSeriRehberi.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvSeriRehberi.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSeriRehberi.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvSeriRehberi.Appearance.Row.Options.UseFont = true;
            this.gvSeriRehberi.GridControl = this.grSeriRehberi;
            this.gvSeriRehberi.Name = "gvSeriRehberi";
            this.gvSeriRehberi.OptionsBehavior.Editable = false;
            this.gvSeriRehberi.OptionsCustomization.AllowColumnMoving = false;
            this.gvSeriRehberi.OptionsCustomization.AllowGroup = false;
            this.gvSeriRehberi.OptionsView.ShowAutoFilterRow = true;
            this.gvSeriRehberi.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvSeriRehberi.OptionsView.ShowGroupPanel = false;
            this.gvSeriRehberi.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvSeriRehberi_RowStyle);
            this.gvSeriRehberi.DoubleClick += new System.EventHandler(this.gvSeriRehberi_DoubleClick);
            // 
            // FrmSeriRehberi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 377);
            this.Controls.Add(this.grSeriRehberi);
            this.Name = "FrmSeriRehberi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok Seri Rehberi";
            this.Load += new System.EventHandler(this.FrmSeriRehberi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grSeriRehberi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSeriRehberi)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grSeriRehberi;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSeriRehberi;
    }
}
