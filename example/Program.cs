/*
 * Builds a new database from schema.sql, then uses three more contexts, one after another. The
 * first stages two stations with their service, article, charging point and user rows, then saves
 * them in one call. The second reads them back through the repositories. The third deletes one
 * station's article mappings. Each later context starts with nothing tracked, so everything it
 * prints comes from saved rows.
 */
using System;
using System.IO;
using System.Linq;
using com.selvenex.services.mppa.datamodel.Repositories;

namespace com.selvenex.services.mppa.datamodel.Example
{
    /// <summary>
    /// Makes a fresh database file from schema.sql, then works through the public repositories on
    /// shared contexts, as a caller of the library does.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // File.Delete does nothing when the file is absent, so the first run needs no special
            // case.
            File.Delete(Path.Combine(AppContext.BaseDirectory, "mppa.db"));
            using (var db = new MPPAEntities())
            {
                // The whole script goes to the database as one command, and it has to finish
                // before any context writes rows.
                db.Database.ExecuteSqlCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            }

            var mandator = Guid.NewGuid();
            var north = new Station { Guid = Guid.NewGuid(), Name = "Zurich North", Town = "Zurich", MandatorGuid = mandator };
            var west = new Station { Guid = Guid.NewGuid(), Name = "Bern West", Town = "Bern", MandatorGuid = mandator };
            var userId = Guid.NewGuid();
            using (var db = new MPPAEntities())
            {
                var stations = new StationsRepository(db);
                stations.Add(north);
                stations.Add(west);
                var services = new ServiceStationMappingRepository(db);
                services.Add(new ServiceStationMapping { Guid = Guid.NewGuid(), StationGuid = north.Guid, ServiceName = "Car wash" });
                services.Add(new ServiceStationMapping { Guid = Guid.NewGuid(), StationGuid = west.Guid, ServiceName = "Shop" });
                var articles = new ArticleStationMappingRepository(db);
                articles.Add(new ArticleStationMapping { Guid = Guid.NewGuid(), StationGuid = north.Guid });
                articles.Add(new ArticleStationMapping { Guid = Guid.NewGuid(), StationGuid = north.Guid });
                articles.Add(new ArticleStationMapping { Guid = Guid.NewGuid(), StationGuid = west.Guid });
                new ChargingPointRepository(db).Add(new ChargingPoint { Guid = Guid.NewGuid(), StationGuid = west.Guid });
                new UserRepository(db).Add(new AspNetUser { Id = userId.ToString() });
                // Nothing is written until here. The count covers the nine entities passed to Add:
                // two stations, two service mappings, three article mappings, one charging point
                // and one user.
                Console.WriteLine($"Saved {db.SaveChanges()} rows");
            }

            using (var db = new MPPAEntities())
            {
                var station = new StationsRepository(db).Find(north.Guid);
                // Single throws unless exactly one service mapping exists. North has one ("Car
                // wash") and two article mappings.
                Console.WriteLine($"Found station {station.Name}: {station.ServiceStationMappings.Single().ServiceName}, "
                    + $"{station.ArticleStationMappings.Count} article mappings");
                Console.WriteLine($"Found user {new UserRepository(db).Find(userId).Id}");
                // Ordered by Name, Bern West (one charging point) prints before Zurich North
                // (none).
                foreach (var s in new StationsRepository(db).GetAll().OrderBy(x => x.Name).ToList())
                {
                    Console.WriteLine($"Station {s.Name} in {s.Town}, {s.ChargingPoints.Count} charging points");
                }
            }

            using (var db = new MPPAEntities())
            {
                var articles = new ArticleStationMappingRepository(db);
                articles.DeleteAll(north.Guid);
                // North's two article mappings go, so this reports 2 removed and 1 left, which is
                // west's.
                Console.WriteLine($"DeleteAll removed {db.SaveChanges()} article mappings of {north.Name}; "
                    + $"{articles.GetAll().Count()} left");
            }
        }
    }
}
