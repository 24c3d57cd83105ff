/*
 * Reads and writes rows of the CRCustomerStatus table in a schema given on each call, mapping them
 * to CRCustomerStatus objects with StatusId, StatusName, CallBackDay, StatusType and StatusColor.
 * Every statement is SQL text formatted from the schema, and in some methods a caller's column
 * list or trailing clause. It runs through the injected IDataContext with parameters as a flat
 * array of name, value pairs. The only shared state is that context, so methods can be called in
 * any order, and the list-based batch methods simply repeat the single-item insert, update or
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Implements ICRcustomerstatus; every method works through the data context passed to the
    /// constructor.
    /// </summary>
    public class MCRcustomerstatus : ICRcustomerstatus
    {
        #region properties
        /// <summary>
        /// Assigned once by the constructor and never replaced; with a null context each method
        /// fails on its first call to it.
        /// </summary>
        private IDataContext _dataContext;
        #endregion
        #region constructor
        public MCRcustomerstatus(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        #endregion
        /// <summary>
        /// Returns the unmapped table with every column; the bare catch rethrows the same
        /// exception, so failures pass to the caller untouched.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerStatus]", schema));
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerStatus] {1}",schema, condition), parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Builds one object per row, copying a column only when it is not DBNull; a NULL column
        /// leaves the property at its initial value. The indexer throws for a column absent from
        /// the result, so the table must have all five columns. No rows gives an empty list.
        /// </summary>
        public List<CRCustomerStatus> GetListObject(string schema)
        {
            List<CRCustomerStatus> _CRCustomerStatuss = new List<CRCustomerStatus>();
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerStatus]",schema));
                CRCustomerStatus _CRCustomerStatus;
                foreach (DataRow _DataRow in _Table.Rows)
                {
                    _CRCustomerStatus = new CRCustomerStatus();

                    if (_DataRow["StatusId"] != null && _DataRow["StatusId"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusId = Convert.ToInt32(_DataRow["StatusId"]);
                    }

                    if (_DataRow["StatusName"] != null && _DataRow["StatusName"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusName = Convert.ToString(_DataRow["StatusName"]);
                    }

                    // CallBackDay is set only for a non-NULL column, wrapped as Int32?; for a NULL
                    // column the property keeps its initial value.
                    if (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value)
                    {
                        _CRCustomerStatus.CallBackDay = (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value) ? new Int32?(Convert.ToInt32(_DataRow["CallBackDay"])) : null;
                    }

                    // Convert.ToInt32 throws for a value it cannot turn into an Int32, and the
                    // rethrow passes that to the caller, so one bad row fails the whole call.
                    if (_DataRow["StatusType"] != null && _DataRow["StatusType"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusType = Convert.ToInt32(_DataRow["StatusType"]);
                    }

                    if (_DataRow["StatusColor"] != null && _DataRow["StatusColor"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusColor = Convert.ToString(_DataRow["StatusColor"]);
                    }

                    _CRCustomerStatuss.Add(_CRCustomerStatus);
                }
                return _CRCustomerStatuss;
            }
            catch { throw; }
        }
        /// <summary>
        /// Same mapping as the unfiltered overload, but the table is aliased A, so the condition
        /// may refer to A.StatusId or join other tables; only A's columns are selected and mapped.
        /// </summary>
        public List<CRCustomerStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            List<CRCustomerStatus> _CRCustomerStatuss = new List<CRCustomerStatus>();
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT A.* FROM {0}.[CRCustomerStatus] A {1}",schema, condition), parameters);
                CRCustomerStatus _CRCustomerStatus;
                foreach (DataRow _DataRow in _Table.Rows)
                {
                    _CRCustomerStatus = new CRCustomerStatus();

                    if (_DataRow["StatusId"] != null && _DataRow["StatusId"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusId = Convert.ToInt32(_DataRow["StatusId"]);
                    }

                    if (_DataRow["StatusName"] != null && _DataRow["StatusName"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusName = Convert.ToString(_DataRow["StatusName"]);
                    }

                    if (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value)
                    {
                        // Same nullable handling as the unfiltered overload: a NULL CallBackDay
                        // keeps the property's initial value.
                        _CRCustomerStatus.CallBackDay = (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value) ? new Int32?(Convert.ToInt32(_DataRow["CallBackDay"])) : null;
                    }

                    if (_DataRow["StatusType"] != null && _DataRow["StatusType"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusType = Convert.ToInt32(_DataRow["StatusType"]);
                    }

                    if (_DataRow["StatusColor"] != null && _DataRow["StatusColor"] != DBNull.Value)
                    {
                        _CRCustomerStatus.StatusColor = Convert.ToString(_DataRow["StatusColor"]);
                    }

                    _CRCustomerStatuss.Add(_CRCustomerStatus);
                }
                return _CRCustomerStatuss;
            }
            catch { throw; }
        }
        /// <summary>
        /// The caller chooses the columns, and the ToList extension builds the objects instead of
        /// the per-column mapping used by GetListObject.
        /// </summary>
        public List<CRCustomerStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            List<CRCustomerStatus> _CRCustomerStatuss = new List<CRCustomerStatus>();
            try
            {
                DataTable _Table;
                // Zero or negative take reads all matching rows via GetData and ignores skip, e.g.
                // take -1, skip 5 returns everything. A positive take calls GetDataRows with skip
                // and take, e.g. take 25, skip 50.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _Table = this._dataContext.GetData(String.Format("SELECT {0} FROM {1}.[CRCustomerStatus] A {2}", columns, schema, condition), parameters);
                }
                else
                {
                    _Table = this._dataContext.GetDataRows(String.Format("SELECT {0} FROM {1}.[CRCustomerStatus] A {2}", columns, schema, condition), skip, take, parameters);
                }
                return _Table.ToList<CRCustomerStatus>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Fetches one status by key and returns null when no row has that StatusId.
        /// </summary>
        public CRCustomerStatus GetObject(string schema, int StatusId)
        {
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT * FROM {0}.[CRCustomerStatus] where StatusId=@StatusId",schema),
                    new object[] { "@StatusId", StatusId});
                if (_Table.Rows.Count > 0)
                {
                    CRCustomerStatus _CRCustomerStatus = new CRCustomerStatus();
                    foreach (DataRow _DataRow in _Table.Rows)
                    {
                        if (_DataRow["StatusId"] != null && _DataRow["StatusId"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusId = Convert.ToInt32(_DataRow["StatusId"]);
                        }

                        if (_DataRow["StatusName"] != null && _DataRow["StatusName"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusName = Convert.ToString(_DataRow["StatusName"]);
                        }

                        // Assigned only when the column has a value, so the object from this
                        // lookup carries the property's initial value when CallBackDay is NULL.
                        if (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value)
                        {
                            _CRCustomerStatus.CallBackDay = (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value) ? new Int32?(Convert.ToInt32(_DataRow["CallBackDay"])) : null;
                        }

                        if (_DataRow["StatusType"] != null && _DataRow["StatusType"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusType = Convert.ToInt32(_DataRow["StatusType"]);
                        }

                        if (_DataRow["StatusColor"] != null && _DataRow["StatusColor"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusColor = Convert.ToString(_DataRow["StatusColor"]);
                        }

                        // Leaves the loop after the first row, so only that row is mapped even if
                        // several share the StatusId.
                        break;
                    }
                    return _CRCustomerStatus;
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Returns the first row the clause selects, or null when there is none; the caller can add
        /// ORDER BY to control which row that is.
        /// </summary>
        public CRCustomerStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT A.* FROM {0}.[CRCustomerStatus] A {1}", schema, condition), parameters);
                if (_Table.Rows.Count > 0)
                {
                    CRCustomerStatus _CRCustomerStatus = new CRCustomerStatus();
                    foreach (DataRow _DataRow in _Table.Rows)
                    {
                        if (_DataRow["StatusId"] != null && _DataRow["StatusId"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusId = Convert.ToInt32(_DataRow["StatusId"]);
                        }

                        if (_DataRow["StatusName"] != null && _DataRow["StatusName"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusName = Convert.ToString(_DataRow["StatusName"]);
                        }

                        if (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value)
                        {
                            _CRCustomerStatus.CallBackDay = (_DataRow["CallBackDay"] != null && _DataRow["CallBackDay"] != DBNull.Value) ? new Int32?(Convert.ToInt32(_DataRow["CallBackDay"])) : null;
                        }

                        if (_DataRow["StatusType"] != null && _DataRow["StatusType"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusType = Convert.ToInt32(_DataRow["StatusType"]);
                        }

                        if (_DataRow["StatusColor"] != null && _DataRow["StatusColor"] != DBNull.Value)
                        {
                            _CRCustomerStatus.StatusColor = Convert.ToString(_DataRow["StatusColor"]);
                        }

                        // Only the first row is mapped; any further rows the condition selects are
                        // ignored.
                        break;
                    }
                    return _CRCustomerStatus;
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Takes the caller's column list and converts through the ToObject extension; an empty
        /// result returns null before ToObject is called.
        /// </summary>
        public CRCustomerStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _Table = this._dataContext.GetData(String.Format("SELECT {0} FROM {1}.[CRCustomerStatus] A {2}", columns, schema, condition), parameters);
                if (_Table.Rows.Count > 0)
                {
                    return _Table.ToObject<CRCustomerStatus>();
                }
                else
                {
                    return null;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Inserts all five columns, StatusId included, so the key comes from the object.
        /// CallBackDay is passed as its Int32? value. Returns true whenever ExecuteNonQuery
        /// returns; failures surface as exceptions, never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CRCustomerStatus _CRCustomerStatus)
        {
            try
            {
                this._dataContext.ExecuteNonQuery(String.Format("INSERT INTO {0}.[CRCustomerStatus](StatusId, StatusName, CallBackDay, StatusType, StatusColor) VALUES(@StatusId, @StatusName, @CallBackDay, @StatusType, @StatusColor)",schema), 
                    new object[] { "@StatusId", _CRCustomerStatus.StatusId, "@StatusName", _CRCustomerStatus.StatusName, "@CallBackDay", _CRCustomerStatus.CallBackDay, "@StatusType", _CRCustomerStatus.StatusType, "@StatusColor", _CRCustomerStatus.StatusColor });
                return true;
            }
            catch { throw; }
        }
        /// <summary>
        /// One insert per item in list order; an exception ends the loop at that item, so items
        /// before it have already been executed and items after it are not sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CRCustomerStatus> _CRCustomerStatuss)
        {
            foreach (CRCustomerStatus _CRCustomerStatus in _CRCustomerStatuss)
            {
                this.InsertOnSubmit(schema, _CRCustomerStatus);
            }
        }
        /// <summary>
        /// Finds the row by StatusId and rewrites the other four columns; StatusId is used only in
        /// the WHERE, so this overload never changes the key.
        /// </summary>
        public int Update(string schema, CRCustomerStatus _CRCustomerStatus)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("UPDATE {0}.[CRCustomerStatus] SET StatusName=@StatusName, CallBackDay=@CallBackDay, StatusType=@StatusType, StatusColor=@StatusColor WHERE StatusId=@StatusId", schema), 
                    new object[] { "@StatusName", _CRCustomerStatus.StatusName, "@CallBackDay", _CRCustomerStatus.CallBackDay, "@StatusType", _CRCustomerStatus.StatusType, "@StatusColor", _CRCustomerStatus.StatusColor, "@StatusId", _CRCustomerStatus.StatusId});
            }
            catch { throw; }
        }
        /// <summary>
        /// Calls Update once per item and discards the counts, so unmatched items pass without
        /// notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CRCustomerStatus> _CRCustomerStatuss)
        {
            foreach (CRCustomerStatus _CRCustomerStatus in _CRCustomerStatuss)
            {
                this.Update(schema, _CRCustomerStatus);
            }
        }
        /// <summary>
        /// Writes all five columns, StatusId too, to every row the condition selects; with an empty
        /// condition every row in the table receives the same values. Only the five property values
        /// are bound, so the condition has no parameters of its own.
        /// </summary>
        public int Update(string schema, CRCustomerStatus _CRCustomerStatus, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("UPDATE {0}.[CRCustomerStatus] SET StatusId=@StatusId, StatusName=@StatusName, CallBackDay=@CallBackDay, StatusType=@StatusType, StatusColor=@StatusColor {1}", schema, condition),
                    new object[] { "@StatusId", _CRCustomerStatus.StatusId, "@StatusName", _CRCustomerStatus.StatusName, "@CallBackDay", _CRCustomerStatus.CallBackDay, "@StatusType", _CRCustomerStatus.StatusType, "@StatusColor", _CRCustomerStatus.StatusColor });
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes by key and returns the count ExecuteNonQuery reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int StatusId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("DELETE FROM {0}.[CRCustomerStatus] WHERE StatusId=@StatusId",schema), 
                    new object[] { "@StatusId", StatusId});
            }
            catch { throw; }
        }
        /// <summary>
        /// Reads only StatusId from the object; its other properties do not affect which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, CRCustomerStatus _CRCustomerStatus)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("DELETE FROM {0}.[CRCustomerStatus] WHERE StatusId=@StatusId",schema), 
                    new object[] { "@StatusId", _CRCustomerStatus.StatusId});
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes every row the trailing clause selects; an empty condition leaves the DELETE
        /// without a WHERE, covering the whole table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery(String.Format("DELETE FROM {0}.[CRCustomerStatus] {1}",schema, condition), parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Deletes by each item's StatusId in list order; an exception stops the loop, leaving
        /// later items undeleted.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CRCustomerStatus> _CRCustomerStatuss)
        {
            foreach (CRCustomerStatus _CRCustomerStatus in _CRCustomerStatuss)
            {
                DeleteOnSubmit(schema, _CRCustomerStatus);
            }
        }
    }
}
