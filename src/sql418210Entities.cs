/*
 * Entity Framework context with one DbSet per entity class, taking its connection string by name
 * from configuration.
 */
namespace MvcApplicationAdvogados
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class sql418210Entities : DbContext
    {
        public sql418210Entities()
            : base("name=sql418210Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First model building, so the context works only from the
            // model metadata in that named connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<ADVOGADOS> ADVOGADOS { get; set; }
        public DbSet<CLIENTES> CLIENTES { get; set; }
        public DbSet<EVENTOS> EVENTOS { get; set; }
        public DbSet<PROCESSOS> PROCESSOS { get; set; }
        public DbSet<TIPO_DE_PROCESSO> TIPO_DE_PROCESSO { get; set; }
    }
}
