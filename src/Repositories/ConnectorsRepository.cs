/*
 * Forwards IRepository calls for Connector to the Connectors set of a shared MPPAEntities context,
 * which the caller saves.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ConnectorsRepository : IRepository<Connector>
    {
        private MPPAEntities _db;

        public ConnectorsRepository(MPPAEntities _context)
        {
            _db = _context;
        }

        public Connector Add(Connector entity)
        {
            return _db.Connectors.Add(entity);
        }

        public Connector Delete(Connector entity)
        {
            return _db.Connectors.Remove(entity);
        }

        public void DeleteAll(Guid id)
        {
            throw new NotImplementedException();

        }

        public Connector Find(Guid id)
        {
            // Looks among tracked entities first, then queries by primary key. Added but unsaved
            // connectors are found, and null is returned when the key is absent.
            return _db.Connectors.Find(id);
        }

        public IQueryable<Connector> GetAll()
        {
            return _db.Connectors;
        }
    }
}
