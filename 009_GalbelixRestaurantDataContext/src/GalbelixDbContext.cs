/*
 * Wraps a SQL Server restaurant database in an Entity Framework 6 context. It maps each of its
 * tables by name and key, and exposes typed wrappers around stored procedures next to higher-level
 * operations for bills, menus, table transfers and printing. Most operations mix two write paths.
 * Stored procedures and raw SQL change the database at once, while tracked entity edits reach it
 * only at the closing SaveChangesAsync, so the order of those calls decides which value ends up
 * stored. Adding an item finds or opens the table's bill, inserts lines through
 * p_RestaurantAdisyonKalemEkle, then refreshes totals and kitchen state. Printing loads a utility
 * assembly from disk and invokes one of its static methods by reflection, handing it a command on
 * this context's own connection.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using Galbelix.Restaurant.Data.Entities.Params;
using Galbelix.Restaurant.Data.Entities.Results;
using System.Globalization;
using Galbelix.Restaurant.Data.Entities.Models;
using Galbelix.Restaurant.Data.Entities.CustomModels;
using System.Reflection;

namespace Galbelix.Restaurant.Data.Context
{
    /// <summary>
    /// One instance holds one change tracker and one connection. The printing helpers open and
    /// close that connection themselves, and the multi-step operations rely on the tracker keeping
    /// unsaved edits until their final save.
    /// </summary>
    public class GalbelixDbContext : DbContext
    {
        const int Sube = 1;
        /// <summary>
        /// nameOrConnectionString goes straight to DbContext, which accepts either the name of a
        /// configured connection string or a full connection string.
        /// </summary>
        public GalbelixDbContext(String nameOrConnectionString) : base(nameOrConnectionString)
        {
            // Passing null turns off database initialization for this context type, so EF neither
            // creates the database nor checks the model against it; the tables must already exist.
            // The setting is static per type, so every construction repeats the same call.
            Database.SetInitializer<GalbelixDbContext>(null);
        }
        /// <summary>
        /// Each DbSet is a LINQ entry point to one table mapped in OnModelCreating. Queries against
        /// them run in SQL, and edits to the entities they return are written only by SaveChanges
        /// or SaveChangesAsync.
        /// </summary>
        public virtual DbSet<BankaHesaplar> BankaHesaplar { get; set; }
        public virtual DbSet<Cariler> Cariler { get; set; }
        public virtual DbSet<GrupKodlari> GrupKodlari { get; set; }
        public virtual DbSet<Kasalar> Kasalar { get; set; }
        public virtual DbSet<Parametreler> Parametreler { get; set; }
        public virtual DbSet<OzelParametreler> OzelParametreler { get; set; }
        public virtual DbSet<RestaurantAdisyonKalem> RestaurantAdisyonKalem { get; set; }
        public virtual DbSet<MutfakKalemDurumlari> MutfakKalemDurumlari { get; set; }
        public virtual DbSet<RestaurantAdisyonKalemAlt> RestaurantAdisyonKalemAlt { get; set; }
        public virtual DbSet<RestaurantAdisyonKasa> RestaurantAdisyonKasa { get; set; }
        public virtual DbSet<RestaurantAdisyonUst> RestaurantAdisyonUst { get; set; }
        public virtual DbSet<RestaurantMasalar> RestaurantMasalar { get; set; }
        public virtual DbSet<RestaurantOdemeKaydet> RestaurantOdemeKaydet { get; set; }
        public virtual DbSet<RestaurantUrunGrubuKalem> RestaurantUrunGrubuKalem { get; set; }
        public virtual DbSet<RestaurantUrunGrubuKalemAlt> RestaurantUrunGrubuKalemAlt { get; set; }
        public virtual DbSet<Stoklar> Stoklar { get; set; }

        /// <summary>
        /// Maps every entity to a table of the same name and declares its key explicitly. Several
        /// keys, such as CariID, KasaID and StokID, do not follow EF's Id or type-name-plus-Id
        /// convention, so EF would not find them on its own.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<BankaHesaplar>()
                .ToTable("BankaHesaplar")
                .HasKey(e => e.ID);

            modelBuilder.Entity<MutfakKalemDurumlari>()
                .ToTable("MutfakKalemDurumlari")
                .HasKey(e => e.ID);

            modelBuilder.Entity<Cariler>()
                .ToTable("Cariler")
                .HasKey(e => e.CariID);

            modelBuilder.Entity<GrupKodlari>()
                .ToTable("GrupKodlari")
                .HasKey(e => e.GrupKodID);

            modelBuilder.Entity<Kasalar>()
                .ToTable("Kasalar")
                .HasKey(e => e.KasaID);

            modelBuilder.Entity<Parametreler>()
                .ToTable("Parametreler")
                .HasKey(e => e.ParametreID);

            modelBuilder.Entity<OzelParametreler>()
                .ToTable("OzelParametreler")
                .HasKey(e => e.ParametreID);

            modelBuilder.Entity<RestaurantAdisyonKalem>()
                .ToTable("RestaurantAdisyonKalem")
                .HasKey(e => e.ID);
            modelBuilder.Entity<RestaurantAdisyonKalemAlt>()
                .ToTable("RestaurantAdisyonKalemAlt")
                .HasKey(e => e.ID);
            modelBuilder.Entity<RestaurantAdisyonKasa>()
                .ToTable("RestaurantAdisyonKasa")
                .HasKey(e => e.ID);
            modelBuilder.Entity<RestaurantAdisyonUst>()
                .ToTable("RestaurantAdisyonUst")
                .HasKey(e => e.ID);
            modelBuilder.Entity<RestaurantMasalar>()
                .ToTable("RestaurantMasalar")
                .HasKey(e => e.ID);
            modelBuilder.Entity<RestaurantOdemeKaydet>()
                .ToTable("RestaurantOdemeKaydet")
                .HasKey(e => e.ID);
            modelBuilder.Entity<RestaurantUrunGrubuKalem>()
                .ToTable("RestaurantUrunGrubuKalem")
                .HasKey(e => e.ID);
            modelBuilder.Entity<RestaurantUrunGrubuKalemAlt>()
                .ToTable("RestaurantUrunGrubuKalemAlt")
                .HasKey(e => e.ID);
            modelBuilder.Entity<Stoklar>()
                .ToTable("Stoklar")
                .HasKey(e => e.StokID);

            // MenuResult and DetailedMenuResult are result shapes filled in by GetMenu and
            // GetMenuDetail. Ignoring them keeps EF from treating them as entities that need a
            // table and a key.
            modelBuilder.Ignore<MenuResult>();
            modelBuilder.Ignore<DetailedMenuResult>();

            base.OnModelCreating(modelBuilder);
        }
        /// <summary>
        /// Adds a product to a table's open bill and returns the new line id, or -1. The bill is
        /// found or opened first. The product is treated as a menu if RestaurantUrunGrubuKalem has
        /// a main-stock row for it, and otherwise as a single stock item. Totals and kitchen state
        /// are refreshed by procedures before the tracked header edit is saved.
        /// </summary>
        public async Task<int> MasaUrunEkle(MasaUrunEkleParams data)
        {
            // Both ',' and '.' are rewritten to the current culture's decimal separator, so
            // Convert.ToDecimal, which parses with the current culture, accepts either. For
            // example, under a culture whose separator is ',', "2.5" becomes "2,5" and parses to
            // 2.5.
            var separator = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            data.miktar = data.miktar.Replace(',', separator).Replace('.', separator);
            try
            {
                int id = -1;
                // A missing masaId becomes -1, and a non-numeric one throws FormatException before
                // any database work.
                var masaId = Convert.ToInt32(data.masaId ?? "-1");
                // The procedure wrapper is waited on by blocking on Result and returns null when
                // the table has no bill. In that case a new bill is opened with the default
                // account, and the header is read again so that adisyon carries the new AdisyonNo.
                var adisyon = p_RestaurantAdisyonUstGetir(masaId).Result;
                if (adisyon == null)
                {
                    this.p_RestaurantYeniAdisyonAc(masaId, data.kullanici);
                    adisyon = this.p_RestaurantAdisyonUstGetir(masaId).Result;
                }
                // A product counts as a menu only when a RestaurantUrunGrubuKalem row marks it as
                // its group's main stock (AnaStok true, with null counting as false). The stock id
                // is compared as text against data.urunId, and the stock code comes from Stoklar
                // through a subquery in the same SQL statement.
                MenuInfo menu = this.RestaurantUrunGrubuKalem.Where(k => ((k.AnaStok ?? false) && k.StokID.ToString() == data.urunId))
                    .Select(k => new MenuInfo { birim = k.Birim, grupId = k.UrunGrupID, stokAdi = k.StokIsim, stokId = k.StokID, stokKod = this.Stoklar.Where(s => s.StokID == k.StokID).Select(s => s.StokKod).FirstOrDefault() })
                    .FirstOrDefault<MenuInfo>();
                // The amount is parsed only after the bill exists, so a malformed amount throws
                // after a new bill may already have been opened.
                var quantity = Convert.ToDecimal(data.miktar);
                // A non-null menu sends the product down the menu path, which also records its
                // component rows; otherwise the stock item is looked up directly and added as one
                // line.
                if (menu != null)
                {
                    id = MenuKalemEkle(masaId, data, menu, adisyon, quantity);
                }
                else
                {
                    id = this.StandartKalemEkle(masaId, data, adisyon, quantity);
                }
                // The header is reloaded as a tracked entity so its edit time and running total
                // can be changed; First throws if no header with that AdisyonNo exists. Example: a
                // quantity of 2 at FIYAT 15 raises Tutar by 30.
                var adisyonUst = this.RestaurantAdisyonUst.First(a => a.AdisyonNo == adisyon.AdisyonNo);
                adisyonUst.DuzenlemeTarihi = DateTime.Now;
                adisyonUst.Tutar = adisyonUst.Tutar + quantity * data.FIYAT;

                // Both procedures write to the database immediately. The header change and any
                // component rows added by MenuKalemEkle stay in the change tracker until
                // SaveChangesAsync below. The kitchen record gets the full quantity as waiting, an
                // empty status and zeros for the other amounts.
                await this.p_RestaurantAdisyonTutarGuncelle(masaId, adisyon.AdisyonNo);
                await this.p_MutfakDurumuDuzenle(id, quantity, "", 0, 0, 0, 0);
                // This save writes the header change and the component rows; the lines and kitchen
                // record written by the procedures are already stored whether or not it succeeds.
                await this.SaveChangesAsync();
                return id;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The table id and bill number are passed on, but the procedure call underneath sends only
        /// the delivered quantity and the line id.
        /// </summary>
        public async Task MutfakUrunTeslimEt(int MasaID,
                                                string AdisyoNo,
                                                int KalemID,
                                                decimal TeslimMiktari)
        {
            try
            {
                await this.p_RestaurantAdisyonKalemMutfakDurumuGuncelle(MasaID, AdisyoNo, KalemID, TeslimMiktari);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// This and the thin wrappers after it pass their arguments to the matching procedure
        /// method and rethrow its exceptions unchanged. They do no tracking or saving of their own.
        /// </summary>
        public async Task MasaUzeriTarihDuzenle(int MasaID, string AdisyoNo)
        {
            try
            {
                await this.p_MasaLastUpdateDuzenle(MasaID, AdisyoNo);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task AdisyonHesapGonderildi(int MasaID, string AdisyoNo)
        {
            try
            {
                await this.p_AdisyonHesapGonderildi(MasaID, AdisyoNo);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task AdisyonGarsonGonderildi(int MasaID, string AdisyoNo)
        {
            try
            {
                await this.p_AdisyonGarsonGonderildi(MasaID, AdisyoNo);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Only the bill number is passed; no table id reaches the procedure.
        /// </summary>
        public async Task MutfakTumunuTeslimEt(string AdisyoNo)
        {
            try
            {
                await this.P_MutfakTumunuTeslimEdildiYapPDA(AdisyoNo);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes no arguments; the procedure underneath is always called with the same literal bill
        /// number.
        /// </summary>
        public async Task MasalaraDonuldu()
        {
            try
            {
                await p_MasalaraDonuldu();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the default account. The Restaurant-module parameter VarsayilanCari holds an
        /// account code, and the first non-deleted account with that code is returned, with Silindi
        /// null counting as not deleted. The lookup is a single SQL query with a subquery and
        /// yields null when either the parameter or the account is missing.
        /// </summary>
        Cariler GetDefaultCari()
        {
            return this.Cariler.Where(c => !(c.Silindi ?? false) && 
                                        c.CariKod == this.Parametreler.Where(p => p.Modul == "Restaurant" && p.ParametreAdi == "VarsayilanCari")
                                                    .Select(p => p.Deger).FirstOrDefault()).FirstOrDefault<Cariler>();
        }
        /// <summary>
        /// Adds a menu as separate lines. The loop runs Convert.ToInt32(miktar) times, which rounds
        /// to the nearest integer with ties going to even, so 2.5 gives 2 and 3.5 gives 4. Example:
        /// miktar 3 with two non-main group items gives three lines and six component rows. Returns
        /// the last inserted id, or -1 when the count rounds to zero or no insert returns an id.
        /// </summary>
        int MenuKalemEkle(int tableId, MasaUrunEkleParams data, MenuInfo menu, p_RestaurantAdisyonUstGetir_Result adisyon, decimal miktar)
        {
            // Every menu line is inserted with quantity 1; the requested amount only decides how
            // many lines are made.
            var quantity = 1;
            try
            {
                int retVal = -1;
                decimal salesPrice = data.FIYAT;
                int grupId = menu.grupId ?? -1;
                // The non-main items of the menu's group. This query is deferred and runs again
                // for every inserted line. A menu without a group id uses -1 here, which matches
                // only rows whose group id is -1.
                var items = this.RestaurantUrunGrubuKalem.Where(k => !(k.AnaStok ?? false) && k.UrunGrupID == grupId);
                for (int i = 0; i < Convert.ToInt32(miktar); i++)
                {
                    // Unit price and total are both FIYAT, and accumulation is off, so the lines
                    // never merge. The unit comes from the request (data.Birim), not from the menu
                    // row.
                    int ret = this.p_RestaurantAdisyonKalemEkle(tableId, adisyon.AdisyonNo, menu.stokId, menu.stokKod, menu.stokAdi, data.Birim, quantity, salesPrice, salesPrice, 0, "", data.kullanici, false, 0, 0);
                    // A negative result means no line id came back;
                    // p_RestaurantAdisyonKalemEkle passes its exceptions to the caller.
                    // Component rows are added only for lines that were actually inserted.
                    if (ret >= 0)
                    {
                        retVal = ret;
                        // Component rows are only added to the tracker here and reach the database
                        // when MasaUrunEkle calls SaveChangesAsync. Each row links the new line
                        // (KalemID) to the group item it came from (KalemAltID).
                        foreach (var item in items)
                        {
                            this.RestaurantAdisyonKalemAlt.Add(new RestaurantAdisyonKalemAlt
                            {
                                Aktif = true,
                                Yazdirildi = false,
                                MasaID = tableId,
                                AdisyonNo = adisyon.AdisyonNo,
                                KalemID = ret,
                                KalemAltID = item.ID,
                                Tip = "Kalem"
                            });
                        }
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs p_StokParametreleri for the Restaurant module and filters its rows in memory with
        /// an exact, case-sensitive name match. Returns the Deger of the first match, or null when
        /// the name is absent.
        /// </summary>
        public String GetStokParametre(String arg)
        {
            return this.p_StokParametreleri("Restaurant").Where(p => p.ParametreAdi == arg).FirstOrDefault()?.Deger;
        }

        /// <summary>
        /// Unlike GetStokParametre, this reads Parametreler directly in SQL and ignores Modul, so
        /// the first row with that name from any module wins. Returns null when nothing matches;
        /// case sensitivity follows the database collation.
        /// </summary>
        public String GetParametre(String arg)
        {
            return this.Parametreler.FirstOrDefault(i => i.ParametreAdi == arg)?.Deger;
        }

        /// <summary>
        /// Adds one line for a plain stock item with the requested quantity and a total of quantity
        /// times price. Example: miktar 1.5 at FIYAT 20 inserts a line with total 30. The result is
        /// the id returned by p_RestaurantAdisyonKalemEkle.
        /// </summary>
        int StandartKalemEkle(int? tableId, MasaUrunEkleParams data, p_RestaurantAdisyonUstGetir_Result adisyon, decimal miktar)
        {
            try
            {
                // A null urunId becomes -1, and a non-numeric one throws FormatException. When
                // p_StokGetir returns no row, the InvalidOperationException below names the id and
                // nothing is inserted.
                var product = this.p_StokGetir(Convert.ToInt32(data.urunId ?? "-1"));
                if (product == null)
                {
                    throw new InvalidOperationException($"Ürün bulunamadı! (StokID:{data.urunId})");
                }
                this.p_StokParametreleri("Restaurant");
                var flag = GetStokParametre("KumuleEt");
                var otherFlag = data.KumuleEt;
                // The line accumulates into an existing one only when the stock parameter KumuleEt
                // is "E" and the request also asks for it; either condition alone keeps a separate
                // line.
                var kumuleEt = flag == "E" && otherFlag;
                // A null or blank note is sent as an empty string rather than as NULL.
                if(String.IsNullOrWhiteSpace(data.Aciklama))
                {
                    data.Aciklama = "";
                }
                // Unlike menu lines, this line carries the full quantity, and its unit comes from
                // the request.
                return this.p_RestaurantAdisyonKalemEkle(tableId, adisyon.AdisyonNo, product.StokID, product.StokKod, product.StokIsim, data.Birim, miktar, data.FIYAT, miktar * data.FIYAT, 0, data.Aciklama, data.kullanici, kumuleEt, 0, 0);
            }

            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Projection of a menu's main-stock row. MasaUrunEkle uses it to choose the menu path, and
        /// MenuKalemEkle uses it to fill each inserted line.
        /// </summary>
        class MenuInfo
        {
            public int? grupId { get; set; }
            public string stokKod { get; set; }
            public string stokAdi { get; set; }
            public int? stokId { get; set; }
            public string birim { get; set; }
        }

        /// <summary>
        /// Appends the products of one category to the shared list and labels each with
        /// categoryName. The product-list procedure is called with an empty user, and a null
        /// product id or price becomes 0.
        /// </summary>
        void AddToProducts(List<Product> products, int categoryId, String categoryName)
        {
            this.pda_RestaurantUrunListesiGetir("", categoryId).ToList().ForEach((p) =>
            {
                products.Add(new Product {Category = categoryName, Id = p.ID, ProductId = p.UrunID??0,
                Code = p.StokKod, Name = p.StokIsim, Price = p.Fiyat ?? decimal.Zero, Uom = p.Birimi});
            });
        }

        /// <summary>
        /// Builds the full product list in memory. For each top-level category its own products
        /// come first, followed by those of each of its subcategories, which are looked up by
        /// category code. The returned IQueryable wraps that list, so further filters run in
        /// memory, not in SQL. A call costs one category query, two procedure calls per category
        /// and one per subcategory.
        /// </summary>
        public IQueryable<Product> GetProducts()
        {
            var products = new List<Product>();
            // ToList reads all categories before the nested procedure calls run, so no reader is
            // still open on the connection when they start.
            foreach (var item in this.p_RestaurantUrunKategoriler().ToList())
            {                
                AddToProducts(products, item.GrupKodID, item.GrupKod);
                // Products of a subcategory are labelled with the subcategory's own code, not with
                // the parent's.
                this.p_RestaurantUrunKategorilerAlt(item.GrupKod).ToList().ForEach((sc) =>
                {
                    AddToProducts(products, sc.GrupKodID, sc.GrupKod);
                });
            }
            return products.AsQueryable();
        }

        /// <summary>
        /// Returns the selectable options for one menu slot: rows of RestaurantUrunGrubuKalemAlt in
        /// the given group whose parent stock is ustStokId. The query is not run here. Under EF's
        /// default null handling, a null argument matches rows whose column is null.
        /// </summary>
        public IQueryable<RestaurantUrunGrubuKalemAlt> GetMenuDetail(int? urunGrupId, int? ustStokId)
        {
            return this.RestaurantUrunGrubuKalemAlt
                .Where(ka => ka.UrunGrupID == urunGrupId && ka.UstStokID == ustStokId);
        }

        /// <summary>
        /// Lists the options available for one menu entry from GetMenu. An entry that already shows
        /// a swapped option uses its UstStokId as the parent; otherwise it uses its own StokId.
        /// Each option carries the entry's group, Id and IdDegisen, so the caller can pass them
        /// back to MenuDegisimiYap.
        /// </summary>
        public List<DetailedMenuResult> GetMenuDetail(MenuResult item)
        {
            try
            {
                var ret = new List<DetailedMenuResult>();
                this.GetMenuDetail(item.GrupId, (item.UstStokId.HasValue ? item.UstStokId : item.StokId)).ToList().ForEach((d) =>
                {
                    // StokId is set to the option row's own ID, not to its stock id. That is the
                    // value GetMenu joins KalemAltIDDegisen against.
                    ret.Add(new DetailedMenuResult(d) { GrupId = item.GrupId, Id = item.Id, IdDegisen = item.IdDegisen, StokId = d.ID, Fiyat = d.Fiyat });
                });
                return ret;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public IEnumerable<MenuResult> GetMenu(int? kalemId)
        {
            // One entry per component row of the bill line. KalemAltID points at the menu's own
            // item (RestaurantUrunGrubuKalem); a swapped component (KalemAltIDDegisen) shows the
            // chosen option (RestaurantUrunGrubuKalemAlt) with its price and parent stock id.
            return (from ka in this.RestaurantAdisyonKalemAlt
                    where ka.KalemID == kalemId
                    join k in this.RestaurantUrunGrubuKalem on ka.KalemAltID equals (int?)k.ID
                    join d in this.RestaurantUrunGrubuKalemAlt on ka.KalemAltIDDegisen equals (int?)d.ID into degisen
                    from d in degisen.DefaultIfEmpty()
                    select new MenuResult
                    {
                        // Id is the component row's own id, which MenuDegisimiYap and
                        // MenuDegisimGeriAl take. ToList runs the query immediately. Rows whose
                        // KalemAltID matches no group item are dropped by the inner join.
                        Id = ka.ID,
                        IdDegisen = ka.KalemAltIDDegisen,
                        GrupId = k.UrunGrupID,
                        StokId = d == null ? k.StokID : d.StokID,
                        StokIsim = d == null ? k.StokIsim : d.StokIsim,
                        UstStokId = d == null ? null : d.UstStokID,
                        Fiyat = d == null ? k.Fiyat : d.Fiyat
                    }).ToList();
        }

        /// <summary>
        /// Swaps one menu component to another option and marks it for reprinting. The component is
        /// flagged as unprinted, and the owning line's printed quantity and Mars are reset to 0. If
        /// either id is not found, nothing changes and no error is raised.
        /// </summary>
        public async Task MenuDegisimiYap(int id, int kalemId, int idDegisen)
        {
            try
            {
                var kalem = this.RestaurantAdisyonKalem
                .FirstOrDefault(k => k.ID == kalemId);
                var kalemAlt = this.RestaurantAdisyonKalemAlt
                .FirstOrDefault(ka => ka.ID == id);
                if (kalem == null || kalemAlt == null)
                {
                    return;
                }
                kalemAlt.KalemAltIDDegisen = idDegisen;
                kalemAlt.Yazdirildi = false;
                kalem.YazdirilanMiktar = decimal.Zero;
                kalem.Mars = 0;
                await this.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Undoes a swap. Clearing KalemAltIDDegisen makes GetMenu show the group's original item
        /// again, and the same reprint flags are reset as in MenuDegisimiYap.
        /// </summary>
        public async Task MenuDegisimGeriAl(int id, int kalemId)
        {
            try
            {
                var kalem = this.RestaurantAdisyonKalem
                .FirstOrDefault(k => k.ID == kalemId);
                var kalemAlt = this.RestaurantAdisyonKalemAlt
                .FirstOrDefault(ka => ka.ID == id);
                if (kalem == null || kalemAlt == null)
                {
                    return;
                }
                kalemAlt.KalemAltIDDegisen = null;
                kalemAlt.Yazdirildi = false;
                kalem.YazdirilanMiktar = decimal.Zero;
                kalem.Mars = 0;
                await this.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Moves all or part of a bill line to another table. The first procedure gives the target
        /// bill number and the second creates the moved line. Tracked edits then relink the line's
        /// menu components, payment and cash rows, recompute the target header's total, and close
        /// the source bill when no lines are left on it. Procedure calls act at once; the tracked
        /// edits are written only by the final SaveChangesAsync.
        /// </summary>
        public async Task TransferTableItem(TransferTableItemParams item)
        {
            try
            {
                // The first string returned for the target table and user is taken as that table's
                // bill number; with no row it is null.
                var adisyonNo = this.p_RestaurantMasaAktarMasaKontrol(item.YeniMasaId, item.Kullanici).FirstOrDefault();
                // The source bill is the open header on the old table that is neither deleted nor
                // cancelled. A null Silindi or IptalEdildi passes, but Acik must be exactly true.
                // The result is null when no header matches.
                var eskiAdisyonNo = this.RestaurantAdisyonUst.FirstOrDefault(u =>
                        u.MasaID == item.EskiMasaId &&
                        u.Silindi != true &&
                        u.IptalEdildi != true &&
                        u.Acik == true
                        )?.AdisyonNo;
                // The procedure returns the new line's id as a decimal. With no row, or a null id,
                // the value becomes -1 before conversion.
                var retId = this.pda_RestaurantMasaAktarKalem(item.Id, item.Miktar, item.Kullanici, item.YeniMasaId, adisyonNo).FirstOrDefault();
                var id = Convert.ToInt32(retId ?? -1m);
                // This repoints the menu sub-item rows' link from the moved source line to the new
                // line id. Every matching row is changed.
                foreach (var kalem in this.RestaurantAdisyonKalemAlt.Where(a => a.MasaID == item.EskiMasaId && a.AdisyonNo == eskiAdisyonNo && a.KalemID == item.Id).ToList())
                {
                    kalem.KalemID = id;
                }
                // Only a full move ("tum") carries the source line's first payment record over to
                // the new line id.
                if (item.Tip == "tum")
                {
                    var model = this.RestaurantOdemeKaydet.FirstOrDefault(o => o.KalemID == item.Id);
                    if (model != null)
                    {
                        model.KalemID = id;
                    }
                }
                // Runs after the new line exists, with the same source id, quantity and user as
                // the transfer call.
                await this.p_RestaurantMasaAktarKalemKontrol(item.Id, item.Miktar, item.Kullanici);
                // The moved line's sub-rows follow it to the new table.
                foreach (var kalemAlt in this.RestaurantAdisyonKalemAlt.Where((a) =>
                a.MasaID == item.EskiMasaId && a.AdisyonNo == eskiAdisyonNo && a.KalemID == item.Id).ToList())
                {
                    // The loop still finds the rows repointed above, because its filter runs in
                    // SQL against the stored KalemID, which the unsaved edit has not changed yet.
                    // EF hands back the same tracked objects, so they end up with both the new
                    // line id and the new table.
                    kalemAlt.MasaID = item.YeniMasaId;
                }
                // Reads the target header. If no header matches, this is null and the next
                // statements throw NullReferenceException.
                var adisyon = this.RestaurantAdisyonUst.FirstOrDefault(u =>
                        u.Silindi != true &&
                        u.MasaID == item.YeniMasaId &&
                        u.AdisyonNo == adisyonNo
                        );
                // eskiAdisyon is the same object as adisyon, the target header, so code that later
                // reads eskiAdisyon.AdisyonNo gets the target bill number.
                var eskiAdisyon = adisyon;
                // The total is summed in SQL over the target bill's non-deleted lines. It includes
                // the line the procedure just created but none of this method's unsaved edits.
                adisyon.Tutar = this.RestaurantAdisyonKalem
                    .Where(
                        k => k.Silindi != true &&
                        k.MasaID == item.YeniMasaId &&
                        k.AdisyonNo == adisyonNo
                    ).Sum(k => k.Tutar);
                
                // Counts the source bill's lines that are not deleted and still have a positive
                // quantity; when none remain, the source bill is closed.
                var tableItemCount = this.RestaurantAdisyonKalem.Count(k => 
                        k.Silindi != true &&
                        k.MasaID == item.EskiMasaId &&
                        k.AdisyonNo == eskiAdisyonNo &&
                        k.Miktar > 0
                );

                if (tableItemCount == 0)
                {
                    // ToList forces the deferred SqlQuery to execute; without enumeration the
                    // closing procedure would not run.
                    this.p_RestaurantAdisyonKapat(item.EskiMasaId, eskiAdisyonNo).ToList();
                }

                if (item.Tip == "tum")
                {
                    var kasa = this.RestaurantAdisyonKasa.FirstOrDefault(k => 
                        k.MasaID == item.EskiMasaId && 
                        k.AdisyonNo == eskiAdisyonNo);
                    if (kasa != null)
                    {
                        // For a full move, the source bill's first cash row moves to the target
                        // table and, through eskiAdisyon, to the target bill number.
                        kasa.MasaID = item.YeniMasaId;
                        kasa.AdisyonNo = eskiAdisyon.AdisyonNo;
                    }
                }
                // Both bills' totals are recalculated by procedure before the tracked changes are
                // saved, so the Tutar assigned above is written after both recalculations.
                await this.p_RestaurantAdisyonTutarGuncelle(item.EskiMasaId, eskiAdisyonNo);
                await this.p_RestaurantAdisyonTutarGuncelle(item.YeniMasaId, adisyon.AdisyonNo);
                await this.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks for the file first in the working directory and then in its parent, joining the
        /// parts with a backslash. Example: a working directory X\bin checks X\bin\name, then
        /// X\name. When neither exists, the exception names the parent-directory path.
        /// </summary>
        static string GetUtilsPath(string assemblyName)
        {
            var path = $"{Environment.CurrentDirectory}\\{assemblyName}";
            if (File.Exists(path))
            {
                return path;
            }
            path = $"{Directory.GetParent(Environment.CurrentDirectory)}\\{assemblyName}";
            if (File.Exists(path))
            {
                return path;
            }
            throw new FileNotFoundException(path);
        }

        /// <summary>
        /// Resolves the utility DLL's path and loads the assembly from that file. GetMethod calls
        /// this every time it looks up the print method.
        /// </summary>
        static Assembly LoadUtils()
        {
            var path = GetUtilsPath("MineTra.dll");
            if (!File.Exists(path))
            {
                throw new FileNotFoundException(path);
            }
            try
            {
                return Assembly.UnsafeLoadFrom(path);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Prints the bill for one table through the reflected utility method, using a command
        /// bound to this context's connection, and then marks the matching open header as printed.
        /// The connection is opened here and closed once the utility returns, before EF runs its
        /// own query. A failure whose inner exception mentions pd_SirketBilgisi becomes an
        /// InvalidDataException with a user-facing message; other failures are rethrown.
        /// </summary>
        public async Task PrintCheck(string sifre, int masaId, string adisyonNo, string sirketKodu)
        {
            try
            {
                // The context's own connection is reused, so the utility works against the same
                // database and login as EF.
                var conn = Database.Connection as SqlConnection;
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn
                };
                await conn.OpenAsync();
                var method = GetMethod();
                if (method == null) { throw new InvalidOperationException("fn"); }
                // Arguments are passed by position to the ten-parameter method. The first packs
                // table and bill as "masaId|adisyonNo"; for example, 12 and "A7" give "12|A7".
                method.Invoke(null, new object[] { $"{masaId}|{adisyonNo}", "IDRestaurantYazdir", true, cmd, "admin", sirketKodu, 1, "", null, 0 });
                conn.Close();
                // Only an open header that is neither deleted nor cancelled is marked. If none
                // matches, the save still runs, with nothing from this method to write.
                var entity = RestaurantAdisyonUst.FirstOrDefault(a => a.MasaID == masaId && a.AdisyonNo == adisyonNo && a.Acik == true && a.Silindi != true && a.IptalEdildi != true);
                if (entity != null)
                {
                    entity.Yazdirildi = true;
                }
                await SaveChangesAsync();
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside an invoked method arrive wrapped in
                // TargetInvocationException, so the check reads InnerException; a missing inner
                // exception counts as no match.
                if (ex.InnerException?.Message.Contains("'pd_SirketBilgisi'")??false)
                {
                    throw new InvalidDataException("Kullanıcı için firma tanımanmamış");
                }
                throw;
            }
        }

        /// <summary>
        /// Loads the assembly, gets the utility type by its full name, and returns the first public
        /// method with the expected name and exactly ten parameters; First throws
        /// InvalidOperationException if no overload fits. Nothing is cached, so each print repeats
        /// the load and the lookup.
        /// </summary>
        static System.Reflection.MethodInfo GetMethod()
        {
            var assembly = LoadUtils();
            if (assembly == null) { throw new InvalidOperationException("MineTra"); }
            var type = assembly.GetType("MineTra.YKUtilss");
            if (type == null) { throw new InvalidOperationException("MineTra.YKUtilss"); }
            return type.GetMethods().Where(m => m.Name == "HizliMenuOnizleme").Where(m => m.GetParameters().Count() == 10).First();
        }

        /// <summary>
        /// Prints a bill's lines and records them as printed. With tekrar, printed quantities and
        /// component flags are reset first, so everything prints again. mars selects the print
        /// variant in InternalPrint, and only mars 0 marks the lines as fully printed afterwards.
        /// </summary>
        public async Task PrintBillItems(int masaId, string adisyonNo, string sirketKodu, bool tekrar = false, int mars = 0, string kisit = "", int buttonID = 0)
        {
            try
            {
                var entities = this.RestaurantAdisyonKalem.Where(k => k.MasaID == masaId && k.AdisyonNo == adisyonNo);
                // The entity reset and the raw UPDATE are saved before printing, so the utility,
                // which reads through its own command, sees the cleared values.
                if (tekrar)
                {
                    foreach (var entity in entities)
                    {
                        entity.YazdirilanMiktar = 0; 
                    }
                    // This UPDATE goes straight to the database and bypasses the change tracker.
                    this.Database.ExecuteSqlCommand("UPDATE RestaurantAdisyonKalemAlt SET Yazdirildi = 0 WHERE AdisyonNo = @AdisyonNo and MasaID = @MasaID",
                        Param<string>("AdisyonNo", adisyonNo), Param<int>("MasaID", masaId));
                    await this.SaveChangesAsync();
                }
                // Printing sits between the resets and the printed-quantity update, so a print
                // failure jumps to the catch and leaves the quantities unmarked.
                InternalPrint(masaId, adisyonNo, sirketKodu, mars, kisit, buttonID);
                if (mars == 0)
                {
                    // This UPDATE filters by bill number only, so lines with that number on any
                    // table are set to their full quantity.
                    this.Database.ExecuteSqlCommand("UPDATE RestaurantAdisyonKalem SET YazdirilanMiktar = Miktar WHERE AdisyonNo = @AdisyonNo",
                        Param<string>("AdisyonNo", adisyonNo));
                }
                // The tracked rows reset above were already saved, so this save does not write
                // their zero back over the UPDATE.
                await this.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                if (ex.InnerException?.Message.Contains("'pd_SirketBilgisi'")??false)
                {
                    throw new InvalidDataException("Kullanıcı için firma tanımlanmamış");
                }
                throw;
            }
        }

        /// <summary>
        /// Runs one print variant on this context's connection, which is opened just before the
        /// call and closed after it. The cases differ in how the first argument is built, in the
        /// fixed second string, and in the last argument, which repeats mars. Example with masaId
        /// 12 and adisyonNo "A7": mars 0 sends "12|A7#admin", mars 2 with buttonID 3 sends
        /// "12|A7|admin|3", mars 15 sends "12|A7|admin", and mars 7 with kisit K sends
        /// "12|A7|admin|K". Any other mars prints nothing.
        /// </summary>
        void InternalPrint(int masaId, string adisyonNo, string sirketKodu, int mars, string kisit, int buttonID)
        {
            var conn = Database.Connection as SqlConnection;
            SqlCommand cmd = new SqlCommand
            {
                Connection = conn
            };
            var method = GetMethod();
            if (method == null) { throw new InvalidOperationException("fn"); }
            // The connection is fully open before the utility receives the command.
            conn.Open();
            switch (mars)
            {
                case 0:
                    method.Invoke(null, new object[] { $"{masaId}|{adisyonNo}#admin", "IDRestaurantYazdirMutfak", true, cmd, "admin", sirketKodu, 1, "", null, 0 });
                    break;
                case 2:
                    method.Invoke(null, new object[] { $"{masaId}|{adisyonNo}|admin|{buttonID}", "IDRestaurantYazdirMutfak", true, cmd, "admin", sirketKodu, 1, "", null, 2 });
                    break;
                case 15:
                    method.Invoke(null, new object[] { $"{masaId}|{adisyonNo}|admin", "MarsGenelAdisyonYazdir", true, cmd, "admin", sirketKodu, 1, "", null, 15 });
                    break;
                case 7:
                    method.Invoke(null, new object[] { $"{masaId}|{adisyonNo}|admin|{kisit}", "IDRestaurantYazdirMutfak", true, cmd, "admin", sirketKodu, 1, "", null, 7 });
                    break;
            }
            conn.Close();
        }
        /// <summary>
        /// Like the other SqlQuery wrappers, this builds a deferred query. The procedure runs each
        /// time the result is enumerated, and any LINQ applied to the returned IQueryable runs in
        /// memory over its rows.
        /// </summary>
        public virtual IQueryable<p_CariGenelBilgileriGetir_Result> p_CariGenelBilgileriGetir(Nullable<int> iD)
        {
            return this.Database.SqlQuery<p_CariGenelBilgileriGetir_Result>("p_CariGenelBilgileriGetir @ID", new object[] { 
                Param<int>("ID",iD) }).AsQueryable();
        }
    
        public virtual IQueryable<p_RestaurantAdisyonKalemleriGetir_Result> p_RestaurantAdisyonKalemleriGetir(Nullable<int> masaID, string adisyonNo)
        {
            return this.Database.SqlQuery<p_RestaurantAdisyonKalemleriGetir_Result>("p_RestaurantAdisyonKalemleriGetir @MasaID, @AdisyonNo", new object[] { 
                Param<int>("MasaID",masaID), 
                Param<String>("AdisyonNo",adisyonNo) }).AsQueryable();
        }
    
        /// <summary>
        /// The group id is sent under the parameter name GrupKodID.
        /// </summary>
        public virtual IQueryable<p_RestaurantMasalariCekMasaPDA_Restult> p_RestaurantMasalariCekMasaPDA(Nullable<int> grupID)
        {
            return this.Database.SqlQuery<p_RestaurantMasalariCekMasaPDA_Restult>("p_RestaurantMasalariCekMasaPDA @GrupKodID", new object[] { 
                Param<string>("GrupKodID",grupID) }).AsQueryable();
        }
    
        public virtual IQueryable<p_DizaynGetir_Result> p_DizaynGetir(Nullable<int> iD, string dizaynKodu, string kullanici)
        {
            return this.Database.SqlQuery<p_DizaynGetir_Result>("p_DizaynGetir @ID, @DizaynKodu, @Kullanici", new object[] { 
                Param<int>("ID",iD), 
                Param<string>("DizaynKodu",dizaynKodu),
                Param<string>("Kullanici",kullanici) }).AsQueryable();
        }
    
        /// <summary>
        /// Follows the ObjectParameter pattern shared by the ExecuteFunction wrappers. A value
        /// becomes a parameter carrying it, while null becomes a parameter of the declared type
        /// with no value, which is sent as NULL. ExecuteFunction without a type argument returns
        /// the affected-row count reported for the call.
        /// </summary>
        public virtual int p_fat_CariHareketiKaydet(Nullable<int> faturaID, Nullable<int> subeID, Nullable<int> cariID, Nullable<System.DateTime> tarih, Nullable<System.DateTime> vadeTarihi, string fisNo, string hareketTipi, string bA, Nullable<decimal> borc, Nullable<decimal> alacak, Nullable<decimal> dovizBorc, Nullable<decimal> dovizAlacak, string aciklama, Nullable<decimal> kur, string dovizID, Nullable<int> plasiyerID, string kayitYapanKullanici, string tip, string islem, Nullable<int> grupKodu1ID, Nullable<bool> dovizHareketineIsle)
        {
            var faturaIDParameter = faturaID.HasValue ?
                new ObjectParameter("FaturaID", faturaID) :
                new ObjectParameter("FaturaID", typeof(int));
    
            var subeIDParameter = subeID.HasValue ?
                new ObjectParameter("SubeID", subeID) :
                new ObjectParameter("SubeID", typeof(int));
    
            var cariIDParameter = cariID.HasValue ?
                new ObjectParameter("CariID", cariID) :
                new ObjectParameter("CariID", typeof(int));
    
            var tarihParameter = tarih.HasValue ?
                new ObjectParameter("Tarih", tarih) :
                new ObjectParameter("Tarih", typeof(System.DateTime));
    
            var vadeTarihiParameter = vadeTarihi.HasValue ?
                new ObjectParameter("VadeTarihi", vadeTarihi) :
                new ObjectParameter("VadeTarihi", typeof(System.DateTime));
    
            var fisNoParameter = fisNo != null ?
                new ObjectParameter("FisNo", fisNo) :
                new ObjectParameter("FisNo", typeof(string));
    
            var hareketTipiParameter = hareketTipi != null ?
                new ObjectParameter("HareketTipi", hareketTipi) :
                new ObjectParameter("HareketTipi", typeof(string));
    
            var bAParameter = bA != null ?
                new ObjectParameter("BA", bA) :
                new ObjectParameter("BA", typeof(string));
    
            var borcParameter = borc.HasValue ?
                new ObjectParameter("Borc", borc) :
                new ObjectParameter("Borc", typeof(decimal));
    
            var alacakParameter = alacak.HasValue ?
                new ObjectParameter("Alacak", alacak) :
                new ObjectParameter("Alacak", typeof(decimal));
    
            var dovizBorcParameter = dovizBorc.HasValue ?
                new ObjectParameter("DovizBorc", dovizBorc) :
                new ObjectParameter("DovizBorc", typeof(decimal));
    
            var dovizAlacakParameter = dovizAlacak.HasValue ?
                new ObjectParameter("DovizAlacak", dovizAlacak) :
                new ObjectParameter("DovizAlacak", typeof(decimal));
    
            var aciklamaParameter = aciklama != null ?
                new ObjectParameter("Aciklama", aciklama) :
                new ObjectParameter("Aciklama", typeof(string));
    
            var kurParameter = kur.HasValue ?
                new ObjectParameter("Kur", kur) :
                new ObjectParameter("Kur", typeof(decimal));
    
            var dovizIDParameter = dovizID != null ?
                new ObjectParameter("DovizID", dovizID) :
                new ObjectParameter("DovizID", typeof(string));
    
            var plasiyerIDParameter = plasiyerID.HasValue ?
                new ObjectParameter("PlasiyerID", plasiyerID) :
                new ObjectParameter("PlasiyerID", typeof(int));
    
            var kayitYapanKullaniciParameter = kayitYapanKullanici != null ?
                new ObjectParameter("KayitYapanKullanici", kayitYapanKullanici) :
                new ObjectParameter("KayitYapanKullanici", typeof(string));
    
            var tipParameter = tip != null ?
                new ObjectParameter("Tip", tip) :
                new ObjectParameter("Tip", typeof(string));
    
            var islemParameter = islem != null ?
                new ObjectParameter("Islem", islem) :
                new ObjectParameter("Islem", typeof(string));
    
            var grupKodu1IDParameter = grupKodu1ID.HasValue ?
                new ObjectParameter("GrupKodu1ID", grupKodu1ID) :
                new ObjectParameter("GrupKodu1ID", typeof(int));
    
            var dovizHareketineIsleParameter = dovizHareketineIsle.HasValue ?
                new ObjectParameter("DovizHareketineIsle", dovizHareketineIsle) :
                new ObjectParameter("DovizHareketineIsle", typeof(bool));
    
            // The parameters reach ExecuteFunction in the same order they were built above.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("p_fat_CariHareketiKaydet", faturaIDParameter, subeIDParameter, cariIDParameter, tarihParameter, vadeTarihiParameter, fisNoParameter, hareketTipiParameter, bAParameter, borcParameter, alacakParameter, dovizBorcParameter, dovizAlacakParameter, aciklamaParameter, kurParameter, dovizIDParameter, plasiyerIDParameter, kayitYapanKullaniciParameter, tipParameter, islemParameter, grupKodu1IDParameter, dovizHareketineIsleParameter);
        }
    
        /// <summary>
        /// Returns the procedure's string rows as an ObjectResult, which can be enumerated only
        /// once.
        /// </summary>
        public virtual ObjectResult<string> p_fat_FaturaNoOlustur(Nullable<int> iD, string tIP)
        {
            var iDParameter = iD.HasValue ?
                new ObjectParameter("ID", iD) :
                new ObjectParameter("ID", typeof(int));
    
            var tIPParameter = tIP != null ?
                new ObjectParameter("TIP", tIP) :
                new ObjectParameter("TIP", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("p_fat_FaturaNoOlustur", iDParameter, tIPParameter);
        }
    
        /// <summary>
        /// Uses the same pattern: each argument becomes an ObjectParameter, null ones typed and
        /// empty, and the nullable int rows come back as a single-pass ObjectResult.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> p_fat_KapaliFaturaKismi(Nullable<int> subeID, string hareketTipi, Nullable<int> iD, Nullable<int> ustID, Nullable<int> kodID, string kod, string isim, Nullable<decimal> tutar, string tur, Nullable<System.DateTime> tarih, string kullanici, Nullable<int> cariID, string tip, Nullable<int> grupKodu1ID, string aciklama)
        {
            var subeIDParameter = subeID.HasValue ?
                new ObjectParameter("SubeID", subeID) :
                new ObjectParameter("SubeID", typeof(int));
    
            var hareketTipiParameter = hareketTipi != null ?
                new ObjectParameter("HareketTipi", hareketTipi) :
                new ObjectParameter("HareketTipi", typeof(string));
    
            var iDParameter = iD.HasValue ?
                new ObjectParameter("ID", iD) :
                new ObjectParameter("ID", typeof(int));
    
            var ustIDParameter = ustID.HasValue ?
                new ObjectParameter("UstID", ustID) :
                new ObjectParameter("UstID", typeof(int));
    
            var kodIDParameter = kodID.HasValue ?
                new ObjectParameter("KodID", kodID) :
                new ObjectParameter("KodID", typeof(int));
    
            var kodParameter = kod != null ?
                new ObjectParameter("Kod", kod) :
                new ObjectParameter("Kod", typeof(string));
    
            var isimParameter = isim != null ?
                new ObjectParameter("Isim", isim) :
                new ObjectParameter("Isim", typeof(string));
    
            var tutarParameter = tutar.HasValue ?
                new ObjectParameter("Tutar", tutar) :
                new ObjectParameter("Tutar", typeof(decimal));
    
            var turParameter = tur != null ?
                new ObjectParameter("Tur", tur) :
                new ObjectParameter("Tur", typeof(string));
    
            var tarihParameter = tarih.HasValue ?
                new ObjectParameter("Tarih", tarih) :
                new ObjectParameter("Tarih", typeof(System.DateTime));
    
            var kullaniciParameter = kullanici != null ?
                new ObjectParameter("Kullanici", kullanici) :
                new ObjectParameter("Kullanici", typeof(string));
    
            var cariIDParameter = cariID.HasValue ?
                new ObjectParameter("CariID", cariID) :
                new ObjectParameter("CariID", typeof(int));
    
            var tipParameter = tip != null ?
                new ObjectParameter("Tip", tip) :
                new ObjectParameter("Tip", typeof(string));
    
            var grupKodu1IDParameter = grupKodu1ID.HasValue ?
                new ObjectParameter("GrupKodu1ID", grupKodu1ID) :
                new ObjectParameter("GrupKodu1ID", typeof(int));
    
            var aciklamaParameter = aciklama != null ?
                new ObjectParameter("Aciklama", aciklama) :
                new ObjectParameter("Aciklama", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("p_fat_KapaliFaturaKismi", subeIDParameter, hareketTipiParameter, iDParameter, ustIDParameter, kodIDParameter, kodParameter, isimParameter, tutarParameter, turParameter, tarihParameter, kullaniciParameter, cariIDParameter, tipParameter, grupKodu1IDParameter, aciklamaParameter);
        }
    
        /// <summary>
        /// Runs at once through FirstOrDefault and returns the first price row, or null when the
        /// procedure returns none. The account id is sent as an int despite the string type
        /// argument.
        /// </summary>
        public virtual Nullable<decimal> p_fat_StokFiyatGetir(string stokKod, string birimKodu, Nullable<int> cariID, string tip)
        {
            return this.Database.SqlQuery<Nullable<decimal>>("p_fat_StokFiyatGetir @StokKod, @BirimKodu, @CariID, @Tip", new object[] { 
                Param<string>("StokKod",stokKod),
                Param<string>("BirimKodu",birimKodu),
                Param<string>("CariID",cariID),
                Param<string>("Tip",tip)}).FirstOrDefault();
        }
    
        /// <summary>
        /// Turns each argument into an ObjectParameter in the same way, with null arguments typed
        /// and empty. The procedure's nullable decimal rows come back as a single-pass
        /// ObjectResult.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> p_fat_StokHareketiKaydet(Nullable<int> ustID, Nullable<int> stokHareketleriID, Nullable<int> subeID, string stokID, string stokIsim, Nullable<System.DateTime> islemTarihi, string belgeNo, string belgeTipi, Nullable<int> depoID, Nullable<int> plasiyer, string gC, Nullable<decimal> miktar, string birim, Nullable<decimal> temelMiktar, string temelBirim, Nullable<decimal> fiyat, Nullable<decimal> tutar, Nullable<decimal> dovizFiyat, string dovizID, Nullable<decimal> dovizTutar, string aciklama, string kayitYapanKullanici, Nullable<decimal> kur, Nullable<decimal> kdv, string kdvDahil, Nullable<decimal> iskonto1, Nullable<decimal> iskonto2, Nullable<decimal> iskonto3, Nullable<decimal> iskonto4, Nullable<decimal> iskonto5, Nullable<decimal> iskonto6, Nullable<int> vade, Nullable<int> tevkifatPay, Nullable<int> tevkifatPayda, string aciklama1, string aciklama2, string aciklama3, string aciklama4, Nullable<decimal> kdvliBirimFiyat, Nullable<decimal> kdvliTutar, Nullable<decimal> indirimliTutar, Nullable<decimal> indirimTutari, Nullable<decimal> kdvTutari, Nullable<bool> islenmis, Nullable<int> sira, Nullable<int> gercekSira, string seri, string tip, Nullable<int> baglantiID, string barkod, Nullable<decimal> kdvliIndirimliTutar, Nullable<int> grupKodu1ID, Nullable<decimal> kdvsizBirimFiyat, Nullable<decimal> kdvsizIndirimliBirimFiyat, Nullable<decimal> otv, Nullable<decimal> otvliBirimFiyat, Nullable<decimal> otvliTutar, Nullable<decimal> otvTutari)
        {
            var ustIDParameter = ustID.HasValue ?
                new ObjectParameter("UstID", ustID) :
                new ObjectParameter("UstID", typeof(int));
    
            var stokHareketleriIDParameter = stokHareketleriID.HasValue ?
                new ObjectParameter("StokHareketleriID", stokHareketleriID) :
                new ObjectParameter("StokHareketleriID", typeof(int));
    
            var subeIDParameter = subeID.HasValue ?
                new ObjectParameter("SubeID", subeID) :
                new ObjectParameter("SubeID", typeof(int));
    
            var stokIDParameter = stokID != null ?
                new ObjectParameter("StokID", stokID) :
                new ObjectParameter("StokID", typeof(string));
    
            var stokIsimParameter = stokIsim != null ?
                new ObjectParameter("StokIsim", stokIsim) :
                new ObjectParameter("StokIsim", typeof(string));
    
            var islemTarihiParameter = islemTarihi.HasValue ?
                new ObjectParameter("IslemTarihi", islemTarihi) :
                new ObjectParameter("IslemTarihi", typeof(System.DateTime));
    
            var belgeNoParameter = belgeNo != null ?
                new ObjectParameter("BelgeNo", belgeNo) :
                new ObjectParameter("BelgeNo", typeof(string));
    
            var belgeTipiParameter = belgeTipi != null ?
                new ObjectParameter("BelgeTipi", belgeTipi) :
                new ObjectParameter("BelgeTipi", typeof(string));
    
            var depoIDParameter = depoID.HasValue ?
                new ObjectParameter("DepoID", depoID) :
                new ObjectParameter("DepoID", typeof(int));
    
            var plasiyerParameter = plasiyer.HasValue ?
                new ObjectParameter("Plasiyer", plasiyer) :
                new ObjectParameter("Plasiyer", typeof(int));
    
            var gCParameter = gC != null ?
                new ObjectParameter("GC", gC) :
                new ObjectParameter("GC", typeof(string));
    
            var miktarParameter = miktar.HasValue ?
                new ObjectParameter("Miktar", miktar) :
                new ObjectParameter("Miktar", typeof(decimal));
    
            var birimParameter = birim != null ?
                new ObjectParameter("Birim", birim) :
                new ObjectParameter("Birim", typeof(string));
    
            var temelMiktarParameter = temelMiktar.HasValue ?
                new ObjectParameter("TemelMiktar", temelMiktar) :
                new ObjectParameter("TemelMiktar", typeof(decimal));
    
            var temelBirimParameter = temelBirim != null ?
                new ObjectParameter("TemelBirim", temelBirim) :
                new ObjectParameter("TemelBirim", typeof(string));
    
            var fiyatParameter = fiyat.HasValue ?
                new ObjectParameter("Fiyat", fiyat) :
                new ObjectParameter("Fiyat", typeof(decimal));
    
            var tutarParameter = tutar.HasValue ?
                new ObjectParameter("Tutar", tutar) :
                new ObjectParameter("Tutar", typeof(decimal));
    
            var dovizFiyatParameter = dovizFiyat.HasValue ?
                new ObjectParameter("DovizFiyat", dovizFiyat) :
                new ObjectParameter("DovizFiyat", typeof(decimal));
    
            var dovizIDParameter = dovizID != null ?
                new ObjectParameter("DovizID", dovizID) :
                new ObjectParameter("DovizID", typeof(string));
    
            var dovizTutarParameter = dovizTutar.HasValue ?
                new ObjectParameter("DovizTutar", dovizTutar) :
                new ObjectParameter("DovizTutar", typeof(decimal));
    
            var aciklamaParameter = aciklama != null ?
                new ObjectParameter("Aciklama", aciklama) :
                new ObjectParameter("Aciklama", typeof(string));
    
            var kayitYapanKullaniciParameter = kayitYapanKullanici != null ?
                new ObjectParameter("KayitYapanKullanici", kayitYapanKullanici) :
                new ObjectParameter("KayitYapanKullanici", typeof(string));
    
            var kurParameter = kur.HasValue ?
                new ObjectParameter("Kur", kur) :
                new ObjectParameter("Kur", typeof(decimal));
    
            var kdvParameter = kdv.HasValue ?
                new ObjectParameter("Kdv", kdv) :
                new ObjectParameter("Kdv", typeof(decimal));
    
            var kdvDahilParameter = kdvDahil != null ?
                new ObjectParameter("KdvDahil", kdvDahil) :
                new ObjectParameter("KdvDahil", typeof(string));
    
            var iskonto1Parameter = iskonto1.HasValue ?
                new ObjectParameter("Iskonto1", iskonto1) :
                new ObjectParameter("Iskonto1", typeof(decimal));
    
            var iskonto2Parameter = iskonto2.HasValue ?
                new ObjectParameter("Iskonto2", iskonto2) :
                new ObjectParameter("Iskonto2", typeof(decimal));
    
            var iskonto3Parameter = iskonto3.HasValue ?
                new ObjectParameter("Iskonto3", iskonto3) :
                new ObjectParameter("Iskonto3", typeof(decimal));
    
            var iskonto4Parameter = iskonto4.HasValue ?
                new ObjectParameter("Iskonto4", iskonto4) :
                new ObjectParameter("Iskonto4", typeof(decimal));
    
            var iskonto5Parameter = iskonto5.HasValue ?
                new ObjectParameter("Iskonto5", iskonto5) :
                new ObjectParameter("Iskonto5", typeof(decimal));
    
            var iskonto6Parameter = iskonto6.HasValue ?
                new ObjectParameter("Iskonto6", iskonto6) :
                new ObjectParameter("Iskonto6", typeof(decimal));
    
            var vadeParameter = vade.HasValue ?
                new ObjectParameter("Vade", vade) :
                new ObjectParameter("Vade", typeof(int));
    
            var tevkifatPayParameter = tevkifatPay.HasValue ?
                new ObjectParameter("TevkifatPay", tevkifatPay) :
                new ObjectParameter("TevkifatPay", typeof(int));
    
            var tevkifatPaydaParameter = tevkifatPayda.HasValue ?
                new ObjectParameter("TevkifatPayda", tevkifatPayda) :
                new ObjectParameter("TevkifatPayda", typeof(int));
    
            var aciklama1Parameter = aciklama1 != null ?
                new ObjectParameter("Aciklama1", aciklama1) :
                new ObjectParameter("Aciklama1", typeof(string));
    
            var aciklama2Parameter = aciklama2 != null ?
                new ObjectParameter("Aciklama2", aciklama2) :
                new ObjectParameter("Aciklama2", typeof(string));
    
            var aciklama3Parameter = aciklama3 != null ?
                new ObjectParameter("Aciklama3", aciklama3) :
                new ObjectParameter("Aciklama3", typeof(string));
    
            var aciklama4Parameter = aciklama4 != null ?
                new ObjectParameter("Aciklama4", aciklama4) :
                new ObjectParameter("Aciklama4", typeof(string));
    
            var kdvliBirimFiyatParameter = kdvliBirimFiyat.HasValue ?
                new ObjectParameter("KdvliBirimFiyat", kdvliBirimFiyat) :
                new ObjectParameter("KdvliBirimFiyat", typeof(decimal));
    
            var kdvliTutarParameter = kdvliTutar.HasValue ?
                new ObjectParameter("KdvliTutar", kdvliTutar) :
                new ObjectParameter("KdvliTutar", typeof(decimal));
    
            var indirimliTutarParameter = indirimliTutar.HasValue ?
                new ObjectParameter("IndirimliTutar", indirimliTutar) :
                new ObjectParameter("IndirimliTutar", typeof(decimal));
    
            var indirimTutariParameter = indirimTutari.HasValue ?
                new ObjectParameter("IndirimTutari", indirimTutari) :
                new ObjectParameter("IndirimTutari", typeof(decimal));
    
            var kdvTutariParameter = kdvTutari.HasValue ?
                new ObjectParameter("KdvTutari", kdvTutari) :
                new ObjectParameter("KdvTutari", typeof(decimal));
    
            var islenmisParameter = islenmis.HasValue ?
                new ObjectParameter("Islenmis", islenmis) :
                new ObjectParameter("Islenmis", typeof(bool));
    
            var siraParameter = sira.HasValue ?
                new ObjectParameter("Sira", sira) :
                new ObjectParameter("Sira", typeof(int));
    
            var gercekSiraParameter = gercekSira.HasValue ?
                new ObjectParameter("GercekSira", gercekSira) :
                new ObjectParameter("GercekSira", typeof(int));
    
            var seriParameter = seri != null ?
                new ObjectParameter("Seri", seri) :
                new ObjectParameter("Seri", typeof(string));
    
            var tipParameter = tip != null ?
                new ObjectParameter("Tip", tip) :
                new ObjectParameter("Tip", typeof(string));
    
            var baglantiIDParameter = baglantiID.HasValue ?
                new ObjectParameter("BaglantiID", baglantiID) :
                new ObjectParameter("BaglantiID", typeof(int));
    
            var barkodParameter = barkod != null ?
                new ObjectParameter("Barkod", barkod) :
                new ObjectParameter("Barkod", typeof(string));
    
            var kdvliIndirimliTutarParameter = kdvliIndirimliTutar.HasValue ?
                new ObjectParameter("KdvliIndirimliTutar", kdvliIndirimliTutar) :
                new ObjectParameter("KdvliIndirimliTutar", typeof(decimal));
    
            var grupKodu1IDParameter = grupKodu1ID.HasValue ?
                new ObjectParameter("GrupKodu1ID", grupKodu1ID) :
                new ObjectParameter("GrupKodu1ID", typeof(int));
    
            var kdvsizBirimFiyatParameter = kdvsizBirimFiyat.HasValue ?
                new ObjectParameter("KdvsizBirimFiyat", kdvsizBirimFiyat) :
                new ObjectParameter("KdvsizBirimFiyat", typeof(decimal));
    
            var kdvsizIndirimliBirimFiyatParameter = kdvsizIndirimliBirimFiyat.HasValue ?
                new ObjectParameter("KdvsizIndirimliBirimFiyat", kdvsizIndirimliBirimFiyat) :
                new ObjectParameter("KdvsizIndirimliBirimFiyat", typeof(decimal));
    
            var otvParameter = otv.HasValue ?
                new ObjectParameter("Otv", otv) :
                new ObjectParameter("Otv", typeof(decimal));
    
            var otvliBirimFiyatParameter = otvliBirimFiyat.HasValue ?
                new ObjectParameter("OtvliBirimFiyat", otvliBirimFiyat) :
                new ObjectParameter("OtvliBirimFiyat", typeof(decimal));
    
            var otvliTutarParameter = otvliTutar.HasValue ?
                new ObjectParameter("OtvliTutar", otvliTutar) :
                new ObjectParameter("OtvliTutar", typeof(decimal));
    
            var otvTutariParameter = otvTutari.HasValue ?
                new ObjectParameter("OtvTutari", otvTutari) :
                new ObjectParameter("OtvTutari", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("p_fat_StokHareketiKaydet", ustIDParameter, stokHareketleriIDParameter, subeIDParameter, stokIDParameter, stokIsimParameter, islemTarihiParameter, belgeNoParameter, belgeTipiParameter, depoIDParameter, plasiyerParameter, gCParameter, miktarParameter, birimParameter, temelMiktarParameter, temelBirimParameter, fiyatParameter, tutarParameter, dovizFiyatParameter, dovizIDParameter, dovizTutarParameter, aciklamaParameter, kayitYapanKullaniciParameter, kurParameter, kdvParameter, kdvDahilParameter, iskonto1Parameter, iskonto2Parameter, iskonto3Parameter, iskonto4Parameter, iskonto5Parameter, iskonto6Parameter, vadeParameter, tevkifatPayParameter, tevkifatPaydaParameter, aciklama1Parameter, aciklama2Parameter, aciklama3Parameter, aciklama4Parameter, kdvliBirimFiyatParameter, kdvliTutarParameter, indirimliTutarParameter, indirimTutariParameter, kdvTutariParameter, islenmisParameter, siraParameter, gercekSiraParameter, seriParameter, tipParameter, baglantiIDParameter, barkodParameter, kdvliIndirimliTutarParameter, grupKodu1IDParameter, kdvsizBirimFiyatParameter, kdvsizIndirimliBirimFiyatParameter, otvParameter, otvliBirimFiyatParameter, otvliTutarParameter, otvTutariParameter);
        }
    
        /// <summary>
        /// Sends the date range and user for the report; null dates go as typed NULLs.
        /// </summary>
        public virtual ObjectResult<p_GunSonuRaporu_Result> p_GunSonuRaporu(Nullable<System.DateTime> tarih1, Nullable<System.DateTime> tarih2, string kullanici)
        {
            var tarih1Parameter = tarih1.HasValue ?
                new ObjectParameter("Tarih1", tarih1) :
                new ObjectParameter("Tarih1", typeof(System.DateTime));
    
            var tarih2Parameter = tarih2.HasValue ?
                new ObjectParameter("Tarih2", tarih2) :
                new ObjectParameter("Tarih2", typeof(System.DateTime));
    
            var kullaniciParameter = kullanici != null ?
                new ObjectParameter("Kullanici", kullanici) :
                new ObjectParameter("Kullanici", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<p_GunSonuRaporu_Result>("p_GunSonuRaporu", tarih1Parameter, tarih2Parameter, kullaniciParameter);
        }
    
        /// <summary>
        /// Lists the unit names of a stock item as deferred string rows.
        /// </summary>
        public virtual IQueryable<string> p_HizliSatisUrunListesiBirimGetir(Nullable<int> stokID)
        {
            return this.Database.SqlQuery<string>("p_HizliSatisUrunListesiBirimGetir @StokID", new object[] { 
                                                    Param<int>("StokID", stokID) }).AsQueryable();
        }
    
        /// <summary>
        /// Both the menu inserts and the plain-item inserts end here. Single either assigns retVal
        /// or throws, so every path returns the procedure's id or raises an exception.
        /// </summary>
        public virtual int p_RestaurantAdisyonKalemEkle(Nullable<int> masaID, string adisyonNo, Nullable<int> stokId, string stokKod, string stokIsim, string birim, Nullable<decimal> miktar, Nullable<decimal> fiyat, Nullable<decimal> tutar, Nullable<decimal> indirim, string aciklama, string kayitYapanKullanici, Nullable<bool> kumuleEt, Nullable<int> orderIndex, Nullable<int> parentIndex)
        {
            int retVal = -1;
            try
            {
                // The procedure's single result row is the id of the new or accumulated line. Any
                // exception, including a result with zero or several rows, is passed to the
                // caller.
                retVal = this.Database.SqlQuery<int>("EXEC p_RestaurantAdisyonKalemEkle @MasaID, @AdisyonNo, @StokId, @StokKod, @StokIsim, @Birim, @Miktar, @Fiyat, @Tutar, @Indirim, @Aciklama, @KayitYapanKullanici, @KumuleEt, @OrderIndex, @ParentIndex", new object[] {
                                        Param<Nullable<int>>("MasaID", masaID),
                                        Param<String> ("AdisyonNo", adisyonNo),
                                        Param<Nullable<int>> ("StokId", stokId),
                                        Param<String> ("StokKod", stokKod),
                                        Param<String> ("StokIsim", stokIsim),
                                        Param<String> ("Birim", birim),
                                        Param<Nullable<decimal>>("Miktar", miktar),
                                        Param<Nullable<decimal>>("Fiyat", fiyat),
                                        Param<Nullable<decimal>>("Tutar", tutar),
                                        Param<Nullable<decimal>>("Indirim", indirim),
                                        Param<String> ("Aciklama", aciklama),
                                        Param<String> ("KayitYapanKullanici", kayitYapanKullanici),
                                        Param<Nullable<bool>>("KumuleEt", kumuleEt),
                                        Param<Nullable<int>>("OrderIndex", orderIndex),
                                        Param<Nullable<int>>("ParentIndex", parentIndex)
                                    }).Single();
            }
            catch (Exception ex)
            {
                throw;
            }
            return retVal;
        }

        /// <summary>
        /// Sends line id, quantity, user and note. These parameter names carry an @ prefix, which
        /// SqlClient accepts as well as the bare names used elsewhere.
        /// </summary>
        public virtual async Task p_RestaurantAdisyonKalemIkram(Nullable<int> iD, Nullable<decimal> miktar, string kullanici, string aciklama)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_RestaurantAdisyonKalemIkram @ID, @Miktar, @Kullanici, @Aciklama", new object[] {
                                        Param<int>("@ID", iD),
                                        Param<decimal>("@Miktar", miktar),
                                        Param<String> ("@Kullanici", kullanici),
                                        Param<String> ("@Aciklama", aciklama)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Calls the PDA variant of the total-update procedure; p_RestaurantAdisyonTutarGuncelle2
        /// below calls the other one synchronously.
        /// </summary>
        public virtual async Task p_RestaurantAdisyonTutarGuncelle(Nullable<int> masaId, string adisyonNo)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_RestaurantAdisyonTutarGuncellePDA @MasaID, @AdisyonNo", new object[] {
                                        Param<int>("@MasaID", masaId),
                                        Param<String> ("@AdisyonNo", adisyonNo)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Declared async but contains no await, so it runs synchronously and returns a completed
        /// task. Single throws unless exactly one row comes back.
        /// </summary>
        public async Task<int> p_MarsPriorityGetir(Nullable<int> masaId, string adisyonNo)
        {
            try
            {
                // The SQL text names its parameters, so their order in the array does not matter;
                // the procedure receives AdisyonNo first, then MasaID.
                return Database.SqlQuery<int>("EXEC p_RestaurantAdisyonPriorityGetir @AdisyonNo, @MasaID", new object[] {
                                        Param<int>("@MasaID", masaId),
                                        Param<decimal>("@AdisyonNo", adisyonNo),
                                    }).Single();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public virtual async Task p_RestaurantAdisyonKalemMutfakDurumuGuncelle(Nullable<int> masaId, string adisyonNo, int kalemID, decimal TeslimMiktari)
        {
            try
            {
                // Only the delivered quantity and the line id are passed, in that order; the table
                // and bill arguments are not sent.
                await this.Database.ExecuteSqlCommandAsync("EXEC p_RestaurantMutfakDurumuGuncellePDA @TeslimMiktari, @KalemID", new object[] {
                                        Param<int>("@KalemID", kalemID),
                                        Param<decimal>("@TeslimMiktari", TeslimMiktari)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The bill number is bound as a string whatever the type argument says, because Param
        /// ignores it.
        /// </summary>
        public virtual async Task p_MasaLastUpdateDuzenle(Nullable<int> masaId, string adisyonNo)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_MasaLastUpdateDuzenle @MasaID, @AdisyonNo", new object[] {
                                        Param<int>("@MasaID", masaId),
                                        Param<decimal>("@AdisyonNo", adisyonNo)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public virtual async Task p_AdisyonHesapGonderildi(Nullable<int> masaId, string adisyonNo)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_AdisyonHesapGonderildi @MasaID, @AdisyonNo", new object[] {
                                        Param<int>("@MasaID", masaId),
                                        Param<decimal>("@AdisyonNo", adisyonNo)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public virtual async Task p_AdisyonGarsonGonderildi(Nullable<int> masaId, string adisyonNo)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_AdisyonGarsonGonderildi @MasaID, @AdisyonNo", new object[] {
                                        Param<int>("@MasaID", masaId),
                                        Param<decimal>("@AdisyonNo", adisyonNo)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public virtual async Task P_MutfakTumunuTeslimEdildiYapPDA(string adisyonNo)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_MutfakTumunuTeslimEdildiYapPDA @AdisyonNo", new object[] {
                                        Param<string>("@AdisyonNo", adisyonNo),
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public virtual async Task p_MasalaraDonuldu()
        {
            try
            {
                // The literal "xx" is always sent as @AdisyonNo.
                await this.Database.ExecuteSqlCommandAsync("EXEC p_MasalaraDonSqlDependency @AdisyonNo", new object[] {
                                        Param<string>("@AdisyonNo", "xx"),
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Synchronous counterpart that calls p_RestaurantAdisyonTutarGuncelle rather than its PDA
        /// variant.
        /// </summary>
        public void p_RestaurantAdisyonTutarGuncelle2(Nullable<int> masaId, string adisyonNo)
        {
            try
            {
                this.Database.ExecuteSqlCommand("EXEC p_RestaurantAdisyonTutarGuncelle @MasaID, @AdisyonNo", new object[] {
                                        Param<int>("@MasaID", masaId),
                                        Param<String> ("@AdisyonNo", adisyonNo)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Sends line id, user, note, stock flag and quantity as named parameters; a null id or
        /// quantity goes as DBNull.
        /// </summary>
        public virtual async Task p_RestaurantAdisyonKalemSil(Nullable<int> iD, string kullanici, string aciklama, string stokdanDus, Nullable<decimal> miktar)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_RestaurantAdisyonKalemSil @ID, @Kullanici, @Aciklama, @StokdanDus, @Miktar", new object[] {
                                        Param<int>("ID", iD), 
                                        Param<string>("Kullanici", kullanici),
                                        Param<string>("Aciklama", aciklama),
                                        Param<string>("StokdanDus", stokdanDus),
                                        Param<decimal>("Miktar", miktar)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    
        public virtual async Task p_KisiSayisiDegistir(int KisiSayisi, int MasaID)
        {
            try
            {
                // MasaID is bound as an int; the string type argument has no effect.
                await this.Database.ExecuteSqlCommandAsync("EXEC p_KisiSayisiDegistir @KisiSayisi, @MasaID", new object[] {
                                        Param<int>("KisiSayisi", KisiSayisi), 
                                        Param<string>("MasaID", MasaID)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Sends the line id and the amount to reduce; nulls go as DBNull.
        /// </summary>
        public virtual async Task p_MutfakMiktarAzaltmaİslemleri(Nullable<int> KalemID, Nullable<decimal> AzaltilacakMiktar)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_MutfakMiktarAzaltmaİslemleri @KalemID, @AzaltilacakMiktar", new object[] {
                                        Param<int>("KalemID", KalemID),
                                        Param<decimal>("AzaltilacakMiktar", AzaltilacakMiktar)
                                    });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// MasaUrunEkle calls this with the line id and the full quantity as waiting, an empty
        /// status and zeros elsewhere. A null amount is sent as NULL, not as zero.
        /// </summary>
        public virtual async Task p_MutfakDurumuDuzenle(Nullable<int> KalemID, Nullable<decimal> BeklemedeMiktari,
                                                        string Durum, Nullable<decimal> HazirlaniyorMiktari, 
                                                        Nullable<decimal> HazirMiktari, Nullable<decimal> IptalMiktari,
                                                        Nullable<decimal> TeslimEdilenMiktar)
        {
            try
            {
                await this.Database.ExecuteSqlCommandAsync("EXEC p_MutfakDurumuDuzenle @KalemID, @BeklemedeMiktari, " +
                                                            "@Durum, @HazirlaniyorMiktari, @HazirMiktari, @IptalMiktari, @TeslimEdilenMiktar",
                                        new object[] {
                                            Param<int>("KalemID", KalemID),
                                            Param<decimal>("@BeklemedeMiktari", BeklemedeMiktari),
                                            Param<String>("@Durum", Durum),
                                            Param<decimal>("@HazirlaniyorMiktari", HazirlaniyorMiktari),
                                            Param<decimal>("@HazirMiktari", HazirMiktari),
                                            Param<decimal>("@IptalMiktari", IptalMiktari),
                                            Param<decimal>("@TeslimEdilenMiktar", TeslimEdilenMiktar),
                                        });
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Deferred like the other SqlQuery wrappers: the closing procedure runs only when the
        /// result is enumerated, which is why TransferTableItem calls ToList on it.
        /// </summary>
        public virtual IQueryable<string> p_RestaurantAdisyonKapat(Nullable<int> masaID, string adisyonNo)
        {
            return this.Database.SqlQuery<string>("p_RestaurantAdisyonKapat @MasaID, @AdisyonNo", new object[] { 
                                                    Param<Nullable<int>>("MasaID", masaID), 
                                                    Param<String>("AdisyonNo", adisyonNo) }).AsQueryable();
        }
    
        /// <summary>
        /// FirstOrDefaultAsync executes the procedure and returns its first value, or null when it
        /// returns no row.
        /// </summary>
        public virtual async Task<Nullable<decimal>> p_RestaurantAdisyonKasaHareketiKaydet(Nullable<int> masaID, string adisyonNo, Nullable<int> kodID, Nullable<int> ustID, string kod, string isim, Nullable<decimal> tutar, string tur)
        {
            return await this.Database.SqlQuery<Nullable<decimal>>("p_RestaurantAdisyonKasaHareketiKaydet @MasaID, @AdisyonNo, @KodID, @UstID, @Kod, @Isim, @Tutar, @Tur", new object[] { Param<int>("MasaID",masaID), Param<String>("AdisyonNo",adisyonNo), Param<int>("KodID",kodID), Param<int>("UstID",ustID), Param<String>("Kod",kod), Param<String>("Isim",isim), Param<decimal>("Tutar",tutar), Param<string>("Tur",tur) }).FirstOrDefaultAsync();
        }
    
        /// <summary>
        /// Returns the cash lines of one table and bill as a single-pass ObjectResult.
        /// </summary>
        public virtual ObjectResult<p_RestaurantAdisyonKasaKalemleriGetir_Result> p_RestaurantAdisyonKasaKalemleriGetir(Nullable<int> masaID, string adisyonNo)
        {
            var masaIDParameter = masaID.HasValue ?
                new ObjectParameter("MasaID", masaID) :
                new ObjectParameter("MasaID", typeof(int));
    
            var adisyonNoParameter = adisyonNo != null ?
                new ObjectParameter("AdisyonNo", adisyonNo) :
                new ObjectParameter("AdisyonNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<p_RestaurantAdisyonKasaKalemleriGetir_Result>("p_RestaurantAdisyonKasaKalemleriGetir", masaIDParameter, adisyonNoParameter);
        }
    
        /// <summary>
        /// Runs the query on a thread-pool thread through Task.Run and returns the first header
        /// row, or null when the table has none. Query exceptions surface when the task is awaited
        /// or its Result is read.
        /// </summary>
        public virtual async Task<p_RestaurantAdisyonUstGetir_Result> p_RestaurantAdisyonUstGetir(Nullable<int> masaID)
        {
            try
            {
                return await Task.Run(() =>
                {
                    return Database.SqlQuery<p_RestaurantAdisyonUstGetir_Result>("p_RestaurantAdisyonUstGetir @MasaID", new object[] { Param<int>("MasaID", masaID), }).FirstOrDefault();
                });
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Returns the affected-row count the server reports for the EXEC, not an id.
        /// </summary>
        public virtual async Task<int> p_RestaurantAdisyonUstKaydet(Nullable<int> masaID, string adisyonNo, Nullable<int> cariID,
                                                                    string cariIsim, string cariAdres, string aciklama, Nullable<int> kisiSayisi,
                                                                    string kullanici, string baglantiID)
        {
            return await this.Database.ExecuteSqlCommandAsync("EXEC p_RestaurantAdisyonUstKaydet @MasaID, @AdisyonNo, @CariID, @CariIsim, @CariAdres, @Aciklama, @KisiSayisi, @Kullanici, @BaglantiID", new object[] { Param<int>("MasaID", masaID), Param<String>("AdisyonNo", adisyonNo), Param<int>("CariID", cariID), Param<string>("CariIsim", cariIsim), Param<string>("CariAdres", cariAdres), Param<string>("Aciklama", aciklama), Param<int>("KisiSayisi", kisiSayisi), Param<string>("Kullanici", kullanici), Param<string>("BaglantiID", baglantiID), });
        }
    
        /// <summary>
        /// Has no try block; exceptions reach the caller directly, just as they do through the
        /// rethrowing wrappers.
        /// </summary>
        public virtual async Task p_RestaurantMasaAktarKalemKontrol(Nullable<int> iD, Nullable<decimal> miktar, string kullanici)
        {
            await this.Database.ExecuteSqlCommandAsync("EXEC p_RestaurantMasaAktarKalemKontrol @ID, @Miktar, @Kullanici", new object[] { 
                                    Param<Nullable<int>>("ID", iD), 
                                    Param<Nullable<decimal>>("Miktar", miktar),
                                    Param<string>("Kullanici", kullanici)
            });
        }
    
        /// <summary>
        /// TransferTableItem takes the first returned string as the target table's bill number.
        /// </summary>
        public virtual IQueryable<string> p_RestaurantMasaAktarMasaKontrol(Nullable<int> masaID, string kullanici)
        {
            return this.Database.SqlQuery<string>("p_RestaurantMasaAktarMasaKontrol @MasaID, @Kullanici", new object[] { 
                                                    Param<Nullable<int>>("MasaID", masaID),
                                                    Param<String>("Kullanici", kullanici),
                                                }).AsQueryable();
        }

        /// <summary>
        /// Returns the procedure's nullable decimal rows as a single-pass ObjectResult.
        /// </summary>
        public virtual ObjectResult<Nullable<decimal>> p_RestaurantMasaEkle(string masaAdi, Nullable<int> grupKodID, Nullable<int> kisiSayisi, Nullable<bool> gecici, string tip, Nullable<int> masaKategoriIcGrupID)
        {
            var masaAdiParameter = masaAdi != null ?
                new ObjectParameter("MasaAdi", masaAdi) :
                new ObjectParameter("MasaAdi", typeof(string));
    
            var grupKodIDParameter = grupKodID.HasValue ?
                new ObjectParameter("GrupKodID", grupKodID) :
                new ObjectParameter("GrupKodID", typeof(int));
    
            var kisiSayisiParameter = kisiSayisi.HasValue ?
                new ObjectParameter("KisiSayisi", kisiSayisi) :
                new ObjectParameter("KisiSayisi", typeof(int));
    
            var geciciParameter = gecici.HasValue ?
                new ObjectParameter("Gecici", gecici) :
                new ObjectParameter("Gecici", typeof(bool));
    
            var tipParameter = tip != null ?
                new ObjectParameter("Tip", tip) :
                new ObjectParameter("Tip", typeof(string));
    
            var masaKategoriIcGrupIDParameter = masaKategoriIcGrupID.HasValue ?
                new ObjectParameter("MasaKategoriIcGrupID", masaKategoriIcGrupID) :
                new ObjectParameter("MasaKategoriIcGrupID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("p_RestaurantMasaEkle", masaAdiParameter, grupKodIDParameter, kisiSayisiParameter, geciciParameter, tipParameter, masaKategoriIcGrupIDParameter);
        }
    
        /// <summary>
        /// Calls the category procedure without parameters; GetProducts walks its rows.
        /// </summary>
        public virtual IQueryable<p_RestaurantUrunKategoriler_Result> p_RestaurantUrunKategoriler()
        {
            return this.Database.SqlQuery<p_RestaurantUrunKategoriler_Result>("p_RestaurantUrunKategoriler").AsQueryable();
        }
    
        /// <summary>
        /// Subcategories are selected by the parent's code, not by its id.
        /// </summary>
        public virtual IQueryable<p_RestaurantUrunKategorilerAlt_Result> p_RestaurantUrunKategorilerAlt(string kategori)
        {
            return this.Database.SqlQuery<p_RestaurantUrunKategorilerAlt_Result>("p_RestaurantUrunKategorilerAlt @Kategori", new object[] { 
                                                    Param<String>("Kategori",kategori)  }).AsQueryable();
        }
    
        /// <summary>
        /// Opens a bill for the table under the default account, with CariAdres and Aciklama both
        /// set to GENEL and KisiSayisi set to 1. First takes the first string the procedure returns
        /// and throws if there is none. MasaUrunEkle ignores this value and rereads the header
        /// instead.
        /// </summary>
        public virtual string p_RestaurantYeniAdisyonAc(Nullable<int> masaID, string userName)
        {            
            try
            {
                // If no default account exists, cari is null and reading its fields below throws
                // NullReferenceException.
                var cari = this.GetDefaultCari();
                return this.Database.SqlQuery<string>("EXEC p_RestaurantYeniAdisyonAc  @MasaID, @CariID, @CariIsim, @CariAdres, @Aciklama, @KisiSayisi, @Kullanici", new object[] {
                    Param<int>("MasaID", masaID),
                    Param<int>("CariID", cari.CariID),
                    Param<String>("CariIsim", cari.CariIsim),
                    Param<String>("CariAdres", "GENEL"),
                    Param<String>("Aciklama", "GENEL"),
                    Param<int>("KisiSayisi", 1),
                    Param<String>("Kullanici", userName)
                }).First();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    
        /// <summary>
        /// Runs at once and returns the first stock row, or null when the id is unknown.
        /// </summary>
        public virtual p_StokGetir_Result p_StokGetir(Nullable<int> id)
        {
            return this.Database.SqlQuery<p_StokGetir_Result>("p_StokGetir @ID", 
                                        new object[] { Param<Nullable<int>>("ID", id) }).FirstOrDefault();
        }
    
        /// <summary>
        /// Deferred rows of stock parameters for one module; GetStokParametre filters them in
        /// memory.
        /// </summary>
        public virtual IQueryable<p_StokParametreleri_Result> p_StokParametreleri(string modul)
        {
            return this.Database.SqlQuery<p_StokParametreleri_Result>("p_StokParametreleri @Modul", new object[] { Param<string>("Modul", modul) }).AsQueryable();
        }

        /// <summary>
        /// Returns the procedure's rows as a single-pass ObjectResult; no arguments are sent.
        /// </summary>
        public virtual ObjectResult<p_TopluUretilecekListe_Result> p_TopluUretilecekListe()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<p_TopluUretilecekListe_Result>("p_TopluUretilecekListe");
        }

        /// <summary>
        /// Tur is fixed to RestaurantUrunAciklamalari. The query runs only when the caller
        /// enumerates it, so database errors surface there, outside this try block.
        /// </summary>
        public virtual IQueryable<string> p_UrunAciklamaSec(Nullable<int> stokID)
        {
            try
            {
                return this.Database.SqlQuery<String>("p_UrunAciklamaSec @Tur, @StokID", 
                                                    new object[] { 
                                                        Param<string>("Tur", "RestaurantUrunAciklamalari"), 
                                                        Param<int>("StokID", stokID) }).AsQueryable();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    
        public virtual IQueryable<pda_HepsiMasaGetir_Result> pda_HepsiMasaGetir()
        {
            return this.Database.SqlQuery<pda_HepsiMasaGetir_Result>("pda_HepsiMasaGetir").AsQueryable();
        }
    
        public virtual IQueryable<pda_MasaKategoriGetir_Result> pda_MasaKategoriGetir()
        {
            return this.Database.SqlQuery<pda_MasaKategoriGetir_Result>("pda_MasaKategoriGetir").AsQueryable();
        }
    
        /// <summary>
        /// Sends the source line id, quantity, user, and target table and bill; TransferTableItem
        /// reads the first value as the new line id.
        /// </summary>
        public virtual IQueryable<Nullable<decimal>> pda_RestaurantMasaAktarKalem(Nullable<int> iD, Nullable<decimal> miktar, string kullanici, Nullable<int> masaID, string adisyonNo)
        {
            return this.Database.SqlQuery<Nullable<decimal>>("pda_RestaurantMasaAktarKalem @ID, @Miktar, @Kullanici, @MasaID, @AdisyonNo", new object[] { Param<int>("ID",iD), 
                                                                Param<Nullable<decimal>>("Miktar",miktar), Param<String>("Kullanici",kullanici), 
                                                                Param<Nullable<int>>("MasaID",masaID), Param<String>("AdisyonNo",adisyonNo), }).AsQueryable();
        }

        /// <summary>
        /// Every raw-SQL wrapper builds its parameters here. The type argument is not used:
        /// SqlParameter infers the SQL type from the runtime value, so Param&lt;decimal&gt; given a
        /// string sends a string. A null value becomes DBNull.Value, because a SqlParameter whose
        /// Value is null is treated as not supplied.
        /// </summary>
        static SqlParameter Param<T>(string name, object value)
        {
            if (value == null)
            {
                return new SqlParameter(name, DBNull.Value);
            }
            return new SqlParameter(name, value);
        }

        static SqlParameter ReturnParam<T>(string name)
        {
            return new SqlParameter(name, typeof(T)) { Direction = ParameterDirection.Output };
        }
        /// <summary>
        /// AddToProducts calls this with an empty user.
        /// </summary>
        public virtual IQueryable<pda_RestaurantUrunListesiGetir_Result> pda_RestaurantUrunListesiGetir(string kullanici, Nullable<int> kategoriID)
        {
            return this.Database.SqlQuery<pda_RestaurantUrunListesiGetir_Result>("pda_RestaurantUrunListesiGetir @kullanici, @kategoriID", new object[] { Param<string>("kullanici",kullanici), Param<int>("kategoriID",kategoriID), }).AsQueryable();
        }
    
        /// <summary>
        /// Start and end are sent as strings; how they are read is up to the procedure.
        /// </summary>
        public virtual ObjectResult<pda_UrunIptalleri_Result> pda_UrunIptalleri(string baslangic, string bitis)
        {
            var baslangicParameter = baslangic != null ?
                new ObjectParameter("Baslangic", baslangic) :
                new ObjectParameter("Baslangic", typeof(string));
    
            var bitisParameter = bitis != null ?
                new ObjectParameter("Bitis", bitis) :
                new ObjectParameter("Bitis", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pda_UrunIptalleri_Result>("pda_UrunIptalleri", baslangicParameter, bitisParameter);
        }
    
        /// <summary>
        /// Returns the affected-row count reported by ExecuteFunction.
        /// </summary>
        public virtual int pda_UrunMiktarDegistir(Nullable<int> iD, Nullable<decimal> miktar, string kullanici)
        {
            var iDParameter = iD.HasValue ?
                new ObjectParameter("ID", iD) :
                new ObjectParameter("ID", typeof(int));
    
            var miktarParameter = miktar.HasValue ?
                new ObjectParameter("Miktar", miktar) :
                new ObjectParameter("Miktar", typeof(decimal));
    
            var kullaniciParameter = kullanici != null ?
                new ObjectParameter("Kullanici", kullanici) :
                new ObjectParameter("Kullanici", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("pda_UrunMiktarDegistir", iDParameter, miktarParameter, kullaniciParameter);
        }        
    }
}
