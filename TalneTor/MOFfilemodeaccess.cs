/*
 * Reads and writes rows of the OFFileModeAccess table in a schema chosen on each call, turning
 * rows into OFFileModeAccess objects and objects back into parameterized INSERT, UPDATE and DELETE
 * statements. Every method builds its SQL text by joining the schema name, the bracketed table
 * name and, where given, a caller-written condition, then passes it to the injected IDataContext,
 * which is the only state. Keyed methods match on AccessId, while the condition overloads let the
 * caller write the clause and supply its parameter values. The list methods insert, update or
 * delete one item at a time by calling the single-item methods in list order.
 */
using System.Data;
using System.Collections.Generic;
using System;
using ElleDor;

namespace TalneTor
{
    public class MOFfilemodeaccess : IOFfilemodeaccess
    {
        /// <summary>
        /// Set once by the constructor and used by every query. It is not checked for null, so a
        /// null context fails on the first call with a NullReferenceException.
        /// </summary>
        private IDataContext _dataContext;
        public MOFfilemodeaccess(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Get All List Records
        // [dbo.OFFileModeAccess]
        public DataTable GetDataTable(string schema)
        {
            // The bare throw rethrows the original exception with its stack trace, so callers see
            // database errors exactly as IDataContext raised them.
            try
            {
                // The schema is placed before the bracketed table name, so schema "dbo" gives
                // SELECT * FROM dbo.[OFFileModeAccess].
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeAccess]");
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name with no alias, so it must name columns
                // bare, for example "WHERE LevelPermission > @p". The parameters are forwarded
                // unchanged, and an empty condition returns every row.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeAccess] " + condition, parameters);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public List<OFFileModeAccess> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeAccess]");
                List<OFFileModeAccess> _IOFfilemodeaccess = new List<OFFileModeAccess>();
                // Each row becomes a new object. A column holding DBNull is skipped, so that
                // property keeps its default instead of failing the conversion.
                foreach (DataRow dr in dt.Rows)
                {
                    OFFileModeAccess _OFFileModeAccess = new OFFileModeAccess();
                    if (dr["AccessId"] != null && dr["AccessId"] != DBNull.Value) _OFFileModeAccess.AccessId = Convert.ToString(dr["AccessId"]);
                    if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value) _OFFileModeAccess.AccessName = Convert.ToString(dr["AccessName"]);
                    // Convert.ToInt32 throws if the stored value cannot be read as an int. That
                    // exception ends the whole call, so no partial list is returned.
                    if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value) _OFFileModeAccess.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) _OFFileModeAccess.TextColor = Convert.ToString(dr["TextColor"]);
                    _IOFfilemodeaccess.Add(_OFFileModeAccess);
                }
                return _IOFfilemodeaccess;
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public List<OFFileModeAccess> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A and only A.* is selected, so the condition may use
                // A.Column or join other tables without their columns reaching the mapping below.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[OFFileModeAccess] A " + condition, parameters);
                List<OFFileModeAccess> _IOFfilemodeaccess = new List<OFFileModeAccess>();
                foreach (DataRow dr in dt.Rows)
                {
                    OFFileModeAccess _OFFileModeAccess = new OFFileModeAccess();
                    if (dr["AccessId"] != null && dr["AccessId"] != DBNull.Value) _OFFileModeAccess.AccessId = Convert.ToString(dr["AccessId"]);
                    if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value) _OFFileModeAccess.AccessName = Convert.ToString(dr["AccessName"]);
                    if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value) _OFFileModeAccess.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                    if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) _OFFileModeAccess.TextColor = Convert.ToString(dr["TextColor"]);
                    _IOFfilemodeaccess.Add(_OFFileModeAccess);
                }
                return _IOFfilemodeaccess;
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public List<OFFileModeAccess> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // A take of zero or less reads the whole result and ignores skip. For example,
                // take 0 with skip 20 goes to GetData, while take 10 with skip 20 goes to
                // GetDataRows. Note that GetDataRows receives skip before take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[OFFileModeAccess] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[OFFileModeAccess] A " + condition, skip, take, parameters);
                }
                // Mapping is left to ToList, so only the columns named in the columns argument are
                // available to fill properties.
                return dt.ToList<OFFileModeAccess>();
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Get Single Record
        // [dbo.OFFileModeAccess]
        public OFFileModeAccess GetObject(string schema, string AccessId)
        {
            try
            {
                // The key goes in as a single parameter, written as the name "@AccessId" followed
                // by its value.
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[OFFileModeAccess] where AccessId=@AccessId", "@AccessId", AccessId);
                // When no row matches, null is returned, so callers must check the result before
                // using it.
                if (dt.Rows.Count > 0)
                {
                    OFFileModeAccess _OFFileModeAccess = new OFFileModeAccess();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AccessId"] != null && dr["AccessId"] != DBNull.Value) _OFFileModeAccess.AccessId = Convert.ToString(dr["AccessId"]);
                        if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value) _OFFileModeAccess.AccessName = Convert.ToString(dr["AccessName"]);
                        if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value) _OFFileModeAccess.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) _OFFileModeAccess.TextColor = Convert.ToString(dr["TextColor"]);
                        // The loop stops after the first row. If AccessId matches several rows,
                        // only the first one returned by the query is used.
                        break;
                    }
                    return _OFFileModeAccess;
                }
                else { return null; }
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public OFFileModeAccess GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition decides which row is first. Without an ORDER BY in the condition,
                // the row chosen among several matches is up to the database.
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[OFFileModeAccess] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    OFFileModeAccess _OFFileModeAccess = new OFFileModeAccess();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AccessId"] != null && dr["AccessId"] != DBNull.Value) _OFFileModeAccess.AccessId = Convert.ToString(dr["AccessId"]);
                        if (dr["AccessName"] != null && dr["AccessName"] != DBNull.Value) _OFFileModeAccess.AccessName = Convert.ToString(dr["AccessName"]);
                        if (dr["LevelPermission"] != null && dr["LevelPermission"] != DBNull.Value) _OFFileModeAccess.LevelPermission = Convert.ToInt32(dr["LevelPermission"]);
                        if (dr["TextColor"] != null && dr["TextColor"] != DBNull.Value) _OFFileModeAccess.TextColor = Convert.ToString(dr["TextColor"]);
                        break;
                    }
                    return _OFFileModeAccess;
                }
                else { return null; }
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public OFFileModeAccess GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Null is returned when no row matches, and otherwise ToObject builds the result
                // from whatever columns the caller selected.
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[OFFileModeAccess] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<OFFileModeAccess>();
                }
                else { return null; }
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region InsertOnSubmit
        // [dbo.OFFileModeAccess]
        public bool InsertOnSubmit(string schema, OFFileModeAccess _OFFileModeAccess)
        {
            try
            {
                // All four columns, the key included, are written from the object as given.
                // Constraint errors such as a repeated AccessId come back from the database as
                // exceptions through the rethrow.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[OFFileModeAccess](AccessId, AccessName, LevelPermission, TextColor)
						        VALUES(@AccessId, @AccessName, @LevelPermission, @TextColor)"
                        , "@AccessId", _OFFileModeAccess.AccessId
                          , "@AccessName", _OFFileModeAccess.AccessName
                          , "@LevelPermission", _OFFileModeAccess.LevelPermission
                          , "@TextColor", _OFFileModeAccess.TextColor);
                // This method only ever returns true. A failed insert surfaces as an exception and
                // never as false.
                return true;
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public void InsertAllSubmit(string schema, List<OFFileModeAccess> _OFFileModeAccesss)
        {
            // No transaction is opened here. If one item fails, the loop stops and the items
            // already inserted are not undone by this method. An empty list does nothing, and a
            // null list throws.
            foreach (OFFileModeAccess _OFFileModeAccess in _OFFileModeAccesss)
            {
                InsertOnSubmit(schema, _OFFileModeAccess);
            }
        }
        #endregion

        #region Update
        // [dbo.OFFileModeAccess]
        public int Update(string schema, OFFileModeAccess _OFFileModeAccess)
        {
            try
            {
                // AccessId appears only in the WHERE clause, so this overload cannot change a
                // row's key. It returns the count reported by ExecuteNonQuery.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[OFFileModeAccess] SET 
		                        AccessName=@AccessName, LevelPermission=@LevelPermission, TextColor=@TextColor
		                        WHERE AccessId=@AccessId",
                          "@AccessName", _OFFileModeAccess.AccessName
                          , "@LevelPermission", _OFFileModeAccess.LevelPermission
                          , "@TextColor", _OFFileModeAccess.TextColor
                          , "@AccessId", _OFFileModeAccess.AccessId);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public void UpdateAllSubmit(string schema, List<OFFileModeAccess> _OFFileModeAccesss)
        {
            // The count returned for each item is discarded, so an item whose AccessId matches no
            // row goes unnoticed here.
            foreach (OFFileModeAccess _OFFileModeAccess in _OFFileModeAccesss)
            {
                Update(schema, _OFFileModeAccess);
            }
        }
        // [dbo.OFFileModeAccess]
        public int Update(string schema, OFFileModeAccess _OFFileModeAccess, string condition)
        {
            try
            {
                // The condition follows the SET list directly with no alias, so it must begin with
                // WHERE. An empty condition updates every row and gives them all the same
                // AccessId. Only the object's four values are passed, so the condition can use
                // only @AccessId, @AccessName, @LevelPermission and @TextColor.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[OFFileModeAccess] SET 
		                        AccessId=@AccessId, AccessName=@AccessName, LevelPermission=@LevelPermission, TextColor=@TextColor " + condition,
                          "@AccessId", _OFFileModeAccess.AccessId
                          , "@AccessName", _OFFileModeAccess.AccessName
                          , "@LevelPermission", _OFFileModeAccess.LevelPermission
                          , "@TextColor", _OFFileModeAccess.TextColor);
            }
            catch (Exception) { throw; }
        }
        #endregion

        #region Delete
        // [dbo.OFFileModeAccess]
        public int DeleteOnSubmit(string schema, string AccessId)
        {
            try
            {
                // Deletes by key and returns the count from ExecuteNonQuery, which lets callers
                // tell a removed row from a missing one.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[OFFileModeAccess] WHERE AccessId=@AccessId", "@AccessId", AccessId);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public int DeleteOnSubmit(string schema, OFFileModeAccess _OFFileModeAccess)
        {
            try
            {
                // Only the object's AccessId is used and its other properties are ignored. A null
                // object throws before any SQL is sent.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[OFFileModeAccess] WHERE AccessId=@AccessId", "@AccessId", _OFFileModeAccess.AccessId);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // There is no alias on the table here, and an empty condition deletes every row in
                // the table.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[OFFileModeAccess] " + condition, parameters);
            }
            catch (Exception) { throw; }
        }
        // [dbo.OFFileModeAccess]
        public void DeleteAllSubmit(string schema, List<OFFileModeAccess> _OFFileModeAccesss)
        {
            // Items are deleted in list order with no transaction, and the count for each item is
            // discarded.
            foreach (OFFileModeAccess _OFFileModeAccess in _OFFileModeAccesss)
            {
                DeleteOnSubmit(schema, _OFFileModeAccess);
            }
        }
        #endregion
    }
}
