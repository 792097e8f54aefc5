/*
 * Maps IRepository calls for ChargePointConnector entities onto the ChargePointConnectors set of a
 * caller-supplied MPPAEntities context. Inserts and deletes are only staged there and are written
 * when the caller saves the context.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ConnectorCPRepository : IRepository<ChargePointConnector>
    {
        private MPPAEntities _db;

        public ConnectorCPRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public ChargePointConnector Add(ChargePointConnector entity)
        {
            return _db.ChargePointConnectors.Add(entity);
        }

        public ChargePointConnector Delete(ChargePointConnector entity)
        {
            return _db.ChargePointConnectors.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public ChargePointConnector Find(Guid id)
        {
            return _db.ChargePointConnectors.Find(id);
        }

        public IQueryable<ChargePointConnector> GetAll()
        {
            // The set is returned unexecuted, so callers' LINQ runs as SQL on enumeration, and the
            // entities it returns are tracked by the shared context.
            return _db.ChargePointConnectors;
        }
    }
}
