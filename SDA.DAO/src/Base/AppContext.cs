/*
 * Entity Framework Core context for every SDA table and V_SDA_* view, opened on SQLite. Each DbSet
 * registers one entity class in the model. OnConfiguring supplies the provider and connection
 * string each time a context is created. OnModelCreating then maps every entity whose class name
 * starts with V_ to a view of that name instead of a table. The DAOs in this document open a new
 * context per operation inside a using block and dispose it afterwards.
 */
using Microsoft.EntityFrameworkCore;
using SDA.EFMODEL.DataModels;
using System;

namespace SDA.DAO.Base
{
    /// <summary>
    /// The database of the SDA tables and V_SDA_* views. The connection string is the SDA_DB
    /// setting, a SQLite file sda.db in the working directory by default.
    /// </summary>
    public class AppContext : DbContext
    {
        public DbSet<SDA_COMMUNE> SDA_COMMUNE { get; set; }
        public DbSet<SDA_COMMUNE_MAP> SDA_COMMUNE_MAP { get; set; }
        public DbSet<SDA_CONFIG> SDA_CONFIG { get; set; }
        public DbSet<SDA_CONFIG_APP> SDA_CONFIG_APP { get; set; }
        public DbSet<SDA_CONFIG_APP_USER> SDA_CONFIG_APP_USER { get; set; }
        public DbSet<SDA_CUSTOMIZE_BUTTON> SDA_CUSTOMIZE_BUTTON { get; set; }
        public DbSet<SDA_CUSTOMIZE_UI> SDA_CUSTOMIZE_UI { get; set; }
        public DbSet<SDA_DELETE_DATA> SDA_DELETE_DATA { get; set; }
        public DbSet<SDA_DISTRICT> SDA_DISTRICT { get; set; }
        public DbSet<SDA_DISTRICT_MAP> SDA_DISTRICT_MAP { get; set; }
        public DbSet<SDA_ETHNIC> SDA_ETHNIC { get; set; }
        public DbSet<SDA_EVENT_LOG> SDA_EVENT_LOG { get; set; }
        public DbSet<SDA_GROUP> SDA_GROUP { get; set; }
        public DbSet<SDA_GROUP_TYPE> SDA_GROUP_TYPE { get; set; }
        public DbSet<SDA_LANGUAGE> SDA_LANGUAGE { get; set; }
        public DbSet<SDA_LICENSE> SDA_LICENSE { get; set; }
        public DbSet<SDA_METADATA> SDA_METADATA { get; set; }
        public DbSet<SDA_MODULE_FIELD> SDA_MODULE_FIELD { get; set; }
        public DbSet<SDA_NATIONAL> SDA_NATIONAL { get; set; }
        public DbSet<SDA_NOTIFY> SDA_NOTIFY { get; set; }
        public DbSet<SDA_PROVINCE> SDA_PROVINCE { get; set; }
        public DbSet<SDA_PROVINCE_MAP> SDA_PROVINCE_MAP { get; set; }
        public DbSet<SDA_RELIGION> SDA_RELIGION { get; set; }
        public DbSet<SDA_SQL> SDA_SQL { get; set; }
        public DbSet<SDA_SQL_PARAM> SDA_SQL_PARAM { get; set; }
        public DbSet<SDA_TRANSLATE> SDA_TRANSLATE { get; set; }
        public DbSet<SDA_TROUBLE> SDA_TROUBLE { get; set; }
        public DbSet<V_SDA_COMMUNE> V_SDA_COMMUNE { get; set; }
        public DbSet<V_SDA_CONFIG_APP_USER> V_SDA_CONFIG_APP_USER { get; set; }
        public DbSet<V_SDA_DISTRICT> V_SDA_DISTRICT { get; set; }
        public DbSet<V_SDA_GROUP> V_SDA_GROUP { get; set; }
        public DbSet<V_SDA_NATIONAL> V_SDA_NATIONAL { get; set; }
        public DbSet<V_SDA_PROVINCE> V_SDA_PROVINCE { get; set; }

        /// <summary>
        /// The value is read on every access, so a change to SDA_DB affects only contexts created
        /// after it. The file fallback is used only when the variable is not set at all.
        /// </summary>
        public static string ConnectionString
        {
            get { return Environment.GetEnvironmentVariable("SDA_DB") ?? "Data Source=sda.db"; }
        }

        /// <summary>
        /// No options are passed through a constructor, so this runs for every new context. Each
        /// context therefore opens the SQLite provider with whatever ConnectionString returns at
        /// that moment.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite(ConnectionString);
        }

        /// <summary>
        /// EF builds the model once per context type. By then the DbSet properties above have
        /// registered every entity type this loop walks.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var entityType in modelBuilder.Model.GetEntityTypes())
            {
                // The V_ prefix is the only thing that marks a view. For example, V_SDA_DISTRICT
                // becomes view V_SDA_DISTRICT, while SDA_DISTRICT keeps its table mapping.
                if (entityType.ClrType.Name.StartsWith("V_"))
                {
                    // Clearing the table name leaves the view as the only mapping. Without this,
                    // EF would keep a table mapping for the class alongside the view.
                    entityType.SetTableName(null);
                    entityType.SetViewName(entityType.ClrType.Name);
                }
            }
        }
    }
}
