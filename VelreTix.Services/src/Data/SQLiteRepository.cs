/*
 * Gives read and write access to the sqlite-net table of T through the connection held by the
 * injected ISQLiteDbConnection. Each method reads SQLiteConnection at call time, makes one
 * sqlite-net call and returns its result unchanged, so the counts and nulls callers see are
 * sqlite-net's own.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace VelreTix.Data
{
    /// <summary>
    /// The rows of one table (one entity type) over the given connection.
    /// </summary>
    public class SQLiteRepository<T> : IRepository<T> where T : class, new()
    {
        private readonly ISQLiteDbConnection _dbConnection;

        public SQLiteRepository(ISQLiteDbConnection dbConnection)
        {
            _dbConnection = dbConnection;
        }

        public List<T> Get()
        {
            return _dbConnection.SQLiteConnection.Table<T>().ToList();
        }

        public T Get(int id)
        {
            // Looks up by primary key; sqlite-net's Find gives null when no row has that key.
            return _dbConnection.SQLiteConnection.Find<T>(id);
        }

        /// <summary>
        /// Filter and order are added only when given, so with both null every row comes back. With
        /// predicate m =&gt; m.MedicationId == 3, only that reminder's rows come back; orderBy then
        /// sorts them. The SQL runs only at ToList.
        /// </summary>
        public List<T> Get<TValue>(Expression<Func<T, bool>> predicate = null, Expression<Func<T, TValue>> orderBy = null)
        {
            var query = _dbConnection.SQLiteConnection.Table<T>();
            if (predicate != null)
            {
                query = query.Where(predicate);
            }

            if (orderBy != null)
            {
                query = query.OrderBy(orderBy);
            }

            return query.ToList();
        }

        public T Get(Expression<Func<T, bool>> predicate)
        {
            // Gives the first row matching the predicate, or null when none matches.
            return _dbConnection.SQLiteConnection.Find(predicate);
        }

        public int Insert(T entity)
        {
            // Columns marked [Ignore], such as a medication's child lists, are not written; child
            // rows need their own inserts.
            return _dbConnection.SQLiteConnection.Insert(entity);
        }

        public int InsertAll(List<T> entities)
        {
            return _dbConnection.SQLiteConnection.InsertAll(entities);
        }

        public int Update(T entity)
        {
            return _dbConnection.SQLiteConnection.Update(entity);
        }

        public int Delete(T entity)
        {
            return _dbConnection.SQLiteConnection.Delete(entity);
        }

        public int DeleteAll()
        {
            // Empties the whole table of T and returns the number of rows removed.
            return _dbConnection.SQLiteConnection.DeleteAll<T>();
        }
    }
}
