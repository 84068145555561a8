/*
 * Entity Framework context opened with the given connection string, exposing stored designs.
 */
using System.Data.Entity;

namespace Galbelix.ReportOffice.Core.Model
{
    public class GalbelixDbContext : DbContext
    {
        public GalbelixDbContext(string connectionString) : base(connectionString)
        {
        }

        public virtual DbSet<Design> Designs { get; set; }
    }
}
