/*
 * Reads and writes rows of the ITAssetGroupMaster table in a schema the caller names, through the
 * IDataContext injected at construction, which is the only state the class holds. Each SQL text is
 * built by putting the schema name in front and, where one is given, a caller condition after it.
 * Values travel as alternating name and value arguments to GetData, GetDataRows or
 * ExecuteNonQuery. Single-row reads return null when nothing matches, and mapped list reads return
 * an empty list. The batch methods loop over the single-row Insert, Update and Delete calls, so
 * they follow the same rules.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Newtonsoft.Json;
using ElleDor;

namespace TalneTor
{
    public class MITassetgroupmaster : IITassetgroupmaster
    {

        /// <summary>
        /// Set once by the constructor and used by every query. No method checks it for null, so a
        /// null context fails on first use with a NullReferenceException.
        /// </summary>
        IDataContext _dataContext;

        public MITassetgroupmaster(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }


        /// <summary>
        /// Returns the raw table with every column and every row of the table in the given schema.
        /// </summary>
        public  DataTable GetDataTable(string schema)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetGroupMaster]";

                return _dataContext.GetData(strSql);
            }
            catch
            {
                // The bare rethrow keeps the original exception and stack trace, so callers see
                // the data context's own error unchanged. The same pattern is used in every method
                // below.
                throw;
            }
        }

        /// <summary>
        /// condition is appended after the table name with only a space between them, so it must be
        /// a complete clause such as WHERE or ORDER BY. This query gives the table no alias, so the
        /// condition cannot use the A. prefix that GetListObject accepts. parameters goes to
        /// GetData unchanged as name and value pairs.
        /// </summary>
        public  DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetGroupMaster] " + condition;

                return _dataContext.GetData(strSql, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row by hand, one new object per row. The list is therefore as long as the
        /// table and is empty rather than null when the table has no rows.
        /// </summary>
        public  List<ITAssetGroupMaster> GetListObject(string schema)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetGroupMaster]";

                DataTable _table = _dataContext.GetData(strSql);
                List<ITAssetGroupMaster> _list = new List<ITAssetGroupMaster>();
                ITAssetGroupMaster _ITAssetGroupMaster;
                foreach (DataRow row in _table.Rows)
                {
                    _ITAssetGroupMaster = new ITAssetGroupMaster();
                    // The DataRow indexer looks the column up by name, so a result that lacks any
                    // of these nine columns throws ArgumentException. The DBNull test skips NULL
                    // values, which leaves that property as the object was constructed.
                    if (row["GroupMasterID"] != null && row["GroupMasterID"] != DBNull.Value)
                        _ITAssetGroupMaster.GroupMasterID = Convert.ToInt32(row["GroupMasterID"]);
                    if (row["MasterName"] != null && row["MasterName"] != DBNull.Value)
                        _ITAssetGroupMaster.MasterName = Convert.ToString(row["MasterName"]);
                    if (row["Description"] != null && row["Description"] != DBNull.Value)
                        _ITAssetGroupMaster.Description = Convert.ToString(row["Description"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _ITAssetGroupMaster.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _ITAssetGroupMaster.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        _ITAssetGroupMaster.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        _ITAssetGroupMaster.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    // Convert.ToBoolean turns a bool through unchanged and any non-zero number
                    // into true. For example, a stored 1 gives true and a stored 0 gives false.
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _ITAssetGroupMaster.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["Color"] != null && row["Color"] != DBNull.Value)
                        _ITAssetGroupMaster.Color = Convert.ToString(row["Color"]);
                    _list.Add(_ITAssetGroupMaster);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same mapping as the unfiltered overload, but the table is aliased A and only
        /// A.* is selected. The condition can therefore join other tables and refer to A.columns
        /// without the joined columns reaching the mapper.
        /// </summary>
        public  List<ITAssetGroupMaster> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT A.* FROM " + schema + ".[ITAssetGroupMaster] A " + condition;

                DataTable _table = _dataContext.GetData(strSql, parameters);
                List<ITAssetGroupMaster> _list = new List<ITAssetGroupMaster>();
                ITAssetGroupMaster _ITAssetGroupMaster;
                foreach (DataRow row in _table.Rows)
                {
                    _ITAssetGroupMaster = new ITAssetGroupMaster();
                    if (row["GroupMasterID"] != null && row["GroupMasterID"] != DBNull.Value)
                        _ITAssetGroupMaster.GroupMasterID = Convert.ToInt32(row["GroupMasterID"]);
                    if (row["MasterName"] != null && row["MasterName"] != DBNull.Value)
                        _ITAssetGroupMaster.MasterName = Convert.ToString(row["MasterName"]);
                    if (row["Description"] != null && row["Description"] != DBNull.Value)
                        _ITAssetGroupMaster.Description = Convert.ToString(row["Description"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _ITAssetGroupMaster.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _ITAssetGroupMaster.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        _ITAssetGroupMaster.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        _ITAssetGroupMaster.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _ITAssetGroupMaster.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["Color"] != null && row["Color"] != DBNull.Value)
                        _ITAssetGroupMaster.Color = Convert.ToString(row["Color"]);
                    _list.Add(_ITAssetGroupMaster);
                }
                return _list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the listed columns, which may use the A alias, and converts them through
        /// ToList. The mapping here comes from that extension rather than from the per-column code
        /// used by GetListObject.
        /// </summary>
        public  List<ITAssetGroupMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable _table;
                // Any take of zero or below reads every matching row and ignores skip. For
                // example, take 0 with skip 20 still returns every row, while take 10 with skip 20
                // passes both values to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string strSql = @"SELECT " + columns + " FROM " + schema + ".[ITAssetGroupMaster] A " + condition;
                    _table = _dataContext.GetData(strSql, parameters);
                }
                else
                {
                    string strSql = @"SELECT " + columns + " FROM " + schema + ".[ITAssetGroupMaster] A " + condition;
                    // GetDataRows receives skip before take, which is the reverse of this method's
                    // parameter order, so keep the arguments in this order.
                    _table = _dataContext.GetDataRows(strSql, skip, take, parameters);
                }
                return _table.ToList<ITAssetGroupMaster>();
            }
            catch
            {
                throw;
            }
        }


        public  ITAssetGroupMaster GetObject(string schema, Int32 GroupMasterID)
        {
            try
            {
                string strSql = @"SELECT * FROM " + schema + ".[ITAssetGroupMaster] where GroupMasterID=@GroupMasterID";
                DataTable _table = _dataContext.GetData(strSql,"@GroupMasterID", GroupMasterID);
                ITAssetGroupMaster _ITAssetGroupMaster;
                // Zero rows returns null, so callers must check the result before they use it.
                if (_table.Rows.Count > 0)
                {
                    _ITAssetGroupMaster = new ITAssetGroupMaster();
                    foreach (DataRow row in _table.Rows)
                    {
                        if (row["GroupMasterID"] != null && row["GroupMasterID"] != DBNull.Value)
                            _ITAssetGroupMaster.GroupMasterID = Convert.ToInt32(row["GroupMasterID"]);
                        if (row["MasterName"] != null && row["MasterName"] != DBNull.Value)
                            _ITAssetGroupMaster.MasterName = Convert.ToString(row["MasterName"]);
                        if (row["Description"] != null && row["Description"] != DBNull.Value)
                            _ITAssetGroupMaster.Description = Convert.ToString(row["Description"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _ITAssetGroupMaster.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _ITAssetGroupMaster.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            _ITAssetGroupMaster.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            _ITAssetGroupMaster.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _ITAssetGroupMaster.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["Color"] != null && row["Color"] != DBNull.Value)
                            _ITAssetGroupMaster.Color = Convert.ToString(row["Color"]);
                        // The break stops after the first row, so if several rows match, only the
                        // first one is mapped.
                        break;
                    }
                    return _ITAssetGroupMaster;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the key lookup but takes a caller condition on alias A. When several rows
        /// match, only the first row in the order the query returns is mapped, so put an ORDER BY
        /// in the condition if the choice matters.
        /// </summary>
        public ITAssetGroupMaster GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT A.* FROM " + schema + ".[ITAssetGroupMaster] A " + condition;

                DataTable _table = _dataContext.GetData(strSql , parameters);
                ITAssetGroupMaster _ITAssetGroupMaster;
                if (_table.Rows.Count > 0)
                {
                    _ITAssetGroupMaster = new ITAssetGroupMaster();
                    foreach (DataRow row in _table.Rows)
                    {
                        if (row["GroupMasterID"] != null && row["GroupMasterID"] != DBNull.Value)
                            _ITAssetGroupMaster.GroupMasterID = Convert.ToInt32(row["GroupMasterID"]);
                        if (row["MasterName"] != null && row["MasterName"] != DBNull.Value)
                            _ITAssetGroupMaster.MasterName = Convert.ToString(row["MasterName"]);
                        if (row["Description"] != null && row["Description"] != DBNull.Value)
                            _ITAssetGroupMaster.Description = Convert.ToString(row["Description"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _ITAssetGroupMaster.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _ITAssetGroupMaster.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            _ITAssetGroupMaster.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            _ITAssetGroupMaster.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _ITAssetGroupMaster.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["Color"] != null && row["Color"] != DBNull.Value)
                            _ITAssetGroupMaster.Color = Convert.ToString(row["Color"]);
                        break;
                    }
                    return _ITAssetGroupMaster;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the listed columns and leaves the conversion to ToObject. That call is made
        /// only when there is at least one row, and an empty result returns null.
        /// </summary>
        public ITAssetGroupMaster GetObjectLimit(string schema,string columns, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"SELECT " + columns + " FROM " + schema + ".[ITAssetGroupMaster] A " + condition;

                DataTable _table = _dataContext.GetData(strSql, parameters);
                if (_table.Rows.Count > 0)
                {
                    return _table.ToObject<ITAssetGroupMaster>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Inserts all nine columns, including GroupMasterID, so the caller must supply the key.
        /// The value from ExecuteNonQuery is discarded and true comes back whenever no exception
        /// occurs, so a failure shows only as an exception.
        /// </summary>
        public  bool InsertOnSubmit(string schema, ITAssetGroupMaster _ITAssetGroupMaster)
        {
            try
            {
                string strSql = @"INSERT INTO " + schema + ".[ITAssetGroupMaster](GroupMasterID, MasterName, Description, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, Color) VALUES(@GroupMasterID, @MasterName, @Description, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @Color)";

                // Both dates pass through the context's ConvertDateString before they are bound,
                // as they also do in both Update overloads. A change to date handling therefore
                // has to be made in all three places.
                _dataContext.ExecuteNonQuery(strSql, 
                    "@GroupMasterID", _ITAssetGroupMaster.GroupMasterID, 
                    "@MasterName", _ITAssetGroupMaster.MasterName, 
                    "@Description", _ITAssetGroupMaster.Description, 
                    "@CreateUser", _ITAssetGroupMaster.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_ITAssetGroupMaster.CreateDate), 
                    "@ModifyUser", _ITAssetGroupMaster.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_ITAssetGroupMaster.ModifyDate),
                    "@Inactive", _ITAssetGroupMaster.Inactive,
                    "@Color", _ITAssetGroupMaster.Color
                    );

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls InsertOnSubmit once per item, in list order. An exception from one item ends the
        /// loop: the items before it have already been sent and the later ones are not. An empty
        /// list does nothing, and a null list throws NullReferenceException at the foreach.
        /// </summary>
        public  void InsertAllSubmit(string schema, List<ITAssetGroupMaster> _ITAssetGroupMasters)
        {
            foreach(ITAssetGroupMaster _ITAssetGroupMaster in _ITAssetGroupMasters)
            {
                InsertOnSubmit(schema, _ITAssetGroupMaster);
            }
        }

        /// <summary>
        /// Matches on GroupMasterID and rewrites the other eight columns, including CreateUser and
        /// CreateDate. The object must therefore carry the original create values, or they are
        /// overwritten. Returns the value from ExecuteNonQuery.
        /// </summary>
        public  int Update(string schema, ITAssetGroupMaster _ITAssetGroupMaster)
        {
            try
            {
                string strSql = @"UPDATE " + schema + ".[ITAssetGroupMaster] SET MasterName=@MasterName, Description=@Description, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, Color=@Color WHERE GroupMasterID=@GroupMasterID";

                return _dataContext.ExecuteNonQuery(strSql, 
                    "@MasterName", _ITAssetGroupMaster.MasterName, 
                    "@Description", _ITAssetGroupMaster.Description, 
                    "@CreateUser", _ITAssetGroupMaster.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_ITAssetGroupMaster.CreateDate), 
                    "@ModifyUser", _ITAssetGroupMaster.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_ITAssetGroupMaster.ModifyDate),
                    "@Inactive", _ITAssetGroupMaster.Inactive,
                    "@Color", _ITAssetGroupMaster.Color,
                    "@GroupMasterID", _ITAssetGroupMaster.GroupMasterID
                    );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Makes one Update call per item and discards each returned value, so an item whose key
        /// matches no row gives no sign of it. An exception stops the loop in the same way as in
        /// InsertAllSubmit.
        /// </summary>
        public  void UpdateAllSubmit(string schema, List<ITAssetGroupMaster> _ITAssetGroupMasters)
        {
            foreach(ITAssetGroupMaster _ITAssetGroupMaster in _ITAssetGroupMasters)
            {
                Update(schema, _ITAssetGroupMaster);
            }
        }

        public  int Update(string schema, ITAssetGroupMaster _ITAssetGroupMaster, string condition)
        {
            try
            {
                string strSql = @"UPDATE " + schema + ".[ITAssetGroupMaster] SET GroupMasterID=@GroupMasterID, MasterName=@MasterName, Description=@Description, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, Color=@Color " + condition;
                return _dataContext.ExecuteNonQuery(strSql,
                    "@GroupMasterID", _ITAssetGroupMaster.GroupMasterID, 
                    "@MasterName", _ITAssetGroupMaster.MasterName, 
                    "@Description", _ITAssetGroupMaster.Description, 
                    "@CreateUser", _ITAssetGroupMaster.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_ITAssetGroupMaster.CreateDate), 
                    "@ModifyUser", _ITAssetGroupMaster.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_ITAssetGroupMaster.ModifyDate),
                    "@Inactive", _ITAssetGroupMaster.Inactive,
                    "@Color", _ITAssetGroupMaster.Color
                    );
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the value from ExecuteNonQuery.
        /// </summary>
        public  int DeleteOnSubmit(string schema, Int32 GroupMasterID)
        {
            try
            {
                string strSql = @"DELETE FROM " + schema + ".[ITAssetGroupMaster] WHERE GroupMasterID=@GroupMasterID";

                return _dataContext.ExecuteNonQuery(strSql, "@GroupMasterID", GroupMasterID); 
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's GroupMasterID and ignores its other properties.
        /// </summary>
        public  int DeleteOnSubmit(string schema, ITAssetGroupMaster _ITAssetGroupMaster)
        {
            try
            {
                string strSql = @"DELETE FROM " + schema + ".[ITAssetGroupMaster] WHERE GroupMasterID=@GroupMasterID";

                return _dataContext.ExecuteNonQuery(strSql, "@GroupMasterID", _ITAssetGroupMaster.GroupMasterID); 
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The table has no alias here, so the condition refers to bare column names. An empty
        /// condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string strSql = @"DELETE FROM " + schema + ".[ITAssetGroupMaster] " + condition;

                return _dataContext.ExecuteNonQuery(strSql, parameters); 
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Deletes through the object overload with one call per item. The returned values are
        /// discarded, and an exception stops the remaining deletes.
        /// </summary>
        public  void DeleteAllSubmit(string schema, List<ITAssetGroupMaster> _ITAssetGroupMasters)
        {
            foreach(ITAssetGroupMaster _ITAssetGroupMaster in _ITAssetGroupMasters)
            {
                DeleteOnSubmit(schema, _ITAssetGroupMaster);
            }
        }
    }
}
