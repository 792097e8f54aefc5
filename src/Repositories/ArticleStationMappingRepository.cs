/*
 * Wraps the ArticleStationMappings set of a shared MPPAEntities context in IRepository, so
 * mappings can be added, removed, found by key or queried. Changes are only staged in the context
 * until its owner calls SaveChanges.
 */
using com.selvenex.services.mppa.datamodel.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Repositories
{
    public class ArticleStationMappingRepository : IRepository<ArticleStationMapping>
    {
        private MPPAEntities _db;
        public ArticleStationMappingRepository(MPPAEntities db)
        {
            _db = db;
        }

        public ArticleStationMapping Add(ArticleStationMapping entity)
        {
            return _db.ArticleStationMappings.Add(entity);
        }

        public ArticleStationMapping Delete(ArticleStationMapping entity)
        {
            return _db.ArticleStationMappings.Remove(entity);
        }

        public void DeleteAll(Guid StationGuid)
        {
            // The Where is deferred until RemoveRange enumerates it, which loads every mapping
            // with this StationGuid and marks each Deleted. A station with no mappings removes
            // nothing.
            var getStationArticle = _db.ArticleStationMappings.Where(a => a.StationGuid == StationGuid);
            _db.ArticleStationMappings.RemoveRange(getStationArticle);
        }

        public ArticleStationMapping Find(Guid id)
        {
            return _db.ArticleStationMappings.Find(id);
        }

        public IQueryable<ArticleStationMapping> GetAll()
        {
            
            return _db.ArticleStationMappings;
        }
    }
}
