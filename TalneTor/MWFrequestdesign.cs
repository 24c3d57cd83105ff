/*
 * Maps rows of the WFRequestDesign table, in a schema the caller names, to and from
 * WFRequestDesign objects through an injected IDataContext. Every method builds its SQL by joining
 * the schema, the bracketed table name and any column list or condition the caller passes in. It
 * then hands that SQL to GetData, GetDataRows or ExecuteNonQuery, with parameters given as
 * alternating name and value items. Reads either copy columns by hand, skipping null and DBNull,
 * or use the ToList and ToObject extensions. Writes bind each property as a named parameter, and
 * the list methods loop over the single-row ones, so each item is its own statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    using ElleDor;
    /// <summary>
    /// Holds no state other than the data context, so one instance can serve any number of schemas;
    /// the schema is passed into every call instead of being fixed at construction.
    /// </summary>
    public class MWFrequestdesign : IWFrequestdesign
    {
        /// <summary>
        /// The only link to the database; set once by the constructor and used by every method
        /// without a null check, so a null context surfaces as a NullReferenceException on the
        /// first query.
        /// </summary>
        private IDataContext _dataContext = null;

        public MWFrequestdesign(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the raw table with every column and row, unfiltered; the schema string goes
        /// directly before the bracketed table name, so schema dbo gives SELECT * FROM
        /// dbo.[WFRequestDesign].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesign]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the data context's own error; every method below uses the same
                // pattern.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesign] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Builds one WFRequestDesign per row by copying nine columns by name; a column that is
        /// null or DBNull leaves that property as the new object had it, and an empty table yields
        /// an empty list rather than null.
        /// </summary>
        public List<WFRequestDesign> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesign]");
                List<WFRequestDesign> list = new List<WFRequestDesign>();
                foreach (DataRow dr in dt.Rows)
                {
                    var _WFRequestDesign = new WFRequestDesign();
                    // Indexing a DataRow by a name the table lacks throws ArgumentException, so
                    // all nine columns must be present in the query result.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // Direct unboxing cast: the column must hold a Guid, otherwise
                        // InvalidCastException is thrown and the whole call fails.
                        _WFRequestDesign.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_DesignRequestType"] != null && dr["FK_DesignRequestType"] != DBNull.Value)
                    {
                        _WFRequestDesign.FK_DesignRequestType = (Guid)dr["FK_DesignRequestType"];
                    }
                    if (dr["FK_RefId"] != null && dr["FK_RefId"] != DBNull.Value)
                    {
                        // Cast to Guid? to match a nullable property; a non-null boxed Guid
                        // unboxes to Guid? directly.
                        _WFRequestDesign.FK_RefId = (Guid?)dr["FK_RefId"];
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _WFRequestDesign.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["RequestBy"] != null && dr["RequestBy"] != DBNull.Value)
                    {
                        _WFRequestDesign.RequestBy = Convert.ToString(dr["RequestBy"]);
                    }
                    if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime also accepts a string value and parses it with the
                        // current culture, so a text date must be in a form that culture can read.
                        _WFRequestDesign.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
                    }
                    if (dr["FK_AssignBy"] != null && dr["FK_AssignBy"] != DBNull.Value)
                    {
                        _WFRequestDesign.FK_AssignBy = Convert.ToString(dr["FK_AssignBy"]);
                    }
                    if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value)
                    {
                        _WFRequestDesign.AssignDate = Convert.ToDateTime(dr["AssignDate"]);
                    }
                    if (dr["FK_Designer"] != null && dr["FK_Designer"] != DBNull.Value)
                    {
                        _WFRequestDesign.FK_Designer = Convert.ToString(dr["FK_Designer"]);
                    }
                    list.Add(_WFRequestDesign);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        public List<WFRequestDesign> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesign] A " + condition, parameters);
                List<WFRequestDesign> list = new List<WFRequestDesign>();
                foreach (DataRow dr in dt.Rows)
                {
                    var _WFRequestDesign = new WFRequestDesign();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        _WFRequestDesign.Id = (Guid)dr["Id"];
                    }
                    if (dr["FK_DesignRequestType"] != null && dr["FK_DesignRequestType"] != DBNull.Value)
                    {
                        _WFRequestDesign.FK_DesignRequestType = (Guid)dr["FK_DesignRequestType"];
                    }
                    if (dr["FK_RefId"] != null && dr["FK_RefId"] != DBNull.Value)
                    {
                        _WFRequestDesign.FK_RefId = (Guid?)dr["FK_RefId"];
                    }
                    if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                    {
                        _WFRequestDesign.Description = Convert.ToString(dr["Description"]);
                    }
                    if (dr["RequestBy"] != null && dr["RequestBy"] != DBNull.Value)
                    {
                        _WFRequestDesign.RequestBy = Convert.ToString(dr["RequestBy"]);
                    }
                    if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
                    {
                        _WFRequestDesign.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
                    }
                    if (dr["FK_AssignBy"] != null && dr["FK_AssignBy"] != DBNull.Value)
                    {
                        _WFRequestDesign.FK_AssignBy = Convert.ToString(dr["FK_AssignBy"]);
                    }
                    if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value)
                    {
                        _WFRequestDesign.AssignDate = Convert.ToDateTime(dr["AssignDate"]);
                    }
                    if (dr["FK_Designer"] != null && dr["FK_Designer"] != DBNull.Value)
                    {
                        _WFRequestDesign.FK_Designer = Convert.ToString(dr["FK_Designer"]);
                    }
                    list.Add(_WFRequestDesign);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller pick the columns and page the result: columns goes verbatim after SELECT
        /// and condition after alias A. The rows become objects through the ToList extension rather
        /// than the hand-written copy above, so how left-out columns are handled depends on that
        /// extension.
        /// </summary>
        public List<WFRequestDesign> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // The branch depends only on take: take 0 with skip 0 and take 0 with skip 5 both
                // read every row, and skip is used only when take is positive.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesign] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order, so take 10, skip 20 is passed as 20 then 10.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[WFRequestDesign] A " + condition, skip, take, parameters);
                }
                return dt.ToList<WFRequestDesign>();
            }
            catch
            {
                throw;
            }
        }

        public WFRequestDesign GetObject(string schema, Guid Id)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[WFRequestDesign] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    var _WFRequestDesign = new WFRequestDesign();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _WFRequestDesign.Id = (Guid)dr["Id"];
                        }
                        if (dr["FK_DesignRequestType"] != null && dr["FK_DesignRequestType"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_DesignRequestType = (Guid)dr["FK_DesignRequestType"];
                        }
                        if (dr["FK_RefId"] != null && dr["FK_RefId"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_RefId = (Guid?)dr["FK_RefId"];
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _WFRequestDesign.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["RequestBy"] != null && dr["RequestBy"] != DBNull.Value)
                        {
                            _WFRequestDesign.RequestBy = Convert.ToString(dr["RequestBy"]);
                        }
                        if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
                        {
                            _WFRequestDesign.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
                        }
                        if (dr["FK_AssignBy"] != null && dr["FK_AssignBy"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_AssignBy = Convert.ToString(dr["FK_AssignBy"]);
                        }
                        if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value)
                        {
                            _WFRequestDesign.AssignDate = Convert.ToDateTime(dr["AssignDate"]);
                        }
                        if (dr["FK_Designer"] != null && dr["FK_Designer"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_Designer = Convert.ToString(dr["FK_Designer"]);
                        }
                        // Leaves the loop after the first row, so only that row is ever mapped.
                        break;
                    }
                    return _WFRequestDesign;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same first-row mapping as the Id overload but driven by a caller condition against alias
        /// A; when several rows match, which comes first depends on any ORDER BY the condition
        /// includes.
        /// </summary>
        public WFRequestDesign GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[WFRequestDesign] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    var _WFRequestDesign = new WFRequestDesign();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            _WFRequestDesign.Id = (Guid)dr["Id"];
                        }
                        if (dr["FK_DesignRequestType"] != null && dr["FK_DesignRequestType"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_DesignRequestType = (Guid)dr["FK_DesignRequestType"];
                        }
                        if (dr["FK_RefId"] != null && dr["FK_RefId"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_RefId = (Guid?)dr["FK_RefId"];
                        }
                        if (dr["Description"] != null && dr["Description"] != DBNull.Value)
                        {
                            _WFRequestDesign.Description = Convert.ToString(dr["Description"]);
                        }
                        if (dr["RequestBy"] != null && dr["RequestBy"] != DBNull.Value)
                        {
                            _WFRequestDesign.RequestBy = Convert.ToString(dr["RequestBy"]);
                        }
                        if (dr["RequestDate"] != null && dr["RequestDate"] != DBNull.Value)
                        {
                            _WFRequestDesign.RequestDate = Convert.ToDateTime(dr["RequestDate"]);
                        }
                        if (dr["FK_AssignBy"] != null && dr["FK_AssignBy"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_AssignBy = Convert.ToString(dr["FK_AssignBy"]);
                        }
                        if (dr["AssignDate"] != null && dr["AssignDate"] != DBNull.Value)
                        {
                            _WFRequestDesign.AssignDate = Convert.ToDateTime(dr["AssignDate"]);
                        }
                        if (dr["FK_Designer"] != null && dr["FK_Designer"] != DBNull.Value)
                        {
                            _WFRequestDesign.FK_Designer = Convert.ToString(dr["FK_Designer"]);
                        }
                        break;
                    }
                    return _WFRequestDesign;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns and lets ToObject build the result; the row count check
        /// makes an empty result return null before ToObject is reached.
        /// </summary>
        public WFRequestDesign GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[WFRequestDesign] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<WFRequestDesign>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all nine properties as named parameters, with RequestDate and AssignDate passed
        /// through ConvertDateString rather than bound as DateTime values. The row count from
        /// ExecuteNonQuery is discarded, so the method returns true whenever no exception occurs
        /// and never returns false.
        /// </summary>
        public bool InsertOnSubmit(string schema, WFRequestDesign _WFRequestDesign)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[WFRequestDesign](Id, FK_DesignRequestType, FK_RefId, Description, RequestBy, RequestDate, FK_AssignBy, AssignDate, FK_Designer) VALUES(@Id, @FK_DesignRequestType, @FK_RefId, @Description, @RequestBy, @RequestDate, @FK_AssignBy, @AssignDate, @FK_Designer)", 
                "@Id", _WFRequestDesign.Id, "@FK_DesignRequestType", _WFRequestDesign.FK_DesignRequestType, "@FK_RefId", _WFRequestDesign.FK_RefId, "@Description", _WFRequestDesign.Description, "@RequestBy", _WFRequestDesign.RequestBy, "@RequestDate", _dataContext.ConvertDateString(_WFRequestDesign.RequestDate), "@FK_AssignBy", _WFRequestDesign.FK_AssignBy, "@AssignDate", _dataContext.ConvertDateString(_WFRequestDesign.AssignDate), "@FK_Designer", _WFRequestDesign.FK_Designer);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts the items one statement at a time in list order. If one fails, the loop stops
        /// with the exception, and items already sent stay sent since nothing here undoes them. An
        /// empty list sends nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<WFRequestDesign> _WFRequestDesigns)
        {
            foreach (var t in _WFRequestDesigns)
            {
                this.InsertOnSubmit(schema, t);
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose Id matches the object's Id and returns
        /// ExecuteNonQuery's result. Id itself appears only in the WHERE clause, so it cannot be
        /// changed here, and an Id with no row changes nothing.
        /// </summary>
        public int Update(string schema, WFRequestDesign _WFRequestDesign)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesign] SET FK_DesignRequestType=@FK_DesignRequestType, FK_RefId=@FK_RefId, Description=@Description, RequestBy=@RequestBy, RequestDate=@RequestDate, FK_AssignBy=@FK_AssignBy, AssignDate=@AssignDate, FK_Designer=@FK_Designer WHERE Id=@Id", 
                "@FK_DesignRequestType", _WFRequestDesign.FK_DesignRequestType, "@FK_RefId", _WFRequestDesign.FK_RefId, "@Description", _WFRequestDesign.Description, "@RequestBy", _WFRequestDesign.RequestBy, "@RequestDate", _dataContext.ConvertDateString(_WFRequestDesign.RequestDate), "@FK_AssignBy", _WFRequestDesign.FK_AssignBy, "@AssignDate", _dataContext.ConvertDateString(_WFRequestDesign.AssignDate), "@FK_Designer", _WFRequestDesign.FK_Designer, "@Id", _WFRequestDesign.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item in turn and discards each result, so items whose Id matches
        /// no row pass silently; a failure stops the loop after earlier updates have run.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<WFRequestDesign> _WFRequestDesigns)
        {
            foreach (var t in _WFRequestDesigns)
            {
                this.Update(schema, t);
            }
        }

        /// <summary>
        /// Sets all nine columns, Id included, on every row the condition selects, so several
        /// matches all receive this object's Id and values, and an empty condition updates the
        /// whole table. Only the object's own values are bound, so the condition can refer to these
        /// parameter names but cannot bring its own.
        /// </summary>
        public int Update(string schema, WFRequestDesign _WFRequestDesign, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[WFRequestDesign] SET Id=@Id, FK_DesignRequestType=@FK_DesignRequestType, FK_RefId=@FK_RefId, Description=@Description, RequestBy=@RequestBy, RequestDate=@RequestDate, FK_AssignBy=@FK_AssignBy, AssignDate=@AssignDate, FK_Designer=@FK_Designer " + condition, 
                "@Id", _WFRequestDesign.Id, "@FK_DesignRequestType", _WFRequestDesign.FK_DesignRequestType, "@FK_RefId", _WFRequestDesign.FK_RefId, "@Description", _WFRequestDesign.Description, "@RequestBy", _WFRequestDesign.RequestBy, "@RequestDate", _dataContext.ConvertDateString(_WFRequestDesign.RequestDate), "@FK_AssignBy", _WFRequestDesign.FK_AssignBy, "@AssignDate", _dataContext.ConvertDateString(_WFRequestDesign.AssignDate), "@FK_Designer", _WFRequestDesign.FK_Designer
                );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns ExecuteNonQuery's result; a nonexistent Id deletes nothing.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesign] WHERE Id=@Id", "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's Id; the other properties play no part in choosing the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, WFRequestDesign _WFRequestDesign)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesign] WHERE Id=@Id", "@Id", _WFRequestDesign.Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// condition follows the table name with no alias, so it names columns directly; an empty
        /// condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[WFRequestDesign] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes item by item through the object overload, so each item needs only its Id set; a
        /// failure stops the loop with earlier deletions already done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<WFRequestDesign> _WFRequestDesigns)
        {
            foreach (var t in _WFRequestDesigns)
            {
                this.DeleteOnSubmit(schema, t);
            }
        }
    }
}
