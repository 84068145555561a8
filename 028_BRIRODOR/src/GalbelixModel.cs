using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using BRIRODOR.Models;

namespace BRIRODOR
{
    /// <summary>
    /// EF6 context over the company database. 007 sets ConnectionString when a company is opened
    /// and calls RemoveInstance on a company change; 031 and 035 query through Instance or a new
    /// context on ConnectionString.
    /// </summary>
    public class GalbelixModel : DbContext
    {
        public static string ConnectionString { get; set; }

        private static GalbelixModel instance;

        /// <summary>
        /// One shared context, built on the first use from ConnectionString.
        /// </summary>
        public static GalbelixModel Instance
        {
            get
            {
                if (instance == null) instance = new GalbelixModel(ConnectionString);
                return instance;
            }
        }

        /// <summary>
        /// Drops the shared context, so the next use of Instance builds one on the current ConnectionString.
        /// </summary>
        public static void RemoveInstance()
        {
            if (instance != null) instance.Dispose();
            instance = null;
        }

        public GalbelixModel(string connectionString) : base(connectionString)
        {
            // A null initializer keeps EF from creating or checking the schema.
            Database.SetInitializer<GalbelixModel>(null);
        }

        public virtual DbSet<Cariler> Cariler { get; set; }
        public virtual DbSet<ResmiAdisyonKalem> ResmiAdisyonKalem { get; set; }
        public virtual DbSet<vw_Fatura> vw_Fatura { get; set; }
        public virtual DbSet<vw_Irsaliye> vw_Irsaliye { get; set; }
        public virtual DbSet<vw_StokRehberFiyatli> vw_StokRehberFiyatli { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Tables and views carry the class names as they are (vw_StokRehberFiyatli has no [Table]).
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            base.OnModelCreating(modelBuilder);
        }
    }
}
