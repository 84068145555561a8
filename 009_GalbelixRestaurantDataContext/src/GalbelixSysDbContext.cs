/*
 * An Entity Framework 6 context for a system database that holds users and their per-module
 * authorization rows. Callers build it with a connection string, then query the two sets or call
 * Check to ask the authorization table whether a user may use a module.
 */
using Galbelix.Restaurant.Data.Entities.SysModels;
using System.Data.Entity;
using System.Threading.Tasks;
using System.Linq;

namespace Galbelix.Restaurant.Data.Context {
    public class GalbelixSysDbContext : DbContext {
        public virtual DbSet<Kullanici> Kullanicilar { get; set; }
        public virtual DbSet<Yetkilendirme> Yetkilendirmeler { get; set; }
        /// <summary>
        /// Returns the Yetki value of the first row whose Kullanici and Modul equal the arguments,
        /// or null when no row matches, so null means no rule rather than false.
        /// </summary>
        public async Task<bool?> Check(string user, string module) {
            return (await Yetkilendirmeler.FirstOrDefaultAsync(y => y.Kullanici == user && y.Modul == module))?.Yetki;
        }

        #region Constructors
        /// <summary>
        /// The string is handed unchanged to the DbContext base.
        /// </summary>
        public GalbelixSysDbContext(string connectionString) : base(connectionString) { }
        #endregion

        /// <summary>
        /// Each entity is keyed on ID and given an explicit table name; properties marked
        /// IsUnicode(false) map to non-Unicode varchar columns instead of nvarchar.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            modelBuilder.Entity<Kullanici>().HasKey(e => e.ID).ToTable("Kullanici");
            modelBuilder.Entity<Yetkilendirme>().HasKey(e => e.ID).ToTable("Yetkilendirme");

            modelBuilder.Entity<Kullanici>().Property(e => e.Adi).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.Soyadi).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.KullaniciAdi).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.Parola).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.CepTelefonu).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.EMail).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.Aciklama).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.Departman).IsUnicode(false);
            modelBuilder.Entity<Kullanici>().Property(e => e.DahiliNo).IsUnicode(false);

            modelBuilder.Entity<Yetkilendirme>().Property(e => e.Kullanici).IsUnicode(false);
            modelBuilder.Entity<Yetkilendirme>().Property(e => e.Sirket).IsUnicode(false);
            modelBuilder.Entity<Yetkilendirme>().Property(e => e.SubeKodu).IsUnicode(false);
            modelBuilder.Entity<Yetkilendirme>().Property(e => e.Modul).IsUnicode(false);
        }
    }
}
