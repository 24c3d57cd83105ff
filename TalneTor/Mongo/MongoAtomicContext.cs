using MongoDB.Driver;
using System;

namespace TalneTor.Mongo
{
    /// <summary>
    /// Opens one MongoDB database for a block of work (used with using) and hands out a repository
    /// per collection. The driver keeps its own connection pool, so Dispose only lets go of the
    /// references.
    /// </summary>
    public class MongoAtomicContext : IDisposable
    {
        private MongoClient _client;
        private IMongoDatabase _database;

        public MongoAtomicContext(string connectionString, string databaseName)
        {
            _client = new MongoClient(connectionString);
            _database = _client.GetDatabase(databaseName);
        }

        public MongoRepository<T> GetRepository<T>(string collectionName)
        {
            return new MongoRepository<T>(_database.GetCollection<T>(collectionName));
        }

        public void Dispose()
        {
            _database = null;
            _client = null;
        }
    }
}
