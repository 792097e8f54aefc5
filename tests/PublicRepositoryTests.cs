/*
 * Runs the same add, find and delete round trip against each public repository, one xUnit fact per
 * repository. AddFindDelete opens three TestDatabase contexts in turn. Because of that, the read
 * and the final check see saved rows, not objects the first context still tracks. Each fact
 * supplies only a repository factory, an entity carrying the test's id, and that id. Entities with
 * string keys store the id's string form, so Find by Guid still matches.
 */
using System;
using System.Linq;
using com.selvenex.services.mppa.datamodel.Interfaces;
using com.selvenex.services.mppa.datamodel.Repositories;
using Xunit;

namespace com.selvenex.services.mppa.datamodel.Tests
{
    /// <summary>
    /// One test per public repository: Add then SaveChanges writes the row, Find and GetAll see it,
    /// Delete then SaveChanges removes it, and Find then gives null.
    /// </summary>
    public class PublicRepositoryTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so every test gets its own id
        /// and rows from different tests never share a key.
        /// </summary>
        private readonly Guid _id = Guid.NewGuid();

        /// <summary>
        /// The factory is called inside each context, so every step gets a repository bound to that
        /// context.
        /// </summary>
        private static void AddFindDelete<T>(Func<MPPAEntities, IRepository<T>> repository, T entity, Guid id) where T : class
        {
            using (var db = TestDatabase.Open())
            {
                // Add must hand back the very instance it was given.
                Assert.Same(entity, repository(db).Add(entity));
                // Saving before the context is disposed is what writes the row; the next context
                // sees only saved data.
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                var repo = repository(db);
                var found = repo.Find(id);
                Assert.NotNull(found);
                // Contains compares with Equals. That succeeds here because one context returns
                // one tracked instance per key, so found and the GetAll entry are the same object.
                Assert.Contains(found, repo.GetAll().ToList());
                Assert.Same(found, repo.Delete(found));
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                // A fresh context shows the row is gone from the database, not merely detached.
                Assert.Null(repository(db).Find(id));
            }
        }

        [Fact]
        public void ActiveTransaction() => AddFindDelete(db => new ActiveTransactionRepository(db), new TransactionActiveStatu { Guid = _id }, _id);

        /// <summary>
        /// StationGuid points at a station that is never saved.
        /// </summary>
        [Fact]
        public void ArticleStationMapping() => AddFindDelete(db => new ArticleStationMappingRepository(db), new ArticleStationMapping { Guid = _id, StationGuid = Guid.NewGuid() }, _id);

        [Fact]
        public void AspNetRole() => AddFindDelete(db => new AspNetRoleRepository(db), new AspNetRole { Id = _id.ToString() }, _id);

        [Fact]
        public void AspNetUser() => AddFindDelete(db => new AspNetUserRepository(db), new AspNetUser { Id = _id.ToString() }, _id);

        [Fact]
        public void CardAlias() => AddFindDelete(db => new CardAliasRepository(db), new CardAlia { Guid = _id }, _id);

        [Fact]
        public void CardImportHistory() => AddFindDelete(db => new CardImportHistoryRepository(db), new CardImportHistory { Guid = _id }, _id);

        [Fact]
        public void CardLayout() => AddFindDelete(db => new CardLayoutRepository(db), new CardLayout { Guid = _id }, _id);

        [Fact]
        public void CardLayoutSetting() => AddFindDelete(db => new CardLayoutSettingRepository(db), new CardLayoutSetting { Guid = _id }, _id);

        [Fact]
        public void Card() => AddFindDelete(db => new CardRepository(db), new Card { Guid = _id }, _id);

        [Fact]
        public void CardSystemType() => AddFindDelete(db => new CardSystemTypeRepository(db), new CardSystemType { Guid = _id }, _id);

        [Fact]
        public void CardType() => AddFindDelete(db => new CardTypeRepository(db), new CardType { Guid = _id }, _id);

        [Fact]
        public void CdrInfo() => AddFindDelete(db => new CdrInfoRepository(db), new OCHPCdrInfo { Guid = _id }, _id);

        /// <summary>
        /// CdrGuid is a non-nullable Guid, so it gets a value; the random one matches no saved CDR
        /// info.
        /// </summary>
        [Fact]
        public void CdrPeriod() => AddFindDelete(db => new CdrPeriodRepository(db), new OCHPCdrPeriod { Guid = _id, CdrGuid = Guid.NewGuid() }, _id);

        [Fact]
        public void ChargingPoint() => AddFindDelete(db => new ChargingPointRepository(db), new ChargingPoint { Guid = _id }, _id);

        [Fact]
        public void ConnectorCP() => AddFindDelete(db => new ConnectorCPRepository(db), new ChargePointConnector { Guid = _id }, _id);

        [Fact]
        public void Connectors() => AddFindDelete(db => new ConnectorsRepository(db), new Connector { Guid = _id }, _id);

        [Fact]
        public void Country() => AddFindDelete(db => new CountryRepository(db), new Country { Guid = _id }, _id);

        [Fact]
        public void ExClosingOperating() => AddFindDelete(db => new ExClosingOperatingRepository(db), new ExceptionalClosingOperatingTime { Guid = _id }, _id);

        [Fact]
        public void ExOpeningOperating() => AddFindDelete(db => new ExOpeningOperatingRepository(db), new ExceptionalOpeningOperatingTime { Guid = _id }, _id);

        [Fact]
        public void ExceptionalClosing() => AddFindDelete(db => new ExceptionalClosingRepository(db), new ExceptionalClosing { Guid = _id }, _id);

        [Fact]
        public void ExceptionalOpening() => AddFindDelete(db => new ExceptionalOpeningRepository(db), new ExceptionalOpening { Guid = _id }, _id);

        [Fact]
        public void Function() => AddFindDelete(db => new FunctionRepository(db), new Function { Guid = _id }, _id);

        [Fact]
        public void Host() => AddFindDelete(db => new HostRepository(db), new Host { Guid = _id }, _id);

        [Fact]
        public void MandatorFunction() => AddFindDelete(db => new MandatorFunctionRepository(db), new MandatorFunction { Guid = _id }, _id);

        [Fact]
        public void ModulePermission() => AddFindDelete(db => new ModulePermissionRepository(db), new ModulePermission { Guid = _id }, _id);

        /// <summary>
        /// AccessToken is also what this repository's Find(string) looks up.
        /// </summary>
        [Fact]
        public void OCHPEndpoint() => AddFindDelete(db => new OCHPEndpointRepository(db), new OCHPEndpoint { Guid = _id, AccessToken = "token" }, _id);

        [Fact]
        public void OCHPOperators() => AddFindDelete(db => new OCHPOperatorsRepository(db), new OCHPOperator { Guid = _id.ToString() }, _id);

        [Fact]
        public void OperatingTimes() => AddFindDelete(db => new OperatingTimesRepository(db), new OperatingTime { Guid = _id }, _id);

        [Fact]
        public void RegularHourOperatingTimes() => AddFindDelete(db => new RegularHourOperatingTimesRepository(db), new RegularHoursOperatingTime { Guid = _id }, _id);

        [Fact]
        public void RegularHour() => AddFindDelete(db => new RegularHourRepository(db), new RegularHour { Guid = _id, weekday = 1, periodBegin = "08:00" }, _id);

        [Fact]
        public void ServiceStationMapping() => AddFindDelete(db => new ServiceStationMappingRepository(db), new ServiceStationMapping { Guid = _id, StationGuid = Guid.NewGuid() }, _id);

        [Fact]
        public void Settings() => AddFindDelete(db => new SettingsRepository(db), new SettingsForAdmin { Guid = _id, OCHPTimeStamp = DateTime.Now }, _id);

        /// <summary>
        /// StationView is found by StationGuid, so the id goes there rather than into a Guid
        /// property.
        /// </summary>
        [Fact]
        public void StationView() => AddFindDelete(db => new StationViewRepository(db), new StationView { StationGuid = _id, GPSLat = 47.5m }, _id);

        [Fact]
        public void Stations() => AddFindDelete(db => new StationsRepository(db), new Station { Guid = _id, Name = "Station", MandatorGuid = Guid.NewGuid() }, _id);

        [Fact]
        public void UniquePrice() => AddFindDelete(db => new UniquePriceRepository(db), new UniquePrice { Guid = _id, Value = 1.85m, ActivationDateTime = DateTime.Now }, _id);

        /// <summary>
        /// Same entity type as the AspNetUser fact, reached through a second repository class.
        /// </summary>
        [Fact]
        public void User() => AddFindDelete(db => new UserRepository(db), new AspNetUser { Id = _id.ToString() }, _id);

        /// <summary>
        /// When the context runs on SQLite, the model ignores ReleaseTime, so the six-hour value is
        /// never stored. The round trip still passes because it checks only Find and GetAll.
        /// </summary>
        [Fact]
        public void ValidityDatePrice() => AddFindDelete(db => new ValidityDatePriceRepository(db), new ValidityDatePrice { Guid = _id, ReleaseDate = DateTime.Today, ReleaseTime = TimeSpan.FromHours(6) }, _id);
    }
}
