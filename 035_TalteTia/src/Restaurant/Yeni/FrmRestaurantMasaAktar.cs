/*
 * Lets the user move lines of the current table's open bill to another table. The constructor
 * copies the caller's lines into dtAdisyonKalemler, shown in the left grid. btnEkle, btnCikar and
 * btnTumunuAktar only move quantities between that table and dtAdisyonKalemlerYeni, shown in the
 * right grid, and nothing reaches the database until btnMasaAktar_ItemClick runs. That handler
 * checks the chosen target table and opens or finds its bill. It then moves each right-hand line
 * through a stored procedure, closes the source bill or recalculates its totals, and hands control
 * back to the owner form. Every database call shares the single SqlCommand Sorgu and rewrites its
 * parameters, type and text, so the calls must run one after another.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TalteTia.Properties;
using MineTra;
using MineTra.Genel;
using MineTra.Hata;
using MineTra.Pos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni
{
    /// <summary>
    /// Built with an already prepared command, the company and user settings, and the restaurant
    /// parameters of the calling form; it opens no connection of its own.
    /// </summary>
    public class FrmRestaurantMasaAktar : Form
    {
        /// <summary>
        /// Target table list loaded in the Load handler; it is bound to txtMasalar with ID as the
        /// value and MasaAdi as the displayed text.
        /// </summary>
        private DataTable dtMasalar;

        /// <summary>
        /// Shared by every method here, and each one clears Parameters and sets CommandType and
        /// CommandText itself, so a result such as a new bill number must be read before the next
        /// call reuses the command.
        /// </summary>
        private SqlCommand Sorgu;

        private SqlConnection Baglanti;

        private SirketBilgileri _Sirket;

        private Yetki yetki;

        private RestaurantParametre restaurantParametre;

        /// <summary>
        /// Source table and bill number, fixed by the constructor; the transfer procedures use them
        /// as the "old" side.
        /// </summary>
        private int MasaID = -1;

        private string AdisyonNo = "";

        /// <summary>
        /// Lines still on the source bill (left grid); btnEkle decreases them and btnCikar restores
        /// them.
        /// </summary>
        private DataTable dtAdisyonKalemler = new DataTable();

        /// <summary>
        /// Lines picked for transfer (right grid); btnMasaAktar_ItemClick sends each of its rows to
        /// the target table.
        /// </summary>
        private DataTable dtAdisyonKalemlerYeni = new DataTable();

        /// <summary>
        /// Set to the chosen target table after a completed transfer, just before the tables are
        /// refreshed.
        /// </summary>
        public int YeniMasaID = -1;

        public string YeniAdisyonNo = "";

        public string YeniMasaAdi = "";

        /// <summary>
        /// When true, each transferred line also has its kitchen screen records re-pointed to the
        /// new line ID.
        /// </summary>
        private bool MutfakEkraniKullan = false;

        /// <summary>
        /// Calling form; after a transfer its MasayaGir opens the target table.
        /// </summary>
        private FrmRestaurant owner;

        private PanelControl panelControl1;

        private BarManager barManager1;

        private Bar bar2;

        private Bar bar3;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControlRight;

        private BarStaticItem barStaticItem1;

        private BarLargeButtonItem btnKapat;

        private PanelControl panelControl3;

        private PanelControl panelControl2;

        private PanelControl panelControl5;

        private PanelControl panelControl4;

        public DevExpress.XtraGrid.GridControl grAdisyonKalemler;

        public DevExpress.XtraGrid.Views.Grid.GridView gvAdisyonKalemler;

        public GridColumn colAdisyonID;

        public GridColumn colAdisyonMasaID;

        public GridColumn colAdisyonAdisyonNo;

        public GridColumn colAdisyonStokID;

        public GridColumn colAdisyonStokKodu;

        public GridColumn colAdisyonStokIsim;

        public GridColumn colAdisyonBirim;

        public GridColumn colAdisyonMiktar;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsAdisyonMiktar;

        public GridColumn colAdisyonFiyat;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpsAdisyonFiyat;

        public GridColumn colAdisyonTutar;

        public GridColumn colAdisyonIndirim;

        public GridColumn colAdisyonAciklama;

        public GridColumn colAdisyonSaat;

        public GridColumn colAdisyonKullanici;

        public GridColumn gridColumn1;

        private PanelControl panelControl7;

        private PanelControl panelControl6;

        private SimpleButton btnCikar;

        private SimpleButton btnEkle;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        public DevExpress.XtraGrid.GridControl grAdisyonKalemlerYeni;

        public DevExpress.XtraGrid.Views.Grid.GridView gvAdisyonKalemlerYeni;

        public GridColumn gridColumn2;

        public GridColumn gridColumn3;

        public GridColumn gridColumn4;

        public GridColumn gridColumn5;

        public GridColumn gridColumn6;

        public GridColumn gridColumn7;

        public GridColumn gridColumn8;

        public GridColumn gridColumn9;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        public GridColumn gridColumn10;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

        public GridColumn gridColumn11;

        public GridColumn gridColumn12;

        public GridColumn gridColumn13;

        public GridColumn gridColumn14;

        public GridColumn gridColumn15;

        public GridColumn gridColumn16;

        private DevExpress.XtraEditors.LookUpEdit txtMasalar;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraEditors.TextEdit txtMiktar;

        private BarLargeButtonItem btnMasaAktar;

        private SimpleButton btnTumunuAktar;

        private GridColumn colKalanMiktar;

        private GridColumn colInd;

        private GridColumn YazdirilanMiktar2;

        private GridColumn YazdirilanMiktar;

        private GridColumn KalemID;

        private BarStaticItem barStaticItem2;

        private GridColumn IndirimTutari;

        private IContainer components = null;

        /// <summary>
        /// Copies the passed lines so that edits here change only the form's own tables. Columns
        /// are added by name only, which makes them string columns, so every number is read back
        /// later through Convert.ToDecimal or Convert.ToInt32. Both tables get the same column
        /// list, which the row-by-row copies in btnEkle and btnCikar rely on.
        /// </summary>
        public FrmRestaurantMasaAktar(int MasaID, string AdisyonNo, DataTable adisyonKalemler, SqlCommand sorgu, SqlConnection baglanti, SirketBilgileri _sirket, Yetki _yetki, bool MutfakEkraniKullan, RestaurantParametre _restaurantParametre, FrmRestaurant _owner)
        {
            InitializeComponent();
            owner = _owner;
            this.MasaID = MasaID;
            this.AdisyonNo = AdisyonNo;
            Sorgu = sorgu;
            Baglanti = baglanti;
            _Sirket = _sirket;
            yetki = _yetki;
            restaurantParametre = _restaurantParametre;
            this.MutfakEkraniKullan = MutfakEkraniKullan;
            // The same schema goes into the right-hand table, so a row can later be copied column
            // for column in either direction.
            foreach (DataColumn column2 in adisyonKalemler.Columns)
            {
                dtAdisyonKalemler.Columns.Add(column2.ColumnName);
                dtAdisyonKalemlerYeni.Columns.Add(column2.ColumnName);
            }
            // Builds new rows value by value instead of importing the caller's rows, so the
            // caller's DataTable is left untouched.
            foreach (DataRow row2 in adisyonKalemler.Rows)
            {
                DataRow dataRow = dtAdisyonKalemler.NewRow();
                foreach (DataColumn column in dtAdisyonKalemler.Columns)
                {
                    dataRow[column.ColumnName] = row2[column.ColumnName];
                }
                dtAdisyonKalemler.Rows.Add(dataRow);
            }
            // The view is sorted by ID, so grid row handle 0 is the first row in that order;
            // btnTumunuAktar depends on this when it always takes row 0.
            dtAdisyonKalemler.DefaultView.Sort = "ID asc";
            grAdisyonKalemler.DataSource = dtAdisyonKalemler;
            grAdisyonKalemlerYeni.DataSource = dtAdisyonKalemlerYeni;
            // Seeds the quantity box from the first row. With no rows, GetRowCellValue gives null
            // and Convert.ToDecimal(null) is 0, so the box shows zero and stays enabled.
            MiktarKontrol(0);
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the target table lookup and restores this user's saved layout for the left grid.
        /// Any exception is logged through YKHata.Kaydet and the form still opens, with an empty
        /// lookup.
        /// </summary>
        private void FrmRestaurantMasaAktar_Load(object sender, EventArgs e)
        {
            try
            {
                // The command may still hold parameters from the caller's last call, so they are
                // cleared before the parameterless procedure runs.
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantMasalariGetirMasaAktar";
                dtMasalar = new DataTable();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Sorgu);
                sqlDataAdapter.Fill(dtMasalar);
                txtMasalar.Properties.DataSource = dtMasalar;
                GridAyari.GridAyarYukle(gvAdisyonKalemler, ToString(), "RestaurantMasaAktar", Sorgu, _Sirket.KullaniciID);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Moves the quantity typed in txtMiktar from the focused left row to the right table,
        /// merging with a right row that has the same ID. Exceptions, such as a non-numeric
        /// quantity, are logged by the catch and nothing further happens.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // The bulk move button is switched off as soon as a single-line move is tried.
                btnTumunuAktar.Enabled = false;
                // Zero or negative quantities are refused, except on rows whose Silindi value is
                // 1; those may be moved with a zero quantity.
                if (Convert.ToDecimal(txtMiktar.Text) <= 0m && Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Silindi")) != 1m)
                {
                    new FrmTamam("Miktar 0(sıfır)'dan büyük olmalıdır.").ShowDialog();
                    return;
                }
                // The typed quantity may not exceed the line's current Miktar; for example, 4
                // typed on a row with Miktar 3 is refused.
                if (Convert.ToDecimal(txtMiktar.Text) > Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar")))
                {
                    new FrmTamam("Fazla miktar giremezsiniz.").ShowDialog();
                    return;
                }
                // Lines with a 100 discount have txtMiktar locked by MiktarKontrol to their full
                // Miktar. They are therefore copied whole as a new right row, the paid quantity
                // check is skipped, and the left row drops to 0 and is deleted.
                if (Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Indirim")) == 100m)
                {
                    DataRow dataRow = dtAdisyonKalemlerYeni.NewRow();
                    foreach (DataColumn column in dtAdisyonKalemler.Columns)
                    {
                        dataRow[column.ColumnName] = gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, column.ColumnName);
                    }
                    dtAdisyonKalemlerYeni.Rows.Add(dataRow);
                    gvAdisyonKalemler.SetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar", Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar")) - Convert.ToDecimal(txtMiktar.Text));
                    gvAdisyonKalemler.SetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "YazdirilanMiktar", Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "YazdirilanMiktar")) - Convert.ToDecimal(txtMiktar.Text));
                    if (Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar")) <= 0m)
                    {
                        // After DeleteRow the grid moves focus to another row, and the
                        // MiktarKontrol call that follows loads that row's quantity.
                        gvAdisyonKalemler.DeleteRow(gvAdisyonKalemler.FocusedRowHandle);
                    }
                    MiktarKontrol(gvAdisyonKalemler.FocusedRowHandle);
                }
                else
                {
                    // The quantity that may move is Miktar minus OdenenMiktar. For example, Miktar
                    // 5 with 2 already paid allows at most 3.
                    decimal YazdirilanMiktarKontrol = Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "YazdirilanMiktar"));
                    decimal MiktarKontrolDegeri = Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar"));
                    decimal OdenenMiktarKontrol = Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "OdenenMiktar"));
                    decimal ToplamGecebilecekMiktar = MiktarKontrolDegeri - OdenenMiktarKontrol;
                    if (Convert.ToDecimal(txtMiktar.Text) <= ToplamGecebilecekMiktar)
                    {
                        // The first move of a line creates its right row; later moves of the same
                        // ID add to that row instead.
                        if (dtAdisyonKalemlerYeni.Select(" ID = " + gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "ID") + " ").Count() == 0)
                        {
                            DataRow dataRow2 = dtAdisyonKalemlerYeni.NewRow();
                            foreach (DataColumn column2 in dtAdisyonKalemler.Columns)
                            {
                                if (column2.ColumnName == "YazdirilanMiktar")
                                {
                                    // The new row's printed quantity is the smaller of the moved
                                    // quantity and the line's printed quantity. Moving 3 of a line
                                    // with 4 printed gives 3; moving 6 with 4 printed gives 4.
                                    dataRow2["YazdirilanMiktar"] = ((!(Convert.ToDecimal(txtMiktar.Text) >= YazdirilanMiktarKontrol)) ? ((object)Convert.ToDecimal(txtMiktar.Text)) : ((object)YazdirilanMiktarKontrol));
                                }
                                else if (column2.ColumnName == "Miktar" || column2.ColumnName == "Tutar")
                                {
                                    // Miktar and Tutar are both written whenever the loop reaches
                                    // either column, with Tutar = moved quantity × Fiyat; 3 ×
                                    // 12.50 gives 37.50.
                                    dataRow2["Miktar"] = Convert.ToDecimal(txtMiktar.Text);
                                    dataRow2["Tutar"] = Convert.ToDecimal(txtMiktar.Text) * Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Fiyat"));
                                }
                                else
                                {
                                    dataRow2[column2.ColumnName] = gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, column2.ColumnName);
                                }
                            }
                            dtAdisyonKalemlerYeni.Rows.Add(dataRow2);
                        }
                        else
                        {
                            // On a merge, the quantity is added and Tutar is recalculated from the
                            // new total times Fiyat; the merged row's printed quantity is not
                            // changed.
                            DataRow dataRow3 = dtAdisyonKalemlerYeni.Select(" ID = " + gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "ID") + " ")[0];
                            dataRow3["Miktar"] = Convert.ToDecimal(dataRow3["Miktar"]) + Convert.ToDecimal(txtMiktar.Text);
                            dataRow3["Tutar"] = Convert.ToDecimal(dataRow3["Miktar"]) * Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Fiyat"));
                        }
                        // Miktar is reduced first because the Tutar line below multiplies the
                        // already reduced Miktar by Fiyat; swapping the two lines would keep the
                        // old amount.
                        gvAdisyonKalemler.SetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar", Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar")) - Convert.ToDecimal(txtMiktar.Text));
                        gvAdisyonKalemler.SetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Tutar", Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar")) * Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Fiyat")));
                        // The printed quantity goes down by the moved amount but never below zero;
                        // 2 printed with 3 moved gives 0.
                        gvAdisyonKalemler.SetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "YazdirilanMiktar", (!(Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "YazdirilanMiktar")) - Convert.ToDecimal(txtMiktar.Text) < 0m)) ? (Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "YazdirilanMiktar")) - Convert.ToDecimal(txtMiktar.Text)) : 0m);
                        if (Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "Miktar")) <= 0m)
                        {
                            gvAdisyonKalemler.DeleteRow(gvAdisyonKalemler.FocusedRowHandle);
                        }
                        MiktarKontrol(gvAdisyonKalemler.FocusedRowHandle);
                    }
                    else
                    {
                        // Shown when the typed quantity would reach into the already paid part of
                        // the line.
                        new FrmTamam("Üründe ödenen miktarları aktaramazsınız.").ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Returns the whole focused right row to the left table. If that ID is no longer on the
        /// left, because its row was deleted after a full move, the row is rebuilt there. Otherwise
        /// its Miktar and YazdirilanMiktar are added back and Tutar is recalculated.
        /// </summary>
        private void btnCikar_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtAdisyonKalemler.Select(" ID = " + gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "ID") + " ").Count() == 0)
                {
                    decimal YazdirilanMiktarKontrol = Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(gvAdisyonKalemler.FocusedRowHandle, "YazdirilanMiktar"));
                    DataRow dataRow = dtAdisyonKalemler.NewRow();
                    foreach (DataColumn column in dtAdisyonKalemlerYeni.Columns)
                    {
                        // Ordinary columns are copied as they are; reaching any of the four
                        // quantity or amount columns instead writes Miktar, Tutar (Miktar × Fiyat)
                        // and YazdirilanMiktar from the right row.
                        if (!(column.ColumnName == "Miktar") && !(column.ColumnName == "Tutar") && !(column.ColumnName == "YazdirilanMiktar") && !(column.ColumnName == "YazdirilanMiktar1"))
                        {
                            dataRow[column.ColumnName] = gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, column.ColumnName);
                            continue;
                        }
                        dataRow["Miktar"] = Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "Miktar"));
                        dataRow["Tutar"] = Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "Miktar")) * Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "Fiyat"));
                        dataRow["YazdirilanMiktar"] = Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "YazdirilanMiktar"));
                    }
                    dtAdisyonKalemler.Rows.Add(dataRow);
                }
                else
                {
                    DataRow dataRow2 = dtAdisyonKalemler.Select(" ID = " + gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "ID") + " ")[0];
                    dataRow2["Miktar"] = Convert.ToDecimal(dataRow2["Miktar"]) + Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "Miktar"));
                    dataRow2["YazdirilanMiktar"] = Convert.ToDecimal(dataRow2["YazdirilanMiktar"]) + Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "YazdirilanMiktar"));
                    dataRow2["Tutar"] = Convert.ToDecimal(dataRow2["Miktar"]) * Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(gvAdisyonKalemlerYeni.FocusedRowHandle, "Fiyat"));
                }
                // The right row is deleted only after its values have been written back, and the
                // quantity box is then reloaded for the focused left row.
                gvAdisyonKalemlerYeni.DeleteRow(gvAdisyonKalemlerYeni.FocusedRowHandle);
                MiktarKontrol(gvAdisyonKalemler.FocusedRowHandle);
            }
            catch (Exception ex)
            {
                YKHata.Kaydet(Sorgu, DateTime.Now.ToString(), ToString(), MethodBase.GetCurrentMethod().Name, Application.ProductVersion, ex.Message, ex.ToString());
            }
        }

        /// <summary>
        /// Skips negative handles, which the grid also uses for its first focus. The constructor
        /// and the buttons call MiktarKontrol directly for the cases this skips.
        /// </summary>
        private void gvAdisyonKalemler_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle >= 0 && e.PrevFocusedRowHandle >= 0)
            {
                MiktarKontrol(e.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Puts the row's Miktar into txtMiktar with three decimals, so Miktar 2 shows as 2.000 in
        /// the current culture. The box is locked when Indirim is 100, forcing such lines to move
        /// whole. A missing row reads as 0.
        /// </summary>
        private void MiktarKontrol(int row)
        {
            txtMiktar.Text = $"{Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(row, "Miktar")):N3}";
            if (Convert.ToDecimal(gvAdisyonKalemler.GetRowCellValue(row, "Indirim")) == 100m)
            {
                txtMiktar.Enabled = false;
            }
            else
            {
                txtMiktar.Enabled = true;
            }
        }

        /// <summary>
        /// Moves every left row to the right table without changes, bound to the "Tümünü Aktar"
        /// button. The row count is captured first because each pass deletes row 0 and the next row
        /// becomes row 0. Rows are appended rather than merged by ID, and paid or printed
        /// quantities are not adjusted.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            MiktarKontrol(0);
            int adet = gvAdisyonKalemler.RowCount;
            for (int i = 0; i < adet; i++)
            {
                DataRow dataRow = dtAdisyonKalemlerYeni.NewRow();
                foreach (DataColumn column in dtAdisyonKalemler.Columns)
                {
                    dataRow[column.ColumnName] = gvAdisyonKalemler.GetRowCellValue(0, column.ColumnName);
                }
                dtAdisyonKalemlerYeni.Rows.Add(dataRow);
                gvAdisyonKalemler.DeleteRow(0);
                MiktarKontrol(0);
            }
        }

        /// <summary>
        /// Saves the left grid's layout for this user; this also runs when btnMasaAktar_ItemClick
        /// closes the form.
        /// </summary>
        private void FrmRestaurantMasaAktar_FormClosing(object sender, FormClosingEventArgs e)
        {
            GridAyari.GridAyarKaydet(gvAdisyonKalemler, ToString(), "RestaurantMasaAktar", Sorgu, _Sirket.KullaniciID);
        }

        /// <summary>
        /// Writes the transfer to the database. It validates the target, opens or finds the target
        /// bill, moves each right-hand line, settles the source bill, and updates both tables'
        /// totals. There is no catch here, so an exception from any step reaches the caller.
        /// </summary>
        private void btnMasaAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // -1 is the value txtMasalar_EditValueChanged sets after the source table itself was
            // picked. With no selection, Convert.ToInt32(null) gives 0, so that case is caught by
            // the empty-string check below instead.
            if (Convert.ToInt32(txtMasalar.EditValue) == -1)
            {
                new FrmTamam("Lütfen aktarılacak bir masa seçiniz.").ShowDialog();
                return;
            }
            if (Convert.ToString(txtMasalar.EditValue).Trim().Length == 0)
            {
                new FrmTamam("Lütfen aktarılacak bir masa seçiniz.").ShowDialog();
                return;
            }
            int SeciliMasaID = Convert.ToInt32(txtMasalar.EditValue);
            if (gvAdisyonKalemlerYeni.RowCount == 0)
            {
                new FrmTamam("Aktarılacak Kalem Yok").ShowDialog();
                return;
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            // The Dolu flag of the target decides between joining its open bill, which the user
            // must confirm, and opening a new one; answering No stops before anything is written.
            Sorgu.CommandText = "Select Dolu From RestaurantMasalar Where ID = @MasaID";
            Sorgu.Parameters.AddWithValue("@MasaID", SeciliMasaID);
            bool IsIslem = Convert.ToBoolean(Sorgu.ExecuteScalar());
            if (IsIslem && MessageBox.Show("Aktaracağınız masa AÇIK konumunda birleştirmek ister misiniz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            string AdisyonNo = "";
            // A free target gets a new bill through YeniAdisyonAc, linked to the source table and
            // bill. An occupied one reuses its open bill number, read through its own procedure.
            AdisyonNo = ((!IsIslem) ? YeniAdisyonAc(MasaID, this.AdisyonNo) : AcikMasaAdisyonNoBul());
            int i = 0;
            int adet = gvAdisyonKalemlerYeni.RowCount;
            while (i < adet)
            {
                // Rows with the stock codes GALBELIX_GARSONIYE and GALBELIX_KUVER are not sent;
                // MasaTutarGuncelle updates such items separately when the restaurant parameters
                // ask for it.
                if (Convert.ToString(gvAdisyonKalemlerYeni.GetRowCellValue(i, "StokKod")) != "GALBELIX_GARSONIYE" && Convert.ToString(gvAdisyonKalemlerYeni.GetRowCellValue(i, "StokKod")) != "GALBELIX_KUVER")
                {
                    // The procedure returns the ID of the line created on the target bill, which
                    // the paid line and kitchen steps below need.
                    int EskiDesiKalemID = proc_MasaAktarYeniAdisyonaKalemAktar(i, AdisyonNo);
                    // Paid records move only when the left grid is empty, meaning the whole bill
                    // is being moved; in a partial move they stay on the source.
                    if (gvAdisyonKalemler.RowCount == 0)
                    {
                        proc_OdenenKalemleriAktar(Convert.ToInt32(gvAdisyonKalemlerYeni.GetRowCellValue(i, "ID")), EskiDesiKalemID);
                    }
                    if (MutfakEkraniKullan)
                    {
                        MasaAktarımMutfakKalemiDuzenle(i, EskiDesiKalemID);
                    }
                }
                i++;
            }
            // Marks the left table's edits as accepted; only the stored procedures above change
            // the database.
            dtAdisyonKalemler.AcceptChanges();
            // When nothing is left on the source, its bill is closed and its payments move to the
            // target bill; otherwise only the source totals are recalculated. The target's totals
            // are recalculated in both cases.
            if (gvAdisyonKalemler.RowCount == 0)
            {
                proc_AdisyonKapat(MasaID, this.AdisyonNo);
                proc_OdemeleriAktar(AdisyonNo);
            }
            else
            {
                MasaTutarGuncelle(this.AdisyonNo, MasaID);
            }
            MasaTutarGuncelle(AdisyonNo, Convert.ToInt32(txtMasalar.EditValue));
            // After closing, the handler records the target ID, runs the table refresh procedure,
            // confirms, and asks the owner to open the target table using the lookup's displayed
            // name.
            Close();
            YeniMasaID = SeciliMasaID;
            MasaYenile();
            new FrmTamam("Aktarım Başarı ile Tamamlandı").ShowDialog();
            owner.MasayaGir(Convert.ToInt32(txtMasalar.EditValue), txtMasalar.Text, "");
        }

        /// <summary>
        /// Fills the owner's table name box with the given ID and text and reloads it. For type "P"
        /// or "Y" it sets the matching background image, and for any other type it writes the table
        /// text. It then calls the owner's IslemAc and BtnVazgec_Click.
        /// </summary>
        private void MasayaGir(int masaID, string masatext, string tip)
        {
            owner.restlist.txtMasaAdi.Tag = masaID;
            owner.restlist.txtMasaAdi.Text = masatext;
            owner.MasaDoldur();
            if (tip == "P")
            {
                owner.restlist.windowsUIView1.BackgroundImage = Resources.PaketSales;
                owner.restlist.windowsUIView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.BottomCenter;
            }
            else if (tip == "Y")
            {
                owner.restlist.windowsUIView1.BackgroundImage = Resources.YemekSepeti;
                owner.restlist.windowsUIView1.BackgroundImageLayoutMode = DevExpress.Utils.Drawing.ImageLayoutMode.BottomCenter;
            }
            else
            {
                owner.MasayaTextYaz(masatext);
            }
            owner.IslemAc();
            owner.BtnVazgec_Click(null, null);
        }

        /// <summary>
        /// The old side comes from the fields MasaID and AdisyonNo, and the new side from the
        /// lookup and the argument; the parameter adisyonNo and the field AdisyonNo differ only in
        /// case.
        /// </summary>
        private void proc_OdemeleriAktar(string adisyonNo)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonOdemeAktar";
            Sorgu.Parameters.AddWithValue("@EskiMasaID", MasaID);
            Sorgu.Parameters.AddWithValue("@EskiAdisyonNo", AdisyonNo);
            Sorgu.Parameters.AddWithValue("@YeniMasaID", Convert.ToInt32(txtMasalar.EditValue));
            Sorgu.Parameters.AddWithValue("@YeniAdisyonNo", adisyonNo);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Moves the payment records of one line from its old ID to the ID it got on the target
        /// bill.
        /// </summary>
        private void proc_OdenenKalemleriAktar(int EskiKalemID, int YeniKalemID)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantOdenenKalemleriAktar";
            Sorgu.Parameters.AddWithValue("@EskiKalemID", EskiKalemID);
            Sorgu.Parameters.AddWithValue("@YeniKalemID", YeniKalemID);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the refresh procedure without parameters, after both bills are updated.
        /// </summary>
        private void MasaYenile()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_MasalaraDonSqlDependency";
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// When both the garsoniye/kuver setting and its percentage option are on, that item is
        /// recalculated first so that the bill total computed next includes it.
        /// </summary>
        private void MasaTutarGuncelle(string adisyonNo, int masaID)
        {
            if (restaurantParametre.GarsoniyeOrKuverKullan && restaurantParametre.GarsoniyeKuverYuzdeselYap)
            {
                Sorgu.Parameters.Clear();
                Sorgu.CommandType = CommandType.StoredProcedure;
                Sorgu.CommandText = "p_RestaurantKuverGarsoniyeKalemiGuncelle";
                Sorgu.Parameters.AddWithValue("@MasaID", masaID);
                Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
                Sorgu.ExecuteNonQuery();
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonTutarGuncelle";
            Sorgu.Parameters.AddWithValue("@MasaID", masaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
            Sorgu.ExecuteNonQuery();
        }

        private void proc_AdisyonKapat(int masaID, string adisyonNo)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantAdisyonKapat";
            Sorgu.Parameters.AddWithValue("@MasaID", masaID);
            Sorgu.Parameters.AddWithValue("@AdisyonNo", adisyonNo);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the open bill number of the selected target table; a null scalar becomes an
        /// empty string through Convert.ToString.
        /// </summary>
        private string AcikMasaAdisyonNoBul()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_MasaAktarimAcikMasaAdisyonNoGetir";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(txtMasalar.EditValue));
            return Convert.ToString(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Sends right-grid row i with its quantity, the current user name and the target table and
        /// bill. It returns the new line's ID as an int.
        /// </summary>
        private int proc_MasaAktarYeniAdisyonaKalemAktar(int i, string yeniAdisyonNo)
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantMasaAktarKalemYeni";
            Sorgu.Parameters.AddWithValue("@ID", Convert.ToInt32(gvAdisyonKalemlerYeni.GetRowCellValue(i, "ID")));
            Sorgu.Parameters.AddWithValue("@Miktar", Convert.ToDecimal(gvAdisyonKalemlerYeni.GetRowCellValue(i, "Miktar")));
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(txtMasalar.EditValue));
            Sorgu.Parameters.AddWithValue("@AdisyonNo", yeniAdisyonNo);
            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// The old line ID comes from right-grid row i, so i must still index the same row as in
        /// the transfer loop.
        /// </summary>
        private void MasaAktarımMutfakKalemiDuzenle(int i, int KalemID)
        {
            int eskiKalemID = Convert.ToInt32(gvAdisyonKalemlerYeni.GetRowCellValue(i, "ID"));
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantMasaAktarMutfakKalemleriDuzenle";
            Sorgu.Parameters.AddWithValue("@EskiKalemID", eskiKalemID);
            Sorgu.Parameters.AddWithValue("@YeniKalemID", KalemID);
            Sorgu.ExecuteNonQuery();
        }

        /// <summary>
        /// Looks up the default account by its code. If no row comes back, the ID stays 0 and the
        /// name and address stay empty. It then opens a bill on the target table for one person
        /// with an empty note, passes the old table and bill, and returns the new bill number.
        /// </summary>
        private string YeniAdisyonAc(int EskiMasaID, string EskiAdisyonNo)
        {
            int CariID = 0;
            string CariAdres = "";
            string CariIsim = "";
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_CariGenelBilgileriGetirKod";
            Sorgu.Parameters.AddWithValue("@CariKodu", restaurantParametre.VarsayilanCari);
            // The using block closes the reader before Sorgu is reused for the next procedure.
            using (SqlDataReader sqlDataReader = Sorgu.ExecuteReader())
            {
                if (sqlDataReader.Read())
                {
                    CariID = Convert.ToInt32(sqlDataReader["CariID"]);
                    CariAdres = Convert.ToString(sqlDataReader["Adres"]);
                    CariIsim = Convert.ToString(sqlDataReader["CariIsim"]);
                    sqlDataReader.Close();
                }
            }
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.StoredProcedure;
            Sorgu.CommandText = "p_RestaurantYeniAdisyonAcMasaAktar";
            Sorgu.Parameters.AddWithValue("@MasaID", Convert.ToInt32(txtMasalar.EditValue));
            Sorgu.Parameters.AddWithValue("@CariID", CariID);
            Sorgu.Parameters.AddWithValue("@CariIsim", CariIsim);
            Sorgu.Parameters.AddWithValue("@CariAdres", CariAdres);
            Sorgu.Parameters.AddWithValue("@Aciklama", "");
            Sorgu.Parameters.AddWithValue("@KisiSayisi", 1);
            Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
            Sorgu.Parameters.AddWithValue("@EskiMasaID", EskiMasaID);
            Sorgu.Parameters.AddWithValue("@EskiAdisyonNo", EskiAdisyonNo);
            return Convert.ToString(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Returns the person count of the source bill, with NULL read as 1. If no bill row
        /// matches, the null scalar converts to 0.
        /// </summary>
        private int MasadaKacKisiVar()
        {
            Sorgu.Parameters.Clear();
            Sorgu.CommandType = CommandType.Text;
            Sorgu.CommandText = "SELECT ISNULL(KisiSayisi,1) FROM RestaurantAdisyonUst \r\n                                  WHERE AdisyonNo = @AdisyonNo and MasaID = @MasaID";
            Sorgu.Parameters.AddWithValue("@AdisyonNo", AdisyonNo);
            Sorgu.Parameters.AddWithValue("@MasaID", MasaID);
            return Convert.ToInt32(Sorgu.ExecuteScalar());
        }

        /// <summary>
        /// Choosing the source table itself shows a message and resets the lookup to -1, which
        /// btnMasaAktar_ItemClick then refuses as "no table selected".
        /// </summary>
        private void txtMasalar_EditValueChanged(object sender, EventArgs e)
        {
            int a = 0;
            if (Convert.ToInt32(txtMasalar.EditValue) == MasaID && a == 0)
            {
                a = -5;
                new FrmTamam("Aynı Masaya Aktarım Yapamazsınız").ShowDialog();
                txtMasalar.Tag = -1;
                txtMasalar.EditValue = -1;
                txtMasalar.ItemIndex = -1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the left grid gvAdisyonKalemler and the right grid
        /// gvAdisyonKalemlerYeni are both read-only with sorting disabled, so row handles follow
        /// the data order. This method also wires the handlers, including btnTumunuAktar.Click to
        /// simpleButton1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRestaurantMasaAktar));
            panelControl1 = new PanelControl();
            panelControl3 = new PanelControl();
            panelControl5 = new PanelControl();
            panelControl7 = new PanelControl();
            grAdisyonKalemlerYeni = new DevExpress.XtraGrid.GridControl();
            gvAdisyonKalemlerYeni = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumn10 = new GridColumn();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn16 = new GridColumn();
            colInd = new GridColumn();
            YazdirilanMiktar2 = new GridColumn();
            IndirimTutari = new GridColumn();
            panelControl6 = new PanelControl();
            txtMasalar = new DevExpress.XtraEditors.LookUpEdit();
            barManager1 = new BarManager(components);
            bar2 = new Bar();
            barStaticItem1 = new BarStaticItem();
            btnKapat = new BarLargeButtonItem();
            bar3 = new Bar();
            btnMasaAktar = new BarLargeButtonItem();
            barStaticItem2 = new BarStaticItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            panelControl4 = new PanelControl();
            btnTumunuAktar = new SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtMiktar = new DevExpress.XtraEditors.TextEdit();
            btnCikar = new SimpleButton();
            btnEkle = new SimpleButton();
            panelControl2 = new PanelControl();
            grAdisyonKalemler = new DevExpress.XtraGrid.GridControl();
            gvAdisyonKalemler = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAdisyonID = new GridColumn();
            colAdisyonMasaID = new GridColumn();
            colAdisyonAdisyonNo = new GridColumn();
            colAdisyonStokID = new GridColumn();
            colAdisyonStokKodu = new GridColumn();
            colAdisyonStokIsim = new GridColumn();
            colAdisyonBirim = new GridColumn();
            colAdisyonMiktar = new GridColumn();
            rpsAdisyonMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colAdisyonFiyat = new GridColumn();
            rpsAdisyonFiyat = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colAdisyonTutar = new GridColumn();
            colAdisyonIndirim = new GridColumn();
            colAdisyonAciklama = new GridColumn();
            colAdisyonSaat = new GridColumn();
            colAdisyonKullanici = new GridColumn();
            gridColumn1 = new GridColumn();
            colKalanMiktar = new GridColumn();
            YazdirilanMiktar = new GridColumn();
            KalemID = new GridColumn();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            ((ISupportInitialize)panelControl7).BeginInit();
            panelControl7.SuspendLayout();
            ((ISupportInitialize)grAdisyonKalemlerYeni).BeginInit();
            ((ISupportInitialize)gvAdisyonKalemlerYeni).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((ISupportInitialize)txtMasalar.Properties).BeginInit();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((ISupportInitialize)txtMiktar.Properties).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)grAdisyonKalemler).BeginInit();
            ((ISupportInitialize)gvAdisyonKalemler).BeginInit();
            ((ISupportInitialize)rpsAdisyonMiktar).BeginInit();
            ((ISupportInitialize)rpsAdisyonFiyat).BeginInit();
            SuspendLayout();
            // panelControl1
            panelControl1.Controls.Add(panelControl3);
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 56);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(902, 367);
            panelControl1.TabIndex = 0;
            // panelControl3
            panelControl3.Controls.Add(panelControl5);
            panelControl3.Controls.Add(panelControl4);
            panelControl3.Dock = DockStyle.Fill;
            panelControl3.Location = new System.Drawing.Point(410, 2);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(490, 363);
            panelControl3.TabIndex = 1;
            // panelControl5
            panelControl5.Controls.Add(panelControl7);
            panelControl5.Controls.Add(panelControl6);
            panelControl5.Dock = DockStyle.Fill;
            panelControl5.Location = new System.Drawing.Point(95, 2);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new System.Drawing.Size(393, 359);
            panelControl5.TabIndex = 3;
            // panelControl7
            panelControl7.Controls.Add(grAdisyonKalemlerYeni);
            panelControl7.Dock = DockStyle.Fill;
            panelControl7.Location = new System.Drawing.Point(2, 50);
            panelControl7.Name = "panelControl7";
            panelControl7.Size = new System.Drawing.Size(389, 307);
            panelControl7.TabIndex = 4;
            // grAdisyonKalemlerYeni
            grAdisyonKalemlerYeni.Cursor = Cursors.Default;
            grAdisyonKalemlerYeni.Dock = DockStyle.Fill;
            grAdisyonKalemlerYeni.Location = new System.Drawing.Point(2, 2);
            grAdisyonKalemlerYeni.MainView = gvAdisyonKalemlerYeni;
            grAdisyonKalemlerYeni.Name = "grAdisyonKalemlerYeni";
            grAdisyonKalemlerYeni.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1, repositoryItemTextEdit2 });
            grAdisyonKalemlerYeni.Size = new System.Drawing.Size(385, 303);
            grAdisyonKalemlerYeni.TabIndex = 2;
            grAdisyonKalemlerYeni.ViewCollection.AddRange(new BaseView[] { gvAdisyonKalemlerYeni });
            // gvAdisyonKalemlerYeni
            gvAdisyonKalemlerYeni.Columns.AddRange(new GridColumn[] { gridColumn2, gridColumn3, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14, gridColumn15, gridColumn16, colInd, YazdirilanMiktar2, IndirimTutari });
            gvAdisyonKalemlerYeni.GridControl = grAdisyonKalemlerYeni;
            gvAdisyonKalemlerYeni.Name = "gvAdisyonKalemlerYeni";
            gvAdisyonKalemlerYeni.OptionsBehavior.Editable = false;
            gvAdisyonKalemlerYeni.OptionsCustomization.AllowFilter = false;
            gvAdisyonKalemlerYeni.OptionsCustomization.AllowGroup = false;
            gvAdisyonKalemlerYeni.OptionsCustomization.AllowQuickHideColumns = false;
            gvAdisyonKalemlerYeni.OptionsCustomization.AllowSort = false;
            gvAdisyonKalemlerYeni.OptionsView.ColumnAutoWidth = false;
            gvAdisyonKalemlerYeni.OptionsView.ShowGroupExpandCollapseButtons = false;
            gvAdisyonKalemlerYeni.OptionsView.ShowGroupPanel = false;
            // gridColumn2
            gridColumn2.Caption = "ID";
            gridColumn2.FieldName = "ID";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowShowHide = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 9;
            // gridColumn3
            gridColumn3.Caption = "Masa ID";
            gridColumn3.FieldName = "MasaID";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowShowHide = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 10;
            // gridColumn4
            gridColumn4.Caption = "Adisyon No";
            gridColumn4.FieldName = "AdisyonNo";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowShowHide = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 11;
            // gridColumn5
            gridColumn5.Caption = "Stok ID";
            gridColumn5.FieldName = "StokID";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowShowHide = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 12;
            // gridColumn6
            gridColumn6.Caption = "Stok Kodu";
            gridColumn6.FieldName = "StokKod";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowShowHide = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 13;
            // gridColumn7
            gridColumn7.Caption = "Stok İsmi";
            gridColumn7.FieldName = "StokIsim";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 0;
            gridColumn7.Width = 174;
            // gridColumn8
            gridColumn8.Caption = "Birim";
            gridColumn8.FieldName = "Birim";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 1;
            // gridColumn9
            gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn9.Caption = "Miktar";
            gridColumn9.ColumnEdit = repositoryItemTextEdit1;
            gridColumn9.FieldName = "Miktar";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 2;
            gridColumn9.Width = 41;
            // repositoryItemTextEdit1
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Mask.EditMask = "N3";
            repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // gridColumn10
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn10.Caption = "Fiyat";
            gridColumn10.ColumnEdit = repositoryItemTextEdit2;
            gridColumn10.FieldName = "Fiyat";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 3;
            gridColumn10.Width = 40;
            // repositoryItemTextEdit2
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Mask.EditMask = "N2";
            repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // gridColumn11
            gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn11.Caption = "Tutar";
            gridColumn11.ColumnEdit = repositoryItemTextEdit2;
            gridColumn11.FieldName = "Tutar";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 4;
            gridColumn11.Width = 52;
            // gridColumn12
            gridColumn12.Caption = "İndirim";
            gridColumn12.ColumnEdit = repositoryItemTextEdit2;
            gridColumn12.FieldName = "Indirim";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowShowHide = false;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 14;
            // gridColumn13
            gridColumn13.Caption = "Açıklama";
            gridColumn13.FieldName = "Aciklama";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 7;
            gridColumn13.Width = 161;
            // gridColumn14
            gridColumn14.Caption = "Saat";
            gridColumn14.FieldName = "Saat";
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 5;
            // gridColumn15
            gridColumn15.Caption = "Kullanıcı";
            gridColumn15.FieldName = "KayitYapanKullanici";
            gridColumn15.Name = "gridColumn15";
            gridColumn15.Visible = true;
            gridColumn15.VisibleIndex = 6;
            // gridColumn16
            gridColumn16.Caption = "Silindi";
            gridColumn16.FieldName = "Silindi";
            gridColumn16.Name = "gridColumn16";
            gridColumn16.OptionsColumn.AllowShowHide = false;
            gridColumn16.Visible = true;
            gridColumn16.VisibleIndex = 15;
            // colInd
            colInd.Caption = "Indirim";
            colInd.FieldName = "Indirim";
            colInd.Name = "colInd";
            colInd.Visible = true;
            colInd.VisibleIndex = 8;
            // YazdirilanMiktar2
            YazdirilanMiktar2.Caption = "YazdirilanMiktar";
            YazdirilanMiktar2.FieldName = "YazdirilanMiktar";
            YazdirilanMiktar2.Name = "YazdirilanMiktar2";
            YazdirilanMiktar2.Visible = true;
            YazdirilanMiktar2.VisibleIndex = 16;
            // IndirimTutari
            IndirimTutari.Caption = "IndirimTutari";
            IndirimTutari.FieldName = "IndirimTutari";
            IndirimTutari.Name = "IndirimTutari";
            IndirimTutari.Visible = true;
            IndirimTutari.VisibleIndex = 17;
            // panelControl6
            panelControl6.Controls.Add(txtMasalar);
            panelControl6.Controls.Add(labelControl1);
            panelControl6.Dock = DockStyle.Top;
            panelControl6.Location = new System.Drawing.Point(2, 2);
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new System.Drawing.Size(389, 48);
            panelControl6.TabIndex = 3;
            // txtMasalar
            txtMasalar.Location = new System.Drawing.Point(74, 9);
            txtMasalar.MenuManager = barManager1;
            txtMasalar.Name = "txtMasalar";
            txtMasalar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            txtMasalar.Properties.Appearance.Options.UseFont = true;
            txtMasalar.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 15.75f);
            txtMasalar.Properties.AppearanceDisabled.Options.UseFont = true;
            txtMasalar.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtMasalar.Properties.AppearanceDropDown.Options.UseFont = true;
            txtMasalar.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            txtMasalar.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            txtMasalar.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 15.75f);
            txtMasalar.Properties.AppearanceFocused.Options.UseFont = true;
            txtMasalar.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 15.75f);
            txtMasalar.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtMasalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtMasalar.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GrupKod", "Grup Kod"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MasaAdi", "Masa Adı") });
            txtMasalar.Properties.DisplayMember = "MasaAdi";
            txtMasalar.Properties.NullText = "Masa Seçiniz...";
            txtMasalar.Properties.ValueMember = "ID";
            txtMasalar.Size = new System.Drawing.Size(306, 32);
            txtMasalar.TabIndex = 1;
            txtMasalar.EditValueChanged += txtMasalar_EditValueChanged;
            // barManager1
            barManager1.Bars.AddRange(new Bar[] { bar2, bar3 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barStaticItem1, btnKapat, btnMasaAktar, barStaticItem2 });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 4;
            barManager1.StatusBar = bar3;
            // bar2
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barStaticItem1), new LinkPersistInfo(btnKapat) });
            bar2.OptionsBar.DrawBorder = false;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // barStaticItem1
            barStaticItem1.Caption = "Masa Aktar";
            barStaticItem1.Id = 0;
            barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.LeftIndent = 5;
            barStaticItem1.Name = "barStaticItem1";
            // btnKapat
            btnKapat.Alignment = BarItemLinkAlignment.Right;
            btnKapat.Caption = "Kapat";
            btnKapat.Id = 1;
            btnKapat.ImageOptions.LargeImage = Resources.cikis;
            btnKapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnKapat.ItemAppearance.Normal.Options.UseFont = true;
            btnKapat.Name = "btnKapat";
            btnKapat.ItemClick += btnKapat_ItemClick;
            // bar3
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = BarDockStyle.Bottom;
            bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(btnMasaAktar), new LinkPersistInfo(barStaticItem2) });
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            // btnMasaAktar
            btnMasaAktar.Alignment = BarItemLinkAlignment.Right;
            btnMasaAktar.Caption = "Aktar";
            btnMasaAktar.Id = 2;
            btnMasaAktar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnMasaAktar.ImageOptions.Image");
            btnMasaAktar.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnMasaAktar.ImageOptions.LargeImage");
            btnMasaAktar.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnMasaAktar.ItemAppearance.Normal.Options.UseFont = true;
            btnMasaAktar.Name = "btnMasaAktar";
            btnMasaAktar.ItemClick += btnMasaAktar_ItemClick;
            // barStaticItem2
            barStaticItem2.Caption = "Not : Parçalı aktarımlarda \"Tutar Ödemeleri\" aktarılan yeni masaya aktarılmamaktatır.";
            barStaticItem2.Id = 3;
            barStaticItem2.Name = "barStaticItem2";
            // barDockControlTop
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(902, 56);
            // barDockControlBottom
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 423);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(902, 59);
            // barDockControlLeft
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 56);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 367);
            // barDockControlRight
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(902, 56);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 367);
            // labelControl1
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(56, 25);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Masa";
            // panelControl4
            panelControl4.Controls.Add(btnTumunuAktar);
            panelControl4.Controls.Add(labelControl2);
            panelControl4.Controls.Add(txtMiktar);
            panelControl4.Controls.Add(btnCikar);
            panelControl4.Controls.Add(btnEkle);
            panelControl4.Dock = DockStyle.Left;
            panelControl4.Location = new System.Drawing.Point(2, 2);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(93, 359);
            panelControl4.TabIndex = 2;
            // btnTumunuAktar
            btnTumunuAktar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnTumunuAktar.Appearance.Options.UseFont = true;
            btnTumunuAktar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnTumunuAktar.ImageOptions.Image");
            btnTumunuAktar.ImageOptions.Location = ImageLocation.TopCenter;
            btnTumunuAktar.Location = new System.Drawing.Point(0, 248);
            btnTumunuAktar.Name = "btnTumunuAktar";
            btnTumunuAktar.Size = new System.Drawing.Size(91, 50);
            btnTumunuAktar.TabIndex = 4;
            btnTumunuAktar.Text = "Tümünü Aktar";
            btnTumunuAktar.Click += simpleButton1_Click;
            // labelControl2
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.Location = new System.Drawing.Point(5, 85);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(82, 22);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "Miktar";
            // txtMiktar
            txtMiktar.EditValue = "0";
            txtMiktar.Location = new System.Drawing.Point(3, 110);
            txtMiktar.MenuManager = barManager1;
            txtMiktar.Name = "txtMiktar";
            txtMiktar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            txtMiktar.Properties.Appearance.Options.UseFont = true;
            txtMiktar.Properties.Appearance.Options.UseTextOptions = true;
            txtMiktar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtMiktar.Properties.Mask.EditMask = "N3";
            txtMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtMiktar.Properties.Mask.UseMaskAsDisplayFormat = true;
            txtMiktar.Size = new System.Drawing.Size(86, 30);
            txtMiktar.TabIndex = 2;
            // btnCikar
            btnCikar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCikar.ImageOptions.Image");
            btnCikar.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnCikar.Location = new System.Drawing.Point(3, 188);
            btnCikar.Name = "btnCikar";
            btnCikar.Size = new System.Drawing.Size(85, 36);
            btnCikar.TabIndex = 1;
            btnCikar.Click += btnCikar_Click;
            // btnEkle
            btnEkle.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnEkle.ImageOptions.Image");
            btnEkle.ImageOptions.Location = ImageLocation.MiddleLeft;
            btnEkle.Location = new System.Drawing.Point(3, 146);
            btnEkle.Name = "btnEkle";
            btnEkle.Size = new System.Drawing.Size(85, 36);
            btnEkle.TabIndex = 0;
            btnEkle.Click += btnEkle_Click;
            // panelControl2
            panelControl2.Controls.Add(grAdisyonKalemler);
            panelControl2.Dock = DockStyle.Left;
            panelControl2.Location = new System.Drawing.Point(2, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(408, 363);
            panelControl2.TabIndex = 0;
            // grAdisyonKalemler
            grAdisyonKalemler.Cursor = Cursors.Default;
            grAdisyonKalemler.Dock = DockStyle.Fill;
            grAdisyonKalemler.Location = new System.Drawing.Point(2, 2);
            grAdisyonKalemler.MainView = gvAdisyonKalemler;
            grAdisyonKalemler.Name = "grAdisyonKalemler";
            grAdisyonKalemler.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rpsAdisyonMiktar, rpsAdisyonFiyat });
            grAdisyonKalemler.Size = new System.Drawing.Size(404, 359);
            grAdisyonKalemler.TabIndex = 1;
            grAdisyonKalemler.ViewCollection.AddRange(new BaseView[] { gvAdisyonKalemler });
            // gvAdisyonKalemler
            gvAdisyonKalemler.Columns.AddRange(new GridColumn[] { colAdisyonID, colAdisyonMasaID, colAdisyonAdisyonNo, colAdisyonStokID, colAdisyonStokKodu, colAdisyonStokIsim, colAdisyonBirim, colAdisyonMiktar, colAdisyonFiyat, colAdisyonTutar, colAdisyonIndirim, colAdisyonAciklama, colAdisyonSaat, colAdisyonKullanici, gridColumn1, colKalanMiktar, YazdirilanMiktar, KalemID });
            gvAdisyonKalemler.GridControl = grAdisyonKalemler;
            gvAdisyonKalemler.Name = "gvAdisyonKalemler";
            gvAdisyonKalemler.OptionsBehavior.Editable = false;
            gvAdisyonKalemler.OptionsCustomization.AllowFilter = false;
            gvAdisyonKalemler.OptionsCustomization.AllowGroup = false;
            gvAdisyonKalemler.OptionsCustomization.AllowQuickHideColumns = false;
            gvAdisyonKalemler.OptionsCustomization.AllowSort = false;
            gvAdisyonKalemler.OptionsView.ColumnAutoWidth = false;
            gvAdisyonKalemler.OptionsView.ShowGroupExpandCollapseButtons = false;
            gvAdisyonKalemler.OptionsView.ShowGroupPanel = false;
            gvAdisyonKalemler.FocusedRowChanged += gvAdisyonKalemler_FocusedRowChanged;
            // colAdisyonID
            colAdisyonID.Caption = "ID";
            colAdisyonID.FieldName = "ID";
            colAdisyonID.Name = "colAdisyonID";
            colAdisyonID.OptionsColumn.AllowShowHide = false;
            // colAdisyonMasaID
            colAdisyonMasaID.Caption = "Masa ID";
            colAdisyonMasaID.FieldName = "MasaID";
            colAdisyonMasaID.Name = "colAdisyonMasaID";
            colAdisyonMasaID.OptionsColumn.AllowShowHide = false;
            colAdisyonMasaID.Visible = true;
            colAdisyonMasaID.VisibleIndex = 9;
            // colAdisyonAdisyonNo
            colAdisyonAdisyonNo.Caption = "Adisyon No";
            colAdisyonAdisyonNo.FieldName = "AdisyonNo";
            colAdisyonAdisyonNo.Name = "colAdisyonAdisyonNo";
            colAdisyonAdisyonNo.OptionsColumn.AllowShowHide = false;
            colAdisyonAdisyonNo.Visible = true;
            colAdisyonAdisyonNo.VisibleIndex = 10;
            // colAdisyonStokID
            colAdisyonStokID.Caption = "Stok ID";
            colAdisyonStokID.FieldName = "StokID";
            colAdisyonStokID.Name = "colAdisyonStokID";
            colAdisyonStokID.Visible = true;
            colAdisyonStokID.VisibleIndex = 11;
            // colAdisyonStokKodu
            colAdisyonStokKodu.Caption = "Stok Kodu";
            colAdisyonStokKodu.FieldName = "StokKod";
            colAdisyonStokKodu.Name = "colAdisyonStokKodu";
            colAdisyonStokKodu.Visible = true;
            colAdisyonStokKodu.VisibleIndex = 12;
            // colAdisyonStokIsim
            colAdisyonStokIsim.Caption = "Stok İsmi";
            colAdisyonStokIsim.FieldName = "StokIsim";
            colAdisyonStokIsim.Name = "colAdisyonStokIsim";
            colAdisyonStokIsim.Visible = true;
            colAdisyonStokIsim.VisibleIndex = 0;
            colAdisyonStokIsim.Width = 174;
            // colAdisyonBirim
            colAdisyonBirim.Caption = "Birim";
            colAdisyonBirim.FieldName = "Birim";
            colAdisyonBirim.Name = "colAdisyonBirim";
            colAdisyonBirim.Visible = true;
            colAdisyonBirim.VisibleIndex = 1;
            // colAdisyonMiktar
            colAdisyonMiktar.AppearanceCell.Options.UseTextOptions = true;
            colAdisyonMiktar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colAdisyonMiktar.Caption = "Miktar";
            colAdisyonMiktar.ColumnEdit = rpsAdisyonMiktar;
            colAdisyonMiktar.FieldName = "Miktar";
            colAdisyonMiktar.Name = "colAdisyonMiktar";
            colAdisyonMiktar.Visible = true;
            colAdisyonMiktar.VisibleIndex = 2;
            colAdisyonMiktar.Width = 41;
            // rpsAdisyonMiktar
            rpsAdisyonMiktar.AutoHeight = false;
            rpsAdisyonMiktar.Mask.EditMask = "N3";
            rpsAdisyonMiktar.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rpsAdisyonMiktar.Mask.UseMaskAsDisplayFormat = true;
            rpsAdisyonMiktar.Name = "rpsAdisyonMiktar";
            // colAdisyonFiyat
            colAdisyonFiyat.AppearanceCell.Options.UseTextOptions = true;
            colAdisyonFiyat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colAdisyonFiyat.Caption = "Fiyat";
            colAdisyonFiyat.ColumnEdit = rpsAdisyonFiyat;
            colAdisyonFiyat.FieldName = "Fiyat";
            colAdisyonFiyat.Name = "colAdisyonFiyat";
            colAdisyonFiyat.Visible = true;
            colAdisyonFiyat.VisibleIndex = 3;
            colAdisyonFiyat.Width = 40;
            // rpsAdisyonFiyat
            rpsAdisyonFiyat.AutoHeight = false;
            rpsAdisyonFiyat.Mask.EditMask = "N2";
            rpsAdisyonFiyat.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            rpsAdisyonFiyat.Mask.UseMaskAsDisplayFormat = true;
            rpsAdisyonFiyat.Name = "rpsAdisyonFiyat";
            // colAdisyonTutar
            colAdisyonTutar.AppearanceCell.Options.UseTextOptions = true;
            colAdisyonTutar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colAdisyonTutar.Caption = "Tutar";
            colAdisyonTutar.ColumnEdit = rpsAdisyonFiyat;
            colAdisyonTutar.FieldName = "Tutar";
            colAdisyonTutar.Name = "colAdisyonTutar";
            colAdisyonTutar.Visible = true;
            colAdisyonTutar.VisibleIndex = 4;
            colAdisyonTutar.Width = 52;
            // colAdisyonIndirim
            colAdisyonIndirim.Caption = "İndirim";
            colAdisyonIndirim.ColumnEdit = rpsAdisyonFiyat;
            colAdisyonIndirim.FieldName = "Indirim";
            colAdisyonIndirim.Name = "colAdisyonIndirim";
            colAdisyonIndirim.OptionsColumn.AllowShowHide = false;
            colAdisyonIndirim.Visible = true;
            colAdisyonIndirim.VisibleIndex = 13;
            // colAdisyonAciklama
            colAdisyonAciklama.Caption = "Açıklama";
            colAdisyonAciklama.FieldName = "Aciklama";
            colAdisyonAciklama.Name = "colAdisyonAciklama";
            colAdisyonAciklama.Visible = true;
            colAdisyonAciklama.VisibleIndex = 7;
            colAdisyonAciklama.Width = 161;
            // colAdisyonSaat
            colAdisyonSaat.Caption = "Saat";
            colAdisyonSaat.FieldName = "Saat";
            colAdisyonSaat.Name = "colAdisyonSaat";
            colAdisyonSaat.Visible = true;
            colAdisyonSaat.VisibleIndex = 5;
            // colAdisyonKullanici
            colAdisyonKullanici.Caption = "Kullanıcı";
            colAdisyonKullanici.FieldName = "KayitYapanKullanici";
            colAdisyonKullanici.Name = "colAdisyonKullanici";
            colAdisyonKullanici.Visible = true;
            colAdisyonKullanici.VisibleIndex = 6;
            // gridColumn1
            gridColumn1.Caption = "Silindi";
            gridColumn1.FieldName = "Silindi";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowShowHide = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 14;
            // colKalanMiktar
            colKalanMiktar.Caption = "Kalan Miktar";
            colKalanMiktar.ColumnEdit = rpsAdisyonMiktar;
            colKalanMiktar.FieldName = "KalanMiktar";
            colKalanMiktar.Name = "colKalanMiktar";
            colKalanMiktar.Visible = true;
            colKalanMiktar.VisibleIndex = 8;
            // YazdirilanMiktar
            YazdirilanMiktar.Caption = "Yazdirilan Miktar";
            YazdirilanMiktar.FieldName = "YazdirilanMiktar";
            YazdirilanMiktar.Name = "YazdirilanMiktar";
            YazdirilanMiktar.Visible = true;
            YazdirilanMiktar.VisibleIndex = 15;
            // KalemID
            KalemID.Caption = "KalemID";
            KalemID.FieldName = "ID";
            KalemID.Name = "KalemID";
            KalemID.Visible = true;
            KalemID.VisibleIndex = 16;
            // FrmRestaurantMasaAktar
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(902, 482);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FrmRestaurantMasaAktar";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Masa Aktarımı";
            FormClosing += FrmRestaurantMasaAktar_FormClosing;
            Load += FrmRestaurantMasaAktar_Load;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            ((ISupportInitialize)panelControl7).EndInit();
            panelControl7.ResumeLayout(false);
            ((ISupportInitialize)grAdisyonKalemlerYeni).EndInit();
            ((ISupportInitialize)gvAdisyonKalemlerYeni).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            panelControl6.PerformLayout();
            ((ISupportInitialize)txtMasalar.Properties).EndInit();
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            ((ISupportInitialize)txtMiktar.Properties).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)grAdisyonKalemler).EndInit();
            ((ISupportInitialize)gvAdisyonKalemler).EndInit();
            ((ISupportInitialize)rpsAdisyonMiktar).EndInit();
            ((ISupportInitialize)rpsAdisyonFiyat).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
