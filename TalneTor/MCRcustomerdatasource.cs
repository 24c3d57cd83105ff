/*
 * Reads and writes rows of the CRCustomerDataSource table, with the schema name chosen by the
 * caller, through an injected IDataContext. Read methods build a SELECT string and send it to
 * GetData, or to GetDataRows for paging. Some of them copy each returned column into a
 * CRCustomerDataSource by hand, and others hand the DataTable to the ToList or ToObject
 * extensions. Write methods send INSERT, UPDATE or DELETE text to ExecuteNonQuery with alternating
 * parameter names and values. The batch methods loop over a list and call the single-row methods
 * once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Implements ICRcustomerdatasource as a stateless wrapper around one table. Every SQL string
    /// starts from the schema prefix, so callers must pass a schema for each call rather than
    /// setting it once.
    /// </summary>
    public class MCRcustomerdatasource : ICRcustomerdatasource
    {
        /// <summary>
        /// Set only by the constructor, and used by every method for all database work; no other
        /// state is kept between calls.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the data context as given; nothing here checks it, so a null context shows up
        /// later as a NullReferenceException on the first query.
        /// </summary>
        public MCRcustomerdatasource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table as a raw DataTable, with every column and no filtering, ordering
        /// or paging.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerDataSource]");
            }
            catch
            {
                // Each catch block in this class rethrows with a bare throw, so the caller gets
                // the original exception and stack trace unchanged.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerDataSource] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads every row and maps it field by field into a new list. The fifteen columns from
        /// DataSourceId to Note are each read by name, so a missing column throws an
        /// ArgumentException from the DataRow indexer. An empty table gives an empty list, not
        /// null.
        /// </summary>
        public List<CRCustomerDataSource> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerDataSource]");
                // A fresh list is built on each call, so callers may change it without touching
                // any shared state.
                List<CRCustomerDataSource> _CRCustomerDataSources = new List<CRCustomerDataSource>();
                CRCustomerDataSource _CRCustomerDataSource;
                // One new object is made per row, so row order in the DataTable is the order of
                // the list.
                foreach (DataRow dr in dt.Rows)
                {
                    _CRCustomerDataSource = new CRCustomerDataSource();
                    // Each column is copied only when it holds a real value. On DBNull the
                    // property keeps whatever default CRCustomerDataSource gives it, so a NULL in
                    // the database and a default value look the same to the caller.
                    if (dr["DataSourceId"] != null && dr["DataSourceId"] != DBNull.Value)
                    {
                        // A direct cast is used for the two Guid columns, so the stored value must
                        // already be boxed as a Guid; any other type throws an
                        // InvalidCastException. The other columns go through Convert, which
                        // accepts compatible types.
                        _CRCustomerDataSource.DataSourceId = (Guid)dr["DataSourceId"];
                    }

                    if (dr["DataSourceName"] != null && dr["DataSourceName"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.DataSourceName = Convert.ToString(dr["DataSourceName"]);
                    }

                    if (dr["Link"] != null && dr["Link"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.Link = Convert.ToString(dr["Link"]);
                    }

                    if (dr["FK_GroupSourceID"] != null && dr["FK_GroupSourceID"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.FK_GroupSourceID = (Guid)dr["FK_GroupSourceID"];
                    }

                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }

                    // Convert.ToInt32 accepts any convertible value, for example a string "12"
                    // becomes 12. A value that does not parse or does not fit in an int throws.
                    if (dr["FK_ContryId"] != null && dr["FK_ContryId"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.FK_ContryId = Convert.ToInt32(dr["FK_ContryId"]);
                    }

                    if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.StartDate = Convert.ToDateTime(dr["StartDate"]);
                    }

                    if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.EndDate = Convert.ToDateTime(dr["EndDate"]);
                    }

                    // Convert.ToBoolean turns a stored bool through unchanged and maps a numeric
                    // value to true when it is non-zero, so 0 becomes false and 1 becomes true.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }

                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }

                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.Note = Convert.ToString(dr["Note"]);
                    }

                    // The object is added after all columns are copied, so each list entry is
                    // either fully mapped or the whole call has thrown.
                    _CRCustomerDataSources.Add(_CRCustomerDataSource);
                }

                return _CRCustomerDataSources;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the unfiltered overload but aliases the table as A and selects only A.*. The
        /// condition may therefore join other tables and refer to A.columns while the result keeps
        /// just this table's columns. The same per-column mapping and DBNull rules apply.
        /// </summary>
        public List<CRCustomerDataSource> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The parameters array is passed on unchanged, so its placeholder names must match
                // those used in the condition text.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerDataSource] A " + condition, parameters);
                List<CRCustomerDataSource> _CRCustomerDataSources = new List<CRCustomerDataSource>();
                CRCustomerDataSource _CRCustomerDataSource;
                foreach (DataRow dr in dt.Rows)
                {
                    _CRCustomerDataSource = new CRCustomerDataSource();
                    if (dr["DataSourceId"] != null && dr["DataSourceId"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.DataSourceId = (Guid)dr["DataSourceId"];
                    }

                    if (dr["DataSourceName"] != null && dr["DataSourceName"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.DataSourceName = Convert.ToString(dr["DataSourceName"]);
                    }

                    if (dr["Link"] != null && dr["Link"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.Link = Convert.ToString(dr["Link"]);
                    }

                    if (dr["FK_GroupSourceID"] != null && dr["FK_GroupSourceID"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.FK_GroupSourceID = (Guid)dr["FK_GroupSourceID"];
                    }

                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }

                    if (dr["FK_ContryId"] != null && dr["FK_ContryId"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.FK_ContryId = Convert.ToInt32(dr["FK_ContryId"]);
                    }

                    if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.StartDate = Convert.ToDateTime(dr["StartDate"]);
                    }

                    if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.EndDate = Convert.ToDateTime(dr["EndDate"]);
                    }

                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }

                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }

                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }

                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }

                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }

                    if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                    }

                    if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                    {
                        _CRCustomerDataSource.Note = Convert.ToString(dr["Note"]);
                    }

                    _CRCustomerDataSources.Add(_CRCustomerDataSource);
                }

                return _CRCustomerDataSources;
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// Lets the caller pick the selected columns, with the table aliased as A, and optionally
		/// pages the result. Mapping is left to the ToList extension instead of the explicit
		/// per-column code, so unselected columns are not read here.
		/// </summary>
		public List<CRCustomerDataSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
				// Any take of zero or below goes to plain GetData, and skip is then not used. For
				// example, take 0 with skip 20 sends no paging values at all, while take 10 with
				// skip 20 passes skip 20 and take 10 to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerDataSource] A " + condition, parameters);
				}
				else
				{
					// GetDataRows takes skip before take, which is the reverse of this method's
					// own parameter order.
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRCustomerDataSource] A " + condition, skip, take, parameters);
				}

                // The DataTable from either branch goes through the same
                // ToList<CRCustomerDataSource> call, so paged and unpaged results come back as the
                // same type.
                return dt.ToList<CRCustomerDataSource>();
            }
            catch
            {
                throw;
            }
        }

        public CRCustomerDataSource GetObject(string schema, Guid DataSourceId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[CRCustomerDataSource] where DataSourceId=@DataSourceId", "@DataSourceId", DataSourceId);

                // Zero rows returns null rather than an empty object, so callers must check for
                // null before using the result.
                if (dt.Rows.Count > 0)
                {
                    CRCustomerDataSource _CRCustomerDataSource = new CRCustomerDataSource();
                    // The loop runs at most once because of the break at its end, so only the
                    // first row is mapped even if several rows share the id.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DataSourceId"] != null && dr["DataSourceId"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.DataSourceId = (Guid)dr["DataSourceId"];
                        }

                        if (dr["DataSourceName"] != null && dr["DataSourceName"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.DataSourceName = Convert.ToString(dr["DataSourceName"]);
                        }

                        if (dr["Link"] != null && dr["Link"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.Link = Convert.ToString(dr["Link"]);
                        }

                        if (dr["FK_GroupSourceID"] != null && dr["FK_GroupSourceID"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.FK_GroupSourceID = (Guid)dr["FK_GroupSourceID"];
                        }

                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }

                        if (dr["FK_ContryId"] != null && dr["FK_ContryId"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.FK_ContryId = Convert.ToInt32(dr["FK_ContryId"]);
                        }

                        if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.StartDate = Convert.ToDateTime(dr["StartDate"]);
                        }

                        if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.EndDate = Convert.ToDateTime(dr["EndDate"]);
                        }

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }

                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }

                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }

                        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                        }

                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.Note = Convert.ToString(dr["Note"]);
                        }

                        // Stops after the first row; any further rows in the table are ignored.
                        break;
                    }

                    return _CRCustomerDataSource;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row that matches a caller-written condition, mapped the same way as
        /// GetObject by id. When several rows match, the one returned is the first in the
        /// DataTable, so a condition without ORDER BY does not fix which one that is.
        /// </summary>
        public CRCustomerDataSource GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Uses the alias A and selects A.* as in the filtered list overload, so a
                // condition written for one can be reused here.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[CRCustomerDataSource] A " + condition, parameters);

                if (dt.Rows.Count > 0)
                {
                    CRCustomerDataSource _CRCustomerDataSource = new CRCustomerDataSource();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["DataSourceId"] != null && dr["DataSourceId"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.DataSourceId = (Guid)dr["DataSourceId"];
                        }

                        if (dr["DataSourceName"] != null && dr["DataSourceName"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.DataSourceName = Convert.ToString(dr["DataSourceName"]);
                        }

                        if (dr["Link"] != null && dr["Link"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.Link = Convert.ToString(dr["Link"]);
                        }

                        if (dr["FK_GroupSourceID"] != null && dr["FK_GroupSourceID"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.FK_GroupSourceID = (Guid)dr["FK_GroupSourceID"];
                        }

                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }

                        if (dr["FK_ContryId"] != null && dr["FK_ContryId"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.FK_ContryId = Convert.ToInt32(dr["FK_ContryId"]);
                        }

                        if (dr["StartDate"] != null && dr["StartDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.StartDate = Convert.ToDateTime(dr["StartDate"]);
                        }

                        if (dr["EndDate"] != null && dr["EndDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.EndDate = Convert.ToDateTime(dr["EndDate"]);
                        }

                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }

                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }

                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }

                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }

                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }

                        if (dr["SortIndex"] != null && dr["SortIndex"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.SortIndex = Convert.ToInt32(dr["SortIndex"]);
                        }

                        if (dr["Note"] != null && dr["Note"] != DBNull.Value)
                        {
                            _CRCustomerDataSource.Note = Convert.ToString(dr["Note"]);
                        }

                        // Only the first matching row is mapped, and the loop ends here.
                        break;
                    }

                    return _CRCustomerDataSource;
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Single-object form of GetListObjectLimit: the caller chooses the columns and the
        /// condition, with the table aliased as A. Conversion of the row is left to the ToObject
        /// extension.
        /// </summary>
        public CRCustomerDataSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRCustomerDataSource] A " + condition, parameters);
                // An empty result returns null before ToObject is reached, so ToObject only ever
                // sees a table with at least one row.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRCustomerDataSource>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row with all fifteen columns, including the caller-supplied DataSourceId, so
        /// the id must be set before calling. The four date fields go through ConvertDateString
        /// before being bound, while every other value is bound as-is.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRCustomerDataSource _CRCustomerDataSource)
        {
            try
            {
                // The variadic arguments after the SQL are name and value pairs in strict
                // alternation. Adding a column therefore means adding it to the column list, the
                // VALUES list and one pair here, or the placeholders and values will not line up.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRCustomerDataSource](DataSourceId, DataSourceName, Link, FK_GroupSourceID, ShortCode, FK_ContryId, StartDate, EndDate, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, SortIndex, Note) VALUES(@DataSourceId, @DataSourceName, @Link, @FK_GroupSourceID, @ShortCode, @FK_ContryId, @StartDate, @EndDate, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @SortIndex, @Note)", "@DataSourceId", _CRCustomerDataSource.DataSourceId, "@DataSourceName", _CRCustomerDataSource.DataSourceName, "@Link", _CRCustomerDataSource.Link, "@FK_GroupSourceID", _CRCustomerDataSource.FK_GroupSourceID, "@ShortCode", _CRCustomerDataSource.ShortCode, "@FK_ContryId", _CRCustomerDataSource.FK_ContryId, "@StartDate", _dataContext.ConvertDateString(_CRCustomerDataSource.StartDate), "@EndDate", _dataContext.ConvertDateString(_CRCustomerDataSource.EndDate), "@Inactive", _CRCustomerDataSource.Inactive, "@CreateUser", _CRCustomerDataSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerDataSource.CreateDate), "@ModifyUser", _CRCustomerDataSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerDataSource.ModifyDate), "@SortIndex", _CRCustomerDataSource.SortIndex, "@Note", _CRCustomerDataSource.Note);
                // Returns true whenever ExecuteNonQuery returns without throwing; the affected-row
                // count it gives back is discarded.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts each item in list order with a separate statement. An empty list sends nothing,
        /// a null list throws from the foreach, and an exception on one item stops the loop so the
        /// items after it are not sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRCustomerDataSource> _CRCustomerDataSources)
        {
            foreach (CRCustomerDataSource _CRCustomerDataSource in _CRCustomerDataSources)
            {
                InsertOnSubmit(schema, _CRCustomerDataSource);
            }
        }

        /// <summary>
        /// Updates the row whose DataSourceId matches the object's, overwriting the other fourteen
        /// columns with the object's current values. Fields left at their defaults are written too,
        /// so a partly filled object overwrites stored data with those defaults. Returns whatever
        /// ExecuteNonQuery returns.
        /// </summary>
        public int Update(string schema, CRCustomerDataSource _CRCustomerDataSource)
        {
            try
            {
                // Here @DataSourceId is bound last, only for the WHERE clause; the pair order
                // differs from the insert, but each value is still bound by name.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerDataSource] SET DataSourceName=@DataSourceName, Link=@Link, FK_GroupSourceID=@FK_GroupSourceID, ShortCode=@ShortCode, FK_ContryId=@FK_ContryId, StartDate=@StartDate, EndDate=@EndDate, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, SortIndex=@SortIndex, Note=@Note WHERE DataSourceId=@DataSourceId", "@DataSourceName", _CRCustomerDataSource.DataSourceName, "@Link", _CRCustomerDataSource.Link, "@FK_GroupSourceID", _CRCustomerDataSource.FK_GroupSourceID, "@ShortCode", _CRCustomerDataSource.ShortCode, "@FK_ContryId", _CRCustomerDataSource.FK_ContryId, "@StartDate", _dataContext.ConvertDateString(_CRCustomerDataSource.StartDate), "@EndDate", _dataContext.ConvertDateString(_CRCustomerDataSource.EndDate), "@Inactive", _CRCustomerDataSource.Inactive, "@CreateUser", _CRCustomerDataSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerDataSource.CreateDate), "@ModifyUser", _CRCustomerDataSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerDataSource.ModifyDate), "@SortIndex", _CRCustomerDataSource.SortIndex, "@Note", _CRCustomerDataSource.Note, "@DataSourceId", _CRCustomerDataSource.DataSourceId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs Update once per item in list order and discards each returned count, so the caller
        /// cannot tell from this method how many rows changed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRCustomerDataSource> _CRCustomerDataSources)
        {
            foreach (CRCustomerDataSource _CRCustomerDataSource in _CRCustomerDataSources)
            {
                Update(schema, _CRCustomerDataSource);
            }
        }
        
        public int Update(string schema, CRCustomerDataSource _CRCustomerDataSource, string condition)
        {
            try
            {
                // Because DataSourceId is in the SET list, a condition matching several rows gives
                // them all the same id.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRCustomerDataSource] SET DataSourceId=@DataSourceId, DataSourceName=@DataSourceName, Link=@Link, FK_GroupSourceID=@FK_GroupSourceID, ShortCode=@ShortCode, FK_ContryId=@FK_ContryId, StartDate=@StartDate, EndDate=@EndDate, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, SortIndex=@SortIndex, Note=@Note " + condition, "@DataSourceId", _CRCustomerDataSource.DataSourceId, "@DataSourceName", _CRCustomerDataSource.DataSourceName, "@Link", _CRCustomerDataSource.Link, "@FK_GroupSourceID", _CRCustomerDataSource.FK_GroupSourceID, "@ShortCode", _CRCustomerDataSource.ShortCode, "@FK_ContryId", _CRCustomerDataSource.FK_ContryId, "@StartDate", _dataContext.ConvertDateString(_CRCustomerDataSource.StartDate), "@EndDate", _dataContext.ConvertDateString(_CRCustomerDataSource.EndDate), "@Inactive", _CRCustomerDataSource.Inactive, "@CreateUser", _CRCustomerDataSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CRCustomerDataSource.CreateDate), "@ModifyUser", _CRCustomerDataSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CRCustomerDataSource.ModifyDate), "@SortIndex", _CRCustomerDataSource.SortIndex, "@Note", _CRCustomerDataSource.Note);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key with a parameterized id and returns ExecuteNonQuery's result.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DataSourceId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerDataSource] WHERE DataSourceId=@DataSourceId", "@DataSourceId", DataSourceId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's DataSourceId is used, and its other fields are ignored, so an object
        /// with just the id set is enough to delete the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRCustomerDataSource _CRCustomerDataSource)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerDataSource] WHERE DataSourceId=@DataSourceId", "@DataSourceId", _CRCustomerDataSource.DataSourceId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the rows matched by the caller's condition, with no alias A, binding the given
        /// parameters. An empty condition yields a DELETE with no WHERE clause, which removes every
        /// row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRCustomerDataSource] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its DataSourceId through the entity overload, one statement per
        /// item in list order. Per-item counts are discarded, and an exception stops the loop at
        /// that item.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCustomerDataSource> _CRCustomerDataSources)
        {
            foreach (CRCustomerDataSource _CRCustomerDataSource in _CRCustomerDataSources)
            {
                DeleteOnSubmit(schema, _CRCustomerDataSource);
            }
        }
    }
}
