/*
 * Exposes the StationViews set of a shared MPPAEntities context, where Add and Delete only stage
 * changes and DeleteAll throws NotSupportedException.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class StationViewRepository : IRepository<StationView>
    {
        private MPPAEntities _db;

        public StationViewRepository(MPPAEntities db)
        {
            _db = db;
        }

        public StationView Add(StationView entity)
        {
            // Marks the entity Added and returns the same instance; the row is inserted only when
            // the context saves.
            StationView r = _db.StationViews.Add(entity);
            return r;
        }

        public StationView Delete(StationView entity)
        {
            StationView r = _db.StationViews.Remove(entity);
            return r;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotSupportedException();
        }

        public StationView Find(Guid guid)
        {
            // The key is the int Id, so this queries for the row of the station with this Guid;
            // returns null if none matches.
            StationView r = _db.StationViews.Where(x => x.StationGuid == guid).FirstOrDefault();
            return r;
        }

        public IQueryable<StationView> GetAll()
        {
            // The DbSet itself is returned, so callers compose filters that run in the database
            // only when enumerated.
            DbSet<StationView> r = _db.StationViews;

            return r;
        }
    }
}
