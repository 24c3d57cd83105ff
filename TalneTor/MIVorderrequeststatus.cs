/*
 * Reads and writes rows of the IVOrderRequestStatus table in a schema the caller names, through
 * one shared IDataContext. Each status row holds an int key, a name and two colour strings. Read
 * methods build a SELECT from the schema, the table name and an optional caller-written tail, then
 * return the DataTable, a hand-mapped object or list, or a result mapped by the ToList and
 * ToObject extensions. Insert, update and delete bind each field as a name/value parameter pair.
 * The list variants loop over the single-item methods.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MIVorderrequeststatus : IIVorderrequeststatus
    {

        /// <summary>
        /// The one data context shared by every method. The class holds no other state.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the context without a null check, so a null context fails only at the first
        /// query.
        /// </summary>
        public MIVorderrequeststatus(IDataContext dataContext)
        {
            _dataContext = dataContext;

        }
        #region "Get Complier"

        /// <summary>
        /// Get All data from database
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // The schema text is concatenated unquoted, for example "dbo" gives
                // dbo.[IVOrderRequestStatus], so it must already be in a form the database
                // accepts.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestStatus]");
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace. Every catch
                // in this class does the same.
                throw;
            }
        }
        /// <summary>
        /// Get All data condition
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows a single space with no alias, so it must begin with a
                // clause such as WHERE or ORDER BY. It cannot refer to alias A the way the
                // GetListObject overload can.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }




        /// <summary>
        /// Get List data
        /// </summary>
        public List<IVOrderRequestStatus> GetListObject(string schema)
        {
            try
            {
                // Each row of the full table becomes a new IVOrderRequestStatus through the
                // hand-written mapping below.
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestStatus]");
                var rs = new List<IVOrderRequestStatus>();
                IVOrderRequestStatus _item;
                foreach (DataRow ndrow in _result.Rows)
                {
                    _item = new IVOrderRequestStatus();
                    // Null or DBNull columns are skipped and keep the constructor default.
                    // Convert.ToInt32 accepts other numeric types, for example a stored 3L or 3.0
                    // becomes 3, and throws OverflowException for values beyond the int range.
                    if (ndrow["RequestStatusId"] != null && ndrow["RequestStatusId"] != System.DBNull.Value)
                        _item.RequestStatusId = Convert.ToInt32(ndrow["RequestStatusId"]);
                    if (ndrow["RequestStatusName"] != null && ndrow["RequestStatusName"] != System.DBNull.Value)
                        _item.RequestStatusName = Convert.ToString(ndrow["RequestStatusName"]);
                    // Convert.ToString returns the colour text as stored; this class applies no
                    // format check.
                    if (ndrow["TextColor"] != null && ndrow["TextColor"] != System.DBNull.Value)
                        _item.TextColor = Convert.ToString(ndrow["TextColor"]);
                    if (ndrow["BackColor"] != null && ndrow["BackColor"] != System.DBNull.Value)
                        _item.BackColor = Convert.ToString(ndrow["BackColor"]);

                    // A column added to the table must be added to every hand-written mapping in
                    // this class, or it stays at its default.
                    rs.Add(_item);
                }
                // No rows give an empty list, not null.
                return rs;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get List  data condition
        /// </summary>
        public List<IVOrderRequestStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The alias A lets the condition use A.columns or joins. A.* keeps the result
                // limited to this table's columns, which the mapping below expects.
                DataTable _result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderRequestStatus] A " + condition, parameters);
                var rs = new List<IVOrderRequestStatus>();
                IVOrderRequestStatus _item;
                foreach (DataRow ndrow in _result.Rows)
                {
                    _item = new IVOrderRequestStatus();
                    if (ndrow["RequestStatusId"] != null && ndrow["RequestStatusId"] != System.DBNull.Value)
                        _item.RequestStatusId = Convert.ToInt32(ndrow["RequestStatusId"]);
                    if (ndrow["RequestStatusName"] != null && ndrow["RequestStatusName"] != System.DBNull.Value)
                        _item.RequestStatusName = Convert.ToString(ndrow["RequestStatusName"]);
                    if (ndrow["TextColor"] != null && ndrow["TextColor"] != System.DBNull.Value)
                        _item.TextColor = Convert.ToString(ndrow["TextColor"]);
                    if (ndrow["BackColor"] != null && ndrow["BackColor"] != System.DBNull.Value)
                        _item.BackColor = Convert.ToString(ndrow["BackColor"]);

                    rs.Add(_item);
                }
                return rs;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Get List Row
        /// </summary>
        public List<IVOrderRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _result;
                // When take is zero or negative, GetData returns the whole result and skip has no
                // effect; for example, take=0, skip=3 returns all rows. Otherwise GetDataRows
                // receives skip then take, so take=5, skip=10 passes 10 and then 5.
                if (take <= 0 || (take == 0 && skip == 0))
                    _result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderRequestStatus] A " + condition, parameters);
                else
                    _result = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVOrderRequestStatus] A " + condition, skip, take, parameters);
                // The columns text is inserted verbatim, for example "A.RequestStatusId,
                // A.RequestStatusName", and ToList maps the columns returned.
                return _result.ToList<IVOrderRequestStatus>();
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Get object
        /// </summary>
        public IVOrderRequestStatus GetObject(string schema, int RequestStatusId)
        {
            try
            {
                // The int key is bound as the @RequestStatusId parameter.
                DataTable _result = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderRequestStatus] where RequestStatusId=@RequestStatusId", "@RequestStatusId", RequestStatusId);
                // A missing status returns null, so callers must test for it.
                if (_result.Rows.Count > 0)
                {
                    IVOrderRequestStatus _item = new IVOrderRequestStatus();

                    // The break maps only the first row, even if more rows share the key.
                    foreach (DataRow ndrow in _result.Rows)
                    {
                        if (ndrow["RequestStatusId"] != null && ndrow["RequestStatusId"] != System.DBNull.Value)
                            _item.RequestStatusId = Convert.ToInt32(ndrow["RequestStatusId"]);
                        if (ndrow["RequestStatusName"] != null && ndrow["RequestStatusName"] != System.DBNull.Value)
                            _item.RequestStatusName = Convert.ToString(ndrow["RequestStatusName"]);
                        if (ndrow["TextColor"] != null && ndrow["TextColor"] != System.DBNull.Value)
                            _item.TextColor = Convert.ToString(ndrow["TextColor"]);
                        if (ndrow["BackColor"] != null && ndrow["BackColor"] != System.DBNull.Value)
                            _item.BackColor = Convert.ToString(ndrow["BackColor"]);
                        break;
                    }
                    return _item;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }


      

        /// <summary>
        /// Get object
        /// </summary>
        public IVOrderRequestStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the first returned row is used, so without an ORDER BY in the condition the
                // database decides which one that is.
                DataTable _result = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderRequestStatus] A " + condition, parameters);
                if (_result.Rows.Count > 0)
                {
                    IVOrderRequestStatus _item = new IVOrderRequestStatus();
                    foreach (DataRow ndrow in _result.Rows)
                    {
                        if (ndrow["RequestStatusId"] != null && ndrow["RequestStatusId"] != System.DBNull.Value)
                            _item.RequestStatusId = Convert.ToInt32(ndrow["RequestStatusId"]);
                        if (ndrow["RequestStatusName"] != null && ndrow["RequestStatusName"] != System.DBNull.Value)
                            _item.RequestStatusName = Convert.ToString(ndrow["RequestStatusName"]);
                        if (ndrow["TextColor"] != null && ndrow["TextColor"] != System.DBNull.Value)
                            _item.TextColor = Convert.ToString(ndrow["TextColor"]);
                        if (ndrow["BackColor"] != null && ndrow["BackColor"] != System.DBNull.Value)
                            _item.BackColor = Convert.ToString(ndrow["BackColor"]);
                        break;
                    }
                    return _item;
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Get Object Limit
        /// </summary>
        public IVOrderRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _result = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderRequestStatus] A " + condition, parameters);
                // An empty result returns null before ToObject is reached.
                if (_result.Rows.Count > 0)
                {
                    return _result.ToObject<IVOrderRequestStatus>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region "Insert Complier"
        /// <summary>
        /// Insert On Submit
        /// </summary>
        public Boolean InsertOnSubmit(string schema, IVOrderRequestStatus _IVOrderRequestStatus)
        {
            try
            {
                // The key is inserted from the object, so the caller chooses RequestStatusId; this
                // class generates no key.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVOrderRequestStatus](RequestStatusId, RequestStatusName, TextColor, BackColor)"
                + " VALUES(@RequestStatusId, @RequestStatusName, @TextColor, @BackColor)","@RequestStatusId",_IVOrderRequestStatus.RequestStatusId,"@RequestStatusName",_IVOrderRequestStatus.RequestStatusName,"@TextColor",_IVOrderRequestStatus.TextColor,"@BackColor",_IVOrderRequestStatus.BackColor);
                // True only follows a completed ExecuteNonQuery. A failure throws, so false is
                // never returned.
                return true;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Insert All Submit
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVOrderRequestStatus> _IVOrderRequestStatuss)
        {
            // Inserts run one by one in list order, with no transaction opened here. The first
            // exception stops the loop and leaves earlier rows inserted. A null list throws at the
            // foreach.
            foreach (IVOrderRequestStatus _item in _IVOrderRequestStatuss)
            {
                InsertOnSubmit(schema, _item);
            }
        }

        #endregion
        #region "Update Complier"
        /// <summary>
        /// Update
        /// </summary>
        public int Update(string schema, IVOrderRequestStatus _IVOrderRequestStatus)
        {
            try
            {
                // RequestStatusId is used only in the WHERE clause and cannot be changed by this
                // overload. Name and both colours are always overwritten, including with null
                // values from the object.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderRequestStatus] SET RequestStatusName=@RequestStatusName, TextColor=@TextColor, BackColor=@BackColor"
+ " WHERE RequestStatusId=@RequestStatusId","@RequestStatusName",_IVOrderRequestStatus.RequestStatusName,"@TextColor",_IVOrderRequestStatus.TextColor,"@BackColor",_IVOrderRequestStatus.BackColor,"@RequestStatusId",_IVOrderRequestStatus.RequestStatusId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Update All Submit
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVOrderRequestStatus> _IVOrderRequestStatuss)
        {
            // Return counts are discarded, and a failing item stops the loop after earlier updates
            // have been applied.
            foreach (IVOrderRequestStatus _item in _IVOrderRequestStatuss)
            {
                Update(schema, _item);
            }
        }


        /// <summary>
        /// Update with condition
        /// </summary>
        public int Update(string schema, IVOrderRequestStatus _IVOrderRequestStatus, string condition)
        {
            try
            {
                // This overload also sets RequestStatusId and appends the condition with no WHERE
                // of its own. The caller must write "WHERE ...", and an empty condition rewrites
                // every row with the same four values. Only the four @ names bound here are
                // available to the condition.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderRequestStatus] SET RequestStatusId=@RequestStatusId, RequestStatusName=@RequestStatusName,"
            + " TextColor=@TextColor, BackColor=@BackColor " + condition, "@RequestStatusId",_IVOrderRequestStatus.RequestStatusId,"@RequestStatusName",_IVOrderRequestStatus.RequestStatusName,"@TextColor",_IVOrderRequestStatus.TextColor,"@BackColor",_IVOrderRequestStatus.BackColor);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region "Delete Complier"

        /// <summary>
        /// Delete On Submit
        /// </summary>
        public int DeleteOnSubmit(string schema, int RequestStatusId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequestStatus] WHERE RequestStatusId=@RequestStatusId","@RequestStatusId",RequestStatusId);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Delete On Submit
        /// </summary>
        public int DeleteOnSubmit(string schema, IVOrderRequestStatus _IVOrderRequestStatus)
        {
            try
            {
                // Only RequestStatusId is read from the object.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequestStatus] WHERE RequestStatusId=@RequestStatusId","@RequestStatusId",_IVOrderRequestStatus.RequestStatusId);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Delete On Submit
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended verbatim, so an empty condition removes every status
                // row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderRequestStatus] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Delete All Submit
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVOrderRequestStatus> _IVOrderRequestStatuss)
        {
            foreach (IVOrderRequestStatus _item in _IVOrderRequestStatuss)
            {
                // Each item is deleted by its key through the object overload, and the first
                // exception ends the loop.
                DeleteOnSubmit(schema, _item);
            }
        }
        #endregion
    }
}
