/*
 * Sets up the Entity Framework 6 context for the Data namespace, with one DbSet per entity type
 * from BankaHareketleri to RestaurantBankaCariHareketler, through which callers query and save
 * rows. The constructors decide how the connection is found: from a given name or connection
 * string, or by the convention that uses the context's own name; one of them also switches lazy
 * loading. When EF first builds the model for this type, OnModelCreating fixes the column shapes.
 * It sets decimal precision and scale for many properties, and fixed-length or non-Unicode storage
 * for some strings. The built model is cached and reused by every later instance, so all contexts
 * share one mapping.
 */
namespace Data
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Threading.Tasks;

    /// <summary>
    /// Change tracking, querying and SaveChanges come from DbContext; each instance tracks only the
    /// entities it loaded or attached, so an entity read through one Model is not tracked by
    /// another.
    /// </summary>
    public class Model : DbContext
    {
        /// <summary>
        /// Only the Task&lt;string&gt; constructor sets this field; the other constructors leave it
        /// null.
        /// </summary>
        Task<string> task;

        /// <summary>
        /// catalog goes to DbContext unchanged. EF reads it as a full connection string, as
        /// name=... for a config entry, or as a plain name that is looked up in the config file and
        /// otherwise used as the database name by the default connection factory.
        /// </summary>
        public Model(string catalog)
            : base(catalog)
        {
        }
        /// <summary>
        /// This chains to the parameterless DbContext constructor, so the connection is found as
        /// for Model(); the task argument plays no part in choosing it.
        /// </summary>
        public Model(Task<string> task)
        {
            this.task = task;
        }
        /// <summary>
        /// Like the Task constructor, the connection is found by convention from the context's name
        /// (Model or Data.Model) in the config file.
        /// </summary>
        public Model()
        {
        }
        /// <summary>
        /// The same connection as Model(); lazyLoading turns lazy loading of navigation properties
        /// on or off.
        /// </summary>
        public Model(bool lazyLoading)
            : this()
        {
            // LazyLoadingEnabled is true by default in EF6, so Model(true) behaves like Model().
            // With false, navigation properties stay unloaded unless a query uses Include or the
            // caller loads them explicitly, and touching one later does not query the database.
            Configuration.LazyLoadingEnabled = lazyLoading;
        }

        /// <summary>
        /// DbContext assigns every public DbSet property that has a setter when an instance is
        /// constructed, so none of these is null on a new context; being virtual lets a test double
        /// override them.
        /// </summary>
        public virtual DbSet<BankaHareketleri> BankaHareketleri { get; set; }
        public virtual DbSet<BankaHesaplar> BankaHesaplar { get; set; }
        public virtual DbSet<Bankalar> Bankalar { get; set; }
        public virtual DbSet<BankaSubeler> BankaSubeler { get; set; }
        public virtual DbSet<CariHareketleri> CariHareketleri { get; set; }
        public virtual DbSet<Cariler> Cariler { get; set; }
        public virtual DbSet<CekSenet> CekSenet { get; set; }
        public virtual DbSet<CekSenetIslemler> CekSenetIslemler { get; set; }
        public virtual DbSet<Dovizler> Dovizler { get; set; }
        public virtual DbSet<Fatura> Fatura { get; set; }
        public virtual DbSet<GrupKodlari> GrupKodlari { get; set; }
        public virtual DbSet<KasaHareketleri> KasaHareketleri { get; set; }
        public virtual DbSet<Kasalar> Kasalar { get; set; }
        public virtual DbSet<Plasiyerler> Plasiyerler { get; set; }
        public virtual DbSet<RestaurantAdisyonKalem> RestaurantAdisyonKalem { get; set; }
        public virtual DbSet<RestaurantAdisyonKasa> RestaurantAdisyonKasa { get; set; }
        public virtual DbSet<RestaurantAdisyonUst> RestaurantAdisyonUst { get; set; }
        public virtual DbSet<RestaurantMasalar> RestaurantMasalar { get; set; }
        public virtual DbSet<RestaurantUrunListesi> RestaurantUrunListesi { get; set; }
        public virtual DbSet<StokBirim> StokBirim { get; set; }
        public virtual DbSet<StokFiyatlar> StokFiyatlar { get; set; }
        public virtual DbSet<StokHareketleri> StokHareketleri { get; set; }
        public virtual DbSet<Stoklar> Stoklar { get; set; }
        /// <summary>
        /// Of the last four sets only CarilerBakiye is configured below. CariHareketler, restKasa,
        /// RestaurantBankaCariHareketler, Bankalar, BankaSubeler, Dovizler, GrupKodlari,
        /// Plasiyerler and RestaurantUrunListesi keep EF conventions, where a decimal maps to
        /// decimal(18,2) and a string to nvarchar unless attributes on the class say otherwise.
        /// </summary>
        public virtual DbSet<CarilerBakiye> CarilerBakiye { get; set; }
        public virtual DbSet<CariHareketler> CariHareketler { get; set; }
        public virtual DbSet<restKasa> restKasa { get; set; }
        public virtual DbSet<RestaurantBankaCariHareketler> RestaurantBankaCariHareketler { get; set; }

        /// <summary>
        /// EF calls this once per context type per application domain, when the model is first
        /// needed, and caches the result; a change here therefore applies only after the process
        /// restarts. Settings made here take precedence over data annotations on the same property.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // IsFixedLength gives a fixed-length type and IsUnicode(false) a non-Unicode one, so
            // together they map to char(n). SQL Server pads stored values with spaces up to n: a
            // one-letter value in a char(3) column reads back with two trailing spaces, and a C#
            // equality test against the unpadded string fails unless the value is trimmed.
            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.Tip)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.GC)
                .IsFixedLength()
                .IsUnicode(false);

            // decimal(18,8) keeps eight decimal places and leaves ten digits before the point. For
            // example, 1234567890.12345678 fits, but any value of 10,000,000,000 or more does not
            // fit and the save fails.
            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.IslemMasrafi)
                .HasPrecision(18, 8);

            // Unlike the other amounts of this entity, Kur keeps only four decimal places, with
            // fourteen digits before the point; a value written with more decimals does not read
            // back exactly as it was set.
            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.Kur)
                .HasPrecision(18, 4);

            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.DovizTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.Tutar2)
                .HasPrecision(18, 8);

            // With scale 0, AnaPara holds a whole number of up to eighteen digits; any fraction
            // set on the entity is not kept in the column.
            modelBuilder.Entity<BankaHareketleri>()
                .Property(e => e.AnaPara)
                .HasPrecision(18, 0);

            modelBuilder.Entity<BankaHesaplar>()
                .Property(e => e.Limit)
                .HasPrecision(18, 8);

            // BA and Tip below are char(n) like the BankaHareketleri codes, so code that compares
            // them must allow for trailing-space padding.
            modelBuilder.Entity<CariHareketleri>()
                .Property(e => e.BA)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<CariHareketleri>()
                .Property(e => e.Borc)
                .HasPrecision(18, 8);

            modelBuilder.Entity<CariHareketleri>()
                .Property(e => e.Alacak)
                .HasPrecision(18, 8);

            modelBuilder.Entity<CariHareketleri>()
                .Property(e => e.DovizBorc)
                .HasPrecision(18, 8);

            modelBuilder.Entity<CariHareketleri>()
                .Property(e => e.DovizAlacak)
                .HasPrecision(18, 8);

            // Kur here keeps eight decimals, while Kur on BankaHareketleri keeps four, so the same
            // number stored in both tables can read back differently.
            modelBuilder.Entity<CariHareketleri>()
                .Property(e => e.Kur)
                .HasPrecision(18, 8);

            modelBuilder.Entity<CariHareketleri>()
                .Property(e => e.Tip)
                .IsFixedLength()
                .IsUnicode(false);

            // Only IsFixedLength is set, so HesapTuru and Cinsiyeti stay Unicode and map to
            // nchar(n), which is space-padded on read just as char(n) is.
            modelBuilder.Entity<Cariler>()
                .Property(e => e.HesapTuru)
                .IsFixedLength();

            modelBuilder.Entity<Cariler>()
                .Property(e => e.Iskonto1)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Cariler>()
                .Property(e => e.ListeFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Cariler>()
                .Property(e => e.RiskLimiti)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Cariler>()
                .Property(e => e.Cinsiyeti)
                .IsFixedLength();

            modelBuilder.Entity<CekSenet>()
                .Property(e => e.AC)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<CekSenet>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            // IsUnicode(false) without IsFixedLength gives a variable-length varchar column, so
            // there is no padding, but characters outside the column's code page are not kept as
            // written.
            modelBuilder.Entity<CekSenetIslemler>()
                .Property(e => e.KayitYapanKullanici)
                .IsUnicode(false);

            // FaturaTuru, FaturaTipi and AK are char(n) and carry the same space padding when read
            // back.
            modelBuilder.Entity<Fatura>()
                .Property(e => e.FaturaTuru)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.FaturaTipi)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.AK)
                .IsFixedLength()
                .IsUnicode(false);

            // Every Fatura decimal configured here, the totals and the G_ fields alike, uses
            // decimal(18,8). A new decimal property left out of this list falls back to the
            // decimal(18,2) convention and keeps only two decimals.
            modelBuilder.Entity<Fatura>()
                .Property(e => e.IskontoTutari)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.IskontoOrani)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.DovizVarsayilanKur)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.Toplam)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.AraToplam)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.SatirIskontosu)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.HesaplananKdv)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.AltIskonto)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.TevkifatTutari)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.ToplamIskonto)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.OdenecekKdv)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.GenelToplam)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.EkKesintiler)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.OtvTutari)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_BirimFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_FiyatOran)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoOrani1)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoOrani2)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoOrani3)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoOrani4)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoOrani5)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoOrani6)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoTutari1)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoTutari2)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoTutari3)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoTutari4)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoTutari5)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_IskontoTutari6)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_OzelIskonto)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Fatura>()
                .Property(e => e.G_OzelIskontoTutar)
                .HasPrecision(18, 8);

            // Tip is char(n); the next setting leaves HareketTipi Unicode, so it maps to nchar(n),
            // and both read back padded.
            modelBuilder.Entity<KasaHareketleri>()
                .Property(e => e.Tip)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<KasaHareketleri>()
                .Property(e => e.HareketTipi)
                .IsFixedLength();

            modelBuilder.Entity<KasaHareketleri>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<KasaHareketleri>()
                .Property(e => e.DovizTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<KasaHareketleri>()
                .Property(e => e.Kur)
                .HasPrecision(18, 8);

            // KayitYapanKullanici is varchar here, as it is on CekSenetIslemler, so both columns
            // accept only characters of the column's code page as written.
            modelBuilder.Entity<KasaHareketleri>()
                .Property(e => e.KayitYapanKullanici)
                .IsUnicode(false);

            // Each of the three Kasalar amounts, Kur included, keeps eight decimals, matching
            // KasaHareketleri.
            modelBuilder.Entity<Kasalar>()
                .Property(e => e.DevirTutari)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Kasalar>()
                .Property(e => e.DevirTutariDovizli)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Kasalar>()
                .Property(e => e.Kur)
                .HasPrecision(18, 8);

            // Quantities of a line get eight decimals, so fractional amounts such as 0.5 or 0.125
            // are stored exactly rather than rounded to two places by the convention.
            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.Miktar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.Fiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.Indirim)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.YazdirilanMiktar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.OdenenMiktar)
                .HasPrecision(18, 8);

            // Kdv and the cancel-printed quantity are mapped with scale 0 and stored as whole
            // numbers; the discount amounts below keep eight decimals like Tutar and Indirim.
            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.Kdv)
                .HasPrecision(18, 0);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.IptalYazdirilanMiktar)
                .HasPrecision(18, 0);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.IndirimliTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.IndirimTutari)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .Property(e => e.CariIskontoTutari)
                .HasPrecision(18, 8);

            // RestaurantAdisyonKasa has only Tutar configured; any other decimal on it keeps the
            // decimal(18,2) convention.
            modelBuilder.Entity<RestaurantAdisyonKasa>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonUst>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantAdisyonUst>()
                .Property(e => e.Bakiye)
                .HasPrecision(18, 8);

            // decimal(19,4) has one more digit in total than the (18,8) amounts but four fewer
            // decimals, leaving fifteen digits before the point and four after; this is the same
            // precision and scale as SQL Server's money type.
            modelBuilder.Entity<RestaurantAdisyonUst>()
                .Property(e => e.Garsoniye)
                .HasPrecision(19, 4);

            // X, Y, Genislik and Yukseklik share decimal(18,8), while Tip between them is a padded
            // char(n) like the other Tip columns.
            modelBuilder.Entity<RestaurantMasalar>()
                .Property(e => e.X)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantMasalar>()
                .Property(e => e.Y)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantMasalar>()
                .Property(e => e.Tip)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<RestaurantMasalar>()
                .Property(e => e.Genislik)
                .HasPrecision(18, 8);

            modelBuilder.Entity<RestaurantMasalar>()
                .Property(e => e.Yukseklik)
                .HasPrecision(18, 8);

            // All six configured StokBirim decimals, Pay and Payda included, keep eight decimals;
            // a ratio built from Pay and Payda in code works on values carried at that scale.
            modelBuilder.Entity<StokBirim>()
                .Property(e => e.Pay)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokBirim>()
                .Property(e => e.Payda)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokBirim>()
                .Property(e => e.En)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokBirim>()
                .Property(e => e.Boy)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokBirim>()
                .Property(e => e.Yukseklik)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokBirim>()
                .Property(e => e.Agirlik)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokFiyatlar>()
                .Property(e => e.Fiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokFiyatlar>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            // Tip on StokFiyatlar is char(n) like the other Tip columns, so comparisons need the
            // padding trimmed.
            modelBuilder.Entity<StokFiyatlar>()
                .Property(e => e.Tip)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<StokFiyatlar>()
                .Property(e => e.KarMarji)
                .HasPrecision(18, 8);

            // Tip and GC are char(n); every decimal configured for StokHareketleri below uses
            // decimal(18,8).
            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Tip)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.GC)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Miktar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.TemelMiktar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Fiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Tutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.DovizFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.DovizTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Kur)
                .HasPrecision(18, 8);

            // Kdv on a stock movement keeps eight decimals, whereas Kdv on RestaurantAdisyonKalem
            // is stored as a whole number, so the two columns do not hold the same values for the
            // same input.
            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Kdv)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Iskonto1)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Iskonto2)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Iskonto3)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Iskonto4)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Iskonto5)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Iskonto6)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.KdvliBirimFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.KdvliTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.KdvsizBirimFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IndirimliTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IndirimTutari)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.KdvliIndirimliTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.KdvTutari)
                .HasPrecision(18, 8);

            // Seri is char(n), so a shorter value reads back with trailing spaces, and lookups
            // done in memory must trim before they compare.
            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Seri)
                .IsFixedLength()
                .IsUnicode(false);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.MaliyetFiyati)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.Otv)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.OtvliBirimFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.OtvliTutar)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.OtvTutari)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.KdvsizIndirimliBirimFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IskontoTutar1)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IskontoTutar2)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IskontoTutar3)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IskontoTutar4)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IskontoTutar5)
                .HasPrecision(18, 8);

            modelBuilder.Entity<StokHareketleri>()
                .Property(e => e.IskontoTutar6)
                .HasPrecision(18, 8);

            // Every Stoklar decimal configured here uses decimal(18,8), the purchase and sale
            // Iskonto fields, MinimumStok and MaxsimumStok included.
            modelBuilder.Entity<Stoklar>()
                .Property(e => e.KdvAlis)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.KdvSatis)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.Oiv)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.Otv)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.OtvFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoAlis1)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoAlis2)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoAlis3)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoAlis4)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoSatis1)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoSatis2)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoSatis3)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.IskontoSatis4)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.MinimumStok)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.MaxsimumStok)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.HizmetFiyat)
                .HasPrecision(18, 8);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.HizmetDovizFiyat)
                .HasPrecision(18, 8);

            // TemelBirim is a variable-length varchar, so it is not padded, unlike the char(n)
            // code columns elsewhere.
            modelBuilder.Entity<Stoklar>()
                .Property(e => e.TemelBirim)
                .IsUnicode(false);

            modelBuilder.Entity<Stoklar>()
                .Property(e => e.MinFiyat)
                .HasPrecision(18, 8);

            // CarilerBakiye is the only one of the last four sets with configuration; Bakiye, Borc
            // and Alacak keep eight decimals, like Borc and Alacak on CariHareketleri.
            modelBuilder.Entity<CarilerBakiye>()
                .Property(e => e.Bakiye)
                .HasPrecision(18, 8);

            modelBuilder.Entity<CarilerBakiye>()
                .Property(e => e.Borc)
                .HasPrecision(18, 8);

            modelBuilder.Entity<CarilerBakiye>()
                .Property(e => e.Alacak)
                .HasPrecision(18, 8);
        }
    }
}
