/*
 * Maps the MDDeviceGroup table in a caller-chosen schema to and from MDDeviceGroup objects, with
 * the integer Id column as key. Every query text joins the schema and fixed table name with any
 * condition or column list the caller passes. The text is sent with alternating parameter names
 * and values to the IDataContext given to the constructor, which is all the state an instance
 * holds. Reads return the DataTable itself, copy seven named columns by hand, or pass custom
 * selections to ToList/ToObject. Batch insert, update and delete repeat the single-object call per
 * list item, and caught exceptions are rethrown as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using ElleDor;
using MongoDB;

namespace TalneTor
{
    public class MMDdevicegroup : IMDdevicegroup
    {
        /// <summary>
        /// Set only in the constructor; every query and command on this instance goes through it.
        /// </summary>
        IDataContext _dataContext;
        /// <summary>
        /// No null check is made, so a null context fails only on first use.
        /// </summary>
        public MMDdevicegroup(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Whole table as a DataTable with no conversion, for callers that read columns themselves.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceGroup]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the unaliased table name verbatim, so an "A." prefix that works in
        /// the GetListObject and GetObject overloads would not resolve here; parameters pass
        /// straight through to GetData.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads every row and returns one new MDDeviceGroup per row, in DataTable order; no rows
        /// gives an empty list, not null.
        /// </summary>
        public List<MDDeviceGroup> GetListObject(string schema)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceGroup]");
                List<MDDeviceGroup> list = new List<MDDeviceGroup>();
                MDDeviceGroup _MDDeviceGroup;
                foreach (DataRow dr in dt.Rows)
                {
                    _MDDeviceGroup = new MDDeviceGroup();
                    // Id uses Convert.ToInt32, so a bigint or decimal value also converts, but one
                    // outside the Int32 range throws OverflowException. GroupName, CreateUser and
                    // ModifyUser go through Convert.ToString, and a DBNull in any column leaves
                    // that property at its constructor default.
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        _MDDeviceGroup.Id = Convert.ToInt32(dr["Id"]);
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                        _MDDeviceGroup.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _MDDeviceGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _MDDeviceGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _MDDeviceGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        _MDDeviceGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        _MDDeviceGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    list.Add(_MDDeviceGroup);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The alias A and the A.* select list let the condition join other tables or qualify
        /// columns, while each row still carries exactly the seven columns looked up by name below;
        /// a missing column would throw.
        /// </summary>
        public List<MDDeviceGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceGroup] A " + condition, parameters);
                List<MDDeviceGroup> list = new List<MDDeviceGroup>();
                MDDeviceGroup _MDDeviceGroup;
                foreach (DataRow dr in dt.Rows)
                {
                    _MDDeviceGroup = new MDDeviceGroup();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        _MDDeviceGroup.Id = Convert.ToInt32(dr["Id"]);
                    if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                        _MDDeviceGroup.GroupName = Convert.ToString(dr["GroupName"]);
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        _MDDeviceGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        _MDDeviceGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        _MDDeviceGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        _MDDeviceGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        _MDDeviceGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    list.Add(_MDDeviceGroup);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Paged read with a caller-written select list, inserted as is after SELECT, with mapping
        /// delegated to ToList instead of the column copies above.
        /// </summary>
        public List<MDDeviceGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dt = new DataTable();
            try
            {
                // Any take of zero or less returns all matching rows and skip goes unused: take=0
                // with skip=10 still reads everything. With take=10 and skip=30 the else branch
                // calls GetDataRows, passing skip (30) before take (10).
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceGroup] A " + condition, parameters);

                }
                else
                {
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[MDDeviceGroup] A " + condition, skip, take, parameters);
                }
                return dt.ToList<MDDeviceGroup>();
            }
            catch
            {
                throw;
            }
        }
        public MDDeviceGroup GetObject(string schema, int Id)
        {
            try
            {
                // Key lookup with the integer Id bound as @Id; when no row matches, null is
                // returned below.
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[MDDeviceGroup] where Id=@Id", "@Id", Id);
                if (dt.Rows.Count > 0)
                {
                    MDDeviceGroup _MDDeviceGroup = new MDDeviceGroup();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            _MDDeviceGroup.Id = Convert.ToInt32(dr["Id"]);
                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                            _MDDeviceGroup.GroupName = Convert.ToString(dr["GroupName"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _MDDeviceGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _MDDeviceGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _MDDeviceGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                            _MDDeviceGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                            _MDDeviceGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        // Only the first returned row is copied; break leaves the loop right after
                        // it.
                        break;
                    }
                    return _MDDeviceGroup;
                }
                return null; ;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// First row the aliased condition selects, or null; without an ORDER BY in the condition
        /// the database decides which row is first.
        /// </summary>
        public MDDeviceGroup GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[MDDeviceGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    MDDeviceGroup _MDDeviceGroup = new MDDeviceGroup();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                            _MDDeviceGroup.Id = Convert.ToInt32(dr["Id"]);
                        if (dr["GroupName"] != null && dr["GroupName"] != DBNull.Value)
                            _MDDeviceGroup.GroupName = Convert.ToString(dr["GroupName"]);
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                            _MDDeviceGroup.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                            _MDDeviceGroup.CreateUser = Convert.ToString(dr["CreateUser"]);
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                            _MDDeviceGroup.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                            _MDDeviceGroup.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                            _MDDeviceGroup.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        break;
                    }
                    return _MDDeviceGroup;
                }
                return null; ;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Caller-chosen columns mapped by ToObject; null only when the query returns no rows.
        /// </summary>
        public MDDeviceGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[MDDeviceGroup] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<MDDeviceGroup>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        public bool InsertOnSubmit(string schema, MDDeviceGroup _MDDeviceGroup)
        {
            try
            {
                // Writes all seven columns, Id among them, so the stored key is whatever the
                // object holds; dates go through ConvertDateString, and string properties are
                // passed as they are.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[MDDeviceGroup](Id, GroupName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@Id, @GroupName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)"
                     , "@Id"
                     , _MDDeviceGroup.Id
                     , "@GroupName"
                     , _MDDeviceGroup.GroupName
                     , "@Inactive"
                     , _MDDeviceGroup.Inactive
                     , "@CreateUser"
                     , _MDDeviceGroup.CreateUser
                     , "@CreateDate"
                     , this._dataContext.ConvertDateString(_MDDeviceGroup.CreateDate)
                     , "@ModifyUser"
                     , _MDDeviceGroup.ModifyUser
                     , "@ModifyDate"
                     , this._dataContext.ConvertDateString(_MDDeviceGroup.ModifyDate));
                // ExecuteNonQuery's result is dropped, so true is returned on every path that does
                // not throw.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls InsertOnSubmit per item in order; an exception stops the loop and later items are
        /// left untried.
        /// </summary>
        public void InsertAllSubmit(string schema, List<MDDeviceGroup> _MDDeviceGroups)
        {
            foreach (MDDeviceGroup _MDDeviceGroup in _MDDeviceGroups)
            {
                this.InsertOnSubmit(schema, _MDDeviceGroup);
            }
        }
        public int Update(string schema, MDDeviceGroup _MDDeviceGroup)
        {
            try
            {
                // Matches on Id and overwrites every other column, CreateUser and CreateDate
                // included, so an object built without those values will replace the stored
                // creation details.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceGroup] SET GroupName=@GroupName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE Id=@Id"
                     , "@GroupName"
                     , _MDDeviceGroup.GroupName
                     , "@Inactive"
                     , _MDDeviceGroup.Inactive
                     , "@CreateUser"
                     , _MDDeviceGroup.CreateUser
                     , "@CreateDate"
                     , this._dataContext.ConvertDateString(_MDDeviceGroup.CreateDate)
                     , "@ModifyUser"
                     , _MDDeviceGroup.ModifyUser
                     , "@ModifyDate"
                     , this._dataContext.ConvertDateString(_MDDeviceGroup.ModifyDate)
                     , "@Id"
                     , _MDDeviceGroup.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the Id-based Update for each item in list order and ignores each returned value.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<MDDeviceGroup> _MDDeviceGroups)
        {
            foreach (MDDeviceGroup _MDDeviceGroup in _MDDeviceGroups)
            {
                this.Update(schema, _MDDeviceGroup);
            }
        }
        /// <summary>
        /// Sets Id and every other column on all rows the condition matches (table unaliased); if
        /// several rows match they all receive the same Id, and an empty condition applies this to
        /// the whole table.
        /// </summary>
        public int Update(string schema, MDDeviceGroup _MDDeviceGroup, string condition)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[MDDeviceGroup] SET Id=@Id, GroupName=@GroupName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition
                     , "@Id"
                     , _MDDeviceGroup.Id
                     , "@GroupName"
                     , _MDDeviceGroup.GroupName
                     , "@Inactive"
                     , _MDDeviceGroup.Inactive
                     , "@CreateUser"
                     , _MDDeviceGroup.CreateUser
                     , "@CreateDate"
                     , this._dataContext.ConvertDateString(_MDDeviceGroup.CreateDate)
                     , "@ModifyUser"
                     , _MDDeviceGroup.ModifyUser
                     , "@ModifyDate"
                     , this._dataContext.ConvertDateString(_MDDeviceGroup.ModifyDate));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row whose Id matches and returns ExecuteNonQuery's result unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            try
            {

                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceGroup] WHERE Id=@Id"
                     , "@Id", Id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's Id is used; a null object throws NullReferenceException when Id is
        /// read.
        /// </summary>
        public int DeleteOnSubmit(string schema, MDDeviceGroup _MDDeviceGroup)
        {
            try
            {

                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceGroup] WHERE Id=@Id"
                     , "@Id", _MDDeviceGroup.Id);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended to a bare DELETE on the unaliased table, so an empty condition
        /// deletes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[MDDeviceGroup] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes row by row through the object overload, so each item's Id alone decides what is
        /// removed; the first exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<MDDeviceGroup> _MDDeviceGroups)
        {
            foreach (MDDeviceGroup _MDDeviceGroup in _MDDeviceGroups)
            {
                this.DeleteOnSubmit(schema, _MDDeviceGroup);
            }
        }
    }

}
