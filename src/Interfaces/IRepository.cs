/*
 * Contract for listing, adding, finding by Guid and deleting entities of type T, singly or by a
 * group Guid.
 */
using System;
using System.Linq;

namespace com.selvenex.services.mppa.datamodel.Interfaces
{
    public interface IRepository<T>
    {
        // GetAll
        System.Linq.IQueryable<T> GetAll();

        //Add 
        T Add(T entity);

        T Find(Guid id);
        T Delete(T entity);
        void DeleteAll(Guid id);
    }
}
