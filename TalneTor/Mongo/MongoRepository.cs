/*
 * Wraps one IMongoCollection<T> given by the caller and offers two awaitable operations: inserting
 * a single document and loading every document that matches a filter into a List<T>.
 */
using MongoDB.Driver;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalneTor.Mongo
{
    /// <summary>
    /// One collection of the MongoAtomicContext's database.
    /// </summary>
    public class MongoRepository<T>
    {
        private readonly IMongoCollection<T> _collection;

        public MongoRepository(IMongoCollection<T> collection)
        {
            _collection = collection;
        }

        public async Task InsertAsync(T item)
        {
            await _collection.InsertOneAsync(item);
        }

        public async Task<List<T>> FindAsync(FilterDefinition<T> filter)
        {
            // The whole match set is buffered in memory, so an empty filter such as
            // Builders<T>.Filter.Empty loads the entire collection.
            return await _collection.Find(filter).ToListAsync();
        }
    }
}
