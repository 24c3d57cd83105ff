/*
 * Reads and writes rows of the IVInventoryGroupDetail table in a schema the caller names, turning
 * them into IVInventoryGroupDetail objects and back. Each method builds SQL text by placing the
 * schema straight into the statement, and for some overloads also a caller-written condition or
 * column list. It then hands that text and name/value parameter pairs to the IDataContext given to
 * the constructor, which is the only state the class holds. Reads return DataTables, lists or
 * single objects, mapped either by hand column by column or through MapperExtensionClass. Writes
 * return what ExecuteNonQuery gives back, and the *AllSubmit methods call the matching
 * single-entity method once per list item, in list order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{   public class MIVinventorygroupdetail : IIVinventorygroupdetail
    {
        /// <summary>
        /// Every query and command in this class runs through this context; the constructor stores
        /// it as passed and nothing replaces it later.
        /// </summary>
        private IDataContext _dataContext;

        public MIVinventorygroupdetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region .Methods.
        /// <summary>
        /// Returns the raw table with every column and row, unmapped; the schema string becomes
        /// part of the SQL text, so it must already be a valid schema name for the database.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql = $"SELECT * FROM {schema}.[IVInventoryGroupDetail]";
                DataTable _DataTable = _dataContext.GetData(sql);
                return _DataTable;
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
                string sql = $"SELECT * FROM {schema}.[IVInventoryGroupDetail] {condition}";
                DataTable _DataTable = _dataContext.GetData(sql, parameters);
                return _DataTable;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps every row into a new object by reading each of the nine columns by name; a column
        /// holding DBNull is skipped, so that property keeps whatever value a new object starts
        /// with. An empty table yields an empty list, not null.
        /// </summary>
        public List<IVInventoryGroupDetail> GetListObject(string schema)
        {
            try
            {
                string sql = $"SELECT * FROM {schema}.[IVInventoryGroupDetail]";
                DataTable _DataTable = _dataContext.GetData(sql);
                List<IVInventoryGroupDetail> list = new List<IVInventoryGroupDetail>();
                foreach (DataRow row in _DataTable.Rows)
                {
                    IVInventoryGroupDetail _IVInventoryGroupDetail = new IVInventoryGroupDetail();

					// The two Guid columns use a direct cast rather than Convert, so the stored
					// value must already be a Guid or the cast throws InvalidCastException.
					if (row["GroupDetailId"] != null && row["GroupDetailId"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailId = (Guid)row["GroupDetailId"];

					if (row["GroupDetailName"] != null && row["GroupDetailName"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailName = Convert.ToString(row["GroupDetailName"]);

					if (row["FK_InventoryGroupId"] != null && row["FK_InventoryGroupId"] != DBNull.Value)
						_IVInventoryGroupDetail.FK_InventoryGroupId = (Guid)row["FK_InventoryGroupId"];

					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateUser = Convert.ToString(row["CreateUser"]);

					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateDate = Convert.ToDateTime(row["CreateDate"]);

					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyUser = Convert.ToString(row["ModifyUser"]);

					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						_IVInventoryGroupDetail.Inactive = Convert.ToBoolean(row["Inactive"]);

					if (row["PrefixCode"] != null && row["PrefixCode"] != DBNull.Value)
						_IVInventoryGroupDetail.PrefixCode = Convert.ToString(row["PrefixCode"]);

                    
                    list.Add(_IVInventoryGroupDetail);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The table is aliased A and only A.* is selected, so the condition may add joins or refer
        /// to A.columns while the result still holds exactly the columns the mapping below reads by
        /// name.
        /// </summary>
        public List<IVInventoryGroupDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $"SELECT A.* FROM {schema}.[IVInventoryGroupDetail] A {condition}";

                DataTable _DataTable = _dataContext.GetData(sql, parameters);
                List<IVInventoryGroupDetail> list = new List<IVInventoryGroupDetail>();
                foreach (DataRow row in _DataTable.Rows)
                {
                    IVInventoryGroupDetail _IVInventoryGroupDetail = new IVInventoryGroupDetail();

					if (row["GroupDetailId"] != null && row["GroupDetailId"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailId = (Guid)row["GroupDetailId"];

					if (row["GroupDetailName"] != null && row["GroupDetailName"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailName = Convert.ToString(row["GroupDetailName"]);

					if (row["FK_InventoryGroupId"] != null && row["FK_InventoryGroupId"] != DBNull.Value)
						_IVInventoryGroupDetail.FK_InventoryGroupId = (Guid)row["FK_InventoryGroupId"];

					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateUser = Convert.ToString(row["CreateUser"]);

					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateDate = Convert.ToDateTime(row["CreateDate"]);

					if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyUser = Convert.ToString(row["ModifyUser"]);

					if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);

					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
						_IVInventoryGroupDetail.Inactive = Convert.ToBoolean(row["Inactive"]);

					if (row["PrefixCode"] != null && row["PrefixCode"] != DBNull.Value)
						_IVInventoryGroupDetail.PrefixCode = Convert.ToString(row["PrefixCode"]);

                    
                    list.Add(_IVInventoryGroupDetail);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Selects only the caller's column list and maps through MapperExtensionClass.ToList; the
        /// hand mapping in the other methods reads all nine columns by name, and DataRow throws
        /// ArgumentException for a column that is not in the table.
        /// </summary>
        public List<IVInventoryGroupDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _DataTable;
                // Any take of zero or below reads every matching row and ignores skip; otherwise
                // the page is fetched by GetDataRows, e.g. take=20, skip=40 calls GetDataRows(sql,
                // 40, 20, parameters), with skip passed before take.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    string sql = $"SELECT {columns} FROM {schema}.[IVInventoryGroupDetail] A {condition}";
                    _DataTable = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql = $"SELECT {columns} FROM {schema}.[IVInventoryGroupDetail] A {condition}";
                    _DataTable = _dataContext.GetDataRows(sql, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<IVInventoryGroupDetail>(_DataTable);
            }
            catch
            {
                throw;
            }
        }


        public IVInventoryGroupDetail GetObject(string schema, Guid GroupDetailId)
        {
            try
            {
                string sql = $"SELECT * FROM {schema}.[IVInventoryGroupDetail] where GroupDetailId=@GroupDetailId";
                DataTable _DataTable = _dataContext.GetData(sql, "@GroupDetailId", GroupDetailId);
                if (_DataTable.Rows.Count > 0)
                {
                    IVInventoryGroupDetail _IVInventoryGroupDetail = new IVInventoryGroupDetail();

					if (_DataTable.Rows[0]["GroupDetailId"] != null && _DataTable.Rows[0]["GroupDetailId"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailId = (Guid)_DataTable.Rows[0]["GroupDetailId"];

					if (_DataTable.Rows[0]["GroupDetailName"] != null && _DataTable.Rows[0]["GroupDetailName"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailName = Convert.ToString(_DataTable.Rows[0]["GroupDetailName"]);

					if (_DataTable.Rows[0]["FK_InventoryGroupId"] != null && _DataTable.Rows[0]["FK_InventoryGroupId"] != DBNull.Value)
						_IVInventoryGroupDetail.FK_InventoryGroupId = (Guid)_DataTable.Rows[0]["FK_InventoryGroupId"];

					if (_DataTable.Rows[0]["CreateUser"] != null && _DataTable.Rows[0]["CreateUser"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateUser = Convert.ToString(_DataTable.Rows[0]["CreateUser"]);

					if (_DataTable.Rows[0]["CreateDate"] != null && _DataTable.Rows[0]["CreateDate"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateDate = Convert.ToDateTime(_DataTable.Rows[0]["CreateDate"]);

					if (_DataTable.Rows[0]["ModifyUser"] != null && _DataTable.Rows[0]["ModifyUser"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyUser = Convert.ToString(_DataTable.Rows[0]["ModifyUser"]);

					if (_DataTable.Rows[0]["ModifyDate"] != null && _DataTable.Rows[0]["ModifyDate"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyDate = Convert.ToDateTime(_DataTable.Rows[0]["ModifyDate"]);

					if (_DataTable.Rows[0]["Inactive"] != null && _DataTable.Rows[0]["Inactive"] != DBNull.Value)
						_IVInventoryGroupDetail.Inactive = Convert.ToBoolean(_DataTable.Rows[0]["Inactive"]);

					if (_DataTable.Rows[0]["PrefixCode"] != null && _DataTable.Rows[0]["PrefixCode"] != DBNull.Value)
						_IVInventoryGroupDetail.PrefixCode = Convert.ToString(_DataTable.Rows[0]["PrefixCode"]);

                    return _IVInventoryGroupDetail;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same first-row mapping as the key lookup, but driven by the caller's condition on alias
        /// A; if several rows match, only the first the database returns is used, so the
        /// condition's ordering decides which one.
        /// </summary>
        public IVInventoryGroupDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $"SELECT A.* FROM {schema}.[IVInventoryGroupDetail] A {condition}";
                DataTable _DataTable = _dataContext.GetData(sql, parameters);
                if (_DataTable.Rows.Count > 0)
                {
                    IVInventoryGroupDetail _IVInventoryGroupDetail = new IVInventoryGroupDetail();

					if (_DataTable.Rows[0]["GroupDetailId"] != null && _DataTable.Rows[0]["GroupDetailId"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailId = (Guid)_DataTable.Rows[0]["GroupDetailId"];

					if (_DataTable.Rows[0]["GroupDetailName"] != null && _DataTable.Rows[0]["GroupDetailName"] != DBNull.Value)
						_IVInventoryGroupDetail.GroupDetailName = Convert.ToString(_DataTable.Rows[0]["GroupDetailName"]);

					if (_DataTable.Rows[0]["FK_InventoryGroupId"] != null && _DataTable.Rows[0]["FK_InventoryGroupId"] != DBNull.Value)
						_IVInventoryGroupDetail.FK_InventoryGroupId = (Guid)_DataTable.Rows[0]["FK_InventoryGroupId"];

					if (_DataTable.Rows[0]["CreateUser"] != null && _DataTable.Rows[0]["CreateUser"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateUser = Convert.ToString(_DataTable.Rows[0]["CreateUser"]);

					if (_DataTable.Rows[0]["CreateDate"] != null && _DataTable.Rows[0]["CreateDate"] != DBNull.Value)
						_IVInventoryGroupDetail.CreateDate = Convert.ToDateTime(_DataTable.Rows[0]["CreateDate"]);

					if (_DataTable.Rows[0]["ModifyUser"] != null && _DataTable.Rows[0]["ModifyUser"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyUser = Convert.ToString(_DataTable.Rows[0]["ModifyUser"]);

					if (_DataTable.Rows[0]["ModifyDate"] != null && _DataTable.Rows[0]["ModifyDate"] != DBNull.Value)
						_IVInventoryGroupDetail.ModifyDate = Convert.ToDateTime(_DataTable.Rows[0]["ModifyDate"]);

					if (_DataTable.Rows[0]["Inactive"] != null && _DataTable.Rows[0]["Inactive"] != DBNull.Value)
						_IVInventoryGroupDetail.Inactive = Convert.ToBoolean(_DataTable.Rows[0]["Inactive"]);

					if (_DataTable.Rows[0]["PrefixCode"] != null && _DataTable.Rows[0]["PrefixCode"] != DBNull.Value)
						_IVInventoryGroupDetail.PrefixCode = Convert.ToString(_DataTable.Rows[0]["PrefixCode"]);

                    return _IVInventoryGroupDetail;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the given columns and returns null on an empty result; otherwise the whole
        /// table goes to MapperExtensionClass.ToObject, which builds the single object.
        /// </summary>
        public IVInventoryGroupDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql = $"SELECT {columns} FROM {schema}.[IVInventoryGroupDetail] A {condition}";
                DataTable _DataTable = _dataContext.GetData(sql, parameters);
                if (_DataTable.Rows.Count > 0)
                {
                     return MapperExtensionClass.ToObject<IVInventoryGroupDetail>(_DataTable);
                }

                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all nine columns, passing parameters as alternating name and value; both dates go
        /// through the context's ConvertDateString before being bound. The method returns true once
        /// the command runs; a failure is rethrown, so false is never returned.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVInventoryGroupDetail _IVInventoryGroupDetail)
        {
            try
            {
                string sql = $"INSERT INTO {schema}.[IVInventoryGroupDetail](GroupDetailId, GroupDetailName, FK_InventoryGroupId, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, PrefixCode) VALUES(@GroupDetailId, @GroupDetailName, @FK_InventoryGroupId, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @PrefixCode)";
                _dataContext.ExecuteNonQuery(sql, "@GroupDetailId", _IVInventoryGroupDetail.GroupDetailId, "@GroupDetailName", _IVInventoryGroupDetail.GroupDetailName, "@FK_InventoryGroupId", _IVInventoryGroupDetail.FK_InventoryGroupId, "@CreateUser", _IVInventoryGroupDetail.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryGroupDetail.CreateDate), "@ModifyUser", _IVInventoryGroupDetail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryGroupDetail.ModifyDate), "@Inactive", _IVInventoryGroupDetail.Inactive, "@PrefixCode", _IVInventoryGroupDetail.PrefixCode);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one insert per entity with no enclosing transaction in this method; if one insert
        /// throws, the loop stops and rows already inserted are not removed here.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVInventoryGroupDetail> _IVInventoryGroupDetails)
        {
            foreach (IVInventoryGroupDetail entity in _IVInventoryGroupDetails)
                this.InsertOnSubmit(schema, entity);      
        }

        /// <summary>
        /// Matches on GroupDetailId, which is bound but not in the SET list, so the key itself
        /// never changes. Every other column is overwritten, including CreateUser and CreateDate,
        /// so the object must carry the stored values for any field the caller does not mean to
        /// change.
        /// </summary>
        public int Update(string schema, IVInventoryGroupDetail _IVInventoryGroupDetail)
        {
            try
            {
                string sql = $"UPDATE {schema}.[IVInventoryGroupDetail] SET GroupDetailName=@GroupDetailName, FK_InventoryGroupId=@FK_InventoryGroupId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, PrefixCode=@PrefixCode WHERE GroupDetailId=@GroupDetailId";
                // The parameter pairs are listed in a different order from the insert, with the
                // key last; each value is matched by name, so only the name and value pairing
                // within a pair matters.
                return _dataContext.ExecuteNonQuery(sql, "@GroupDetailName", _IVInventoryGroupDetail.GroupDetailName, "@FK_InventoryGroupId", _IVInventoryGroupDetail.FK_InventoryGroupId, "@CreateUser", _IVInventoryGroupDetail.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryGroupDetail.CreateDate), "@ModifyUser", _IVInventoryGroupDetail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryGroupDetail.ModifyDate), "@Inactive", _IVInventoryGroupDetail.Inactive, "@PrefixCode", _IVInventoryGroupDetail.PrefixCode, "@GroupDetailId", _IVInventoryGroupDetail.GroupDetailId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the key-based Update once per entity and discards each returned count; an
        /// exception stops the loop, and earlier updates stay applied.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVInventoryGroupDetail> _IVInventoryGroupDetails)
        {
            foreach (IVInventoryGroupDetail entity in _IVInventoryGroupDetails)
                this.Update(schema, entity);
        }

        /// <summary>
        /// Unlike the key-based Update, GroupDetailId is also in the SET list, and the rows are
        /// chosen only by the caller's condition. That condition can use only the nine parameter
        /// names bound here. With an empty condition the statement has no WHERE, so every row in
        /// the table gets this entity's values, including its id.
        /// </summary>
        public int Update(string schema, IVInventoryGroupDetail _IVInventoryGroupDetail, string condition)
        {
            try
            {
                string sql = $"UPDATE {schema}.[IVInventoryGroupDetail] SET GroupDetailId=@GroupDetailId, GroupDetailName=@GroupDetailName, FK_InventoryGroupId=@FK_InventoryGroupId, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, PrefixCode=@PrefixCode {condition}";
                return _dataContext.ExecuteNonQuery(sql, "@GroupDetailId", _IVInventoryGroupDetail.GroupDetailId, "@GroupDetailName", _IVInventoryGroupDetail.GroupDetailName, "@FK_InventoryGroupId", _IVInventoryGroupDetail.FK_InventoryGroupId, "@CreateUser", _IVInventoryGroupDetail.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVInventoryGroupDetail.CreateDate), "@ModifyUser", _IVInventoryGroupDetail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryGroupDetail.ModifyDate), "@Inactive", _IVInventoryGroupDetail.Inactive, "@PrefixCode", _IVInventoryGroupDetail.PrefixCode);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and passes back ExecuteNonQuery's result unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid GroupDetailId)
        {
            try
            {
                string sql = $"DELETE FROM {schema}.[IVInventoryGroupDetail] WHERE GroupDetailId=@GroupDetailId";
                return _dataContext.ExecuteNonQuery(sql, "@GroupDetailId", GroupDetailId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only GroupDetailId from the entity; every other property is ignored when choosing
        /// the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVInventoryGroupDetail _IVInventoryGroupDetail)
        {
            try
            {
                string sql = $"DELETE FROM {schema}.[IVInventoryGroupDetail] WHERE GroupDetailId=@GroupDetailId";
                return _dataContext.ExecuteNonQuery(sql, "@GroupDetailId", _IVInventoryGroupDetail.GroupDetailId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name directly with no alias, and the parameters go
        /// unchanged to ExecuteNonQuery. An empty condition produces a DELETE with no WHERE, which
        /// removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = $"DELETE FROM {schema}.[IVInventoryGroupDetail] {condition}";
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the entity overload, so only each item's GroupDetailId matters; deletes run one by
        /// one in list order, and an exception stops the loop after the deletes already done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInventoryGroupDetail> _IVInventoryGroupDetails)
        {
            foreach (IVInventoryGroupDetail entity in _IVInventoryGroupDetails)
                this.DeleteOnSubmit(schema, entity);
        }      

        #endregion
    }
}
