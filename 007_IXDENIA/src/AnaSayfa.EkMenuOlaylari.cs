/*
 * Ribbon click handlers for the main form. Most of them either pass a MenuIslem value to FormAcTab
 * or build a report or settings form directly, handing it the shared static AnaSayfa.m_Sorgu,
 * Baglanti, m_Sirket and Yetki objects. Those forms open through WindowManager.Context.Show or
 * through their own Show call. SMS sending first loads four settings with smsayar into the form's
 * User, Password, Title and ApiUrl fields, and opens the settings form instead when any of them is
 * empty. The tab manager's mouse handler blocks middle clicks on the "Ana Sayfa" tab, and Dispose
 * releases the designer components.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using LanriTia;
using GalviVan;
using DordeNix;
using TorsaZa;
using GaldaRio.Kredi;
using BRIRODOR;
using IDRapor.Cari;
using AlleTo.Depo;
using IDRapor.Fatura;
using IDRapor.Ozel;
using IDRapor.Taksit;
using AlleTo.Uretim;
using MelraDor.Extra_Raporlar;
using MelraDor.Listeler;
using MineTra;
using MineTra.Banka;
using MineTra.Genel;
using MineTra.Stok;
using DravaLor.Forms.Debugging;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace IXDENIA
{
	public partial class AnaSayfa : RibbonForm
	{
		private void btnStokFinansalAnaliz_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The form is not built here; only the MenuIslem value is passed, and FormAcTab
			// decides what to open for it.
			FormAcTab(MenuIslem.StokAnalizRaporu);
		}

		private void btnSMSAyarlari_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Shown with its own Show call rather than through WindowManager.Context, so it opens
			// outside the path used by most report forms below.
			new FrmSmsSettings(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki).Show();
		}

		private void btnSMSGonderim_ItemClick(object sender, ItemClickEventArgs e)
		{
			// smsayar must run before the check because it fills the four fields read next. It
			// never clears them, so a value loaded by an earlier click stays if its row is later
			// missing from the table.
			smsayar();
			// Null and empty count the same. For example, with ApiUrl, User and Password set but
			// Title empty, the user gets the warning and the settings form, and the sending screen
			// does not open.
			if (string.IsNullOrEmpty(ApiUrl) || string.IsNullOrEmpty(User) || string.IsNullOrEmpty(Password) || string.IsNullOrEmpty(Title))
			{
				XtraMessageBox.Show("Sms ayarlarınızı kontrol ediniz");
				new FrmSmsSettings(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki).Show();
			}
			else
			{
				// Reached only when all four SMS settings hold text.
				FormAcTab(MenuIslem.PaketKredileri);
			}
		}

		private void btnCariNot_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.CariNotlar);
		}

		private void btnAylikHaftalikStokRaporu_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.StokAylikHaftalikRaporu);
		}

		private void btnTopluIrsaliyeFaturalastirma_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.TopluIrsaliyeFaturalastir);
		}

		private void btnMusteriListesi_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.Musteriler);
		}

		private void btnTaksitliSatis_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.Taksitler);
		}

		private void btnTaksitAlacakRaporu_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.GecisTaksitAlacakRaporu);
		}

		private void btnTaksitBorcuGecikenler_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.GecisTaksitBorcRaporu);
		}

		private void btnBoyutListesi_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.RenkBedenBoyut);
		}

		private void btnModelKarti_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.Model);
		}

		private void btnModelListesi_ItemClick(object sender, ItemClickEventArgs e)
		{
			// FrmStokListe serves several ribbon buttons; the StokListesiIslem value picks the
			// mode, here ListeleModel, and elsewhere in this file BarkodBasim and
			// StokOzelRaporlama.
			WindowManager.Context.Show(new FrmStokListe(StokListesiIslem.ListeleModel, AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void xtraTabbedMdiManager1_MouseDown(object sender, MouseEventArgs e)
		{
			// If sender is not an XtraTabbedMdiManager, or the click hits no tab so Page is null,
			// the exception is swallowed. The click then passes on with no handling.
			try
			{
				XtraTabbedMdiManager manager = sender as XtraTabbedMdiManager;
				DevExpress.XtraTab.ViewInfo.BaseTabHitInfo hitInfo = manager.CalcHitInfo(e.Location);
				// All three must hold: the click is outside the page's control box, the tab title
				// is exactly "Ana Sayfa", and the middle button was used. Middle clicks on other
				// tabs keep their default behaviour.
				if (!hitInfo.InPageControlBox && hitInfo.Page.Text == "Ana Sayfa" && e.Button == MouseButtons.Middle)
				{
					// Marking the DevExpress mouse args as handled stops the manager's own
					// middle-click handling for this tab.
					DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void btnStokFiyatDegisenler_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.StokDesigimi);
		}

		private void btnStokKarZararRaporu_ItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void btnSMSListesi_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.SmsListesi);
		}

		private void btnFaturaAktarim_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.SubeFaturaCekmeAyarlari);
		}

		private void btnSubedenVeriAktar_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.SubeFaturaCek);
		}

		public void smsayar()
		{
			// Reads every row of parametreler on the shared Baglanti, which must already be open.
			// Only rows whose Modul is "SMS" and whose ParametreAdi matches one of four names copy
			// their Deger into a field. When a name appears in more than one row, the last row
			// read wins.
			SqlCommand command = new SqlCommand("select * from parametreler", AnaSayfa.Baglanti);
			SqlDataReader dataReader = command.ExecuteReader();
			while (dataReader.Read())
			{
				// The four checks are independent ifs rather than else-ifs, so each row is tested
				// against every name; a row can match at most one of them.
				if (Convert.ToString(dataReader["Modul"]) == "SMS" && Convert.ToString(dataReader["ParametreAdi"]) == "SMS_ECE_KullaniciAdi")
				{
					User = dataReader["Deger"].ToString();
				}
				if (Convert.ToString(dataReader["Modul"]) == "SMS" && Convert.ToString(dataReader["ParametreAdi"]) == "SMS_ECE_Parola")
				{
					Password = dataReader["Deger"].ToString();
				}
				if (Convert.ToString(dataReader["Modul"]) == "SMS" && Convert.ToString(dataReader["ParametreAdi"]) == "SMS_ECE_Baslik")
				{
					Title = dataReader["Deger"].ToString();
				}
				if (Convert.ToString(dataReader["Modul"]) == "SMS" && Convert.ToString(dataReader["ParametreAdi"]) == "SMS_ECE_ApiUrl")
				{
					ApiUrl = dataReader["Deger"].ToString();
				}
			}
			// SqlConnection allows one open reader by default, so the reader must be closed before
			// another command can use Baglanti.
			dataReader.Close();
		}

		private void btnBirimBarkodEtiket_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Same list form as the model list, but in BarkodBasim mode for printing unit barcode
			// labels.
			WindowManager.Context.Show(new FrmStokListe(StokListesiIslem.BarkodBasim, AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnYedeklemeAyarlari_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new Yedekleme.Ayarlar());
		}

		private void btnStokSeriTakibi_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmStokSeriHareketRaporu(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnStokOzelRaporlama_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmStokListe(StokListesiIslem.StokOzelRaporlama, AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnDepoBakiyeRaporu2_ItemClick(object sender, ItemClickEventArgs e)
		{
			// This constructor takes no connection, unlike most forms here; it gets only the query
			// object, company and permissions.
			WindowManager.Context.Show(new FrmDepoBakiyeRaporu2(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnFaturaKarlilikRaporu2_ItemClick(object sender, ItemClickEventArgs e)
		{
			// FaturaKarlilikKdvli takes company before connection, an argument order that differs
			// from the stock forms above.
			WindowManager.Context.Show(new FaturaKarlilikKdvli(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Baglanti, AnaSayfa.Yetki));
		}

		private void barButtonItem74_ItemClick(object sender, ItemClickEventArgs e)
		{
			FormAcTab(MenuIslem.CariBakiyeGrafik);
		}

		private void btnKrediRaporu_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Opened with a plain Show instead of WindowManager.Context. The KrediListesiIslem
			// argument selects the list mode.
			FrmKrediListesi frmKrediListesi = new FrmKrediListesi(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki, KrediListesiIslem.KrediListesi);
			frmKrediListesi.Show();
		}

		private void btnCariBazlıStokRaporu_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmCariBazliStokRaporu(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnYaslandirmaGunBazli_ItemClick(object sender, ItemClickEventArgs e)
		{
			// This handler and the next two open three different aging forms, all given only the
			// query object, company and permissions.
			WindowManager.Context.Show(new FrmFaturaBazliYaslandirmaRaporu(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnFaturaBazliYaslandirma_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmFaturaBazliYaslandirma2(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnFaturaBazliYaslandirmaGunBazli_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmFaturaBazliYaslandirma(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnInspector_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Attaches InspectorWindow to this main form itself instead of opening a new report
			// window.
			InspectorWindow.AttachTo(this);
		}

		private void barButtonItem84_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmFaturaKarlilikRaporuDVZ(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnAvukataVerilenler_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Taksit forms in this group take company before connection, the reverse of the stock
			// and production forms.
			WindowManager.Context.Show(new FrmAvukataVerilenTaksitListesi(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Baglanti, AnaSayfa.Yetki));
		}

		private void barButtonItem75_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmTaksitListesiGenelRaporu(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Baglanti, AnaSayfa.Yetki));
		}

		private void barButtonItem76_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmTaksitRaporu(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket, AnaSayfa.Baglanti, AnaSayfa.Yetki));
		}

		private void btnEdm_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new TorraVik.FrmEdmAnasayfa(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket));
		}

		private void barBtnFaturaAktarim_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FaturaAktarim.FrmFaturaAktarim(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnUretimRapor_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new FrmUretimRapor(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti, AnaSayfa.m_Sirket, AnaSayfa.Yetki));
		}

		private void btnAltMamulRaporu_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Gets only the query object and connection; no company or permissions are passed.
			WindowManager.Context.Show(new FrmUretimAltMamulRaporu(AnaSayfa.m_Sorgu, AnaSayfa.Baglanti));
		}

		private void btnGetirYemek_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Application.OpenForms looks forms up by their Name, so this keeps a single instance
			// only while that form's Name is "FrmGetirYemek".
			if (Application.OpenForms["FrmGetirYemek"] == null)
			{
				FrmGetirYemek frmGetirYemek = new FrmGetirYemek(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket);
				frmGetirYemek.Show();
				return;
			}
			// When an instance is already open, it is maximized and brought forward instead of a
			// second one being created.
			Application.OpenForms["FrmGetirYemek"].WindowState = FormWindowState.Maximized;
			Application.OpenForms["FrmGetirYemek"].BringToFront();
		}

		private void btnEdmInteraktif_ItemClick(object sender, ItemClickEventArgs e)
		{
			WindowManager.Context.Show(new TorraVik.FrmInteraktif(AnaSayfa.m_Sorgu));
		}

		private void btnTrendyolYemek_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Fully qualified with the TorsaZa namespace and given no open-form check, so each
			// click creates a new window.
			TorsaZa.FrmAnasayfa frmAnasayfa = new TorsaZa.FrmAnasayfa(AnaSayfa.m_Sorgu, AnaSayfa.m_Sirket);
			frmAnasayfa.Show();
		}

		private void btnOnlineSiparis_ItemClick(object sender, ItemClickEventArgs e)
		{
			FrmOnlineSiparis frmOnlineSiparis = new FrmOnlineSiparis(AnaSayfa.m_Sorgu, AnaSayfa.Yetki, AnaSayfa.m_Sirket);
			// Also opened with a plain Show on each click; its constructor takes permissions
			// before company.
			frmOnlineSiparis.Show();
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created parts; they are released only on an explicit
			// dispose, and the base class finishes the teardown.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
