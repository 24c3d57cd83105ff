/*
 * Reads and writes rows of the TenantUser table in a schema named by the caller, through the
 * injected data context. Each row holds two string ids, FkTenantId and FkUserId, and the keyed
 * lookups, updates and deletes match on both together. Statements join the schema, the bracketed
 * table name and an optional condition tail, with values passed as name and value pairs. Reads map
 * the two columns by hand with DBNull checks, or use ToList and ToObject when the caller picks the
 * columns. Batch methods loop over single-row calls, and every method lets exceptions pass through
 * unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Like the tenant class, every method takes the schema first, so one instance serves any
    /// schema the context can reach.
    /// </summary>
    public class MTEnantuser : ITEnantuser
    {
        /// <summary>
        /// The context is the only state kept; each method runs one statement through it, and batch
        /// methods run one statement per item.
        /// </summary>
        private IDataContext _dataContext;
        public MTEnantuser(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TenantUser]");
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[TenantUser] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row to a new TenantUser. A DBNull id leaves that property unset, while a
        /// missing column makes the DataRow indexer throw.
        /// </summary>
        public List<TenantUser> GetListObject(string schema)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT * FROM " + schema + ".[TenantUser]");
                List<TenantUser> lObjects = new List<TenantUser>();
                TenantUser objTenantUser;
                foreach (DataRow drData in dtData.Rows)
                {
                    objTenantUser = new TenantUser();

                    if (drData["FkTenantId"] != null && drData["FkTenantId"] != DBNull.Value)
                    {
                        objTenantUser.FkTenantId = Convert.ToString(drData["FkTenantId"]);
                    }

                    if (drData["FkUserId"] != null && drData["FkUserId"] != DBNull.Value)
                    {
                        objTenantUser.FkUserId = Convert.ToString(drData["FkUserId"]);
                    }

                    lObjects.Add(objTenantUser);
                }
                return lObjects;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The table is aliased A, so the condition can use A.FkTenantId or join other tables; only
        /// the columns of A are returned.
        /// </summary>
        public List<TenantUser> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TenantUser] A " + condition, parameters);
                List<TenantUser> lObjects = new List<TenantUser>();
                TenantUser objTenantUser;
                foreach (DataRow drData in dtData.Rows)
                {
                    objTenantUser = new TenantUser();

                    if (drData["FkTenantId"] != null && drData["FkTenantId"] != DBNull.Value)
                    {
                        objTenantUser.FkTenantId = Convert.ToString(drData["FkTenantId"]);
                    }

                    if (drData["FkUserId"] != null && drData["FkUserId"] != DBNull.Value)
                    {
                        objTenantUser.FkUserId = Convert.ToString(drData["FkUserId"]);
                    }

                    lObjects.Add(objTenantUser);
                }
                return lObjects;
            }
            catch
            {
                throw;
            }
        }

        public List<TenantUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtData;
                // Follows the same rule as the tenant version: a take of zero or less reads all
                // rows and ignores skip, while take 5 with skip 10 goes to GetDataRows as skip 10,
                // take 5.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    dtData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TenantUser] A " + condition, parameters);
                }
                else
                {
                    dtData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TenantUser] A " + condition, skip, take, parameters);
                }
                return dtData.ToList<TenantUser>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Binds both ids as parameters and requires both to match; returns null when that pair is
        /// absent.
        /// </summary>
        public TenantUser GetObject(string schema, string FkTenantId, string FkUserId)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT * FROM " + schema + ".[TenantUser] where FkTenantId=@FkTenantId and FkUserId=@FkUserId", "@FkTenantId", FkTenantId, "@FkUserId", FkUserId);

                if (dtData.Rows.Count > 0)
                {
                    TenantUser objTenantUser = new TenantUser();
                    foreach (DataRow drData in dtData.Rows)
                    {

                        if (drData["FkTenantId"] != null && drData["FkTenantId"] != DBNull.Value)
                        {
                            objTenantUser.FkTenantId = Convert.ToString(drData["FkTenantId"]);
                        }

                        if (drData["FkUserId"] != null && drData["FkUserId"] != DBNull.Value)
                        {
                            objTenantUser.FkUserId = Convert.ToString(drData["FkUserId"]);
                        }

                        // Only the first row is mapped before the loop exits.
                        break;

                    }
                    return objTenantUser;
                }
                else
                {
                    return null;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null when no rows match; with several matches, the first in result order is
        /// returned.
        /// </summary>
        public TenantUser GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TenantUser] A " + condition, parameters);

                if (dtData.Rows.Count > 0)
                {
                    TenantUser objTenantUser = new TenantUser();
                    foreach (DataRow drData in dtData.Rows)
                    {

                        if (drData["FkTenantId"] != null && drData["FkTenantId"] != DBNull.Value)
                        {
                            objTenantUser.FkTenantId = Convert.ToString(drData["FkTenantId"]);
                        }

                        if (drData["FkUserId"] != null && drData["FkUserId"] != DBNull.Value)
                        {
                            objTenantUser.FkUserId = Convert.ToString(drData["FkUserId"]);
                        }

                        break;

                    }
                    return objTenantUser;
                }
                else
                {
                    return null;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// ToObject builds the result from the selected columns; an empty result gives null.
        /// </summary>
        public TenantUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dtData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TenantUser] A " + condition, parameters);

                if (dtData.Rows.Count > 0)
                {
                    return dtData.ToObject<TenantUser>();
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true whenever ExecuteNonQuery does not throw; the affected count is not checked.
        /// </summary>
        public bool InsertOnSubmit(string schema, TenantUser _TenantUser)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TenantUser](FkTenantId, FkUserId) VALUES(@FkTenantId, @FkUserId)", 
                                             "@FkTenantId",_TenantUser.FkTenantId,
                                             "@FkUserId",_TenantUser.FkUserId);
             
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row per item; an exception stops the loop, and the rows already inserted
        /// remain.
        /// </summary>
        public void InsertAllSubmit(string schema, List<TenantUser> _TenantUsers)
        {
            foreach (var _TenantUser in _TenantUsers)
            {
                InsertOnSubmit(schema, _TenantUser);
            }

        }

        /// <summary>
        /// Both columns are the key, so the keyed update writes the pair back onto itself; it
        /// returns 1 when the membership exists, else 0.
        /// </summary>
        public int Update(string schema, TenantUser _TenantUser)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TenantUser] SET FkTenantId=@FkTenantId, FkUserId=@FkUserId WHERE FkTenantId=@FkTenantId and FkUserId=@FkUserId", 
                                             "@FkTenantId",_TenantUser.FkTenantId,
                                             "@FkUserId",_TenantUser.FkUserId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update for each item and discards the counts, so pairs that do not exist are
        /// passed over without notice.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<TenantUser> _TenantUsers)
        {
            foreach (var _TenantUser in _TenantUsers)
            {
                Update(schema, _TenantUser);
            }

        }

        /// <summary>
        /// Sets both columns to the passed ids on every row the condition matches; an empty
        /// condition sets every row to the same pair.
        /// </summary>
        public int Update(string schema, TenantUser _TenantUser, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TenantUser] SET FkTenantId=@FkTenantId, FkUserId=@FkUserId " + condition, 
                                             "@FkTenantId",_TenantUser.FkTenantId,
                                             "@FkUserId",_TenantUser.FkUserId);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row holding both ids and returns the affected count, which is 0 when the
        /// pair is absent.
        /// </summary>
        public int DeleteOnSubmit(string schema, string FkTenantId, string FkUserId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TenantUser] WHERE FkTenantId=@FkTenantId and FkUserId=@FkUserId", 
                                             "@FkTenantId", FkTenantId, "@FkUserId", FkUserId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the two ids of the passed object are used.
        /// </summary>
        public int DeleteOnSubmit(string schema, TenantUser _TenantUser)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TenantUser] WHERE FkTenantId=@FkTenantId and FkUserId=@FkUserId",
                                             "@FkTenantId",_TenantUser.FkTenantId,
                                             "@FkUserId",_TenantUser.FkUserId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended without an alias; an empty condition deletes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TenantUser] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one row per item; a failure partway leaves the earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<TenantUser> _TenantUsers)
        {
            foreach (var _TenantUser in _TenantUsers)
            {
                DeleteOnSubmit(schema, _TenantUser);
            }

        }
    }
}
