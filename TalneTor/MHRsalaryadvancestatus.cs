/*
 * Reads and writes rows of the HRSalaryAdvanceStatus table, in whichever schema the caller names,
 * as HRSalaryAdvanceStatus objects with a numeric StatusId and a StatusName. Every method builds
 * SQL text and hands it to the one IDataContext passed to the constructor, which runs all the
 * queries. Reads come in three forms: the raw DataTable, objects mapped column by column in this
 * class, and column-limited results mapped by the ToList and ToObject extensions. Writes use
 * StatusId as the key, and each batch method is a loop over a single-row method. The data context
 * is the only state kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;

namespace TalneTor
{
    public class MHRsalaryadvancestatus : IHRsalaryadvancestatus
    {
        /// <summary>
        /// Set once by the constructor and used by every method; nothing here checks it for null,
        /// so a null context only fails with an exception at the first query.
        /// </summary>
        private IDataContext _dataContext;
        public MHRsalaryadvancestatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The schema is spliced in unquoted ahead of the bracketed table name, so it must already
        /// be a usable schema name. The catch with a bare throw rethrows the same exception, so
        /// database errors reach the caller unchanged; every method here has the same pattern.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try {
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRSalaryAdvanceStatus]";
            return _dataContext.GetData(strSql);
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// condition is appended straight after the table name with no alias, so it must be a whole
        /// clause such as a WHERE with its placeholders, and unlike the object-returning overloads
        /// it cannot refer to A; parameters go to GetData as they are.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try {
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRSalaryAdvanceStatus] " + condition;
            return _dataContext.GetData(strSql, parameters);
            }  
            catch {
                throw;
            } 
        }

        public List<HRSalaryAdvanceStatus> GetListObject(string schema)
        {
            try {
            List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatus = new List<HRSalaryAdvanceStatus>();
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRSalaryAdvanceStatus]";
            DataTable dt = _dataContext.GetData(strSql);
            
            // Each row becomes a new object. A column holding null or DBNull is skipped, so that
            // property keeps whatever value the HRSalaryAdvanceStatus constructor gave it.
            foreach (DataRow row in dt.Rows)
            {
                var _item = new HRSalaryAdvanceStatus();
                if (row["StatusId"] != null && row["StatusId"] != DBNull.Value)
                {
                    // Convert.ToInt32 accepts any numeric or numeric-string value, and throws
                    // OverflowException for a value outside the int range.
                    _item.StatusId = Convert.ToInt32(row["StatusId"]);
                }
                
                if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                {
                    _item.StatusName = Convert.ToString(row["StatusName"]);
                }
                
                _HRSalaryAdvanceStatus.Add(_item);
            }
            return _HRSalaryAdvanceStatus;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Maps rows the same way as the unfiltered overload, but the table is aliased A so
        /// condition can name A.StatusId or join other tables; SELECT A.* keeps only this table's
        /// columns in the result.
        /// </summary>
        public List<HRSalaryAdvanceStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try {
            List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatus = new List<HRSalaryAdvanceStatus>();
            String strSql = "";
            strSql = "SELECT A.* FROM " + schema + ".[HRSalaryAdvanceStatus] A " + condition;
            DataTable dt = _dataContext.GetData(strSql, parameters);

            foreach (DataRow row in dt.Rows)
            {
                var _item = new HRSalaryAdvanceStatus();
                if (row["StatusId"] != null && row["StatusId"] != DBNull.Value)
                {
                    _item.StatusId = Convert.ToInt32(row["StatusId"]);
                }
                
                if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                {
                    _item.StatusName = Convert.ToString(row["StatusName"]);
                }
                
                _HRSalaryAdvanceStatus.Add(_item);
            }
            return _HRSalaryAdvanceStatus;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// A take of zero or below, for example take 0 with skip 10, runs the plain query and
        /// ignores skip. A take of 20 with skip 40 sends the same text to GetDataRows with skip 40
        /// and take 20.
        /// </summary>
        public List<HRSalaryAdvanceStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try {
            DataTable dt;
            if (take <= 0 || (take == 0 && skip == 0))
            {
            String strSql = "";
            strSql = "SELECT " + columns + " FROM " + schema + ".[HRSalaryAdvanceStatus] A " + condition;
            
            dt = _dataContext.GetData(strSql, parameters);
            }
            else
            {
            String strSql = "";
            strSql = @"SELECT " + columns + " FROM " + schema + ".[HRSalaryAdvanceStatus] A " + condition;
            
            dt = _dataContext.GetDataRows(strSql, skip, take, parameters);
            }
            // Mapping here is left to the ToList extension, so columns decides which values can be
            // filled, because columns left out of the select are not in the DataTable at all.
            return dt.ToList<HRSalaryAdvanceStatus>();
            }  
            catch {
                throw;
            } 
        }

        public HRSalaryAdvanceStatus GetObject(string schema, int StatusId)
        {
            try {
            String strSql = "";
            strSql = "SELECT * FROM " + schema + ".[HRSalaryAdvanceStatus] where StatusId=@StatusId";
             DataTable dt = _dataContext.GetData(strSql, "@StatusId", StatusId);
            
            if (dt.Rows.Count > 0)
            {
                HRSalaryAdvanceStatus _HRSalaryAdvanceStatus = new HRSalaryAdvanceStatus();
                foreach (DataRow row in dt.Rows)
                {
                    if (row["StatusId"] != null && row["StatusId"] != DBNull.Value)
                    {
                        _HRSalaryAdvanceStatus.StatusId = Convert.ToInt32(row["StatusId"]);
                    }
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        _HRSalaryAdvanceStatus.StatusName = Convert.ToString(row["StatusName"]);
                    }
                    
                    break;
                }
                return _HRSalaryAdvanceStatus;
            }
            return null;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Follows the same first-row-or-null rule as the lookup by id, with the caller's condition
        /// after alias A. Unless condition has an ORDER BY, the database decides which row comes
        /// first.
        /// </summary>
        public HRSalaryAdvanceStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try {
            String strSql = "";
            strSql = "SELECT A.* FROM " + schema + ".[HRSalaryAdvanceStatus] A " + condition;
            DataTable dt = _dataContext.GetData(strSql, parameters);
            
            if (dt.Rows.Count > 0)
            {
                HRSalaryAdvanceStatus _HRSalaryAdvanceStatus = new HRSalaryAdvanceStatus();
                foreach (DataRow row in dt.Rows)
                {
                    if (row["StatusId"] != null && row["StatusId"] != DBNull.Value)
                    {
                        _HRSalaryAdvanceStatus.StatusId = Convert.ToInt32(row["StatusId"]);
                    }
                    if (row["StatusName"] != null && row["StatusName"] != DBNull.Value)
                    {
                        _HRSalaryAdvanceStatus.StatusName = Convert.ToString(row["StatusName"]);
                    }
                    
                    break;
                }
                return _HRSalaryAdvanceStatus;
            }
            return null;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Returns null on no rows; otherwise the ToObject extension builds the result from the
        /// table, with columns limiting what was selected.
        /// </summary>
        public HRSalaryAdvanceStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try {
            String strSql = "";
            strSql = "SELECT " + columns + " FROM " + schema + ".[HRSalaryAdvanceStatus] A " + condition;
            DataTable dt = _dataContext.GetData(strSql, parameters);
            
            if (dt.Rows.Count > 0)
            {
                return dt.ToObject<HRSalaryAdvanceStatus>();
            }
            return null;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// StatusId is written from the object, so the caller supplies the key. The method returns
        /// true whenever ExecuteNonQuery returns, and any failure comes back as an exception, never
        /// as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRSalaryAdvanceStatus _HRSalaryAdvanceStatus)
        {
            try {
            String strSql = "INSERT INTO " + schema + ".[HRSalaryAdvanceStatus](StatusId, StatusName)" +
            " VALUES(@StatusId, @StatusName)";
            _dataContext.ExecuteNonQuery(strSql, "@StatusId", _HRSalaryAdvanceStatus.StatusId, "@StatusName", _HRSalaryAdvanceStatus.StatusName);
            return true;
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Inserts one item at a time through InsertOnSubmit. The first exception ends the loop
        /// after the items before it have already been sent to ExecuteNonQuery. An empty list does
        /// nothing, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatuss)
        {
            foreach (HRSalaryAdvanceStatus _HRSalaryAdvanceStatus in _HRSalaryAdvanceStatuss) {
            	InsertOnSubmit(schema, _HRSalaryAdvanceStatus);
            }
        }

        /// <summary>
        /// Writes only StatusName and finds the row by StatusId, returning the int from
        /// ExecuteNonQuery unchanged.
        /// </summary>
        public int Update(string schema, HRSalaryAdvanceStatus _HRSalaryAdvanceStatus)
        {
            try {
            String strSql = "UPDATE " + schema + ".[HRSalaryAdvanceStatus] SET" +
            " StatusName=@StatusName" +
            " WHERE StatusId=@StatusId";
            return _dataContext.ExecuteNonQuery(strSql, "@StatusName", _HRSalaryAdvanceStatus.StatusName, "@StatusId", _HRSalaryAdvanceStatus.StatusId);
            }  
            catch {
                throw;
            } 
        }
        
        /// <summary>
        /// The int each Update returns is dropped, so this call gives the caller no per-item
        /// result; an exception stops the loop part way.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatuss)
        {
            foreach (HRSalaryAdvanceStatus _HRSalaryAdvanceStatus in _HRSalaryAdvanceStatuss) {
            	Update(schema, _HRSalaryAdvanceStatus);
            }
        }

        public int Update(string schema, HRSalaryAdvanceStatus _HRSalaryAdvanceStatus, string condition)
        {
            try {
            String strSql = "UPDATE " + schema + ".[HRSalaryAdvanceStatus] SET" +
            " StatusId=@StatusId" +
            ", StatusName=@StatusName" +
            " " + condition;
            return _dataContext.ExecuteNonQuery(strSql, "@StatusId", _HRSalaryAdvanceStatus.StatusId, "@StatusName", _HRSalaryAdvanceStatus.StatusName);
            }  
            catch {
                throw;
            } 
        }
        
        /// <summary>
        /// Deletes by id and returns the int from ExecuteNonQuery as is.
        /// </summary>
        public int DeleteOnSubmit(string schema, int StatusId)
        {
            try {
            String strSql = "DELETE FROM " + schema + ".[HRSalaryAdvanceStatus] WHERE StatusId=@StatusId";
            return _dataContext.ExecuteNonQuery(strSql, "@StatusId", StatusId);
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// Reads only StatusId from the object; StatusName plays no part in which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema,HRSalaryAdvanceStatus _HRSalaryAdvanceStatus)
        {
            try {
            String strSql = "DELETE FROM " + schema + ".[HRSalaryAdvanceStatus] WHERE StatusId=@StatusId";
            return _dataContext.ExecuteNonQuery(strSql, "@StatusId", _HRSalaryAdvanceStatus.StatusId);
            }  
            catch {
                throw;
            } 
        }

        /// <summary>
        /// With an empty condition the statement has no WHERE clause and deletes every row of the
        /// table in that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try {
            String strSql = "DELETE FROM " + schema + ".[HRSalaryAdvanceStatus] " + condition;
            return _dataContext.ExecuteNonQuery(strSql, parameters);
            }  
            catch {
                throw;
            } 
        }
        /// <summary>
        /// Deletes one item at a time through the object overload, and stops at the first exception
        /// like InsertAllSubmit.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRSalaryAdvanceStatus> _HRSalaryAdvanceStatuss)
        {
            foreach (HRSalaryAdvanceStatus _HRSalaryAdvanceStatus in _HRSalaryAdvanceStatuss) {
            	DeleteOnSubmit(schema, _HRSalaryAdvanceStatus);
            }
        }

    }
}
