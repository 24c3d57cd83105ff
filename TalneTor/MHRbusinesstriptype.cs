using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// "HRBusinessTripType" Logic class
    /// </summary>
    public class MHRbusinesstriptype : IHRbusinesstriptype
    {
        /// <summary>
        /// The _HRBusinessTripType data context object.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Keeps the context for every call. The value is not checked here, so a null context fails
        /// only on the first query.
        /// </summary>
        public MHRbusinesstriptype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Get all data. There is no condition to filter and all data will be reterieved.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <returns>Result is in System.Data.DataTable form.</returns>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The catch block only rethrows, and a bare throw keeps the original stack trace.
            // Database errors therefore reach the caller unchanged, and every method in this class
            // behaves the same way.
            try
            {
                // The schema is joined into the SQL text as written and is not bound as a
                // parameter. For example, "dbo" gives SELECT * FROM dbo.[HRBusinessTripType], so
                // the value must already be a valid identifier.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRBusinessTripType]");
            }
            catch { throw; }
        }
        /// <summary>
        /// Get all data based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in System.Data.DataTable form.</returns>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // This query has no "A" alias, unlike the GetListObject and GetObject overloads. A
                // condition that names A.BusinessTripId works there but not here. The space before
                // the condition is already added.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRBusinessTripType] " + condition, parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Get all data. There is no condition to filter and all data will be reterieved.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <returns>Result is in List<HRBusinessTripType> form.</returns>
        public List<HRBusinessTripType> GetListObject(string schema)
        {
            try
            {
                // The whole table is loaded before mapping. An empty table gives an empty list,
                // never null.
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRBusinessTripType]");
                List<HRBusinessTripType> list = new List<HRBusinessTripType>();
                HRBusinessTripType _HRBusinessTripType;
                foreach (DataRow row in table.Rows)
                {
                    _HRBusinessTripType = new HRBusinessTripType();
                    // A DBNull column is skipped, so the property keeps its default value. The
                    // DataRow indexer throws ArgumentException for a column that is not in the
                    // result, so the query must return all ten columns.
                    if (row["BusinessTripId"] != null && row["BusinessTripId"] != DBNull.Value)
                        _HRBusinessTripType.BusinessTripId = Convert.ToInt32(row["BusinessTripId"]);
                    if (row["BusineesTypeName"] != null && row["BusineesTypeName"] != DBNull.Value)
                        _HRBusinessTripType.BusineesTypeName = Convert.ToString(row["BusineesTypeName"]);
                    // This is a direct cast, not a Convert call. The column must come back as a
                    // Guid, and any other type throws InvalidCastException.
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                        _HRBusinessTripType.FK_Department = (Guid)row["FK_Department"];
                    // Convert.ToInt32 throws OverflowException for a value outside the int range.
                    // If the column holds a decimal, it rounds to the nearest even integer, so
                    // 12.5 becomes 12 and 13.5 becomes 14.
                    if (row["BusinessTripFee"] != null && row["BusinessTripFee"] != DBNull.Value)
                        _HRBusinessTripType.BusinessTripFee = Convert.ToInt32(row["BusinessTripFee"]);
                    if (row["FK_BusinesTripMaster"] != null && row["FK_BusinesTripMaster"] != DBNull.Value)
                        _HRBusinessTripType.FK_BusinesTripMaster = Convert.ToInt32(row["FK_BusinesTripMaster"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _HRBusinessTripType.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _HRBusinessTripType.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _HRBusinessTripType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        _HRBusinessTripType.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        _HRBusinessTripType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    list.Add(_HRBusinessTripType);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get all data based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in List<HRBusinessTripType> form.</returns>
        public List<HRBusinessTripType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased "A", so the condition may refer to columns as A.Name. The
                // SELECT list is A.*, so joined tables in the condition add no columns to the
                // mapping.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRBusinessTripType] A " + condition, parameters);
                List<HRBusinessTripType> list = new List<HRBusinessTripType>();
                HRBusinessTripType _HRBusinessTripType;
                foreach (DataRow row in table.Rows)
                {
                    _HRBusinessTripType = new HRBusinessTripType();
                    if (row["BusinessTripId"] != null && row["BusinessTripId"] != DBNull.Value)
                        _HRBusinessTripType.BusinessTripId = Convert.ToInt32(row["BusinessTripId"]);
                    if (row["BusineesTypeName"] != null && row["BusineesTypeName"] != DBNull.Value)
                        _HRBusinessTripType.BusineesTypeName = Convert.ToString(row["BusineesTypeName"]);
                    if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                        _HRBusinessTripType.FK_Department = (Guid)row["FK_Department"];
                    if (row["BusinessTripFee"] != null && row["BusinessTripFee"] != DBNull.Value)
                        _HRBusinessTripType.BusinessTripFee = Convert.ToInt32(row["BusinessTripFee"]);
                    if (row["FK_BusinesTripMaster"] != null && row["FK_BusinesTripMaster"] != DBNull.Value)
                        _HRBusinessTripType.FK_BusinesTripMaster = Convert.ToInt32(row["FK_BusinesTripMaster"]);
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        _HRBusinessTripType.Inactive = Convert.ToBoolean(row["Inactive"]);
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        _HRBusinessTripType.CreateUser = Convert.ToString(row["CreateUser"]);
                    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                        _HRBusinessTripType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                    if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                        _HRBusinessTripType.ModifyUser = Convert.ToString(row["ModifyUser"]);
                    if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                        _HRBusinessTripType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                    list.Add(_HRBusinessTripType);
                }
                return list;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on the specified take, skip, columns, condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// /// <param name="columns">Columns to retrieve.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// /// <param name="take">How many to retreive.</param>
        /// <param name="skip">How many to skip.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in List<HRBusinessTripType> form.</returns>
        public List<HRBusinessTripType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table;

                // When take is zero or negative, skip is ignored and every matching row comes
                // back. For example, take 0 with skip 20 returns all rows, while take 10 with skip
                // 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRBusinessTripType] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order.
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRBusinessTripType] A " + condition, skip, take, parameters);
                }

                // Mapping is left to ToList, so the caller's column list decides which properties
                // get filled.
                return table.ToList<HRBusinessTripType>();
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on BusinessTripId. 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="BusinessTripId">A value of BusinessTripId.</param>
        /// <returns>Result is in "HRBusinessTripType" form.</returns>
        public HRBusinessTripType GetObject(string schema, int BusinessTripId)
        {
            try
            {
                // Parameters are passed as a name followed by its value.
                System.Data.DataTable table = _dataContext.GetData("SELECT * FROM " + schema + ".[HRBusinessTripType] where BusinessTripId=@BusinessTripId", "@BusinessTripId", BusinessTripId);
                // No matching row gives null, not an empty object.
                if (table.Rows.Count > 0)
                {
                    HRBusinessTripType _HRBusinessTripType = new HRBusinessTripType();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["BusinessTripId"] != null && row["BusinessTripId"] != DBNull.Value)
                            _HRBusinessTripType.BusinessTripId = Convert.ToInt32(row["BusinessTripId"]);
                        if (row["BusineesTypeName"] != null && row["BusineesTypeName"] != DBNull.Value)
                            _HRBusinessTripType.BusineesTypeName = Convert.ToString(row["BusineesTypeName"]);
                        if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                            _HRBusinessTripType.FK_Department = (Guid)row["FK_Department"];
                        if (row["BusinessTripFee"] != null && row["BusinessTripFee"] != DBNull.Value)
                            _HRBusinessTripType.BusinessTripFee = Convert.ToInt32(row["BusinessTripFee"]);
                        if (row["FK_BusinesTripMaster"] != null && row["FK_BusinesTripMaster"] != DBNull.Value)
                            _HRBusinessTripType.FK_BusinesTripMaster = Convert.ToInt32(row["FK_BusinesTripMaster"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _HRBusinessTripType.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _HRBusinessTripType.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _HRBusinessTripType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            _HRBusinessTripType.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            _HRBusinessTripType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        // Only the first row is mapped. If several rows share the id, the one used
                        // depends on the order the database returns them in.
                        break;
                    }
                    return _HRBusinessTripType;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in "HRBusinessTripType" form.</returns>
        public HRBusinessTripType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition may end in ORDER BY to choose which row becomes the result. Only
                // the first row is mapped.
                System.Data.DataTable table = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRBusinessTripType] A " + condition, parameters);
                if (table.Rows.Count > 0)
                {
                    HRBusinessTripType _HRBusinessTripType = new HRBusinessTripType();
                    foreach (DataRow row in table.Rows)
                    {
                        if (row["BusinessTripId"] != null && row["BusinessTripId"] != DBNull.Value)
                            _HRBusinessTripType.BusinessTripId = Convert.ToInt32(row["BusinessTripId"]);
                        if (row["BusineesTypeName"] != null && row["BusineesTypeName"] != DBNull.Value)
                            _HRBusinessTripType.BusineesTypeName = Convert.ToString(row["BusineesTypeName"]);
                        if (row["FK_Department"] != null && row["FK_Department"] != DBNull.Value)
                            _HRBusinessTripType.FK_Department = (Guid)row["FK_Department"];
                        if (row["BusinessTripFee"] != null && row["BusinessTripFee"] != DBNull.Value)
                            _HRBusinessTripType.BusinessTripFee = Convert.ToInt32(row["BusinessTripFee"]);
                        if (row["FK_BusinesTripMaster"] != null && row["FK_BusinesTripMaster"] != DBNull.Value)
                            _HRBusinessTripType.FK_BusinesTripMaster = Convert.ToInt32(row["FK_BusinesTripMaster"]);
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                            _HRBusinessTripType.Inactive = Convert.ToBoolean(row["Inactive"]);
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                            _HRBusinessTripType.CreateUser = Convert.ToString(row["CreateUser"]);
                        if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value)
                            _HRBusinessTripType.CreateDate = Convert.ToDateTime(row["CreateDate"]);
                        if (row["ModifyUser"] != null && row["ModifyUser"] != DBNull.Value)
                            _HRBusinessTripType.ModifyUser = Convert.ToString(row["ModifyUser"]);
                        if (row["ModifyDate"] != null && row["ModifyDate"] != DBNull.Value)
                            _HRBusinessTripType.ModifyDate = Convert.ToDateTime(row["ModifyDate"]);
                        break;
                    }
                    return _HRBusinessTripType;
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Get an instance based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="columns">Columns to retrieve.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        /// <returns>Result is in "HRBusinessTripType" form.</returns>
        public HRBusinessTripType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRBusinessTripType] A " + condition, parameters);
                // Null is returned before ToObject is called, so ToObject never sees an empty
                // table.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<HRBusinessTripType>();
                }
                return null;
            }
            catch { throw; }
        }
        /// <summary>
        /// Insert data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRBusinessTripType">The instance "HRBusinessTripType" object to insert.</param>
        public bool InsertOnSubmit(string schema, HRBusinessTripType _HRBusinessTripType)
        {
            try
            {
                // BusinessTripId is written explicitly, so the caller supplies the key. Both dates
                // go through ConvertDateString before binding, and every other value is bound as
                // is.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRBusinessTripType](BusinessTripId, BusineesTypeName, FK_Department, BusinessTripFee, FK_BusinesTripMaster, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate) VALUES(@BusinessTripId, @BusineesTypeName, @FK_Department, @BusinessTripFee, @FK_BusinesTripMaster, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate)",
									    "@BusinessTripId", _HRBusinessTripType.BusinessTripId, 
										"@BusineesTypeName", _HRBusinessTripType.BusineesTypeName, 
										"@FK_Department", _HRBusinessTripType.FK_Department, 
										"@BusinessTripFee", _HRBusinessTripType.BusinessTripFee, 
										"@FK_BusinesTripMaster", _HRBusinessTripType.FK_BusinesTripMaster, 
										"@Inactive", _HRBusinessTripType.Inactive, 
										"@CreateUser", _HRBusinessTripType.CreateUser, 
										"@CreateDate", _dataContext.ConvertDateString(_HRBusinessTripType.CreateDate), 
										"@ModifyUser", _HRBusinessTripType.ModifyUser, 
										"@ModifyDate", _dataContext.ConvertDateString(_HRBusinessTripType.ModifyDate));
                // Always returns true. A failed insert surfaces as an exception, never as false.
                return true;
            }
            catch { throw; }
        }
		/// <summary>
        /// Insert list of data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRBusinessTripTypes">The list of instance "HRBusinessTripType" object to insert.</param>
        public void  InsertAllSubmit(string schema, List<HRBusinessTripType> _HRBusinessTripTypes)
        {
            // Each item is a separate statement, and no transaction is opened here. An exception
            // stops the loop, and the rows inserted before it remain. A null list throws before
            // any insert.
            foreach (HRBusinessTripType _HRBusinessTripType in _HRBusinessTripTypes)
            {
                InsertOnSubmit(schema, _HRBusinessTripType);
            }
        }
        /// <summary>
        /// Update data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRBusinessTripType">The instance "HRBusinessTripType" object to update.</param>
        public int Update(string schema, HRBusinessTripType _HRBusinessTripType)
        {
            try
            {
                // BusinessTripId appears only in the WHERE clause, so the key itself is never
                // changed. CreateUser and CreateDate are also overwritten from the object. Returns
                // the number of rows affected, which is 0 when no row has that id.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRBusinessTripType] SET BusineesTypeName=@BusineesTypeName, FK_Department=@FK_Department, BusinessTripFee=@BusinessTripFee, FK_BusinesTripMaster=@FK_BusinesTripMaster, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE BusinessTripId=@BusinessTripId",
									   "@BusineesTypeName", _HRBusinessTripType.BusineesTypeName, 
										"@FK_Department", _HRBusinessTripType.FK_Department, 
										"@BusinessTripFee", _HRBusinessTripType.BusinessTripFee, 
										"@FK_BusinesTripMaster", _HRBusinessTripType.FK_BusinesTripMaster, 
										"@Inactive", _HRBusinessTripType.Inactive, 
										"@CreateUser", _HRBusinessTripType.CreateUser, 
										"@CreateDate", _dataContext.ConvertDateString(_HRBusinessTripType.CreateDate), 
										"@ModifyUser", _HRBusinessTripType.ModifyUser, 
										"@ModifyDate", _dataContext.ConvertDateString(_HRBusinessTripType.ModifyDate), 
										"@BusinessTripId", _HRBusinessTripType.BusinessTripId);
            }
            catch { throw; }
        }
		/// <summary>
        /// Update list of data.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRBusinessTripTypes">The list of instance "HRBusinessTripType" object to update.</param>
        public void  UpdateAllSubmit(string schema, List<HRBusinessTripType> _HRBusinessTripTypes)
        {
            foreach (HRBusinessTripType _HRBusinessTripType in _HRBusinessTripTypes)
            {
                // Each call's row count is discarded, so ids that matched nothing go unnoticed.
                Update(schema, _HRBusinessTripType);
            }
        }
        /// <summary>
        /// Update data based on a specific condition.
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRBusinessTripType">The instance "HRBusinessTripType" object to update.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        public int Update(string schema, HRBusinessTripType _HRBusinessTripType, string condition)
        {
            try
            {
                // Only the ten fixed parameters are bound, so the condition can use those @names
                // or literals but cannot bring values of its own. BusinessTripId is set too, so
                // every matched row receives the same key. An empty condition updates every row.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRBusinessTripType] SET BusinessTripId=@BusinessTripId, BusineesTypeName=@BusineesTypeName, FK_Department=@FK_Department, BusinessTripFee=@BusinessTripFee, FK_BusinesTripMaster=@FK_BusinesTripMaster, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition,
									   "@BusinessTripId", _HRBusinessTripType.BusinessTripId, 
										"@BusineesTypeName", _HRBusinessTripType.BusineesTypeName, 
										"@FK_Department", _HRBusinessTripType.FK_Department, 
										"@BusinessTripFee", _HRBusinessTripType.BusinessTripFee, 
										"@FK_BusinesTripMaster", _HRBusinessTripType.FK_BusinesTripMaster, 
										"@Inactive", _HRBusinessTripType.Inactive, 
										"@CreateUser", _HRBusinessTripType.CreateUser, 
										"@CreateDate", _dataContext.ConvertDateString(_HRBusinessTripType.CreateDate), 
										"@ModifyUser", _HRBusinessTripType.ModifyUser, 
										"@ModifyDate", _dataContext.ConvertDateString(_HRBusinessTripType.ModifyDate));
            }
            catch { throw; }
        }
		/// <summary>
        /// Delete data based on BusinessTripId. 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="BusinessTripId">BusinessTripId of the instance to delete.</param>
        public int DeleteOnSubmit(string schema, int BusinessTripId)
        {
            try
            {
                // Returns the number of rows deleted, which is 0 when the id does not exist.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBusinessTripType] WHERE BusinessTripId=@BusinessTripId", "@BusinessTripId", BusinessTripId);
            }
            catch { throw; }
        }
        /// <summary>
        /// Delete data based on "HRBusinessTripType". 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRBusinessTripType">"HRBusinessTripType" object to delete.</param>
        public int DeleteOnSubmit(string schema, HRBusinessTripType _HRBusinessTripType)
        {
            try
            {
                // Only BusinessTripId is read from the object. Its other fields play no part in
                // choosing the row.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBusinessTripType] WHERE BusinessTripId=@BusinessTripId", "@BusinessTripId", _HRBusinessTripType.BusinessTripId);
            }
            catch { throw; }
        }
        /// <summary>
        /// Delete a list of data based on the specified condition and parameter(s). 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="condition">The condition to use in filter the data. This must start in WHERE or ORDER BY 
        /// conditions.</param>
        /// <param name="parameters">List of parameters to use in filtering the data.</param>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The condition is the only filter, so an empty condition deletes every row in the
                // table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRBusinessTripType] " + condition, parameters);
            }
            catch { throw; }
        }
        /// <summary>
        /// Delete a list of "HRBusinessTripType" object. 
        /// </summary>
        /// <param name="schema">Schema name of the database table.</param>
        /// <param name="_HRBusinessTripTypes">A list of "HRBusinessTripType" to delete.</param>
        public void  DeleteAllSubmit(string schema, List<HRBusinessTripType> _HRBusinessTripTypes)
        {
            foreach (HRBusinessTripType _HRBusinessTripType in _HRBusinessTripTypes)
            {
                // One DELETE is issued per item with no surrounding transaction. An exception
                // leaves the earlier deletions in place.
                DeleteOnSubmit(schema, _HRBusinessTripType);
            }
        }
    }

}
