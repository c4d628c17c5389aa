/*
 * Contract for per-entity data access: lookup by integer id, predicate queries, existence and
 * first-match checks, and operations that add, delete or attach entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace FF.Repositories
{
    public interface IRepository<T>
    {
        T GetById(int id);
        IEnumerable<T> GetAll();

        IEnumerable<T> GetAll(Expression<Func<T, bool>> predicate);
        /// <summary>
        /// Only Where returns IQueryable, so callers can add more query operators before the query
        /// runs.
        /// </summary>
        IQueryable<T> Where(Expression<Func<T, bool>> predicate);
        IEnumerable<T> Find(Expression<Func<T, bool>> predicate);
        bool Any(Expression<Func<T, bool>> predicate);
        T First(Expression<Func<T, bool>> predicate);
        T FirstOrDefault(Expression<Func<T, bool>> predicate);

        void Add(T entity);
        void Delete(T entity);
        void DeleteCollection(T entity, string collectionName, ICollection<object> collectionToRemove);
        void Attach(T entity);
    }
}
