/*
 * Maps the OFFileGroup table, keyed by the pair FK_FileId and FK_Group, to and from OFFileGroup
 * objects through the injected IDataContext. Reads either return a raw DataTable, map rows by hand
 * column by column, or hand the table to the ToList and ToObject extensions. Writes build INSERT,
 * UPDATE and DELETE text and bind values as a flat array of alternating parameter names and
 * values. The caller supplies the schema on every call, and condition strings are appended
 * verbatim after the table name. The class keeps no state beyond the data context, so calls need
 * no particular order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    public class MOFfilegroup : IOFfilegroup
    {
        /// <summary>
        /// Set once in the constructor and used by every method, so each call reads or writes the
        /// database directly without any caching in this class.
        /// </summary>
        private IDataContext _dataContext;
        public MOFfilegroup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// The schema is spliced in before the bracketed table name, so "dbo" gives SELECT * FROM
        /// dbo.[OFFileGroup]; it must already be valid SQL identifier text.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileGroup]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads every row with no filter and maps each one by column name; a missing column makes
        /// the DataRow indexer throw.
        /// </summary>
        public List<OFFileGroup> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileGroup]");
                List<OFFileGroup> lst = new List<OFFileGroup>();
                foreach(DataRow dr in dt.Rows)
                {
                    OFFileGroup item = new OFFileGroup();
                    // A NULL column is skipped, so the property keeps whatever value a new
                    // OFFileGroup holds instead of being overwritten.
                    if(dr["FK_FileId"] != null && !dr["FK_FileId"].Equals(System.DBNull.Value))
                        item.FK_FileId = (System.Guid)dr["FK_FileId"];
                    if(dr["FK_Group"] != null && !dr["FK_Group"].Equals(System.DBNull.Value))
                        item.FK_Group = (System.Guid)dr["FK_Group"];
                    if(dr["RoleFile"] != null && !dr["RoleFile"].Equals(System.DBNull.Value))
                        item.RoleFile = Convert.ToInt32(dr["RoleFile"]);
                    if(dr["AddByUser"] != null && !dr["AddByUser"].Equals(System.DBNull.Value))
                        item.AddByUser = Convert.ToString(dr["AddByUser"]);
                    if(dr["AddTime"] != null && !dr["AddTime"].Equals(System.DBNull.Value))
                        item.AddTime = Convert.ToDateTime(dr["AddTime"]);
                    if(dr["ModeAccess"] != null && !dr["ModeAccess"].Equals(System.DBNull.Value))
                        item.ModeAccess = Convert.ToString(dr["ModeAccess"]);
                    if(dr["LimitTime"] != null && !dr["LimitTime"].Equals(System.DBNull.Value))
                        item.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
                    if(dr["IsAllowAddGroup"] != null && !dr["IsAllowAddGroup"].Equals(System.DBNull.Value))
                        item.IsAllowAddGroup = Convert.ToBoolean(dr["IsAllowAddGroup"]);
                    // Rows are added in the order the query returns them; an empty table gives an
                    // empty list, never null.
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The table is aliased A and only A.* is selected, so the condition may use A.column or
        /// join other tables while the mapped columns still come from OFFileGroup alone.
        /// </summary>
        public List<OFFileGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileGroup] A " + condition, parameters);
                List<OFFileGroup> lst = new List<OFFileGroup>();
                foreach(DataRow dr in dt.Rows)
                {
                    OFFileGroup item = new OFFileGroup();
                    if(dr["FK_FileId"] != null && !dr["FK_FileId"].Equals(System.DBNull.Value))
                        item.FK_FileId = (System.Guid)dr["FK_FileId"];
                    if(dr["FK_Group"] != null && !dr["FK_Group"].Equals(System.DBNull.Value))
                        item.FK_Group = (System.Guid)dr["FK_Group"];
                    if(dr["RoleFile"] != null && !dr["RoleFile"].Equals(System.DBNull.Value))
                        item.RoleFile = Convert.ToInt32(dr["RoleFile"]);
                    if(dr["AddByUser"] != null && !dr["AddByUser"].Equals(System.DBNull.Value))
                        item.AddByUser = Convert.ToString(dr["AddByUser"]);
                    if(dr["AddTime"] != null && !dr["AddTime"].Equals(System.DBNull.Value))
                        item.AddTime = Convert.ToDateTime(dr["AddTime"]);
                    if(dr["ModeAccess"] != null && !dr["ModeAccess"].Equals(System.DBNull.Value))
                        item.ModeAccess = Convert.ToString(dr["ModeAccess"]);
                    if(dr["LimitTime"] != null && !dr["LimitTime"].Equals(System.DBNull.Value))
                        item.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
                    if(dr["IsAllowAddGroup"] != null && !dr["IsAllowAddGroup"].Equals(System.DBNull.Value))
                        item.IsAllowAddGroup = Convert.ToBoolean(dr["IsAllowAddGroup"]);
                    lst.Add(item);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Unlike the other list readers, columns are chosen by the caller and mapping is left to
        /// the ToList extension instead of the hand-written per-column copy.
        /// </summary>
        public List<OFFileGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                // Any take of zero or less sends the full query to GetData and ignores skip;
                // otherwise skip and take go to GetDataRows, e.g. take 10 and skip 20 passes 20
                // then 10.
                DataTable dt = (take <= 0) || (take == 0 && skip == 0) ? _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileGroup] A " + condition, parameters) : _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[OFFileGroup] A " + condition, skip, take, parameters);
                return dt.ToList<OFFileGroup>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by both key columns, bound as parameters in the name-then-value layout
        /// that GetData expects.
        /// </summary>
        public OFFileGroup GetObject(string schema, System.Guid FK_FileId, System.Guid FK_Group)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[OFFileGroup] where FK_FileId=@FK_FileId and FK_Group=@FK_Group", new object[] { "@FK_FileId", FK_FileId, "@FK_Group", FK_Group });
                // No matching row yields null rather than an empty object, so callers must check
                // the result.
                if(dt.Rows.Count > 0)
                {
                    OFFileGroup item = new OFFileGroup();
                    // The loop ends with break, so only the first returned row is mapped even if
                    // more match.
                    foreach(DataRow dr in dt.Rows)
                    {
                        if(dr["FK_FileId"] != null && !dr["FK_FileId"].Equals(System.DBNull.Value))
                            item.FK_FileId = (System.Guid)dr["FK_FileId"];
                        if(dr["FK_Group"] != null && !dr["FK_Group"].Equals(System.DBNull.Value))
                            item.FK_Group = (System.Guid)dr["FK_Group"];
                        if(dr["RoleFile"] != null && !dr["RoleFile"].Equals(System.DBNull.Value))
                            item.RoleFile = Convert.ToInt32(dr["RoleFile"]);
                        if(dr["AddByUser"] != null && !dr["AddByUser"].Equals(System.DBNull.Value))
                            item.AddByUser = Convert.ToString(dr["AddByUser"]);
                        if(dr["AddTime"] != null && !dr["AddTime"].Equals(System.DBNull.Value))
                            item.AddTime = Convert.ToDateTime(dr["AddTime"]);
                        if(dr["ModeAccess"] != null && !dr["ModeAccess"].Equals(System.DBNull.Value))
                            item.ModeAccess = Convert.ToString(dr["ModeAccess"]);
                        if(dr["LimitTime"] != null && !dr["LimitTime"].Equals(System.DBNull.Value))
                            item.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
                        if(dr["IsAllowAddGroup"] != null && !dr["IsAllowAddGroup"].Equals(System.DBNull.Value))
                            item.IsAllowAddGroup = Convert.ToBoolean(dr["IsAllowAddGroup"]);
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same single-row mapping as the key lookup, but filtered by a caller condition on alias
        /// A; when several rows match, the first in result order wins, and that order is only fixed
        /// if the condition includes an ORDER BY.
        /// </summary>
        public OFFileGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[OFFileGroup] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    OFFileGroup item = new OFFileGroup();
                    foreach(DataRow dr in dt.Rows)
                    {
                        if(dr["FK_FileId"] != null && !dr["FK_FileId"].Equals(System.DBNull.Value))
                            item.FK_FileId = (System.Guid)dr["FK_FileId"];
                        if(dr["FK_Group"] != null && !dr["FK_Group"].Equals(System.DBNull.Value))
                            item.FK_Group = (System.Guid)dr["FK_Group"];
                        if(dr["RoleFile"] != null && !dr["RoleFile"].Equals(System.DBNull.Value))
                            item.RoleFile = Convert.ToInt32(dr["RoleFile"]);
                        if(dr["AddByUser"] != null && !dr["AddByUser"].Equals(System.DBNull.Value))
                            item.AddByUser = Convert.ToString(dr["AddByUser"]);
                        if(dr["AddTime"] != null && !dr["AddTime"].Equals(System.DBNull.Value))
                            item.AddTime = Convert.ToDateTime(dr["AddTime"]);
                        if(dr["ModeAccess"] != null && !dr["ModeAccess"].Equals(System.DBNull.Value))
                            item.ModeAccess = Convert.ToString(dr["ModeAccess"]);
                        if(dr["LimitTime"] != null && !dr["LimitTime"].Equals(System.DBNull.Value))
                            item.LimitTime = Convert.ToDateTime(dr["LimitTime"]);
                        if(dr["IsAllowAddGroup"] != null && !dr["IsAllowAddGroup"].Equals(System.DBNull.Value))
                            item.IsAllowAddGroup = Convert.ToBoolean(dr["IsAllowAddGroup"]);
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The row count is checked before ToObject is called, so an empty result returns null
        /// instead of reaching the extension.
        /// </summary>
        public OFFileGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[OFFileGroup] A " + condition, parameters);
                if(dt.Rows.Count > 0)
                {
                    return dt.ToObject<OFFileGroup>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// All eight columns are written, including both keys; the two dates pass through
        /// ConvertDateString before binding, not as DateTime values.
        /// </summary>
        public bool InsertOnSubmit(string schema, OFFileGroup _OFFileGroup)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[OFFileGroup](FK_FileId, FK_Group, RoleFile, AddByUser, AddTime, ModeAccess, LimitTime, IsAllowAddGroup) VALUES(@FK_FileId, @FK_Group, @RoleFile, @AddByUser, @AddTime, @ModeAccess, @LimitTime, @IsAllowAddGroup)", new object[] { "@FK_FileId", _OFFileGroup.FK_FileId, "@FK_Group", _OFFileGroup.FK_Group, "@RoleFile", _OFFileGroup.RoleFile, "@AddByUser", _OFFileGroup.AddByUser, "@AddTime", _dataContext.ConvertDateString(_OFFileGroup.AddTime), "@ModeAccess", _OFFileGroup.ModeAccess, "@LimitTime", _dataContext.ConvertDateString(_OFFileGroup.LimitTime), "@IsAllowAddGroup", _OFFileGroup.IsAllowAddGroup });
                // True is returned only after the statement completes; any failure leaves as an
                // exception, so false is never returned.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item is a separate insert; an exception stops the loop, so items after the failing
        /// one are not attempted, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<OFFileGroup> _OFFileGroups)
        {
            foreach(OFFileGroup item in _OFFileGroups)
                InsertOnSubmit(schema, item);
        }
        /// <summary>
        /// Matches on both key columns and rewrites only the six non-key columns, so a row cannot
        /// be re-keyed through this overload; the result is whatever ExecuteNonQuery reports.
        /// </summary>
        public int Update(string schema, OFFileGroup _OFFileGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileGroup] SET RoleFile=@RoleFile, AddByUser=@AddByUser, AddTime=@AddTime, ModeAccess=@ModeAccess, LimitTime=@LimitTime, IsAllowAddGroup=@IsAllowAddGroup WHERE FK_FileId=@FK_FileId and FK_Group=@FK_Group", new object[] { "@RoleFile", _OFFileGroup.RoleFile, "@AddByUser", _OFFileGroup.AddByUser, "@AddTime", _dataContext.ConvertDateString(_OFFileGroup.AddTime), "@ModeAccess", _OFFileGroup.ModeAccess, "@LimitTime", _dataContext.ConvertDateString(_OFFileGroup.LimitTime), "@IsAllowAddGroup", _OFFileGroup.IsAllowAddGroup, "@FK_FileId", _OFFileGroup.FK_FileId, "@FK_Group", _OFFileGroup.FK_Group });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The count from each Update is discarded, so an item whose key matched no row passes
        /// unnoticed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<OFFileGroup> _OFFileGroups)
        {
            foreach(OFFileGroup item in _OFFileGroups)
                Update(schema, item);
        }
        /// <summary>
        /// This overload also rewrites both key columns, and the rows are chosen solely by the
        /// appended condition; with an empty condition the UPDATE has no WHERE and every row gets
        /// these values.
        /// </summary>
        public int Update(string schema, OFFileGroup _OFFileGroup, string condition)
        {
            try
            {
                // The parameter array is fixed to these eight names, so the condition can refer
                // only to them, e.g. "WHERE FK_FileId=@FK_FileId" matches on the object's own
                // FK_FileId.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[OFFileGroup] SET FK_FileId=@FK_FileId, FK_Group=@FK_Group, RoleFile=@RoleFile, AddByUser=@AddByUser, AddTime=@AddTime, ModeAccess=@ModeAccess, LimitTime=@LimitTime, IsAllowAddGroup=@IsAllowAddGroup " + condition, new object[] { "@FK_FileId", _OFFileGroup.FK_FileId, "@FK_Group", _OFFileGroup.FK_Group, "@RoleFile", _OFFileGroup.RoleFile, "@AddByUser", _OFFileGroup.AddByUser, "@AddTime", _dataContext.ConvertDateString(_OFFileGroup.AddTime), "@ModeAccess", _OFFileGroup.ModeAccess, "@LimitTime", _dataContext.ConvertDateString(_OFFileGroup.LimitTime), "@IsAllowAddGroup", _OFFileGroup.IsAllowAddGroup });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by the composite key passed directly, without first loading an object.
        /// </summary>
        public int DeleteOnSubmit(string schema, System.Guid FK_FileId, System.Guid FK_Group)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileGroup] WHERE FK_FileId=@FK_FileId and FK_Group=@FK_Group", new object[] { "@FK_FileId", FK_FileId, "@FK_Group", FK_Group });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses only the two key properties of the object; every other field is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, OFFileGroup _OFFileGroup)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileGroup] WHERE FK_FileId=@FK_FileId and FK_Group=@FK_Group", new object[] { "@FK_FileId", _OFFileGroup.FK_FileId, "@FK_Group", _OFFileGroup.FK_Group });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended with no alias, so column names must be bare; an empty
        /// condition leaves the DELETE without a WHERE and it removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[OFFileGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload, discarding each count, and stops at
        /// the first exception.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<OFFileGroup> _OFFileGroups)
        {
            foreach(OFFileGroup item in _OFFileGroups)
                DeleteOnSubmit(schema, item);
        }
    }
}
