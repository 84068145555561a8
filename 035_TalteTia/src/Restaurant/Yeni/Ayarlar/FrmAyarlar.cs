/*
 * Loads the restaurant settings form from the database so that each setting can be edited. Nearly
 * all reads go through the shared command Sorgu, which each step clears and reconfigures. Those
 * reads are, in order: a logo image, flags scoped to the user or module, and single values from
 * Parametreler read one at a time with ExecuteScalar. Then come the rows from the
 * p_StokParametreleri procedure and document counters. Default cash desk, POS, account and depot
 * codes are collected into locals first and only applied after their lookup lists are bound. Last,
 * the printer-per-category grid and its dropdowns are filled from GrupKodlari and the printers
 * installed on the machine.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MineTra;
using Genel = MineTra.Genel;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace TalteTia.Restaurant.Yeni.Ayarlar
{
public partial class FrmAyarlar : Form
{
	/// <summary>
	/// Fills every settings control from the current database values, one query after another on
	/// Sorgu. It must run before the user edits anything, because every control it touches is
	/// overwritten. Any query failure outside the logo block propagates out, and controls that come
	/// later in the method are left unfilled.
	/// </summary>
	private void ParametreleriOku()
	{
		// A single adapter variable is reassigned for each lookup list below. Each new
		// SqlDataAdapter wraps Sorgu as it is configured at that moment, so the adapter must be
		// created after the command text and parameters are set.
		SqlDataAdapter sqlDataAdapter;
		// These locals hold values found while scanning reader rows. They start empty, so a
		// parameter that is never found leaves its lookup without a preselected row in the binding
		// steps further down.
		string varsayilanCariKodu = "";
		string varsayilanKasa = "";
		string varsayilanPos = "";
		string depoAdi = "";
		string tsmVarsayilanKasa = "";
		string tsmVarsayilanPos = "";
		// Sorgu is shared by every step, so each step starts by clearing parameters; otherwise the
		// previous step's parameters would be sent along with this command.
		Sorgu.Parameters.Clear();
		// Fetches the stored logo bytes for this module from Belgeler by document name.
		Sorgu.CommandText = "select Belge from Belgeler where Modul=@Modul and BelgeIsmi=@BelgeIsmi";
		Sorgu.CommandType = CommandType.Text;
		Sorgu.Parameters.AddWithValue("@Modul", modul);
		Sorgu.Parameters.AddWithValue("@BelgeIsmi", "GarsonEkraniLogo");
		// The reader is disposed before Sorgu runs again, because a connection cannot run another
		// command while a reader is still open on it, unless MARS is enabled.
		using (SqlDataReader sqlDataReader = Sorgu.ExecuteReader())
		{
			Image image = null;
			// Any failure in reading or decoding the logo is swallowed. For example, a null Belge
			// makes array null and array.Length throws. The picture then keeps its current image
			// and loading continues with the next query.
			try
			{
				// Only the first returned row is used; any further rows for the same name are
				// ignored.
				if (sqlDataReader.Read())
				{
					// The 'as' cast yields null when the column holds DBNull or a non-byte value,
					// rather than throwing at this point.
					byte[] array = sqlDataReader["Belge"] as byte[];
					MemoryStream memoryStream = new MemoryStream(array, 0, array.Length);
					memoryStream.Write(array, 0, array.Length);
					// GDI+ needs the source stream to stay open for the Image's lifetime, and this
					// stream is never disposed here. The true argument asks for embedded color
					// management data to be used.
					image = Image.FromStream(memoryStream, true);
					pictureEdit1.Image = image;
				}
			}
			catch (Exception)
			{
			}
		}
		// Reads the user's own parameters by user name. Each row carries ParametreAdi, Modul and
		// Deger, and only rows whose Modul equals this form's modul are applied.
		Sorgu.Parameters.Clear();
		Sorgu.CommandText = "p_ParametrelerKullanici";
		Sorgu.CommandType = CommandType.StoredProcedure;
		Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
		using (SqlDataReader sqlDataReader2 = Sorgu.ExecuteReader())
		{
			// Every row is scanned and matched by name. If the same name and module appear twice,
			// the last row read decides the checkbox.
			while (sqlDataReader2.Read())
			{
				if (Convert.ToString(sqlDataReader2["ParametreAdi"]) == "TeraziKullan" && Convert.ToString(sqlDataReader2["Modul"]) == modul)
				{
					// Only the exact string "E" checks the box. Any other value, including an
					// empty one or DBNull (which Convert.ToString turns into ""), leaves it
					// unchecked.
					txtTeraziKullan.Checked = (Convert.ToString(sqlDataReader2["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader2["ParametreAdi"]) == "HesapYazdirildigindaMasalaraDon" && Convert.ToString(sqlDataReader2["Modul"]) == modul)
				{
					txtHesapYazdirildigindaMasalaraDon.Checked = (Convert.ToString(sqlDataReader2["Deger"]) == "E");
				}
			}
		}
		// The pattern from here on reads one value at a time with ExecuteScalar, which returns the
		// first column of the first row. When no row exists it returns null, and Convert.ToString
		// turns that into "". So a missing parameter shows as an empty text box or an unchecked
		// checkbox.
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// This lookup filters by name only. If several rows share the name across modules or
		// users, the value shown is whichever row the server returns first.
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuBirSeferdeCekilecekKalemMik");
		// The value is copied as stored text. For example, a Deger of "50" shows as "50"; nothing
		// here parses or range-checks it.
		txtGetirilecekKalemMikEmenu.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuOtomatikYenilemeHizi");
		// Same name-only lookup; the refresh rate is shown as stored, without conversion to a
		// number.
		txtOnaylamaOtomatikYenilemeHiziEmenu.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuApiBaseUrl");
		// The base URL is copied as text; nothing here checks its format.
		txtEMenuApiBaseUrl.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuSubeID");
		txtEMenuSubeID.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "EMenuKullan");
		// The flag uses the same "E" rule as above: a missing row gives "", so the checkbox ends
		// up unchecked.
		chEmenuKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// These IP switchboard values are scoped three ways: by parameter name, the logged-in user
		// name and the literal module "Restaurant". Note that this is the literal, not the modul
		// field, so rows stored under another module name are not found.
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul and KullaniciAdi = @KullaniciAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "IPSantralApplicationKey");
		Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// The application key is shown as text; an empty box means no row exists for this user and
		// module.
		txtAplicationKey.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul and KullaniciAdi = @KullaniciAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "IPSantralCrmID");
		Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// The CRM id comes from the same user- and module-scoped lookup as the key above.
		txtCrmID.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul and KullaniciAdi = @KullaniciAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "IPSantralDepartmanNo");
		Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		txtDepartmanNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul and KullaniciAdi = @KullaniciAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "IPSantralDepartmanNo");
		Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		txtDepartmanNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul and KullaniciAdi = @KullaniciAdi";
		// The switchboard flag is read per user, so two users of the same database can show
		// different states.
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "IPSantralKullan");
		Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		chIpSantralKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// These ING_ values are scoped by name and the literal module "Restaurant" only, not by
		// user, so every user sees the same stored value.
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_PosKullan");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// This checkbox is driven by the "E" rule; any other stored value unchecks it.
		ING_PosKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_CihazMarkasi");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// Device brand, model and registration number fill plain text boxes with the stored
		// strings.
		txt_CihazMarkasi.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_CihazModeli");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		txt_CihazModeli.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_ECRKayitNumarasi");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		txt_ECRKayitNumarasi.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_FisUstLimit");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// The receipt upper limit is shown as stored text; it is not converted to a number here.
		txtFisUstLimiti.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_SeriNo");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		txt_SeriNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "ING_SiparisNo");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// Serial and order numbers are copied as strings, so any leading zeros in the stored text
		// survive.
		txt_SiparisNo.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "HuginYazarKasaKullan");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// The Hugin flags and limit use the same name-plus-module scoping as the ING_ values.
		txtHuginYazarkasaKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "HuginKrediKartiKullan");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		txtHuginKrediKartiKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "HuginFisLimiti");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		// The Hugin limit is displayed as stored; an empty box means the row is missing.
		txtHuginFisLimiti.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "MaxRoyalSubeID");
		// The branch id is looked up by name only, with no module or user filter.
		txtMaxRoyalSubeID.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "Garsoniyemi");
		// Each of these radio buttons is set from its own parameter row, in this order. The final
		// checked state of a group therefore depends on how many rows hold "E" and on how the
		// controls are grouped.
		rbGarsoniye.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "Kuvermi");
		rbKuver.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "Yuzdeselmi");
		rbYuzdesel.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "Tutarsalmi");
		rbTutarBazinda.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "AdisyonBasinami");
		rbAdisyonBazinda.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "KisiBasinami");
		rbKisiBasina.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "GarsoniyeOrKuverKullan");
		// This enable flag is read separately from the rate-or-amount value below.
		chEditGarsoniyeKuverKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "GarsoniyeOrKuverTutarOrOran");
		// The amount or rate goes into EditValue as a string. An editor with a numeric mask may
		// reinterpret it; when the row is missing, the editor receives "".
		txtGarsoniyeKuverTutarveyaOran.EditValue = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "PaketSatislardaGarsoniyeveKuverKullanma");
		chPaketSatislardaGarsoniyeKuverKullanma.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "UretimdeRecetedekiDepoyuKullan");
		txtUretimdeRecetedekiDepoyuKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "MarsSistemiKullanYeni");
		// This flag is read under the parameter name ending in Yeni, not under a shorter name.
		chMarsSistemiKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "PDAUrunEkleMiktarSorma");
		chPdaMiktarSorma.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// This query embeds its name and module as literals and uses no parameters. Parameters are
		// still cleared one line earlier, so none linger from the previous step.
		Sorgu.CommandText = "Select Deger from Parametreler where ParametreAdi = 'IngenicoTimeOut' and Modul = 'Restaurant'";
		txtTimeOut.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// ISNULL turns a NULL Deger into 0, so an existing row with no value shows "0". A missing
		// row still returns null, which shows as "".
		Sorgu.CommandText = "select ISNULL(Deger,0) from Parametreler where ParametreAdi = @ParametreAdi and Modul = @Modul";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "GarsonSaniyeliEkranKilidi");
		Sorgu.Parameters.AddWithValue("@Modul", "Restaurant");
		txtSaniyeKilitle.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi=@ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "IptalEdilenUrunleriGonderme");
		txtIptalEdilenleriMutfagaGonderme.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "TSMVarsayilanPos");
		// The TSM defaults are kept in locals rather than shown directly. They are applied only
		// after the TSM cash desk and POS lists are bound.
		tsmVarsayilanPos = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = @ParametreAdi";
		Sorgu.Parameters.AddWithValue("@ParametreAdi", "TSMVarsayilanKasa");
		tsmVarsayilanKasa = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// Literal name-and-module query; the "E" rule decides the checkbox.
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'MusteriEkraniKullan' and Modul = 'Restaurant'";
		txtMusteriEkraniKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'FirmaAdi' and Modul = 'Restaurant'";
		txtFirmaAdi.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// These flags are looked up by name only, with no module filter.
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'MutfakEkraniKullan'";
		chEditMutfakEkraniKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'CariEksiBakiyeIzinVerme'";
		txtCariEksiBakiyeIzinVerme.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'CokluYazdirma'";
		txtCokluYazdirma.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// The Pau payment flag, URL, user name and password are all scoped to the literal module
		// "Restaurant" and copied into their controls unchanged.
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemesistemiKullan' and Modul = 'Restaurant'";
		txtPauOdemeKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemesistemiUrl' and Modul = 'Restaurant'";
		txtPauOdeme_Url.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemesistemiKullaniciAdi' and Modul = 'Restaurant'";
		txtPauOdeme_KullaniciAdi.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'PauOdemesistemiSifre' and Modul = 'Restaurant'";
		txtPauOdeme_Sifre.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// The TSM connection values are read by name only and shown as stored text; the port is
		// not parsed as a number.
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMKullan'";
		TSMKullan.Checked = (Convert.ToString(Sorgu.ExecuteScalar()) == "E");
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMUrl'";
		txtTSMUrl.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMPort'";
		txtTSMPort.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMKullaniciAdi'";
		txtTSMKullaniciAdi.Text = Convert.ToString(Sorgu.ExecuteScalar());
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "select Deger from Parametreler where ParametreAdi = 'TSMKullaniciSifre'";
		txtTSMKullaniciSifre.Text = Convert.ToString(Sorgu.ExecuteScalar());
		// Loads every module-level parameter row for this form's modul. The loop below dispatches
		// on each row's ParametreAdi, and names it does not list are ignored.
		Sorgu.Parameters.Clear();
		Sorgu.CommandText = "p_StokParametreleri";
		Sorgu.Parameters.AddWithValue("@Modul", modul);
		Sorgu.CommandType = CommandType.StoredProcedure;
		using (SqlDataReader sqlDataReader3 = Sorgu.ExecuteReader())
		{
			while (sqlDataReader3.Read())
			{
				// Names here are trimmed before comparison. For example, a stored "MAXROYAL  "
				// still matches "MAXROYAL".
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestMasaBazliAdisyonYazdirmaKullan")
				{
					chMasaBazliAdisyonYazdirma.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestMasaBazliYazdirmaKullan")
				{
					chMasaKategorisineGoreYazdir.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "BulundugumKategorideKal")
				{
					chBoxBulundugumMasaKategorisi.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MAXROYAL")
				{
					chMaxRoyal.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "AyniIsimdeSanalMasaAcma")
				{
					chBoxAyniIsimdeSanalMasaAcma.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "GarsonEkrani")
				{
					txtGarsonEkrani.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MasaKategoriYuksekligi")
				{
					// Button sizes are copied as raw text. For example, a Deger of "80" shows
					// "80"; nothing here converts or bounds it.
					txtMasaKategoriButonYuksekligi.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MasaKategoriGenisligi")
				{
					txtMasaKategoriButonGenisligi.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MasaYuksekligi")
				{
					txtMasaButonYuksekligi.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MasaGenisligi")
				{
					txtMasaButonGenisligi.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "UrunKategoriYuksekligi")
				{
					txtUrunKategoriButonYuksekligi.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "UrunKategoriGenisligi")
				{
					txtUrunKategoriButonGenisligi.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "UrunListesiFiyatGosterilsin")
				{
					txtUrunListesiFiyatGosterilsin.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "VarsayilanCari")
				{
					// The default account, cash desk and POS codes are only remembered here. They
					// are applied after the loop, once the lookup data sources exist.
					varsayilanCariKodu = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "VarsayilanKasa")
				{
					varsayilanKasa = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "VarsayilanPos")
				{
					varsayilanPos = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "AdisyonBaslangic")
				{
					// The starting bill number is shown as stored text.
					txtAdisyonBaslangic.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "FiyatSifirUyarisi")
				{
					txtFiyatSifirUyarisi.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "FiyatTumunuSec")
				{
					txtFiyatTumunuSec.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "OndalikMiktar")
				{
					// The decimal-place counts for quantity and amount are displayed as stored; no
					// range check happens here.
					txtOndalikMiktar.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "OndalikTutar")
				{
					txtOndalikTutar.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "KumuleEt")
				{
					txtKumuleEt.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				// Unlike the surrounding checks, the names from here through HizliOdemelerdeUyari
				// are compared without Trim. A stored name with trailing spaces therefore matches
				// none of these branches, and its control stays as it was.
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "CallerIDKullan")
				{
					txtR_CallerIDKullan.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "MutfakYazdirilincaMasalaraDon")
				{
					txtRMutfagaYazdirilincaMasalaraDon.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "GenelToplamIndirimleriniYuzdeselYap")
				{
					txt_GenelToplamIndirimleriniYuzdeselYap.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "PaketSatisGoster")
				{
					txtPaketSatisGoster.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "SanalMasaGoster")
				{
					txtSanalMasaGoster.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "IndirimdeAciklamaIste")
				{
					txtIndirimdeAciklamaIste.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "IkramdaAciklamaIste")
				{
					txtIkramdaAciklamaIste.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "OdemedenSonraYazdir")
				{
					txtOdemedenSonraYazdir.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "IptaldeAciklamaIste")
				{
					txtIptaldeAciklamaIste.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]) == "HizliOdemelerdeUyari")
				{
					txtHizliOdemelerdeUyari.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				// Trimmed comparisons resume from this name on.
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "AdisyonAcilirkenKisiSayisi")
				{
					txtAdisyonKisiSayisi.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "YazdirilmadanIptalEdilenUrunuGosterme")
				{
					txtYazdirilmadanIptalEdilenUrunuGosterme.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "YazdirOnizlemeGoster")
				{
					txtYazdirOnizlemeGoster.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "NakitFisFatura")
				{
					txtNakitFisFatura.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "UretilenUrunleriOtomatikUret")
				{
					txtUretimiOtomatikYap.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestaurantSonIslemDakika")
				{
					// The minute value is shown as text and not validated here.
					txtRestaurantSonIslemDakika.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestCarideIskontoKullan")
				{
					txtRestCarideIskontoKullan.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestSureliMasaKullan")
				{
					txtSureliMasaKullan.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestSureliDakika")
				{
					// The timed-table minutes and name are plain text values taken from the same
					// row scan.
					txtSureliDakika.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestSureliIsim")
				{
					txtSureliIsim.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestSureliMasaAdisyonAc")
				{
					txtRestSureliMasaAdisyonAc.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "RestSureliMasaExtraEkle")
				{
					txtRestSureliMasaExtraEkle.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "ResmiAdisyon")
				{
					// The official-bill flag and its line value are separate rows: one drives a
					// checkbox, the other a text box.
					chkResmi.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "ResmiAdisyonSatir")
				{
					txtResmiAdisyonSatir.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MasaUzerindeBakiyeGoster")
				{
					txtMasaUzerindeBakiyeGoster.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MasaUzerindeGecenZamanGoster")
				{
					txtMasaUzerindeGecenZamanGoster.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MasaUzerindeYazdirilmadiginiGoster")
				{
					txtMasaUzerindeYazdirilmadiginiGoster.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "SelfServisModu")
				{
					txtSelfServisModu.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "OzelTasarimModuKullan")
				{
					txtOzelTasarimModuKullan.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "MenuFiyataEtkiEtsin")
				{
					txtMenuFiyataEtkiEtsin.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "UrunYazdirilmadiUyarisiKullanma")
				{
					txtUrunYazdirilmadiUyarisiKullanma.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "PakettenSonraMutfakYazdir")
				{
					txtPakettenSonraMutfakYazdir.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "GarsonEkranindaMasalaraDon")
				{
					txtGarsonEkranindaMasalaraDon.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "IngenicoYazarkasaKullan")
				{
					txtIngenicoYazarkasaKullan.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "IkrIptTumFisSifreIste")
				{
					// The flag and its password value come from two separate rows. Either can be
					// present without the other.
					chIptalIkrSifreKullan.Checked = (Convert.ToString(sqlDataReader3["Deger"]) == "E");
				}
				if (Convert.ToString(sqlDataReader3["ParametreAdi"]).Trim() == "IkrIptTumFisSifresi")
				{
					txtIptIkrSifre.Text = Convert.ToString(sqlDataReader3["Deger"]);
				}
			}
		}
		// Calls the per-user procedure a second time, passing anaForm.IslemciID as @Kullanici
		// instead of the user name. PDAServerKullan is therefore read under that id.
		Sorgu.Parameters.Clear();
		Sorgu.CommandText = "p_ParametrelerKullanici";
		Sorgu.CommandType = CommandType.StoredProcedure;
		Sorgu.Parameters.AddWithValue("@Kullanici", anaForm.IslemciID);
		using (SqlDataReader sqlDataReader4 = Sorgu.ExecuteReader())
		{
			while (sqlDataReader4.Read())
			{
				// Unlike the first per-user scan, this one does not filter by Modul; any row with
				// this trimmed name sets the checkbox.
				if (Convert.ToString(sqlDataReader4["ParametreAdi"]).Trim() == "PDAServerKullan")
				{
					txtPDAServerKullan.Checked = (Convert.ToString(sqlDataReader4["Deger"]) == "E");
				}
			}
		}
		// Resets the tab control to its first page after loading.
		tabControl1.SelectedIndex = 0;
		// The default account code goes straight into the text box. An unmatched code shows as
		// entered, with no lookup.
		txtHS_VarsayilanCari.Text = varsayilanCariKodu;
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.StoredProcedure;
		Sorgu.CommandText = "p_KasalarGetir";
		// Loads active cash desks for the general default cash desk lookup.
		Sorgu.Parameters.AddWithValue("@Aktif", true);
		using (DataTable kasalar = new DataTable())
		{
			sqlDataAdapter = new SqlDataAdapter(Sorgu);
			sqlDataAdapter.Fill(kasalar);
			txtHS_VarsayilanKasa.Properties.DataSource = kasalar;
			// A default is preselected only when the list has rows and a code was stored. For
			// example, with varsayilanKasa "" the list is bound but no row is chosen.
			if (kasalar.Rows.Count > 0 && varsayilanKasa.Length > 0)
			{
				txtHS_VarsayilanKasa.EditValue = varsayilanKasa;
				// Moves the popup grid's focused row to the row whose key equals the new
				// EditValue, so the dropdown opens on the selected item.
				txtHS_VarsayilanKasa.Properties.View.FocusedRowHandle = txtHS_VarsayilanKasa.Properties.GetIndexByKeyValue(txtHS_VarsayilanKasa.EditValue);
			}
		}
		// The same procedure is queried again into a separate table, so the TSM lookup gets its
		// own data source.
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.StoredProcedure;
		Sorgu.CommandText = "p_KasalarGetir";
		Sorgu.Parameters.AddWithValue("@Aktif", true);
		using (DataTable tsmKasalar = new DataTable())
		{
			sqlDataAdapter = new SqlDataAdapter(Sorgu);
			sqlDataAdapter.Fill(tsmKasalar);
			TSM_GridLookUp_VarsayilanKasa.Properties.DataSource = tsmKasalar;
			// Preselection uses tsmVarsayilanKasa, read earlier by name only from Parametreler,
			// not from the module parameter rows.
			if (tsmKasalar.Rows.Count > 0 && tsmVarsayilanKasa.Length > 0)
			{
				TSM_GridLookUp_VarsayilanKasa.EditValue = tsmVarsayilanKasa;
				TSM_GridLookUp_VarsayilanKasa.Properties.View.FocusedRowHandle = TSM_GridLookUp_VarsayilanKasa.Properties.GetIndexByKeyValue(TSM_GridLookUp_VarsayilanKasa.EditValue);
			}
		}
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.StoredProcedure;
		Sorgu.CommandText = "p_BankaPoslariGetir";
		// Both POS lookups call the procedure with @ID set to -1, each into its own table.
		Sorgu.Parameters.AddWithValue("@ID", -1);
		using (DataTable tsmPoslar = new DataTable())
		{
			sqlDataAdapter = new SqlDataAdapter(Sorgu);
			sqlDataAdapter.Fill(tsmPoslar);
			TSM_GridLookUp_VarsayilanPos.Properties.DataSource = tsmPoslar;
			// The TSM POS default is preselected only when rows exist and a code was stored.
			if (tsmPoslar.Rows.Count > 0 && tsmVarsayilanPos.Length > 0)
			{
				TSM_GridLookUp_VarsayilanPos.EditValue = tsmVarsayilanPos;
				TSM_GridLookUp_VarsayilanPos.Properties.View.FocusedRowHandle = TSM_GridLookUp_VarsayilanPos.Properties.GetIndexByKeyValue(TSM_GridLookUp_VarsayilanPos.EditValue);
			}
		}
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.StoredProcedure;
		Sorgu.CommandText = "p_BankaPoslariGetir";
		Sorgu.Parameters.AddWithValue("@ID", -1);
		using (DataTable poslar = new DataTable())
		{
			sqlDataAdapter = new SqlDataAdapter(Sorgu);
			sqlDataAdapter.Fill(poslar);
			txtHS_VarsayilanPos.Properties.DataSource = poslar;
			// The general POS default comes from the VarsayilanPos module parameter row captured
			// in the loop above.
			if (poslar.Rows.Count > 0 && varsayilanPos.Length > 0)
			{
				txtHS_VarsayilanPos.EditValue = varsayilanPos;
				txtHS_VarsayilanPos.Properties.View.FocusedRowHandle = txtHS_VarsayilanPos.Properties.GetIndexByKeyValue(txtHS_VarsayilanPos.EditValue);
			}
		}
		// The depot section runs only when both the license's Depo flag and the restaurant
		// parameter DepoKullan are true. Otherwise txtVarsayilanDepo gets no data source from this
		// method.
		if (yetki.Lisans.Depo && anaForm.restaurantParametre.DepoKullan)
		{
			Sorgu.Parameters.Clear();
			Sorgu.CommandType = CommandType.Text;
			// COALESCE turns a NULL Deger into 0. When no row exists, ExecuteScalar returns null
			// and Convert.ToInt32 yields 0. A value that cannot be converted to an integer raises
			// an exception that is not caught here.
			Sorgu.CommandText = "Select COALESCE(Deger,0) from Parametreler where ParametreAdi = 'VarsayilanDepo' and Modul = 'Restaurant' and KullaniciAdi = @KullaniciAdi";
			Sorgu.Parameters.AddWithValue("@KullaniciAdi", _Sirket.KullaniciAdi);
			int varsayilanDepoID = Convert.ToInt32(Sorgu.ExecuteScalar());
			// A non-zero id means a default depot was stored, so its name is looked up before the
			// list is bound.
			if (varsayilanDepoID != 0)
			{
				Sorgu.Parameters.Clear();
				Sorgu.CommandType = CommandType.Text;
				Sorgu.CommandText = "select DepoIsim from Depolar where DepoID = @DepoID";
				Sorgu.Parameters.AddWithValue("@DepoID", varsayilanDepoID);
				// If the id no longer matches a depot row, depoAdi becomes "" and the preselection
				// below is skipped.
				depoAdi = Convert.ToString(Sorgu.ExecuteScalar());
				Sorgu.Parameters.Clear();
				Sorgu.CommandType = CommandType.StoredProcedure;
				Sorgu.CommandText = "p_DepolarGetir";
				Sorgu.Parameters.AddWithValue("@Aktif", true);
				Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
				using (DataTable depolar = new DataTable())
				{
					sqlDataAdapter = new SqlDataAdapter(Sorgu);
					sqlDataAdapter.Fill(depolar);
					txtVarsayilanDepo.Properties.DataSource = depolar;
					if (depolar.Rows.Count > 0 && depoAdi.Length > 0)
					{
						// Both the display text and the key EditValue are set, and the focused row
						// then follows the key.
						txtVarsayilanDepo.Text = depoAdi;
						txtVarsayilanDepo.EditValue = varsayilanDepoID;
						txtVarsayilanDepo.Properties.View.FocusedRowHandle = txtVarsayilanDepo.Properties.GetIndexByKeyValue(txtVarsayilanDepo.EditValue);
					}
				}
			}
			else
			{
				// With no stored default, depoAdi is still "" at this point. The active depot list
				// is bound for selection, but no row is preselected.
				Sorgu.Parameters.Clear();
				Sorgu.CommandType = CommandType.StoredProcedure;
				Sorgu.CommandText = "p_DepolarGetir";
				Sorgu.Parameters.AddWithValue("@Aktif", true);
				Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
				using (DataTable depolar = new DataTable())
				{
					sqlDataAdapter = new SqlDataAdapter(Sorgu);
					sqlDataAdapter.Fill(depolar);
					txtVarsayilanDepo.Properties.DataSource = depolar;
					if (depolar.Rows.Count > 0 && depoAdi.Length > 0)
					{
						txtVarsayilanDepo.Text = depoAdi;
						txtVarsayilanDepo.EditValue = varsayilanDepoID;
						txtVarsayilanDepo.Properties.View.FocusedRowHandle = txtVarsayilanDepo.Properties.GetIndexByKeyValue(txtVarsayilanDepo.EditValue);
					}
				}
			}
		}
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// Reads every counter row without locking. Each row's TIP decides which text box gets its
		// BELGENO.
		Sorgu.CommandText = "select BELGENO,TIP from Sayaclar (NOLOCK)";
		using (SqlDataReader sqlDataReader5 = Sorgu.ExecuteReader())
		{
			while (sqlDataReader5.Read())
			{
				// Only the three listed TIP values are used; all other counter types fall through
				// the switch untouched.
				switch (Convert.ToString(sqlDataReader5["TIP"]))
				{
				case "FATURANO_RS":
					txtRS_BaslangicNumarasi.Text = Convert.ToString(sqlDataReader5["BELGENO"]);
					break;
				case "FATURANO_RS_BASLANGIC":
					txtRS_BaslangicHarfi.Text = Convert.ToString(sqlDataReader5["BELGENO"]);
					break;
				case "SanalMasa":
					txtSanalMasaSayac.Text = Convert.ToString(sqlDataReader5["BELGENO"]);
					break;
				}
			}
		}
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// One row is returned per restaurant product category or subcategory. The subquery takes
		// one printer for the category and the current user via top(1), and Yazici is NULL when
		// none is set.
		Sorgu.CommandText = "select GrupKodID ID,GrupKod Kategori,(Select top(1) Y.Yazici From RestaurantKategoriYazici Y(NOLOCK) Where Y.GrupKodID = GrupKodlari.GrupKodID and Y.Kullanici = @Kullanici) Yazici from GrupKodlari (NOLOCK) Where (Tur = '" + Genel.GrupKoduTur.RestaurantUrunKategori + "' or Tur = '" + Genel.GrupKoduTur.RestaurantUrunKategoriAlt + "')";
		Sorgu.Parameters.AddWithValue("@Kullanici", _Sirket.KullaniciAdi);
		DataTable kategoriYazicilari = new DataTable();
		sqlDataAdapter = new SqlDataAdapter(Sorgu);
		sqlDataAdapter.Fill(kategoriYazicilari);
		// The category-printer grid is bound to this table. Unlike the earlier tables, it is not
		// disposed here, so the binding keeps its rows.
		grDizaynListesi.DataSource = kategoriYazicilari;
		// A blank entry is added first, so each printer dropdown offers an empty choice ahead of
		// the installed printers. Calling this method again would add another blank and another
		// copy of every printer.
		rpsYazici.Items.Add("");
		rpsMasaBazliYazici.Items.Add("");
		rpsAdisyonYazici.Items.Add("");
		// The printers installed on this machine are enumerated once, and each name is added to
		// all three printer dropdowns.
		foreach (string item in PrinterSettings.InstalledPrinters)
		{
			rpsYazici.Items.Add(item);
			rpsMasaBazliYazici.Items.Add(item);
			rpsAdisyonYazici.Items.Add(item);
		}
		// This grid is bound to an empty table whose columns are defined here. This method adds no
		// rows to it.
		DataTable masaBazliYazicilar = new DataTable();
		masaBazliYazicilar.Columns.Add("MasaKategorisi", typeof(string));
		masaBazliYazicilar.Columns.Add("Yazici", typeof(string));
		grAdisyonMasaBazliYazdirma.DataSource = masaBazliYazicilar;
		// Likewise empty, with table category, product category and printer columns.
		DataTable masaKategoriYazicilari = new DataTable();
		masaKategoriYazicilari.Columns.Add("MasaKategorisi", typeof(string));
		masaKategoriYazicilari.Columns.Add("UrunKategorisi", typeof(string));
		masaKategoriYazicilari.Columns.Add("Yazici", typeof(string));
		grMasaKategorisineGöreYaziciAyarlari.DataSource = masaKategoriYazicilari;
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		Sorgu.CommandText = "SELECT GrupKodID,GrupKod,GrupIsim FROM GrupKodlari WHERE Tur = 'RestaurantMasaKategori'";
		DataTable masaKategorileri = new DataTable();
		// The same table serves as the data source for both table-category lookups, so they share
		// one set of rows.
		using (SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(Sorgu))
		{
			sqlDataAdapter2.Fill(masaKategorileri);
			rpsMasaKategorileri.DataSource = masaKategorileri;
			rpsAdisyonMasaBazliMasaKategorileri.DataSource = masaKategorileri;
		}
		Sorgu.Parameters.Clear();
		Sorgu.CommandType = CommandType.Text;
		// Product categories cover both the main and the sub category kinds, matching the kinds in
		// the printer-grid query above.
		Sorgu.CommandText = "SELECT GrupKodID,GrupKod,GrupIsim FROM GrupKodlari WHERE Tur = 'RestaurantUrunKategori' or Tur = 'RestaurantUrunKategoriAlt'";
		DataTable urunKategorileri = new DataTable();
		using (SqlDataAdapter sqlDataAdapter3 = new SqlDataAdapter(Sorgu))
		{
			sqlDataAdapter3.Fill(urunKategorileri);
			rpsUrunKategorileri.DataSource = urunKategorileri;
		}
	}
}
}
