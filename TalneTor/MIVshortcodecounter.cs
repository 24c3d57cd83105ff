/*
 * Reads and writes rows of the IVShortCodeCounter table, each pairing a string CounterKey with a
 * LastNumber, in a schema the caller names. Keyed reads, updates and deletes match on CounterKey,
 * while the condition overloads append caller text after the table name and pass values as
 * parameters. Reading a counter and storing a new LastNumber are separate calls, GetObject and
 * then Update, each running its own statement.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace TalneTor
{
    /// <summary>
    /// Its only state is the injected data context, so instances can be shared across schemas.
    /// </summary>
    public class MIVshortcodecounter : IIVshortcodecounter
    {
        private IDataContext _dataContext;

        public MIVshortcodecounter(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns all columns and rows with no alias, so conditions given to the overload below
        /// use bare column names.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[IVShortCodeCounter]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// An empty condition returns the whole table, and the parameters go to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[IVShortCodeCounter] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.IVShortCodeCounter> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVShortCodeCounter] A";
                return _dataContext.Query<ElleDor.IVShortCodeCounter>(sql, null).ToList<ElleDor.IVShortCodeCounter>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Alias A is available here, and the values reach Query through SqlParamBuilder.Build.
        /// </summary>
        public List<ElleDor.IVShortCodeCounter> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVShortCodeCounter] A " + condition;
                return _dataContext.Query<ElleDor.IVShortCodeCounter>(sql, SqlParamBuilder.Build(parameters)).ToList<ElleDor.IVShortCodeCounter>();
            }
            catch
            {
                throw;
            }
        }
        public List<ElleDor.IVShortCodeCounter> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less fetches every match and ignores skip; take 10 with skip
                // 30 calls GetDataRows(sql, 30, 10, ...).
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[IVShortCodeCounter] A " + condition;
                    dt = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = "SELECT " + columns + " FROM " + schema + ".[IVShortCodeCounter] A " + condition;
                    dt = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                return dt.ToList<ElleDor.IVShortCodeCounter>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A call with exactly two string arguments binds to this overload, because C# prefers a
        /// method that applies without expanding params. So GetObject(schema, "WHERE ...") searches
        /// for that text as a CounterKey, and the condition overload is reached only when at least
        /// one value or an explicit array is passed.
        /// </summary>
        public ElleDor.IVShortCodeCounter GetObject(string schema, string CounterKey)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVShortCodeCounter] A WHERE CounterKey=@CounterKey ";
                return _dataContext.QuerySingle<ElleDor.IVShortCodeCounter>(sql, new { CounterKey });
            }
            catch
            {
                throw;
            }
        }
        public ElleDor.IVShortCodeCounter GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[IVShortCodeCounter] A " + condition;
                return _dataContext.QuerySingle<ElleDor.IVShortCodeCounter>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns null when GetData brings back no row; otherwise ToObject maps the selected
        /// columns.
        /// </summary>
        public ElleDor.IVShortCodeCounter GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT " + columns + " FROM " + schema + ".[IVShortCodeCounter] A " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ElleDor.IVShortCodeCounter>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The caller supplies both the key and the starting LastNumber; nothing here derives
        /// either one.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.IVShortCodeCounter _IVShortCodeCounter)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[IVShortCodeCounter](CounterKey, LastNumber)
                            VALUES(@CounterKey, @LastNumber)";
                _dataContext.ExecuteNonQuery(sql, "@CounterKey", _IVShortCodeCounter.CounterKey,
"@LastNumber", _IVShortCodeCounter.LastNumber);
                // ExecuteNonQuery's result is ignored, so a call that does not throw reports true.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<ElleDor.IVShortCodeCounter> _IVShortCodeCounters)
        {
            foreach (ElleDor.IVShortCodeCounter _IVShortCodeCounter in _IVShortCodeCounters)
            {
                InsertOnSubmit(schema, _IVShortCodeCounter);
            }
        }

        /// <summary>
        /// Writes only LastNumber, exactly as the object holds it, to the row with the matching
        /// CounterKey; this method never changes the key and does no arithmetic on the number.
        /// </summary>
        public int Update(string schema, ElleDor.IVShortCodeCounter _IVShortCodeCounter)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[IVShortCodeCounter] SET LastNumber=@LastNumber WHERE CounterKey=@CounterKey";
                return _dataContext.ExecuteNonQuery(sql, "@LastNumber", _IVShortCodeCounter.LastNumber,
"@CounterKey", _IVShortCodeCounter.CounterKey);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates one counter per item and drops the return values, so keys that match no row are
        /// not reported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.IVShortCodeCounter> _IVShortCodeCounters)
        {
            foreach (ElleDor.IVShortCodeCounter _IVShortCodeCounter in _IVShortCodeCounters)
            {
                Update(schema, _IVShortCodeCounter);
            }
        }

        /// <summary>
        /// Sets CounterKey as well as LastNumber on every row the condition matches, so all of them
        /// take this object's key; an empty condition applies that to the whole table.
        /// </summary>
        public int Update(string schema, ElleDor.IVShortCodeCounter _IVShortCodeCounter, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[IVShortCodeCounter] SET CounterKey=@CounterKey, LastNumber=@LastNumber " + condition;
                return _dataContext.ExecuteNonQuery(sql, "@CounterKey", _IVShortCodeCounter.CounterKey,
"@LastNumber", _IVShortCodeCounter.LastNumber);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// As with GetObject, a call with schema and one string binds here rather than to the
        /// condition overload, so the string is treated as a key.
        /// </summary>
        public int DeleteOnSubmit(string schema, string CounterKey)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVShortCodeCounter] WHERE CounterKey=@CounterKey";
                return _dataContext.ExecuteNonQuery(sql, "@CounterKey", CounterKey);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only CounterKey is taken from the object.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.IVShortCodeCounter _IVShortCodeCounter)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVShortCodeCounter] WHERE CounterKey=@CounterKey";
                return _dataContext.ExecuteNonQuery(sql, "@CounterKey", _IVShortCodeCounter.CounterKey);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, and an empty condition deletes every
        /// counter.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "DELETE FROM " + schema + ".[IVShortCodeCounter] " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// One keyed delete per item; a failure ends the loop and leaves earlier deletes in effect.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.IVShortCodeCounter> _IVShortCodeCounters)
        {
            foreach (ElleDor.IVShortCodeCounter _IVShortCodeCounter in _IVShortCodeCounters)
            {
                DeleteOnSubmit(schema, _IVShortCodeCounter);
            }
        }
    }
}
