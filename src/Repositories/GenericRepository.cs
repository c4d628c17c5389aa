/*
 * Entity Framework repository for any entity class, built over that type's set in one FFEntities
 * context passed in by the caller. Queries return deferred sequences that run against the store
 * when enumerated. Add, Delete and Attach only change what the context tracks, and no method here
 * calls SaveChanges, so those changes wait until the context is saved.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;

namespace FF.Repositories
{
    public class GenericRepository<T> : IRepository<T> where T : class
    {
        private readonly FFEntities _context;
        private readonly IDbSet<T> _dbSet;

        public GenericRepository(FFEntities context)
        {
            _context = context;
            _dbSet = _context.Set<T>();
        }

        public T GetById(int id)
        {
            // Find looks first among the entities the context already tracks and then queries by
            // primary key; it returns null when no row matches.
            return _dbSet.Find(id);
        }

        public IEnumerable<T> GetAll()
        {
            // Returns the set itself, so each enumeration queries the whole table again.
            return _dbSet;
        }

        public IEnumerable<T> GetAll(Expression<Func<T, bool>> predicate)
        {
            return _dbSet.Where(predicate);
        }

        public IQueryable<T> Where(Expression<Func<T, bool>> predicate)
        {
            return _dbSet.Where(predicate);
        }

        public IEnumerable<T> Find(Expression<Func<T, bool>> predicate)
        {
            return _dbSet.Where(predicate);
        }

        public bool Any(Expression<Func<T, bool>> predicate)
        {
            return _dbSet.Any(predicate);
        }

        public T First(Expression<Func<T, bool>> predicate)
        {
            return _dbSet.First(predicate);
        }

        public T FirstOrDefault(Expression<Func<T, bool>> predicate)
        {
            // First throws InvalidOperationException when nothing matches, while FirstOrDefault
            // returns null instead.
            return _dbSet.FirstOrDefault(predicate);
        }

        public void Add(T entity)
        {
            _dbSet.Add(entity);
        }

        public void Delete(T entity)
        {
            _dbSet.Remove(entity);
        }

        public void DeleteCollection(T entity, string collectionName, ICollection<object> collectionToRemove)
        {
            var context = ((IObjectContextAdapter)_context).ObjectContext;
            // Each item is marked deleted in the underlying ObjectContext; looping over a ToList
            // copy keeps the loop valid if a deletion also removes the item from the source
            // collection.
            foreach (var item in collectionToRemove.ToList())
                context.DeleteObject(item);
        }

        public void Attach(T entity)
        {
            _dbSet.Attach(entity);
        }
    }
}
