/*
 * Reads and writes rows of the HRCongViec table through an injected IDataContext, in a schema the
 * caller passes on each call. Statements are assembled from the schema text, the bracketed table
 * name and an optional caller-written SQL tail, with values bound as name/value parameter pairs.
 * Reads return a raw DataTable, copy rows by hand into HRCongViec objects keyed by the integer
 * CongViecId, or delegate mapping to MapperExtensionClass when the caller picks the columns.
 * Writes send one statement each, and the *AllSubmit methods loop over a list, calling the
 * single-row methods in list order. The data context set in the constructor is the only shared
 * state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// Implements IHRcongviec. Every catch block only rethrows, so exceptions from the data context
	/// reach the caller unchanged.
	/// </summary>
	public class MHRcongviec : IHRcongviec
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method. A null context is not
        /// rejected here and only fails when the first query calls through it.
        /// </summary>
        private IDataContext _dataContext;
        public MHRcongviec(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the whole table unfiltered. With schema "hr" the text sent is SELECT * FROM
        /// hr.[HRCongViec]. The schema goes in as raw text and must be a valid schema name.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[HRCongViec]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is placed right after the unaliased table name, so it needs its own WHERE
        /// or ORDER BY and cannot refer to A. Its placeholders are filled from parameters, which
        /// are given as alternating names and values.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[HRCongViec] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Creates one HRCongViec per row, copying a column only when it is neither null nor
        /// DBNull. A NULL therefore leaves the property at its constructor value; it does not
        /// become an empty string or zero.
        /// </summary>
        public List<HRCongViec> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[HRCongViec]");
                List<HRCongViec> ls = new List<HRCongViec>();
                HRCongViec _HRCongViec;
                foreach (DataRow dr in dt.Rows)
                {
                    _HRCongViec = new HRCongViec();
                    // CongViecId goes through Convert.ToInt32, so a bigint column holding a value
                    // above Int32.MaxValue throws OverflowException, and the method returns no
                    // list at all.
                    if (dr["CongViecId"] != null && dr["CongViecId"] != DBNull.Value)
                    {
                        _HRCongViec.CongViecId = Convert.ToInt32(dr["CongViecId"]);
                    }
                    if (dr["MaCongViec"] != null && dr["MaCongViec"] != DBNull.Value)
                    {
                        _HRCongViec.MaCongViec = Convert.ToString(dr["MaCongViec"]);
                    }
                    if (dr["TenCongViec"] != null && dr["TenCongViec"] != DBNull.Value)
                    {
                        _HRCongViec.TenCongViec = Convert.ToString(dr["TenCongViec"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _HRCongViec.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _HRCongViec.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _HRCongViec.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _HRCongViec.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    // Convert.ToBoolean turns a bit column into true or false. Numeric values map
                    // nonzero to true, so 1 becomes true and 0 becomes false. Strings must read
                    // True or False, or a FormatException is thrown.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _HRCongViec.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    ls.Add(_HRCongViec);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }
        public List<HRCongViec> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRCongViec] A " + condition, parameters);
                List<HRCongViec> ls = new List<HRCongViec>();
                HRCongViec _HRCongViec;
                // Uses the same field-by-field copy as the unfiltered overload and both GetObject
                // methods. A schema change to HRCongViec has to be repeated in all four places.
                foreach (DataRow dr in dt.Rows)
                {
                    _HRCongViec = new HRCongViec();
                    if (dr["CongViecId"] != null && dr["CongViecId"] != DBNull.Value)
                    {
                        _HRCongViec.CongViecId = Convert.ToInt32(dr["CongViecId"]);
                    }
                    if (dr["MaCongViec"] != null && dr["MaCongViec"] != DBNull.Value)
                    {
                        _HRCongViec.MaCongViec = Convert.ToString(dr["MaCongViec"]);
                    }
                    if (dr["TenCongViec"] != null && dr["TenCongViec"] != DBNull.Value)
                    {
                        _HRCongViec.TenCongViec = Convert.ToString(dr["TenCongViec"]);
                    }
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _HRCongViec.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _HRCongViec.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _HRCongViec.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _HRCongViec.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _HRCongViec.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    ls.Add(_HRCongViec);
                }
                return ls;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Lets the caller name the columns, prefixed with A. because of the alias, and page the
		/// result. Rows are turned into objects by MapperExtensionClass, so columns left out of the
		/// list are not filled from the database.
		/// </summary>
		public List<HRCongViec> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // A take of zero or less returns all matching rows through GetData and ignores
                // skip entirely. A positive take sends skip first, then take, to GetDataRows. For
                // example, take 10 and skip 30 results in GetDataRows(sql, 30, 10, parameters).
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRCongViec] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM "+schema+".[HRCongViec] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<HRCongViec>(dt);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up rows by CongViecId and returns null if none match. Otherwise only the first
        /// returned row is mapped.
        /// </summary>
        public HRCongViec GetObject(string schema, int CongViecId)
        {
            try
            {
                // Binds the key as the pair "@CongViecId", value. Every other call in this class
                // binds parameters the same way.
                DataTable dt = _dataContext.GetData("SELECT * FROM "+schema+".[HRCongViec] where CongViecId=@CongViecId", "@CongViecId", CongViecId);
                if(dt.Rows.Count > 0)
                {
                    HRCongViec _HRCongViec = new HRCongViec();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["CongViecId"] != null && dr["CongViecId"] != DBNull.Value)
                        {
                            _HRCongViec.CongViecId = Convert.ToInt32(dr["CongViecId"]);
                        }
                        if (dr["MaCongViec"] != null && dr["MaCongViec"] != DBNull.Value)
                        {
                            _HRCongViec.MaCongViec = Convert.ToString(dr["MaCongViec"]);
                        }
                        if (dr["TenCongViec"] != null && dr["TenCongViec"] != DBNull.Value)
                        {
                            _HRCongViec.TenCongViec = Convert.ToString(dr["TenCongViec"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _HRCongViec.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _HRCongViec.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _HRCongViec.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _HRCongViec.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _HRCongViec.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        // Stops after the first row, so duplicate CongViecId rows beyond it are
                        // ignored.
                        break;
                    }
                    return _HRCongViec;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns the first row that an arbitrary condition selects, or null. Which row comes
        /// first among several matches depends on any ORDER BY the condition adds.
        /// </summary>
        public HRCongViec GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM "+schema+".[HRCongViec] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    HRCongViec _HRCongViec = new HRCongViec();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["CongViecId"] != null && dr["CongViecId"] != DBNull.Value)
                        {
                            _HRCongViec.CongViecId = Convert.ToInt32(dr["CongViecId"]);
                        }
                        if (dr["MaCongViec"] != null && dr["MaCongViec"] != DBNull.Value)
                        {
                            _HRCongViec.MaCongViec = Convert.ToString(dr["MaCongViec"]);
                        }
                        if (dr["TenCongViec"] != null && dr["TenCongViec"] != DBNull.Value)
                        {
                            _HRCongViec.TenCongViec = Convert.ToString(dr["TenCongViec"]);
                        }
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _HRCongViec.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _HRCongViec.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _HRCongViec.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _HRCongViec.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _HRCongViec.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        break;
                    }
                    return _HRCongViec;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Returns null when nothing matches. Otherwise the whole DataTable is passed to
		/// MapperExtensionClass.ToObject, which decides which row becomes the object.
		/// </summary>
		public HRCongViec GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM "+schema+".[HRCongViec] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<HRCongViec>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts CongViecId explicitly along with the other seven columns, so the caller must
        /// assign the key first. Both dates are formatted by the context's ConvertDateString before
        /// binding. The method returns true whenever ExecuteNonQuery does not throw; a failure
        /// arrives as the rethrown exception, not as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRCongViec _HRCongViec)
        {
            try
            {
			    _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[HRCongViec](CongViecId, MaCongViec, TenCongViec, CreateDate, CreateUser, ModifyDate, ModifyUser, Inactive) VALUES(@CongViecId, @MaCongViec, @TenCongViec, @CreateDate, @CreateUser, @ModifyDate, @ModifyUser, @Inactive)", "@CongViecId", _HRCongViec.CongViecId, "@MaCongViec", _HRCongViec.MaCongViec, "@TenCongViec", _HRCongViec.TenCongViec, "@CreateDate", _dataContext.ConvertDateString(_HRCongViec.CreateDate), "@CreateUser", _HRCongViec.CreateUser, "@ModifyDate", _dataContext.ConvertDateString(_HRCongViec.ModifyDate), "@ModifyUser", _HRCongViec.ModifyUser, "@Inactive", _HRCongViec.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts in list order with no surrounding transaction. If one item throws, the remaining
        /// items are skipped, and the items already inserted stay sent. A null list throws
        /// NullReferenceException at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRCongViec> _HRCongViecs)
        {
            foreach (var _HRCongViec in _HRCongViecs)
            {
                InsertOnSubmit(schema, _HRCongViec);
            }
        }
        /// <summary>
        /// Finds the row by CongViecId and overwrites all seven other columns, CreateDate and
        /// CreateUser included. An update built from a fresh object, rather than one loaded from
        /// the row, therefore replaces the creation data as well. The method returns the count that
        /// ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, HRCongViec _HRCongViec)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRCongViec] SET MaCongViec=@MaCongViec, TenCongViec=@TenCongViec, CreateDate=@CreateDate, CreateUser=@CreateUser, ModifyDate=@ModifyDate, ModifyUser=@ModifyUser, Inactive=@Inactive WHERE CongViecId=@CongViecId", "@MaCongViec", _HRCongViec.MaCongViec, "@TenCongViec", _HRCongViec.TenCongViec, "@CreateDate", _dataContext.ConvertDateString(_HRCongViec.CreateDate), "@CreateUser", _HRCongViec.CreateUser, "@ModifyDate", _dataContext.ConvertDateString(_HRCongViec.ModifyDate), "@ModifyUser", _HRCongViec.ModifyUser, "@Inactive", _HRCongViec.Inactive, "@CongViecId", _HRCongViec.CongViecId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The count from each Update is dropped, so an item whose key matches no row is not
        /// reported. An exception ends the loop after the earlier updates have been sent.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRCongViec> _HRCongViecs)
        {
            foreach (var _HRCongViec in _HRCongViecs)
            {
                Update(schema, _HRCongViec);
            }
        }
        /// <summary>
        /// Also sets CongViecId, so every row the condition selects is given this object's key. The
        /// condition comes right after the SET list, unaliased, and must contain its own WHERE; an
        /// empty one updates every row. Only the object's eight parameters are bound, so the
        /// condition can use only literals or those names.
        /// </summary>
        public int Update(string schema, HRCongViec _HRCongViec, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[HRCongViec] SET CongViecId=@CongViecId, MaCongViec=@MaCongViec, TenCongViec=@TenCongViec, CreateDate=@CreateDate, CreateUser=@CreateUser, ModifyDate=@ModifyDate, ModifyUser=@ModifyUser, Inactive=@Inactive " + condition, "@CongViecId", _HRCongViec.CongViecId, "@MaCongViec", _HRCongViec.MaCongViec, "@TenCongViec", _HRCongViec.TenCongViec, "@CreateDate", _dataContext.ConvertDateString(_HRCongViec.CreateDate), "@CreateUser", _HRCongViec.CreateUser, "@ModifyDate", _dataContext.ConvertDateString(_HRCongViec.ModifyDate), "@ModifyUser", _HRCongViec.ModifyUser, "@Inactive", _HRCongViec.Inactive);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the count that ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int CongViecId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCongViec] WHERE CongViecId=@CongViecId", "@CongViecId", CongViecId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's CongViecId is used; its other properties play no part in the delete.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRCongViec _HRCongViec)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCongViec] WHERE CongViecId=@CongViecId", "@CongViecId", _HRCongViec.CongViecId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended to the unaliased table name and must start with WHERE. An
        /// empty condition removes every row of HRCongViec in that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRCongViec] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the object overload for each item in list order, so only each CongViecId matters.
        /// No transaction is opened here, so rows deleted before a failing item stay deleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRCongViec> _HRCongViecs)
        {
            foreach (var _HRCongViec in _HRCongViecs)
            {
                DeleteOnSubmit(schema, _HRCongViec);
            }
        }
    }
}
