/*
 * Defines the Entity Framework 6 context that every repository shares, with one DbSet per table.
 * OnModelCreating builds the model in three steps. A convention turns each property named Guid
 * into the key. Explicit mappings tie foreign keys that EF would not match by name. On a SQLite
 * connection, two time-of-day properties of ValidityDatePrice are left unmapped. EF6 builds this
 * model once per context type and caches it, so the first context whose model is built decides the
 * SQLite branch for the whole process.
 */
using System;
using System.Data.Entity;
using System.Data.SQLite;

namespace com.selvenex.services.mppa.datamodel
{
    /// <summary>
    /// The shared context of every repository; the caller creates, saves and disposes it. The
    /// connection string named MPPAEntities comes from the calling program's config.
    /// </summary>
    public partial class MPPAEntities : DbContext
    {
        /// <summary>
        /// The name= form makes EF require that connection string in config and throw if it is
        /// missing, instead of picking a database by convention.
        /// </summary>
        public MPPAEntities()
            : base("name=MPPAEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // This covers string keys too: OCHPOperator.Guid is a string, so callers store a
            // Guid's string form there. Types with no such property, like AspNetUser with Id, fall
            // back to EF's own Id key rule.
            modelBuilder.Properties().Where(p => p.Name == "Guid").Configure(p => p.IsKey());

            // Foreign keys whose names differ from the ones EF looks for.
            modelBuilder.Entity<RegularHoursOperatingTime>().HasOptional(x => x.RegularHour)
                .WithMany(x => x.RegularHoursOperatingTimes).HasForeignKey(x => x.RegularHoursGuid);
            // EF builds the names it looks for from navigation plus key, such as RegularHourGuid,
            // OperatingTimeGuid, AspNetRoleId or AspNetUserId. That is why RegularHoursGuid,
            // OperatingTimesGuid, RoleGuid, UserGuid and UserId need these lines. WithMany() with
            // no argument leaves the principal without a collection, unlike RegularHour above.
            modelBuilder.Entity<RegularHoursOperatingTime>().HasOptional(x => x.OperatingTime)
                .WithMany().HasForeignKey(x => x.OperatingTimesGuid);
            // HasOptional keeps the key nullable. RoleGuid holds the role's string Id, just as the
            // tests store role.Id in it.
            modelBuilder.Entity<RolePermission>().HasOptional(x => x.AspNetRole)
                .WithMany().HasForeignKey(x => x.RoleGuid);
            modelBuilder.Entity<Session>().HasOptional(x => x.AspNetUser)
                .WithMany().HasForeignKey(x => x.UserGuid);
            modelBuilder.Entity<Transaction>().HasOptional(x => x.AspNetUser)
                .WithMany().HasForeignKey(x => x.UserId);
            modelBuilder.Entity<TransactionActiveStatu>().HasOptional(x => x.AspNetUser)
                .WithMany().HasForeignKey(x => x.UserId);
            // TransactionCompletedStatu and TransactionNotFinalizedStatu have no DbSet below.
            // These Entity calls are enough to put them in the model.
            modelBuilder.Entity<TransactionCompletedStatu>().HasOptional(x => x.AspNetUser)
                .WithMany().HasForeignKey(x => x.UserId);
            modelBuilder.Entity<TransactionNotFinalizedStatu>().HasOptional(x => x.AspNetUser)
                .WithMany().HasForeignKey(x => x.UserId);

            // The check reads the connection of the context whose model is being built. Because
            // the model is cached, later contexts on another provider reuse that result.
            if (Database.Connection is SQLiteConnection)
            {
                // SQLite's EF6 provider has no type for a time of day, so these stay unmapped there.
                modelBuilder.Entity<ValidityDatePrice>().Ignore(x => x.ReleaseTime).Ignore(x => x.ExpiryTime);
            }
        }

        public virtual DbSet<ArticleStationMapping> ArticleStationMappings { get; set; }
        public virtual DbSet<AspNetRole> AspNetRoles { get; set; }
        public virtual DbSet<AspNetUser> AspNetUsers { get; set; }
        public virtual DbSet<CardAlia> CardAlias { get; set; }
        public virtual DbSet<CardImportHistory> CardImportHistories { get; set; }
        public virtual DbSet<CardLayoutSetting> CardLayoutSettings { get; set; }
        public virtual DbSet<CardLayout> CardLayouts { get; set; }
        public virtual DbSet<CardSystemType> CardSystemTypes { get; set; }
        public virtual DbSet<CardType> CardTypes { get; set; }
        public virtual DbSet<Card> Cards { get; set; }
        public virtual DbSet<ChargePointConnector> ChargePointConnectors { get; set; }
        public virtual DbSet<ChargingPoint> ChargingPoints { get; set; }
        public virtual DbSet<Connector> Connectors { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<ExceptionalClosingOperatingTime> ExceptionalClosingOperatingTimes { get; set; }
        public virtual DbSet<ExceptionalClosing> ExceptionalClosings { get; set; }
        public virtual DbSet<ExceptionalOpeningOperatingTime> ExceptionalOpeningOperatingTimes { get; set; }
        public virtual DbSet<ExceptionalOpening> ExceptionalOpenings { get; set; }
        public virtual DbSet<Function> Functions { get; set; }
        public virtual DbSet<Host> Hosts { get; set; }
        public virtual DbSet<MandatorFunction> MandatorFunctions { get; set; }
        public virtual DbSet<Mandator> Mandators { get; set; }
        public virtual DbSet<ModulePermission> ModulePermissions { get; set; }
        public virtual DbSet<OCHPCdrInfo> OCHPCdrInfoes { get; set; }
        public virtual DbSet<OCHPCdrPeriod> OCHPCdrPeriods { get; set; }
        public virtual DbSet<OCHPEndpoint> OCHPEndpoints { get; set; }
        public virtual DbSet<OCHPOperator> OCHPOperators { get; set; }
        public virtual DbSet<OperatingTime> OperatingTimes { get; set; }
        public virtual DbSet<PaymentTransaction> PaymentTransactions { get; set; }
        public virtual DbSet<ProductPumpLink> ProductPumpLinks { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<Pump> Pumps { get; set; }
        public virtual DbSet<Receipt> Receipts { get; set; }
        public virtual DbSet<RegularHour> RegularHours { get; set; }
        public virtual DbSet<RegularHoursOperatingTime> RegularHoursOperatingTimes { get; set; }
        public virtual DbSet<RolePermission> RolePermissions { get; set; }
        public virtual DbSet<ServiceStationMapping> ServiceStationMappings { get; set; }
        public virtual DbSet<Session> Sessions { get; set; }
        public virtual DbSet<SettingsForAdmin> SettingsForAdmins { get; set; }
        /// <summary>
        /// The repository tests look StationView rows up by StationGuid rather than by a Guid
        /// property.
        /// </summary>
        public virtual DbSet<StationView> StationViews { get; set; }
        public virtual DbSet<Station> Stations { get; set; }
        public virtual DbSet<Terminal> Terminals { get; set; }
        public virtual DbSet<TransactionActiveStatu> TransactionActiveStatus { get; set; }
        public virtual DbSet<Transaction> Transactions { get; set; }
        public virtual DbSet<UniquePrice> UniquePrices { get; set; }
        public virtual DbSet<ValidityDatePrice> ValidityDatePrices { get; set; }
    }
}
