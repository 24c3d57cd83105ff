/*
 * Reads and writes rows of the ITAssetGroup table in a schema the caller names, through an
 * injected IDataContext, and converts between DataRow objects and ITAssetGroup entities. Each
 * statement puts the schema text in front of .[ITAssetGroup], and several overloads add a
 * condition text from the caller, with values passed in a params array. Most read methods map the
 * eight columns by hand with null and DBNull checks; the Limit variants pass the table to the
 * ToList or ToObject extensions instead. The batch methods loop over the single-item insert,
 * update and delete calls, so each item runs as its own command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using System.Linq.Expressions;

namespace TalneTor
{
    public class MITassetgroup : IITassetgroup
    {
        /// <summary>
        /// All methods share this context and the class keeps no other state, so each result is
        /// whatever the context returns at call time.
        /// </summary>
        private IDataContext _dataContext;
        public MITassetgroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The schema text goes in unchanged, so "dbo" gives SELECT * FROM dbo.[ITAssetGroup]; the
        /// DataTable comes back unmapped, with every column.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetGroup]");
            }
            catch
            {
                // A bare throw rethrows the exception and keeps its original stack trace; every
                // catch block below works the same way.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition follows the table name after one space with no alias, so it cannot
                // use the A prefix that the other condition overloads allow.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<ITAssetGroup> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetGroup]");
                List<ITAssetGroup> lst = new List<ITAssetGroup>();
                // An empty result gives an empty list, never null.
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetGroup _ITAssetGroup = new ITAssetGroup();
                    // A column is copied only when it holds a value, so a DBNull leaves the
                    // property at its default. The DataRow indexer throws if a column is missing,
                    // so the result must contain all eight columns. The direct (Guid) cast needs a
                    // Guid-typed column and throws InvalidCastException for any other type.
                    if (dr["AssetGroupId"] != null && dr["AssetGroupId"] != DBNull.Value) _ITAssetGroup.AssetGroupId = (Guid)dr["AssetGroupId"];
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value) _ITAssetGroup.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _ITAssetGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _ITAssetGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    // Convert.ToBoolean accepts a bool, or a number where any nonzero value gives
                    // true.
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) _ITAssetGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) _ITAssetGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) _ITAssetGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    // Convert.ToInt32 throws OverflowException for values outside the int range.
                    if (dr["FK_MasterGroup"] != null && dr["FK_MasterGroup"] != DBNull.Value) _ITAssetGroup.FK_MasterGroup = Convert.ToInt32(dr["FK_MasterGroup"]);
                    lst.Add(_ITAssetGroup);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        public List<ITAssetGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With the A alias the condition can use A.Column or join other tables, and A.*
                // still returns only ITAssetGroup columns, which the mapping below needs; for
                // example, "WHERE A.Inactive = 0".
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITAssetGroup] A " + condition, parameters);
                List<ITAssetGroup> lst = new List<ITAssetGroup>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITAssetGroup _ITAssetGroup = new ITAssetGroup();
                    if (dr["AssetGroupId"] != null && dr["AssetGroupId"] != DBNull.Value) _ITAssetGroup.AssetGroupId = (Guid)dr["AssetGroupId"];
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value) _ITAssetGroup.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _ITAssetGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _ITAssetGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) _ITAssetGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) _ITAssetGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) _ITAssetGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    if (dr["FK_MasterGroup"] != null && dr["FK_MasterGroup"] != DBNull.Value) _ITAssetGroup.FK_MasterGroup = Convert.ToInt32(dr["FK_MasterGroup"]);
                    lst.Add(_ITAssetGroup);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        public List<ITAssetGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = new DataTable();
                // Worked cases: with take 0 or below, the whole result is read through GetData and
                // skip is ignored; with take 10 and skip 20, GetDataRows gets skip 20 and take 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // The columns text becomes the select list, for example "A.AssetGroupId,
                    // A.GroupName", so only those columns reach the mapping step.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITAssetGroup] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ITAssetGroup] A " + condition, skip, take, parameters);
                }
                // Columns left out of the select list are simply absent from the table passed to
                // ToList, unlike the hand-written loops, which need all eight.
                return dt.ToList<ITAssetGroup>();
            }
            catch
            {
                throw;
            }
        }
        public ITAssetGroup GetObject(string schema, Guid AssetGroupId)
        {
            try
            {
                // The id is bound as the name "@AssetGroupId" followed by its value, the same
                // name/value pairing the insert, update and delete calls use.
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITAssetGroup] where AssetGroupId=@AssetGroupId", "@AssetGroupId", AssetGroupId);
                // When no row matches, the method returns null rather than an empty object, so
                // callers must check for null.
                if (dt.Rows.Count > 0)
                {
                    ITAssetGroup _ITAssetGroup = new ITAssetGroup();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AssetGroupId"] != null && dr["AssetGroupId"] != DBNull.Value) _ITAssetGroup.AssetGroupId = (Guid)dr["AssetGroupId"];
                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value) _ITAssetGroup.GroupName = Convert.ToString(dr["GroupName"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _ITAssetGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _ITAssetGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) _ITAssetGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) _ITAssetGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) _ITAssetGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        if (dr["FK_MasterGroup"] != null && dr["FK_MasterGroup"] != DBNull.Value) _ITAssetGroup.FK_MasterGroup = Convert.ToInt32(dr["FK_MasterGroup"]);
                        // The break means only the first row is mapped, so the loop body runs at
                        // most once.
                        break;
                    }
                    return _ITAssetGroup;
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
        public ITAssetGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Only the first row is used, so a condition matching several rows returns
                // whichever row comes first unless the condition includes an ORDER BY.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITAssetGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ITAssetGroup _ITAssetGroup = new ITAssetGroup();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["AssetGroupId"] != null && dr["AssetGroupId"] != DBNull.Value) _ITAssetGroup.AssetGroupId = (Guid)dr["AssetGroupId"];
                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value) _ITAssetGroup.GroupName = Convert.ToString(dr["GroupName"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value) _ITAssetGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value) _ITAssetGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value) _ITAssetGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value) _ITAssetGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value) _ITAssetGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        if (dr["FK_MasterGroup"] != null && dr["FK_MasterGroup"] != DBNull.Value) _ITAssetGroup.FK_MasterGroup = Convert.ToInt32(dr["FK_MasterGroup"]);
                        break;
                    }
                    return _ITAssetGroup;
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
        public ITAssetGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Only the listed columns are selected; an empty result returns null before
                // ToObject is called.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITAssetGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ITAssetGroup>();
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
        public bool InsertOnSubmit(string schema, ITAssetGroup _ITAssetGroup)
        {
            try
            {
                // Eight name/value pairs follow in column order; both dates go through
                // ConvertDateString instead of being bound as DateTime values.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + @".[ITAssetGroup](AssetGroupId, GroupName, CreateUser, CreateDate, Inactive, ModifyUser, ModifyDate, FK_MasterGroup) VALUES(@AssetGroupId, @GroupName, @CreateUser, @CreateDate, @Inactive, @ModifyUser, @ModifyDate, @FK_MasterGroup)",
                     "@AssetGroupId", _ITAssetGroup.AssetGroupId,
                     "@GroupName", _ITAssetGroup.GroupName,
                     "@CreateUser", _ITAssetGroup.CreateUser,
                     "@CreateDate", _dataContext.ConvertDateString(_ITAssetGroup.CreateDate),
                     "@Inactive", _ITAssetGroup.Inactive,
                     "@ModifyUser", _ITAssetGroup.ModifyUser,
                     "@ModifyDate", _dataContext.ConvertDateString(_ITAssetGroup.ModifyDate),
                     "@FK_MasterGroup", _ITAssetGroup.FK_MasterGroup);
                // This returns true whenever ExecuteNonQuery does not throw; its result is
                // discarded, so the method never returns false.
                return true;
            }
            catch
            {
                throw;
            }

        }
        public void InsertAllSubmit(string schema, List<ITAssetGroup> _ITAssetGroups)
        {
            // Each item is a separate insert with no transaction here; an exception stops the
            // loop, so earlier items have already run and later items are never tried.
            foreach (ITAssetGroup _ITAssetGroup in _ITAssetGroups)
            {
                InsertOnSubmit(schema, _ITAssetGroup);
            }
        }
        public int Update(string schema, ITAssetGroup _ITAssetGroup)
        {
            try
            {
                // AssetGroupId acts only as the key in WHERE and is not changed; the method
                // returns the ExecuteNonQuery result as is.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + @".[ITAssetGroup] SET GroupName=@GroupName, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_MasterGroup=@FK_MasterGroup WHERE AssetGroupId=@AssetGroupId",
                     "@GroupName", _ITAssetGroup.GroupName,
                     "@CreateUser", _ITAssetGroup.CreateUser,
                     "@CreateDate", _dataContext.ConvertDateString(_ITAssetGroup.CreateDate),
                     "@Inactive", _ITAssetGroup.Inactive,
                     "@ModifyUser", _ITAssetGroup.ModifyUser,
                     "@ModifyDate", _dataContext.ConvertDateString(_ITAssetGroup.ModifyDate),
                     "@FK_MasterGroup", _ITAssetGroup.FK_MasterGroup,
                     "@AssetGroupId", _ITAssetGroup.AssetGroupId);
            }
            catch
            {
                throw;
            }

        }
        public void UpdateAllSubmit(string schema, List<ITAssetGroup> _ITAssetGroups)
        {
            foreach (ITAssetGroup _ITAssetGroup in _ITAssetGroups)
            {
                // Each Update result is discarded, so an item whose id matches no row goes
                // unnoticed, and an exception stops the remaining items.
                Update(schema, _ITAssetGroup);
            }
        }
        public int Update(string schema, ITAssetGroup _ITAssetGroup, string condition)
        {
            try
            {
                // This overload also writes AssetGroupId. Because only these eight parameters are
                // passed, the condition can refer to no other parameter names. An empty condition
                // leaves no WHERE clause, so every row in the table gets these values, including
                // the same AssetGroupId.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + @".[ITAssetGroup] SET AssetGroupId=@AssetGroupId, GroupName=@GroupName, CreateUser=@CreateUser, CreateDate=@CreateDate, Inactive=@Inactive, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_MasterGroup=@FK_MasterGroup " + condition,
                     "@AssetGroupId", _ITAssetGroup.AssetGroupId,
                     "@GroupName", _ITAssetGroup.GroupName,
                     "@CreateUser", _ITAssetGroup.CreateUser,
                     "@CreateDate", _dataContext.ConvertDateString(_ITAssetGroup.CreateDate),
                     "@Inactive", _ITAssetGroup.Inactive,
                     "@ModifyUser", _ITAssetGroup.ModifyUser,
                     "@ModifyDate", _dataContext.ConvertDateString(_ITAssetGroup.ModifyDate),
                     "@FK_MasterGroup", _ITAssetGroup.FK_MasterGroup);
            }
            catch
            {
                throw;
            }

        }
        public int DeleteOnSubmit(string schema, Guid AssetGroupId)
        {
            try
            {
                // This deletes by key and returns the ExecuteNonQuery result.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetGroup] WHERE AssetGroupId=@AssetGroupId", "@AssetGroupId", AssetGroupId);
            }
            catch
            {
                throw;
            }

        }
        public int DeleteOnSubmit(string schema, ITAssetGroup _ITAssetGroup)
        {
            try
            {
                // Only the entity's AssetGroupId is used; its other properties have no effect on
                // which row is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetGroup] WHERE AssetGroupId=@AssetGroupId", "@AssetGroupId", _ITAssetGroup.AssetGroupId);

            }
            catch
            {
                throw;
            }

        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition has no alias, and an empty condition leaves no WHERE clause, so
                // every row in the table is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITAssetGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }

        }
        public void DeleteAllSubmit(string schema, List<ITAssetGroup> _ITAssetGroups)
        {
            foreach (ITAssetGroup _ITAssetGroup in _ITAssetGroups)
            {
                // Each item runs as its own delete; an exception stops the loop after the earlier
                // deletes have already run.
                DeleteOnSubmit(schema, _ITAssetGroup);
            }
        }

    }

}
