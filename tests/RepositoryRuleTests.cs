/*
 * Tests repository rules beyond plain add, find and delete. DeleteAllTests checks that DeleteAll
 * removes only one group's rows, grouped by station, by CDR or by the row's own key. It also
 * checks that a query-based overload removes exactly what the query matches. FindTests checks
 * lookup of an endpoint by access token. NavigationTests checks that the explicitly mapped foreign
 * keys in MPPAEntities load related rows in a new context. Every test writes, acts and checks in
 * separate TestDatabase contexts.
 */
using System;
using System.Linq;
using com.selvenex.services.mppa.datamodel.Interfaces;
using com.selvenex.services.mppa.datamodel.Repositories;
using Xunit;

namespace com.selvenex.services.mppa.datamodel.Tests
{
    public class DeleteAllTests
    {
        /// <summary>
        /// Saves the rows, runs DeleteAll(target) and SaveChanges, then checks that every row of
        /// the target is gone and every other row stays.
        /// </summary>
        private static void RemovesOnlyTheTarget<T>(Func<MPPAEntities, IRepository<T>> repository, Func<T, Guid> groupOf, Guid target, params T[] rows)
        {
            using (var db = TestDatabase.Open())
            {
                foreach (var row in rows)
                {
                    // A new repository per row still stages every row on the same context db.
                    repository(db).Add(row);
                }
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                // This context has loaded nothing, so DeleteAll has to find the target's rows on
                // its own.
                repository(db).DeleteAll(target);
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                // groupOf maps each remaining row to its group, such as StationGuid or the parsed
                // string Guid.
                var left = repository(db).GetAll().ToList().Select(groupOf).ToList();
                Assert.DoesNotContain(target, left);
                // With rows grouped station, station, other, only other passes the filter and must
                // remain. A group that occurs twice is simply checked twice.
                Assert.All(rows.Select(groupOf).Where(g => g != target), g => Assert.Contains(g, left));
            }
        }

        [Fact]
        public void ArticleStationMappingsByStation()
        {
            // Two rows share the target station, so DeleteAll has to remove more than one.
            Guid station = Guid.NewGuid(), other = Guid.NewGuid();
            RemovesOnlyTheTarget(db => new ArticleStationMappingRepository(db), x => x.StationGuid, station,
                new ArticleStationMapping { Guid = Guid.NewGuid(), StationGuid = station },
                new ArticleStationMapping { Guid = Guid.NewGuid(), StationGuid = station },
                new ArticleStationMapping { Guid = Guid.NewGuid(), StationGuid = other });
        }

        [Fact]
        public void ServiceStationMappingsByStation()
        {
            Guid station = Guid.NewGuid(), other = Guid.NewGuid();
            RemovesOnlyTheTarget(db => new ServiceStationMappingRepository(db), x => x.StationGuid, station,
                new ServiceStationMapping { Guid = Guid.NewGuid(), StationGuid = station, ServiceName = "Wash" },
                new ServiceStationMapping { Guid = Guid.NewGuid(), StationGuid = station, ServiceName = "Shop" },
                new ServiceStationMapping { Guid = Guid.NewGuid(), StationGuid = other, ServiceName = "Wash" });
        }

        [Fact]
        public void CdrPeriodsByCdr()
        {
            Guid cdr = Guid.NewGuid(), other = Guid.NewGuid();
            RemovesOnlyTheTarget(db => new CdrPeriodRepository(db), x => x.CdrGuid, cdr,
                new OCHPCdrPeriod { Guid = Guid.NewGuid(), CdrGuid = cdr },
                new OCHPCdrPeriod { Guid = Guid.NewGuid(), CdrGuid = cdr },
                new OCHPCdrPeriod { Guid = Guid.NewGuid(), CdrGuid = other });
        }

        [Fact]
        public void CdrInfoByItsGuid()
        {
            Guid cdr = Guid.NewGuid();
            // Here the group is the key itself, so DeleteAll(cdr) removes exactly the first row.
            RemovesOnlyTheTarget(db => new CdrInfoRepository(db), x => x.Guid, cdr,
                new OCHPCdrInfo { Guid = cdr },
                new OCHPCdrInfo { Guid = Guid.NewGuid() });
        }

        [Fact]
        public void OCHPOperatorByItsGuid()
        {
            Guid op = Guid.NewGuid();
            // Keys are stored as strings, so each group is parsed back to a Guid to compare with
            // op.
            RemovesOnlyTheTarget(db => new OCHPOperatorsRepository(db), x => Guid.Parse(x.Guid), op,
                new OCHPOperator { Guid = op.ToString() },
                new OCHPOperator { Guid = Guid.NewGuid().ToString() });
        }

        [Fact]
        public void OCHPEndpointsOfAQuery()
        {
            // Random tokens keep these two endpoints apart from rows of other tests.
            string token = Guid.NewGuid().ToString(), other = Guid.NewGuid().ToString();
            using (var db = TestDatabase.Open())
            {
                var repo = new OCHPEndpointRepository(db);
                repo.Add(new OCHPEndpoint { Guid = Guid.NewGuid(), AccessToken = token });
                repo.Add(new OCHPEndpoint { Guid = Guid.NewGuid(), AccessToken = other });
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                // This overload takes a query over the same context. The row matching token is
                // removed and the other stays.
                new OCHPEndpointRepository(db).DeleteAll(db.OCHPEndpoints.Where(x => x.AccessToken == token));
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                var repo = new OCHPEndpointRepository(db);
                // Find with a string looks the endpoint up by AccessToken and gives null when none
                // matches.
                Assert.Null(repo.Find(token));
                Assert.Equal(other, repo.Find(other).AccessToken);
            }
        }
    }

    public class FindTests
    {
        [Fact]
        public void OCHPEndpointByAccessToken()
        {
            var endpoint = new OCHPEndpoint { Guid = Guid.NewGuid(), AccessToken = Guid.NewGuid().ToString() };
            using (var db = TestDatabase.Open())
            {
                new OCHPEndpointRepository(db).Add(endpoint);
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                var repo = new OCHPEndpointRepository(db);
                Assert.Equal(endpoint.Guid, repo.Find(endpoint.AccessToken).Guid);
                // An unknown token must give null rather than throw.
                Assert.Null(repo.Find("unknown token"));
            }
        }
    }

    /// <summary>
    /// A foreign key saved under its own name loads its navigation in a new context.
    /// </summary>
    public class NavigationTests
    {
        [Fact]
        public void SessionUserGuidAndTransactionUserIdLoadTheUser()
        {
            var user = new AspNetUser { Id = Guid.NewGuid().ToString() };
            Guid session = Guid.NewGuid(), transaction = Guid.NewGuid();
            using (var db = TestDatabase.Open())
            {
                new UserRepository(db).Add(user);
                // Sessions and Transactions are used through their DbSets directly. UserGuid and
                // UserId both hold the user's string Id.
                db.Sessions.Add(new Session { Guid = session, UserGuid = user.Id, CreationTime = DateTime.Now });
                db.Transactions.Add(new Transaction { Guid = transaction, UserId = user.Id, TotalAmount = 42.10m });
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                // Both navigations rest on the explicit mappings of UserGuid and UserId in
                // MPPAEntities.
                Assert.Equal(user.Id, db.Sessions.Find(session).AspNetUser.Id);
                Assert.Equal(user.Id, db.Transactions.Find(transaction).AspNetUser.Id);
            }
        }

        [Fact]
        public void RolePermissionRoleGuidLoadsTheRole()
        {
            var role = new AspNetRole { Id = Guid.NewGuid().ToString() };
            var permission = new ModulePermission { Guid = Guid.NewGuid() };
            Guid rolePermission = Guid.NewGuid();
            using (var db = TestDatabase.Open())
            {
                new AspNetRoleRepository(db).Add(role);
                new ModulePermissionRepository(db).Add(permission);
                // RoleGuid needs the explicit mapping, while ModulePermissionGuid already fits
                // EF's navigation-plus-key name pattern.
                db.RolePermissions.Add(new RolePermission { Guid = rolePermission, RoleGuid = role.Id, ModulePermissionGuid = permission.Guid });
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                var found = db.RolePermissions.Find(rolePermission);
                Assert.Equal(role.Id, found.AspNetRole.Id);
                Assert.Equal(permission.Guid, found.ModulePermission.Guid);
            }
        }

        [Fact]
        public void RegularHoursOperatingTimeKeysLoadBothSides()
        {
            var hour = new RegularHour { Guid = Guid.NewGuid(), weekday = 2 };
            var time = new OperatingTime { Guid = Guid.NewGuid() };
            // The link row carries the two keys whose names EF would not match: RegularHoursGuid
            // and OperatingTimesGuid.
            var link = new RegularHoursOperatingTime { Guid = Guid.NewGuid(), RegularHoursGuid = hour.Guid, OperatingTimesGuid = time.Guid };
            using (var db = TestDatabase.Open())
            {
                new RegularHourRepository(db).Add(hour);
                new OperatingTimesRepository(db).Add(time);
                new RegularHourOperatingTimesRepository(db).Add(link);
                db.SaveChanges();
            }
            using (var db = TestDatabase.Open())
            {
                var found = new RegularHourOperatingTimesRepository(db).Find(link.Guid);
                Assert.Equal(hour.Guid, found.RegularHour.Guid);
                Assert.Equal(time.Guid, found.OperatingTime.Guid);
                // Only the RegularHour side can be walked back, because its mapping names
                // RegularHoursOperatingTimes. With one link, Single succeeds.
                Assert.Equal(link.Guid, new RegularHourRepository(db).Find(hour.Guid).RegularHoursOperatingTimes.Single().Guid);
            }
        }
    }
}
