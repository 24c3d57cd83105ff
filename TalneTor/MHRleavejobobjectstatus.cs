/*
 * Reads and writes rows of the HRLeaveJobObjectStatus table (StatusId, StatusName, Color) in
 * whatever schema the caller names on each call. Every method builds its SQL text by joining the
 * schema, the table name and, where given, a caller's condition clause. It passes that text to the
 * injected data context with parameters as alternating name and value pairs. Full-row reads copy
 * each column by hand and skip null ones, while column-limited reads hand the table to the ToList
 * or ToObject extensions. The batch methods simply loop over the single-row ones, and every catch
 * block rethrows the exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MHRleavejobobjectstatus : IHRleavejobobjectstatus
    {
        /// <summary>
        /// Every query and command goes through this context; it is set once in the constructor and
        /// never replaced.
        /// </summary>
        private IDataContext _dataContext;
        public MHRleavejobobjectstatus(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        #region EXECUTE GET COMMAND
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // No filter is applied, so every column of every row is returned.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObjectStatus]");
            }
            catch { throw; }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is appended after a space, so it must be a complete clause such as
                // "WHERE StatusId=@Id", with its names and values passed as pairs in parameters;
                // an empty condition returns all rows.
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObjectStatus] " + condition, parameters);
            }
            catch { throw; }
        }

        public List<HRLeaveJobObjectStatus> GetListObject(string schema)
        {
            try
            {
                DataTable dtb = this._dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObjectStatus]");
                List<HRLeaveJobObjectStatus> lst = new List<HRLeaveJobObjectStatus>();
                HRLeaveJobObjectStatus _HRLeaveJobObjectStatus;
                foreach (DataRow dr in dtb.Rows)
                {
                    _HRLeaveJobObjectStatus = new HRLeaveJobObjectStatus();
                    // A DBNull column is skipped, leaving that property at whatever the new object
                    // starts with rather than failing in Convert.
                    if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                        _HRLeaveJobObjectStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        _HRLeaveJobObjectStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        _HRLeaveJobObjectStatus.Color = Convert.ToString(dr["Color"]);

                    lst.Add(_HRLeaveJobObjectStatus);
                }
                return lst;
            }
            catch { throw; }
        }

        public List<HRLeaveJobObjectStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so a condition may refer to A.StatusId or join other
                // tables against A; only A's columns are selected.
                DataTable dtb = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobObjectStatus] A " + condition, parameters);
                List<HRLeaveJobObjectStatus> lst = new List<HRLeaveJobObjectStatus>();
                HRLeaveJobObjectStatus _HRLeaveJobObjectStatus;
                foreach (DataRow dr in dtb.Rows)
                {
                    _HRLeaveJobObjectStatus = new HRLeaveJobObjectStatus();
                    if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                        _HRLeaveJobObjectStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                    if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                        _HRLeaveJobObjectStatus.StatusName = Convert.ToString(dr["StatusName"]);
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        _HRLeaveJobObjectStatus.Color = Convert.ToString(dr["Color"]);

                    lst.Add(_HRLeaveJobObjectStatus);
                }
                return lst;
            }
            catch { throw; }
        }

        public List<HRLeaveJobObjectStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtb;
                // A take of zero or less reads every matching row and ignores skip, so take 0 with
                // skip 20 still returns everything. A positive take, such as take 10 with skip 20,
                // goes to GetDataRows instead.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                     dtb = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobObjectStatus] A " + condition, parameters);
                }
                else
                {
                    dtb = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobObjectStatus] A " + condition, skip, take, parameters);
                }
                
                // Mapping here comes from the ToList extension rather than the null-checked copy
                // used by GetListObject, because columns may name any subset of the table.
                return dtb.ToList<HRLeaveJobObjectStatus>();
            }
            catch { throw; }
        }

        public HRLeaveJobObjectStatus GetObject(string schema, int StatusId)
        {
            try
            {
                // The id is bound as the @StatusId parameter, not spliced into the SQL text.
                DataTable dtb = this._dataContext.GetData("SELECT * FROM " + schema + ".[HRLeaveJobObjectStatus] where StatusId=@StatusId", "@StatusId", StatusId);
                // When no row matches, the method returns null rather than an empty object, so
                // callers must check the result before using it.
                if (dtb.Rows.Count > 0)
                {
                    HRLeaveJobObjectStatus _HRLeaveJobObjectStatus = new HRLeaveJobObjectStatus();
                    foreach (DataRow dr in dtb.Rows)
                    {
                        if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                            _HRLeaveJobObjectStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                            _HRLeaveJobObjectStatus.StatusName = Convert.ToString(dr["StatusName"]);
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                            _HRLeaveJobObjectStatus.Color = Convert.ToString(dr["Color"]);

                        // Only the first row is copied, and any further rows in the table are
                        // ignored.
                        break;
                    }
                    return _HRLeaveJobObjectStatus;
                }
                return null;
            }
            catch { throw; }
        }

        public HRLeaveJobObjectStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the first matching row is used, and no ORDER BY is added here. A condition
                // that can match several rows needs its own ordering for the pick to be
                // predictable.
                DataTable dtb = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[HRLeaveJobObjectStatus] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    HRLeaveJobObjectStatus _HRLeaveJobObjectStatus = new HRLeaveJobObjectStatus();
                    foreach (DataRow dr in dtb.Rows)
                    {
                        if (dr["StatusId"] != null && dr["StatusId"] != DBNull.Value)
                            _HRLeaveJobObjectStatus.StatusId = Convert.ToInt32(dr["StatusId"]);
                        if (dr["StatusName"] != null && dr["StatusName"] != DBNull.Value)
                            _HRLeaveJobObjectStatus.StatusName = Convert.ToString(dr["StatusName"]);
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                            _HRLeaveJobObjectStatus.Color = Convert.ToString(dr["Color"]);

                        break;
                    }
                    return _HRLeaveJobObjectStatus;
                }
                return null;
            }
            catch { throw; }
        }

        public HRLeaveJobObjectStatus GetObjectLimit(string schema, string columns, string condition,  params object[] parameters)
        {
            try
            {
                // Zero rows give null; otherwise ToObject builds the result from the table.
                DataTable dtb = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRLeaveJobObjectStatus] A " + condition, parameters);
                if (dtb.Rows.Count > 0)
                {
                    return dtb.ToObject<HRLeaveJobObjectStatus>();
                }
                return null;
            }
            catch { throw; }
        }

        #endregion

        #region EXECUTE COMMAND

        public bool InsertOnSubmit(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus)
        {
            try
            {
                // StatusId is taken from the object, so the caller supplies the key. Success
                // always returns true, and a failure arrives as an exception, never as false.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRLeaveJobObjectStatus](StatusId, StatusName, Color) VALUES(@StatusId, @StatusName, @Color)"
                    , "@StatusId", _HRLeaveJobObjectStatus.StatusId, "@StatusName", _HRLeaveJobObjectStatus.StatusName, "@Color", _HRLeaveJobObjectStatus.Color);
                return true;
            }
            catch { throw; }
        }

        public void InsertAllSubmit(string schema, List<HRLeaveJobObjectStatus> _HRLeaveJobObjectStatuss)
        {
            // Each item is inserted by its own call. An exception stops the loop with the earlier
            // items already inserted.
            foreach (HRLeaveJobObjectStatus _HRLeaveJobObjectStatus in _HRLeaveJobObjectStatuss)
            {
                InsertOnSubmit(schema, _HRLeaveJobObjectStatus);
            }
        }

        public int Update(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus)
        {
            try
            {
                // Only StatusName and Color change, and StatusId picks the row. The result is the
                // number of rows affected, which is 0 when no row has that id.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobObjectStatus] SET StatusName=@StatusName, Color=@Color WHERE StatusId=@StatusId"
                    , "@StatusName", _HRLeaveJobObjectStatus.StatusName, "@Color", _HRLeaveJobObjectStatus.Color, "@StatusId", _HRLeaveJobObjectStatus.StatusId);
            }
            catch { throw; }
        }

        public void UpdateAllSubmit(string schema, List<HRLeaveJobObjectStatus> _HRLeaveJobObjectStatuss)
        {
            // The counts from Update are discarded, so an item with no matching row passes without
            // notice.
            foreach (HRLeaveJobObjectStatus _HRLeaveJobObjectStatus in _HRLeaveJobObjectStatuss)
            {
                Update(schema, _HRLeaveJobObjectStatus);
            }
        }

        public int Update(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus, string condition)
        {
            try
            {
                // Unlike the other Update, this one also writes StatusId, and the rows are chosen
                // by the caller's condition. Only the three object values are bound, so the
                // condition can use @StatusId, @StatusName or @Color but no parameters of its own.
                // An empty condition updates every row.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRLeaveJobObjectStatus] SET StatusId=@StatusId, StatusName=@StatusName, Color=@Color " + condition
                    , "@StatusId", _HRLeaveJobObjectStatus.StatusId, "@StatusName", _HRLeaveJobObjectStatus.StatusName, "@Color", _HRLeaveJobObjectStatus.Color);
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, int StatusId)
        {
            try
            {
                // Returns the number of rows deleted, which is 0 when the id is absent.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobObjectStatus] WHERE StatusId=@StatusId", "@StatusId", StatusId);
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, HRLeaveJobObjectStatus _HRLeaveJobObjectStatus)
        {
            try
            {
                // Only the object's StatusId is used; the other fields play no part in matching.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobObjectStatus] WHERE StatusId=@StatusId", "@StatusId", _HRLeaveJobObjectStatus.StatusId);
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // An empty condition leaves the DELETE without a WHERE, removing every row in the
                // table.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRLeaveJobObjectStatus] " + condition, parameters);
            }
            catch { throw; }
        }

        public void DeleteAllSubmit(string schema, List<HRLeaveJobObjectStatus> _HRLeaveJobObjectStatuss)
        {
            // Each item is deleted by its StatusId and the counts are discarded. An exception
            // stops the loop, leaving earlier items already deleted.
            foreach (HRLeaveJobObjectStatus _HRLeaveJobObjectStatus in _HRLeaveJobObjectStatuss)
            {
                DeleteOnSubmit(schema, _HRLeaveJobObjectStatus);
            }
        }

        #endregion
    }
}
