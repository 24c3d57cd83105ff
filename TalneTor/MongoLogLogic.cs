/*
 * Writes audit entries to, and reads them from, the AuditLogs collection in MongoDB, and fetches
 * the SQL record an entry refers to. Each public method catches its own failures: a write is
 * dropped silently, and a read returns an empty list or an empty DataTable.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using ElleDor;
using ElleDor.MongoDb;
using TalneTor.Mongo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace TalneTor
{
    public class MongoLogLogic : BaseLogic
    {
        public MongoLogLogic(BaseLogicConnectionData data) : base(data)
        {
            ConnectionData = data;


        }
        /// <summary>
        /// Returns void, so callers get no task to await. Any exception from the account lookup or
        /// the insert ends in the empty catch.
        /// </summary>
        public async void AddMongoLog(MgAuditLog log)
        {
            try
            {
                using var context = new MongoAtomicContext(ConnectionData.MongoConnection, ConnectionData.MongoDataBaseName);
                var auditRepo = context.GetRepository<MgAuditLog>("AuditLogs");


                // A non-empty ChangedBy is used as the account key, and a found account fills
                // log.UserName before the insert. If no account is found, UserName keeps whatever
                // value the caller gave it.
                if (string.IsNullOrEmpty(log.ChangedBy) == false)
                {
                    IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
                    try
                    {
                        dc.Open();
                        AccountObject acc = dc.ACcountobject.GetObject(ConnectionData.Schema, log.ChangedBy);
                        if(acc != null)
                        {
                            log.UserName = acc.UserName;
                        }
                    }
                    finally
                    {
                        dc.Close();
                    }

                }
                await auditRepo.InsertAsync(log);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Matches entries whose TableName and RefId both equal the arguments. An error also yields
        /// an empty list, indistinguishable from no matches.
        /// </summary>
        public async Task<List<MgAuditLog>> GetMongoLog(string TableName, string refId)
        {
            try
            {
                using var context = new MongoAtomicContext(ConnectionData.MongoConnection, ConnectionData.MongoDataBaseName);
                var auditRepo = context.GetRepository<MgAuditLog>("AuditLogs");

                var filter = Builders<MgAuditLog>.Filter.Eq(x => x.TableName, TableName) &
                Builders<MgAuditLog>.Filter.Eq(x => x.RefId, refId);

                var logs = await auditRepo.FindAsync(filter);
                return logs;
            }
            catch
            {
                return new List<MgAuditLog>();
            }
        }
        public async Task<List<MgAuditLog>> GetMongoLogUser(string TableName, string userId)
        {
            try
            {
                using var context = new MongoAtomicContext(ConnectionData.MongoConnection, ConnectionData.MongoDataBaseName);
                var auditRepo = context.GetRepository<MgAuditLog>("AuditLogs");

                var filter = Builders<MgAuditLog>.Filter.Eq(x => x.TableName, TableName) &
                Builders<MgAuditLog>.Filter.Eq(x => x.ChangedBy, userId);

                var logs = await auditRepo.FindAsync(filter);
                return logs;
            }
            catch
            {
                return new List<MgAuditLog>();
            }
        }

        /// <summary>
        /// Reads the primary-key columns of tableName within the configured schema from the SQL
        /// catalog. It then selects rows where each key column in turn equals refId and returns the
        /// first non-empty result.
        /// </summary>
        public DataTable GetDetailByRefId(string tableName, string refId)
        {
            try

            {
                string col = "select column_name from information_schema.key_column_usage where objectproperty(object_id(constraint_schema + '.' + quotename(constraint_name)), 'isprimarykey') = 1 and table_name = '" + SqlLiteral(tableName) + "' and table_schema = '" + SqlLiteral(ConnectionData.Schema) + "'";
                DataTable data = GetDataTableBaseLogic(col);
                foreach (DataRow row in data.Rows)
                {
                    // Composite keys are tried one column at a time: with key columns A and B,
                    // rows match on A, or else on B.
                    DataTable dtRes = GetDataTableBaseLogic("select * from " + QuoteName(tableName) + " where " + QuoteName(row["column_name"].ToString()) + " = '" + SqlLiteral(refId) + "'");
                    if (dtRes.Rows.Count > 0)
                        return dtRes;
                }

            }
            catch
            {

            }
            return new DataTable();

        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quotes, turning O'Hara into O''Hara;
        /// null becomes empty.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Brackets the name and doubles closing brackets: a]b becomes [a]]b].
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

    }
}
