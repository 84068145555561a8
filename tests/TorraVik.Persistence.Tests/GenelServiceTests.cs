/*
 * Checks GenelService and TaslakListesiService as their callers see them. Every database method,
 * given a command whose connection points at a local port with no listener, must fail with a
 * SqlException and leave that connection closed. The error log written by HataKayitlariKaydet must
 * be readable through HataKayitlari. Hata must show its window with the given details, and
 * TarayiciVersiyonKontrol must write this process's browser emulation value only when none is
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TorraVik.Persistence.Entities;
using TorraVik.Persistence.Models;
using TorraVik.Persistence.Services;
using Xunit;

public class GenelServiceTests
{
    /// <summary>A command on SQL Server at 127.0.0.1, on a port where none listens.</summary>
    static SqlCommand Sorgu => new SqlCommand { Connection = new SqlConnection("Data Source=127.0.0.1,1;Initial Catalog=ERP;User ID=sa;Password=x;Connect Timeout=1") };

    /// <summary>
    /// Each entry pairs an operation name, which appears in the failure message, with a call that
    /// takes the command; MemberData turns each pair into one theory case. Two service instances
    /// serve all cases.
    /// </summary>
    public static IEnumerable<object[]> VeritabaniIslemleri()
    {
        var t = new TaslakListesiService();
        var g = new GenelService();
        var cases = new Dictionary<string, Action<SqlCommand>>
        {
            ["TaslakListesi"] = s => t.TaslakListesi(s, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)),
            ["StokListesi"] = s => t.StokListesi(s, 7),
            ["FaturaBilgisiID"] = s => t.FaturaBilgisiID(s, 7),
            ["AliciBilgisiID"] = s => t.AliciBilgisiID(s, 7),
            ["StokBilgisiID"] = s => t.StokBilgisiID(s, 7),
            ["FaturaKdvBilgisiID"] = s => t.FaturaKdvBilgisiID(s, 7),
            ["FaturaAciklamaBilgileriGetirFaturaID"] = s => t.FaturaAciklamaBilgileriGetirFaturaID(s, 7),
            ["StokIskontoBilgileriID"] = s => t.StokIskontoBilgileriID(s, 70),
            ["FaturaGibBelgeNoGuncelle"] = s => t.FaturaGibBelgeNoGuncelle(s, 7, "GIB2024000000001", "u-1"),
            ["FaturaResponseCodeGuncelle"] = s => t.FaturaResponseCodeGuncelle(s, 7, "KABUL"),
            ["FaturaGonderimDurumuGuncelle"] = s => t.FaturaGonderimDurumuGuncelle(s, 7),
            ["ParametreOku"] = s => g.ParametreOku(s, new Parametre { ParametreAdi = "KullaniciAdi", Modul = "EFatura" }),
            ["ParametreKaydet"] = s => g.ParametreKaydet(s, new Parametre { ParametreAdi = "KullaniciAdi", Modul = "EFatura", Deger = "kullanici" }),
            ["FirmaBilgileri"] = s => g.FirmaBilgileri(s),
            ["FirmaBilgileriKaydet"] = s => g.FirmaBilgileriKaydet(s, new FirmaBilgileri { FirmaID = 1, Unvan = "Satıcı A.Ş." }),
        };
        return cases.Select(c => new object[] { c.Key, c.Value });
    }

    [Theory]
    [MemberData(nameof(VeritabaniIslemleri))]
    public void Stored_procedure_calls_go_to_the_commands_SQL_Server(string islem, Action<SqlCommand> cagri)
    {
        // Sorgu builds a fresh command on each read, so it is read once here; the call then uses
        // the same connection whose state is checked afterwards.
        var sorgu = Sorgu;
        var ex = Record.Exception(() => cagri(sorgu));
        Assert.True(ex is SqlException, islem + ": " + ex);
        // The service must close the connection again even when opening or running it failed.
        Assert.Equal(ConnectionState.Closed, sorgu.Connection.State);
    }

    [Fact]
    public void HataKayitlariKaydet_appends_to_the_log_that_HataKayitlari_reads()
    {
        var g = new GenelService();
        g.HataKayitlariKaydet("Fatura Listeleme", "Bağlantı yok", "ayrıntı", "FaturaListesi", "kullanici");
        g.HataKayitlariKaydet("Xml İndirme", "Bulunamadı", "ayrıntı 2", "FaturaXmlIndir", "kullanici");
        // The log is shared across tests and runs, so only its last two rows are compared; the
        // double Reverse keeps them in the order they were written.
        var rows = g.HataKayitlari().Rows.Cast<DataRow>().Reverse().Take(2).Reverse().ToList();
        Assert.Equal(new[] { "Fatura Listeleme", "Xml İndirme" }, rows.Select(r => (string)r["YapilanIslem"]).ToArray());
        Assert.Equal("Bulunamadı", rows[1]["HataAciklama"]);
        Assert.Equal("kullanici", rows[1]["IslemYapanKullanici"]);
    }

    [Fact]
    public void Hata_shows_the_error_window_with_the_callers_details()
    {
        string[] shown = null;
        // A System.Windows.Forms.Timer ticks only while this thread's message loop runs, which
        // here is while Hata keeps its window open. The handler waits for the window to be
        // visible, stops the timer so it acts once, reads the five fields and closes the form,
        // which lets Hata return.
        using (var t = new Timer { Interval = 100 })
        {
            t.Tick += (s, e) =>
            {
                var frm = Application.OpenForms.OfType<MineTra.Hata.Hata>().FirstOrDefault();
                if (frm == null || !frm.Visible) return;
                t.Stop();
                shown = new[] { frm.txtDosya.Text, frm.txtModul.Text, frm.txtSurum.Text, frm.txtHata.Text, frm.txtGercekHata.Text };
                frm.Close();
            };
            t.Start();
            new GenelService().Hata("FrmInteraktif", "btnGelenListele_Click", "1.0.0.0", "Bağlantı yok", "ayrıntı");
        }
        Assert.Equal(new[] { "FrmInteraktif", "btnGelenListele_Click", "1.0.0.0", "Bağlantı yok", "ayrıntı" }, shown);
    }

    const string Emulation = @"SOFTWARE\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

    static object Level(string name, Action<RegistryKey> change = null)
    {
        // Opens the emulation key under the current user, creating it if needed, applies the
        // optional change and returns the value stored under name, or null when there is none.
        using (var key = Registry.CurrentUser.CreateSubKey(Emulation))
        {
            change?.Invoke(key);
            return key.GetValue(name);
        }
    }

    [Fact]
    public void TarayiciVersiyonKontrol_sets_the_browser_emulation_once_for_this_program()
    {
        // The value is keyed by this process's executable name. Removing it first means the first
        // call finds no level, and the finally block removes it again.
        var name = Process.GetCurrentProcess().ProcessName + ".exe";
        Level(name, k => k.DeleteValue(name, false));
        try
        {
            new GenelService().TarayiciVersiyonKontrol();
            Assert.Equal(7000, Level(name));    // Mono's WebBrowser reports version 4
            Level(name, k => k.SetValue(name, 11001, RegistryValueKind.DWord));
            new GenelService().TarayiciVersiyonKontrol();
            Assert.Equal(11001, Level(name));   // a level set earlier is kept
        }
        finally
        {
            Level(name, k => k.DeleteValue(name, false));
        }
    }
}
