/*
 * Synchronous repository contract: lookup by int id, full or predicate-filtered listing, and
 * single or bulk add and remove.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Brabenia.Domain.Repositories;

public interface IGenericRepository<T> where T : class
    {
        T GetById(int id);
        IEnumerable<T> GetAll();
        IEnumerable<T> Find(Expression<Func<T, bool>> expression);
        void Add(T entity);
        void AddRange(IEnumerable<T> entities);
        void Remove(T entity);
        void RemoveRange(IEnumerable<T> entities);
    }
