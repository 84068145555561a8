/*
 * Entity Framework context that exposes the Lisans and Sirket sets over the dbGalbelix connection.
 * The model setup marks most Sirket text columns as non-Unicode, so they map to single-byte string
 * columns instead of Unicode ones.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace IISForm.Modal
{
    public partial class ModelGalbelix : DbContext
    {
        /// <summary>
        /// The connection string is read by the name dbGalbelix from the application configuration, so
        /// that entry must exist before the first query.
        /// </summary>
        public ModelGalbelix()
            : base("name=dbGalbelix")
        {
        }

        /// <summary>
        /// Lisans carries no Table attribute, so its table name follows EF's naming conventions.
        /// Sirket's table name is fixed by its attribute.
        /// </summary>
        public virtual DbSet<Lisans> Lisans { get; set; }
        public virtual DbSet<Sirket> Sirket { get; set; }

        /// <summary>
        /// EF runs this once per context type, when the model is first built, and caches the
        /// result. Changes here show up only in a newly built model.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Column lengths still come from the StringLength attributes on Sirket. Telefon1–3,
            // Faks and YetkiliTelefon1–3 are not listed here, so they keep EF's default Unicode
            // mapping.
            modelBuilder.Entity<Sirket>()
                .Property(e => e.SirketKodu)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.SirketAdi)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.VergiDairesi)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.VergiNumarasi)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.Il)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.Ilce)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.Ulke)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.Adres)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.BankaHesap1)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.BankaHesap2)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.BankaHesap3)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.BankaHesap4)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.EMail)
                .IsUnicode(false);

            modelBuilder.Entity<Sirket>()
                .Property(e => e.WebAdres)
                .IsUnicode(false);
        }
    }
}
