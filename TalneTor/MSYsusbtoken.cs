/*
 * Stores and fetches records of the SysUsbToken table in a schema named by the caller, keyed by
 * the UsbId Guid. Each row carries a serial, a user id string, an expiry date, an Inactive flag
 * and creation and modification audit columns. All SQL runs through the IDataContext received by
 * the constructor, the only state kept. Readers either hand back the DataTable or copy the nine
 * columns into SysUsbToken objects, skipping DBNull values, and single-object readers keep the
 * first row or return null. Writers bind every value as a named parameter, convert the three dates
 * with ConvertDateString, and the list methods loop over the single-record ones in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    public class MSYsusbtoken : ISYsusbtoken
    {
        /// <summary>
        /// Assigned once by the constructor and shared by every query and command below. A null
        /// context is kept as it is and only fails on first use.
        /// </summary>
        IDataContext _dataContext;
        public MSYsusbtoken(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region GetDataTable
        /// <summary>
        /// Reads the whole table. With schema dbo the query text becomes SELECT * FROM
        /// dbo.[SysUsbToken].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUsbToken]",schema));
            }
            catch
            {
                // A bare throw rethrows the caught exception unchanged with its original stack
                // trace, and every try block in this class ends this way.
                throw;
            }
        }
        public DataTable GetDataTable(string schema,string condition , params object[] parameters)
        {
            try
            {
                return _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUsbToken] ",schema) + condition,parameters);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetListObject
        /// <summary>
        /// Copies each row into a new SysUsbToken. A column holding null or DBNull is skipped and
        /// keeps whatever a fresh SysUsbToken holds. All nine column names must be in the result,
        /// because DataRow's indexer throws ArgumentException for an unknown column.
        /// </summary>
        public List<SysUsbToken> GetListObject(string schema)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUsbToken]",schema));
                List<SysUsbToken> results = new List<SysUsbToken>();
                foreach (DataRow item in table.Rows)
                {
                    var obj = new SysUsbToken();
                    if (item["UsbId"] != null && item["UsbId"] != DBNull.Value)
                    {
                        // UsbId uses an unboxing cast, so the column must come back as a Guid, and
                        // any other type throws InvalidCastException.
                        obj.UsbId = (Guid)item["UsbId"];
                    }
                    if (item["UsbSerial"] != null && item["UsbSerial"] != DBNull.Value)
                    {
                        obj.UsbSerial = Convert.ToString(item["UsbSerial"]);
                    }
                    if (item["UserId"] != null && item["UserId"] != DBNull.Value)
                    {
                        // UserId is read through Convert.ToString, so a numeric or Guid column
                        // value arrives as its text form.
                        obj.UserId = Convert.ToString(item["UserId"]);
                    }
                    if (item["ExpiresDate"] != null && item["ExpiresDate"] != DBNull.Value)
                    {
                        obj.ExpiresDate = Convert.ToDateTime(item["ExpiresDate"]);
                    }
                    if (item["Inactive"] != null && item["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean passes a bit column's bool through, maps nonzero
                        // numbers to true and zero to false, and accepts only "True" or "False"
                        // text in any case. Any other text throws FormatException.
                        obj.Inactive = Convert.ToBoolean(item["Inactive"]);
                    }
                    if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(item["CreateUser"]);
                    }
                    // Each of the three date columns is converted separately, so one DBNull date
                    // leaves only that property unset.
                    if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                    }
                    if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                    {
                        obj.ModifyUser = Convert.ToString(item["ModifyUser"]);
                    }
                    if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                    {
                        obj.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                    }
                    results.Add(obj);
                }
                return results;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same mapping, but the table is aliased A and only A.* is selected. The condition can use
        /// A's columns or joins after the alias, while the columns read below stay those of this
        /// table.
        /// </summary>
        public List<SysUsbToken> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[SysUsbToken] A ",schema) + condition, parameters);
                List<SysUsbToken> results = new List<SysUsbToken>();
                foreach (DataRow item in table.Rows)
                {
                    var obj = new SysUsbToken();
                    if (item["UsbId"] != null && item["UsbId"] != DBNull.Value)
                    {
                        obj.UsbId = (Guid)item["UsbId"];
                    }
                    if (item["UsbSerial"] != null && item["UsbSerial"] != DBNull.Value)
                    {
                        obj.UsbSerial = Convert.ToString(item["UsbSerial"]);
                    }
                    if (item["UserId"] != null && item["UserId"] != DBNull.Value)
                    {
                        obj.UserId = Convert.ToString(item["UserId"]);
                    }
                    if (item["ExpiresDate"] != null && item["ExpiresDate"] != DBNull.Value)
                    {
                        obj.ExpiresDate = Convert.ToDateTime(item["ExpiresDate"]);
                    }
                    if (item["Inactive"] != null && item["Inactive"] != DBNull.Value)
                    {
                        obj.Inactive = Convert.ToBoolean(item["Inactive"]);
                    }
                    if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                    {
                        obj.CreateUser = Convert.ToString(item["CreateUser"]);
                    }
                    if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                    {
                        obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                    }
                    if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                    {
                        obj.ModifyUser = Convert.ToString(item["ModifyUser"]);
                    }
                    if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                    {
                        obj.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                    }
                    results.Add(obj);
                }
                return results;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// A paged read with a column list from the caller. Schema and columns are concatenated
        /// directly, and the ToList extension turns the rows into objects instead of the
        /// field-by-field code above.
        /// </summary>
        public List<SysUsbToken> GetListObjectLimit(string schema, string columns, string condition,int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable table;
                // Zero or a negative take reads everything and ignores skip. A positive take hands
                // skip and then take to GetDataRows, so take 10 and skip 30 pass 30 and then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[SysUsbToken] A " + condition, parameters);
                }
                else
                {
                    table = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[SysUsbToken] A " + condition, skip,take, parameters);
                }
                return table.ToList<SysUsbToken>();
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region GetObject
        public SysUsbToken GetObject(string schema, Guid UsbId)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT * FROM {0}.[SysUsbToken] where UsbId=@UsbId",schema), "@UsbId", UsbId);
                if (table.Rows.Count > 0)
                {
                    SysUsbToken obj = new SysUsbToken();
                    // The break below means only the first row is copied, even if several rows
                    // were returned.
                    foreach (DataRow item in table.Rows)
                    {
                        if (item["UsbId"] != null && item["UsbId"] != DBNull.Value)
                        {
                            obj.UsbId = (Guid)item["UsbId"];
                        }
                        if (item["UsbSerial"] != null && item["UsbSerial"] != DBNull.Value)
                        {
                            obj.UsbSerial = Convert.ToString(item["UsbSerial"]);
                        }
                        if (item["UserId"] != null && item["UserId"] != DBNull.Value)
                        {
                            obj.UserId = Convert.ToString(item["UserId"]);
                        }
                        if (item["ExpiresDate"] != null && item["ExpiresDate"] != DBNull.Value)
                        {
                            obj.ExpiresDate = Convert.ToDateTime(item["ExpiresDate"]);
                        }
                        if (item["Inactive"] != null && item["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = Convert.ToBoolean(item["Inactive"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            obj.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            obj.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row matching the condition on the A-aliased table, or null. Without an
        /// ORDER BY in the condition, which row counts as first is up to the database.
        /// </summary>
        public SysUsbToken GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(string.Format(@"SELECT A.* FROM {0}.[SysUsbToken] A ",schema) + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    SysUsbToken obj = new SysUsbToken();
                    foreach (DataRow item in table.Rows)
                    {
                        if (item["UsbId"] != null && item["UsbId"] != DBNull.Value)
                        {
                            obj.UsbId = (Guid)item["UsbId"];
                        }
                        if (item["UsbSerial"] != null && item["UsbSerial"] != DBNull.Value)
                        {
                            obj.UsbSerial = Convert.ToString(item["UsbSerial"]);
                        }
                        if (item["UserId"] != null && item["UserId"] != DBNull.Value)
                        {
                            obj.UserId = Convert.ToString(item["UserId"]);
                        }
                        if (item["ExpiresDate"] != null && item["ExpiresDate"] != DBNull.Value)
                        {
                            obj.ExpiresDate = Convert.ToDateTime(item["ExpiresDate"]);
                        }
                        if (item["Inactive"] != null && item["Inactive"] != DBNull.Value)
                        {
                            obj.Inactive = Convert.ToBoolean(item["Inactive"]);
                        }
                        if (item["CreateUser"] != null && item["CreateUser"] != DBNull.Value)
                        {
                            obj.CreateUser = Convert.ToString(item["CreateUser"]);
                        }
                        if (item["CreateDate"] != null && item["CreateDate"] != DBNull.Value)
                        {
                            obj.CreateDate = Convert.ToDateTime(item["CreateDate"]);
                        }
                        if (item["ModifyUser"] != null && item["ModifyUser"] != DBNull.Value)
                        {
                            obj.ModifyUser = Convert.ToString(item["ModifyUser"]);
                        }
                        if (item["ModifyDate"] != null && item["ModifyDate"] != DBNull.Value)
                        {
                            obj.ModifyDate = Convert.ToDateTime(item["ModifyDate"]);
                        }
                        break;
                    }
                    return obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// A single read with a chosen column list. The ToObject extension runs only when at least
        /// one row came back; otherwise null is returned.
        /// </summary>
        public SysUsbToken GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[SysUsbToken] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<SysUsbToken>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region Insert ,InsertAll
        /// <summary>
        /// Inserts all nine columns as parameters. ExpiresDate, CreateDate and ModifyDate each go
        /// through ConvertDateString, while Inactive is bound as the bool it is. The count from
        /// ExecuteNonQuery is dropped, so the method returns true whenever nothing throws and never
        /// returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, SysUsbToken _SysUsbToken)
        {
            try
            {
                _dataContext.ExecuteNonQuery(string.Format(@"INSERT INTO {0}.[SysUsbToken](UsbId, UsbSerial, UserId, ExpiresDate, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate)" +
                                                   " VALUES(@UsbId, @UsbSerial, @UserId, @ExpiresDate, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)", schema),
                                                   "@UsbId", _SysUsbToken.UsbId, "@UsbSerial", _SysUsbToken.UsbSerial, "@UserId", _SysUsbToken.UserId, 
                                                   "@ExpiresDate", _dataContext.ConvertDateString(_SysUsbToken.ExpiresDate), "@Inactive", _SysUsbToken.Inactive, 
                                                   "@CreateUser", _SysUsbToken.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysUsbToken.CreateDate), 
                                                   "@ModifyUser", _SysUsbToken.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SysUsbToken.ModifyDate));
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts in list order, one statement per item. An exception ends the loop, and items
        /// inserted before it stay inserted as far as this method goes.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SysUsbToken> _SysUsbTokens)
        {
            foreach (var SysUsbToken in _SysUsbTokens)
            {
                this.InsertOnSubmit(schema, SysUsbToken);
            }
        }
        #endregion
        #region Update,UpdateAll
        /// <summary>
        /// Matches the row by UsbId and overwrites the other eight columns, including CreateUser
        /// and CreateDate. The entity must therefore carry its original creation values, or they
        /// are replaced with whatever it holds. Returns the int from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, SysUsbToken _SysUsbToken)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[SysUsbToken] SET UsbSerial=@UsbSerial, UserId=@UserId, ExpiresDate=@ExpiresDate, Inactive=@Inactive," +
                                                   " CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE UsbId=@UsbId", schema),
                    "@UsbSerial", _SysUsbToken.UsbSerial, "@UserId", _SysUsbToken.UserId, "@ExpiresDate", _dataContext.ConvertDateString(_SysUsbToken.ExpiresDate), 
                    "@Inactive", _SysUsbToken.Inactive, "@CreateUser", _SysUsbToken.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysUsbToken.CreateDate), 
                    "@ModifyUser", _SysUsbToken.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SysUsbToken.ModifyDate), 
                    "@UsbId", _SysUsbToken.UsbId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs Update for each item in list order and ignores the counts, so items with no
        /// matching row go unreported.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SysUsbToken> _SysUsbTokens)
        {
            foreach (var _SysUsbToken in _SysUsbTokens)
            {
                this.Update(schema, _SysUsbToken);
            }
        }
        public int Update(string schema,SysUsbToken _SysUsbToken, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"UPDATE {0}.[SysUsbToken] SET UsbId=@UsbId, UsbSerial=@UsbSerial, UserId=@UserId, ExpiresDate=@ExpiresDate, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate ",schema) + condition,
                    "@UsbId", _SysUsbToken.UsbId, "@UsbSerial", _SysUsbToken.UsbSerial, "@UserId", _SysUsbToken.UserId, "@ExpiresDate", _dataContext.ConvertDateString(_SysUsbToken.ExpiresDate), 
                    "@Inactive", _SysUsbToken.Inactive, "@CreateUser", _SysUsbToken.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SysUsbToken.CreateDate), 
                    "@ModifyUser", _SysUsbToken.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_SysUsbToken.ModifyDate));
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region DeleteOnSubmit
        /// <summary>
        /// Removes the token with this key and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid UsbId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[SysUsbToken] WHERE UsbId=@UsbId",schema), "@UsbId", UsbId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only UsbId is read from the entity; the other fields do not affect which row is removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, SysUsbToken _SysUsbToken)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[SysUsbToken] WHERE UsbId=@UsbId",schema), "@UsbId", _SysUsbToken.UsbId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(string.Format(@"DELETE FROM {0}.[SysUsbToken] ",schema) + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by UsbId in list order and discards the counts. An exception stops the
        /// loop after the deletes that already ran.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SysUsbToken> _SysUsbTokens)
        {
            foreach (var SysUsbToken in _SysUsbTokens)
            {
                this.DeleteOnSubmit(schema, SysUsbToken);
            }
        }
        #endregion
    }
}
