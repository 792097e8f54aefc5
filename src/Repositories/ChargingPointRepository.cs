/*
 * Exposes charging points through the generic repository interface by forwarding to the
 * ChargingPoints set of a context the caller supplies. Saving is left to the owner of that
 * context.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ChargingPointRepository : IRepository<ChargingPoint>
    {
        private MPPAEntities _db;

        public ChargingPointRepository(MPPAEntities db)
        {
            _db = db;
        }

        public ChargingPoint Add(ChargingPoint entity)
        {
            var CP = _db.ChargingPoints.Add(entity);
            return CP;
        }

        public ChargingPoint Delete(ChargingPoint entity)
        {
            var CP = _db.ChargingPoints.Remove(entity);
            return CP;
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();
        }

        public ChargingPoint Find(Guid id)
        {
            // Filters on the Guid column rather than doing a key lookup, so it returns null when
            // no charging point has that Guid and only the first one if several do.
            var CP = _db.ChargingPoints.Where(x => x.Guid == id).FirstOrDefault();
            return CP;
        }

        public IQueryable<ChargingPoint> GetAll()
        {
            var CPs = _db.ChargingPoints;
            return CPs;
        }
    }
}
