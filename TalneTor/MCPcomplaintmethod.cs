/*
 * Reads and writes the CPComplaintMethod table in a schema chosen per call, keyed on an int
 * MethodID across four columns. Queries are built from the schema name, the bracketed table name
 * and an optional condition from the caller, then run through the IDataContext given to the
 * constructor. Parameters are passed as alternating name and value pairs. Read methods copy
 * MethodID, MethodName, ColorCode and IsActive by hand, skipping database nulls, or leave
 * conversion to the ToList and ToObject extensions. Write methods bind the same four values, and
 * the list variants call the single-row ones in order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Keeps only the data context, so the schema argument can differ from one call to the next.
    /// </summary>
    public class MCPcomplaintmethod : ICPcomplaintmethod
    {
        /// <summary>
        /// Assigned once in the constructor and shared by every method; a null context fails at the
        /// first query rather than at construction.
        /// </summary>
        private IDataContext _dataContext;
        public MCPcomplaintmethod(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        #region getdata
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema dbo the text becomes SELECT * FROM dbo.[CPComplaintMethod],
                // returning all four columns unmapped.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintMethod]");
            }
            catch
            {
                // A bare throw rethrows the original exception unchanged, as every catch in this
                // class does.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintMethod] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Returns an empty list, never null, when the table holds no rows.
        /// </summary>
        public List<CPComplaintMethod> GetListObject(string schema)
        {
            try
            {
                 DataTable _dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintMethod]");
                 List<CPComplaintMethod> _lstCPComplaintMethod = new List<CPComplaintMethod>();
                CPComplaintMethod _CPComplaintMethod;
                foreach (DataRow dr in _dt.Rows)
                {
                    _CPComplaintMethod = new CPComplaintMethod();
                    // Convert.ToInt32 accepts any numeric cell type; a value outside the Int32
                    // range throws OverflowException instead of being truncated.
                    if (dr["MethodID"] != null && dr["MethodID"] != DBNull.Value)
                    {
                        _CPComplaintMethod.MethodID = Convert.ToInt32(dr["MethodID"]);
                    }
                    if (dr["MethodName"] != null && dr["MethodName"] != DBNull.Value)
                    {
                        _CPComplaintMethod.MethodName = Convert.ToString(dr["MethodName"]);
                    }
                    // ColorCode is copied as text with no check on its format.
                    if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
                    {
                        _CPComplaintMethod.ColorCode = Convert.ToString(dr["ColorCode"]);
                    }
                    // A bit column arrives as a bool; a numeric cell would map 0 to false and any
                    // other value to true.
                    if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                    {
                        _CPComplaintMethod.IsActive = Convert.ToBoolean(dr["IsActive"]);
                    }
                    _lstCPComplaintMethod.Add(_CPComplaintMethod);
                }
                return _lstCPComplaintMethod;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The alias A lets the condition qualify columns or join other tables, while SELECT A.*
        /// keeps only this table's columns in the result.
        /// </summary>
        public List<CPComplaintMethod> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                 DataTable _dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintMethod] A " + condition, parameters);
                 List<CPComplaintMethod> _lstCPComplaintMethod = new List<CPComplaintMethod>();
                CPComplaintMethod _CPComplaintMethod;
                foreach (DataRow dr in _dt.Rows)
                {
                    _CPComplaintMethod = new CPComplaintMethod();
                    if (dr["MethodID"] != null && dr["MethodID"] != DBNull.Value)
                    {
                        _CPComplaintMethod.MethodID = Convert.ToInt32(dr["MethodID"]);
                    }
                    if (dr["MethodName"] != null && dr["MethodName"] != DBNull.Value)
                    {
                        _CPComplaintMethod.MethodName = Convert.ToString(dr["MethodName"]);
                    }
                    if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
                    {
                        _CPComplaintMethod.ColorCode = Convert.ToString(dr["ColorCode"]);
                    }
                    if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                    {
                        _CPComplaintMethod.IsActive = Convert.ToBoolean(dr["IsActive"]);
                    }
                    _lstCPComplaintMethod.Add(_CPComplaintMethod);
                }
                return _lstCPComplaintMethod;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Pages through a caller-chosen column list; rows are converted by the ToList extension
        /// rather than by the hand mapping above.
        /// </summary>
        public List<CPComplaintMethod> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                 DataTable _dt;
                // Only a positive take pages the result. With take=0 and skip=30 the first branch
                // runs and skip is ignored; with take=10 and skip=0 GetDataRows receives skip 0
                // and take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintMethod] A " + condition, parameters);
                }
                else
                {
                    _dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaintMethod] A " + condition, skip, take, parameters);
                }
                return _dt.ToList<CPComplaintMethod>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select data
        /// </summary>
        /// <param name="schema">table schema</param>
        public CPComplaintMethod GetObject(string schema, int MethodID)
        {
            try
            {
                 // The key is bound through the "@MethodID" name and value pair.
                 DataTable _dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintMethod] where MethodID=@MethodID", "@MethodID", MethodID);
                // Returns null when no row carries this MethodID.
                if (_dt.Rows.Count > 0)
                {
                    CPComplaintMethod _CPComplaintMethod = new CPComplaintMethod();
                    // The break ends the loop after the first row, so only that row is mapped.
                    foreach (DataRow dr in _dt.Rows)
                    {
                        if (dr["MethodID"] != null && dr["MethodID"] != DBNull.Value)
                        {
                            _CPComplaintMethod.MethodID = Convert.ToInt32(dr["MethodID"]);
                        }
                        if (dr["MethodName"] != null && dr["MethodName"] != DBNull.Value)
                        {
                            _CPComplaintMethod.MethodName = Convert.ToString(dr["MethodName"]);
                        }
                        if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
                        {
                            _CPComplaintMethod.ColorCode = Convert.ToString(dr["ColorCode"]);
                        }
                        if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                        {
                            _CPComplaintMethod.IsActive = Convert.ToBoolean(dr["IsActive"]);
                        }
                        break;
                    }
                    return _CPComplaintMethod;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select object by condition
        /// </summary>
        /// <param name="schema">table schema</param>
        /// <param name="condition">custom condition: WHERE MethodID = @MethodID</param>
        /// <param name="parameters">parameters: new object[]{"@MethodID", MethodID}</param>
        public CPComplaintMethod GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                 // The condition follows alias A; if it matches several rows, the first row
                 // returned by the data context is the one mapped.
                 DataTable _dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[CPComplaintMethod] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    CPComplaintMethod _CPComplaintMethod = new CPComplaintMethod();
                    foreach (DataRow dr in _dt.Rows)
                    {
                        if (dr["MethodID"] != null && dr["MethodID"] != DBNull.Value)
                        {
                            _CPComplaintMethod.MethodID = Convert.ToInt32(dr["MethodID"]);
                        }
                        if (dr["MethodName"] != null && dr["MethodName"] != DBNull.Value)
                        {
                            _CPComplaintMethod.MethodName = Convert.ToString(dr["MethodName"]);
                        }
                        if (dr["ColorCode"] != null && dr["ColorCode"] != DBNull.Value)
                        {
                            _CPComplaintMethod.ColorCode = Convert.ToString(dr["ColorCode"]);
                        }
                        if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                        {
                            _CPComplaintMethod.IsActive = Convert.ToBoolean(dr["IsActive"]);
                        }
                        break;
                    }
                    return _CPComplaintMethod;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Select object by condition
        /// </summary>
        /// <param name="schema">table schema</param>
        /// <param name="columns">custom columns</param>
        /// <param name="condition">custom condition: WHERE MethodID = @MethodID</param>
        /// <param name="parameters">parameters: new object[]{"@MethodID", MethodID}</param>
        public CPComplaintMethod GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                 // The column list is inserted as given; ToObject builds the single result, and
                 // null is returned for an empty table.
                 DataTable _dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintMethod] A " + condition, parameters);
                if (_dt.Rows.Count > 0)
                {
                    return _dt.ToObject<CPComplaintMethod>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region modify data
        /// <summary>
        /// The caller supplies MethodID, since all four columns are written; true is returned
        /// whenever the insert completes, and errors surface as exceptions.
        /// </summary>
        public bool InsertOnSubmit(string schema, CPComplaintMethod _CPComplaintMethod)
        {
            try
            {
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CPComplaintMethod](MethodID, MethodName, ColorCode, IsActive) " + "VALUES(@MethodID, @MethodName, @ColorCode, @IsActive)", "@MethodID", _CPComplaintMethod.MethodID, "@MethodName", _CPComplaintMethod.MethodName, "@ColorCode", _CPComplaintMethod.ColorCode, "@IsActive", _CPComplaintMethod.IsActive);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts in list order with no try of its own; an exception stops the loop with earlier
        /// rows already inserted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CPComplaintMethod> _CPComplaintMethods)
        {
            foreach (var _CPComplaintMethod in _CPComplaintMethods)
            {
                this.InsertOnSubmit(schema, _CPComplaintMethod);
            }
        }
        /// <summary>
        /// Matches on MethodID and rewrites the three other columns, leaving the key unchanged;
        /// returns whatever ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, CPComplaintMethod _CPComplaintMethod)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintMethod] SET " +
"MethodName=@MethodName, ColorCode=@ColorCode, IsActive=@IsActive " +
"WHERE MethodID=@MethodID", "@MethodName", _CPComplaintMethod.MethodName, "@ColorCode", _CPComplaintMethod.ColorCode, "@IsActive", _CPComplaintMethod.IsActive, "@MethodID", _CPComplaintMethod.MethodID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update result is discarded, so items matching no row pass without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CPComplaintMethod> _CPComplaintMethods)
        {
            foreach (var _CPComplaintMethod in _CPComplaintMethods)
            {
                this.Update(schema, _CPComplaintMethod);
            }
        }
        /// <summary>
        /// Sets MethodID too, so every row the condition selects receives the same key and values;
        /// an empty condition leaves no WHERE clause and rewrites the whole table.
        /// </summary>
        public int Update(string schema, CPComplaintMethod _CPComplaintMethod, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintMethod] SET " +
"MethodID=@MethodID, MethodName=@MethodName, ColorCode=@ColorCode, IsActive=@IsActive " +
condition, "@MethodID", _CPComplaintMethod.MethodID, "@MethodName", _CPComplaintMethod.MethodName, "@ColorCode", _CPComplaintMethod.ColorCode, "@IsActive", _CPComplaintMethod.IsActive);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns what ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int MethodID)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintMethod] WHERE MethodID=@MethodID", "@MethodID", MethodID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's MethodID decides which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, CPComplaintMethod _CPComplaintMethod)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintMethod] WHERE MethodID=@MethodID", "@MethodID", _CPComplaintMethod.MethodID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias; an empty condition deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintMethod] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by MethodID in list order; an exception ends the loop with earlier
        /// deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CPComplaintMethod> _CPComplaintMethods)
        {
            foreach (var _CPComplaintMethod in _CPComplaintMethods)
            {
                this.DeleteOnSubmit(schema, _CPComplaintMethod);
            }
        }
        #endregion
    }
}
