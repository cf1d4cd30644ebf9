/*
 * Entity Framework context that exposes the seven tables the controllers read and write, with one
 * DbSet for each.
 */
namespace MVCCV.Models.Entity
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class DBMVCCVEntities : DbContext
    {
        /// <summary>
        /// Uses the connection string named DBMVCCVEntities from the config file.
        /// </summary>
        public DBMVCCVEntities()
            : base("name=DBMVCCVEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // This throws if Code First tries to build the model, so the mapping has to come from
            // the database-first model instead.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<TBL_ABOUT> TBL_ABOUT { get; set; }
        public virtual DbSet<TBL_COURSES> TBL_COURSES { get; set; }
        public virtual DbSet<TBL_EDUCATION> TBL_EDUCATION { get; set; }
        public virtual DbSet<TBL_EXPERIENCE> TBL_EXPERIENCE { get; set; }
        public virtual DbSet<TBL_INTERESTS> TBL_INTERESTS { get; set; }
        public virtual DbSet<TBL_SKILLS> TBL_SKILLS { get; set; }
        public virtual DbSet<TBL_ADMIN> TBL_ADMIN { get; set; }
    }
}
