/*
 * Carries the SQL connection string, schema, Mongo database settings and user name that logic
 * classes are given.
 */
namespace TalneTor
{
    public class BaseLogicConnectionData
    {
        public string ConnectionString { get; set; }
        public string Schema { get; set; }
        public string MongoDataBaseName { get; set; }
        public string MongoConnection { get; set; }

        public string User { get; set; }
    }
}
