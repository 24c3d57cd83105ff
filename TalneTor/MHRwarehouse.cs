/*
 * Reads and writes rows of an HRWarehouse table through an injected IDataContext, building each
 * SQL statement as a string from a caller-supplied schema name and, in many overloads, a raw
 * condition clause. Read methods do one of three things: return the DataTable as it comes back,
 * copy each row column by column into ElleDor.HRWarehouse objects, or hand the table to
 * MapperExtensionClass when only some columns are selected. Most write methods bind values as
 * name/value pairs after the SQL text and return the affected row count, while InsertOnSubmit
 * returns true. The bulk helpers loop over a list and call the single-row method for each item in
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so one instance can serve any schema. Every method
    /// splices the schema name in front of .[HRWarehouse], so it must be written as a valid schema
    /// identifier such as dbo.
    /// </summary>
    public class MHRwarehouse : IHRwarehouse
    {
        /// <summary>
        /// Every query and command in this class goes through this context. The constructor assigns
        /// it once and does not check it for null, so a null context only fails at the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MHRwarehouse(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        /// <summary>
        /// Returns the whole table unmapped; column names and types are whatever the database sends
        /// back for SELECT *.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouse]");
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so this
                // try/catch changes nothing about what the caller sees; the same pattern recurs in
                // most methods below.
                throw;
            }

        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouse] " + condition, parameters);
            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Copies every row of the full table into a new object. Each column is copied only when it
        /// is present and not DBNull, so a NULL in the database leaves that property at the value a
        /// fresh ElleDor.HRWarehouse starts with. An empty table gives an empty list, never null.
        /// </summary>
        public List<ElleDor.HRWarehouse> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouse]");
                List<ElleDor.HRWarehouse> _HRWarehouses = new List<ElleDor.HRWarehouse>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    ElleDor.HRWarehouse _HRWarehouse = new ElleDor.HRWarehouse();
                    // The DataRow indexer throws if the column name is missing from the table, so
                    // these reads rely on the query returning all thirteen named columns.
                    if (dr["WarehouseID"] != null && dr["WarehouseID"] != DBNull.Value)
                    {
                        // This is a direct cast, not Convert, so the column must hold a Guid
                        // value; a string or any other type here raises InvalidCastException.
                        _HRWarehouse.WarehouseID = (Guid)dr["WarehouseID"];
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        _HRWarehouse.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        // Unboxing a non-null Guid into Guid? is allowed; the DBNull guard above
                        // is what keeps this cast from failing on NULL values.
                        _HRWarehouse.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                    }
                    if (dr["WarehouseName"] != null && dr["WarehouseName"] != DBNull.Value)
                    {
                        _HRWarehouse.WarehouseName = Convert.ToString(dr["WarehouseName"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        _HRWarehouse.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["FK_ManagerID"] != null && dr["FK_ManagerID"] != DBNull.Value)
                    {
                        _HRWarehouse.FK_ManagerID = (Guid?)dr["FK_ManagerID"];
                    }
                    if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit column and also numeric values, where 0
                        // maps to false and any other number to true.
                        _HRWarehouse.IsActive = Convert.ToBoolean(dr["IsActive"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a datetime value through; a string column
                        // would instead be parsed using the current culture.
                        _HRWarehouse.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _HRWarehouse.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        _HRWarehouse.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        _HRWarehouse.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _HRWarehouse.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        // The byte array is taken from the row as it is. None of the insert or
                        // update statements below write this column.
                        _HRWarehouse.RowVersion = (Byte[])dr["RowVersion"];
                    }
                    _HRWarehouses.Add(_HRWarehouse);
                }
                // Rows are appended in the order the DataTable holds them, and SELECT * without
                // ORDER BY gives no fixed order.
                return _HRWarehouses;
            }
            catch
            {
                throw;
            }


        }

        /// <summary>
        /// Uses the same row-by-row copy as the overload above, but the table is aliased as A and
        /// only A.* is selected. The condition may therefore add JOIN or WHERE clauses that
        /// reference A and other tables, while the result still has exactly the HRWarehouse columns
        /// the mapping needs.
        /// </summary>
        public List<ElleDor.HRWarehouse> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWarehouse] A " + condition, parameters);
                List<ElleDor.HRWarehouse> _HRWarehouses = new List<ElleDor.HRWarehouse>();
                foreach (DataRow dr in dataTable.Rows)
                {
                    ElleDor.HRWarehouse _HRWarehouse = new ElleDor.HRWarehouse();
                    if (dr["WarehouseID"] != null && dr["WarehouseID"] != DBNull.Value)
                    {
                        _HRWarehouse.WarehouseID = (Guid)dr["WarehouseID"];
                    }
                    if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                    {
                        _HRWarehouse.ShortCode = Convert.ToString(dr["ShortCode"]);
                    }
                    if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                    {
                        _HRWarehouse.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                    }
                    if (dr["WarehouseName"] != null && dr["WarehouseName"] != DBNull.Value)
                    {
                        _HRWarehouse.WarehouseName = Convert.ToString(dr["WarehouseName"]);
                    }
                    if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                    {
                        _HRWarehouse.Location = Convert.ToString(dr["Location"]);
                    }
                    if (dr["FK_ManagerID"] != null && dr["FK_ManagerID"] != DBNull.Value)
                    {
                        _HRWarehouse.FK_ManagerID = (Guid?)dr["FK_ManagerID"];
                    }
                    if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                    {
                        _HRWarehouse.IsActive = Convert.ToBoolean(dr["IsActive"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        _HRWarehouse.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _HRWarehouse.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        _HRWarehouse.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        _HRWarehouse.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _HRWarehouse.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        _HRWarehouse.RowVersion = (Byte[])dr["RowVersion"];
                    }
                    _HRWarehouses.Add(_HRWarehouse);
                }
                return _HRWarehouses;
            }
            catch
            {
                throw;
            }


        }

        /// <summary>
        /// Selects only the listed columns, so mapping is left to MapperExtensionClass instead of
        /// the fixed column copy used above. The columns text goes verbatim after SELECT, for
        /// example A.WarehouseID, A.WarehouseName.
        /// </summary>
        public List<ElleDor.HRWarehouse> GetListObjectLimit(string schema, string columns, string condition, int take,int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Because && binds tighter than ||, this reads take <= 0 || (take == 0 && skip ==
                // 0), so whenever take is zero or negative the whole result is loaded and skip is
                // ignored. Example: take 0 with skip 20 returns every matching row, while take 10
                // with skip 20 goes to GetDataRows.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWarehouse] A " + condition, parameters);
                }
                else
                {
                    // Paging is passed to GetDataRows as skip then take. How it applies them, and
                    // the order the rows come in, depend on that method and on any ORDER BY in
                    // condition.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRWarehouse] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<ElleDor.HRWarehouse>(dataTable);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one warehouse by key with a bound parameter and returns null when no row
        /// matches.
        /// </summary>
        public ElleDor.HRWarehouse GetObject(string schema, Guid WarehouseID)
        {
            try
            {
                // Parameters are passed as alternating name and value, here the name @WarehouseID
                // followed by its Guid; the insert, update and delete calls in this class fill
                // their params arrays in the same name, value order.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouse] where WarehouseID=@WarehouseID", "@WarehouseID", WarehouseID);
                if (dataTable.Rows.Count > 0)
                {
                    ElleDor.HRWarehouse _HRWarehouse = new ElleDor.HRWarehouse();
                    // Only the first row is mapped, because the break after the column copy leaves
                    // the loop; the foreach serves just to reach Rows[0].
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["WarehouseID"] != null && dr["WarehouseID"] != DBNull.Value)
                        {
                            _HRWarehouse.WarehouseID = (Guid)dr["WarehouseID"];
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            _HRWarehouse.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        {
                            _HRWarehouse.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                        }
                        if (dr["WarehouseName"] != null && dr["WarehouseName"] != DBNull.Value)
                        {
                            _HRWarehouse.WarehouseName = Convert.ToString(dr["WarehouseName"]);
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            _HRWarehouse.Location = Convert.ToString(dr["Location"]);
                        }
                        if (dr["FK_ManagerID"] != null && dr["FK_ManagerID"] != DBNull.Value)
                        {
                            _HRWarehouse.FK_ManagerID = (Guid?)dr["FK_ManagerID"];
                        }
                        if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                        {
                            _HRWarehouse.IsActive = Convert.ToBoolean(dr["IsActive"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            _HRWarehouse.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _HRWarehouse.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            _HRWarehouse.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            _HRWarehouse.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _HRWarehouse.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            _HRWarehouse.RowVersion = (Byte[])dr["RowVersion"];
                        }
                        break;
                    }
                    return _HRWarehouse;

                }
                else
                {
                    // Null, not an empty object, signals a missing key, so callers must check the
                    // result before using it.
                    return null;
                }
            }
            catch
            {
                throw;
            }


        }
        /// <summary>
        /// Returns the first row matched by condition, or null if there is none. With several
        /// matches, the row chosen depends on the order the database returns, so condition should
        /// include ORDER BY when that matters.
        /// </summary>
        public ElleDor.HRWarehouse GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWarehouse] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    ElleDor.HRWarehouse _HRWarehouse = new ElleDor.HRWarehouse();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["WarehouseID"] != null && dr["WarehouseID"] != DBNull.Value)
                        {
                            _HRWarehouse.WarehouseID = (Guid)dr["WarehouseID"];
                        }
                        if (dr["ShortCode"] != null && dr["ShortCode"] != DBNull.Value)
                        {
                            _HRWarehouse.ShortCode = Convert.ToString(dr["ShortCode"]);
                        }
                        if (dr["FK_OrganizationID"] != null && dr["FK_OrganizationID"] != DBNull.Value)
                        {
                            _HRWarehouse.FK_OrganizationID = (Guid?)dr["FK_OrganizationID"];
                        }
                        if (dr["WarehouseName"] != null && dr["WarehouseName"] != DBNull.Value)
                        {
                            _HRWarehouse.WarehouseName = Convert.ToString(dr["WarehouseName"]);
                        }
                        if (dr["Location"] != null && dr["Location"] != DBNull.Value)
                        {
                            _HRWarehouse.Location = Convert.ToString(dr["Location"]);
                        }
                        if (dr["FK_ManagerID"] != null && dr["FK_ManagerID"] != DBNull.Value)
                        {
                            _HRWarehouse.FK_ManagerID = (Guid?)dr["FK_ManagerID"];
                        }
                        if (dr["IsActive"] != null && dr["IsActive"] != DBNull.Value)
                        {
                            _HRWarehouse.IsActive = Convert.ToBoolean(dr["IsActive"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            _HRWarehouse.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _HRWarehouse.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            _HRWarehouse.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            _HRWarehouse.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _HRWarehouse.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            _HRWarehouse.RowVersion = (Byte[])dr["RowVersion"];
                        }
                        break;
                    }
                    return _HRWarehouse;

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
        public ElleDor.HRWarehouse GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text is spliced after SELECT and the table is aliased A, as in
                // GetListObjectLimit.
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWarehouse] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    // Only a non-empty table reaches ToObject, so the mapper never sees zero rows
                    // from this method.
                    return MapperExtensionClass.ToObject<ElleDor.HRWarehouse>(dataTable);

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

        // cac ham insert

        public bool InsertOnSubmit(string schema, ElleDor.HRWarehouse _HRWarehouse)
        {
            // RowVersion is not in the column list. CreatedDate and LastModifyDate are bound as
            // the result of ConvertDateString, not as the raw DateTime values.
            try
            {
                int t = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRWarehouse](WarehouseID, ShortCode, FK_OrganizationID, WarehouseName, Location, FK_ManagerID, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@WarehouseID, @ShortCode, @FK_OrganizationID, @WarehouseName, @Location, @FK_ManagerID, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@WarehouseID", _HRWarehouse.WarehouseID, "@ShortCode", _HRWarehouse.ShortCode, "@FK_OrganizationID", _HRWarehouse.FK_OrganizationID, "@WarehouseName", _HRWarehouse.WarehouseName, "@Location", _HRWarehouse.Location, "@FK_ManagerID", _HRWarehouse.FK_ManagerID, "@IsActive", _HRWarehouse.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouse.CreatedDate), "@CreateUser", _HRWarehouse.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouse.LastModifyDate), "@LastModifyUser", _HRWarehouse.LastModifyUser, "@Inactive", _HRWarehouse.Inactive);
                // The row count t is not checked, so true only means the statement ran without an
                // exception; a failure propagates instead of returning false.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item at a time in list order. No transaction is opened here, so if one
        /// insert throws, the loop stops and rows already inserted are not undone by this method; a
        /// null list throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.HRWarehouse> _HRWarehouses)
        {
            foreach(ElleDor.HRWarehouse _HRWarehouse in _HRWarehouses)
            {
                InsertOnSubmit(schema, _HRWarehouse);
            }
        }
        
        public int InsertReturnAutonumber(string schema, ElleDor.HRWarehouse _HRWarehouse)
        {
            // The statement and bindings match InsertOnSubmit, so a column added to the table has
            // to be added in both places.
            try
            {
                // The column list leaves out RowVersion, so the database must fill that column in.
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRWarehouse](WarehouseID, ShortCode, FK_OrganizationID, WarehouseName, Location, FK_ManagerID, IsActive, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@WarehouseID, @ShortCode, @FK_OrganizationID, @WarehouseName, @Location, @FK_ManagerID, @IsActive, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", "@WarehouseID", _HRWarehouse.WarehouseID, "@ShortCode", _HRWarehouse.ShortCode, "@FK_OrganizationID", _HRWarehouse.FK_OrganizationID, "@WarehouseName", _HRWarehouse.WarehouseName, "@Location", _HRWarehouse.Location, "@FK_ManagerID", _HRWarehouse.FK_ManagerID, "@IsActive", _HRWarehouse.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouse.CreatedDate), "@CreateUser", _HRWarehouse.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouse.LastModifyDate), "@LastModifyUser", _HRWarehouse.LastModifyUser, "@Inactive", _HRWarehouse.Inactive);
                // The table's key is a Guid, so the affected row count is returned.
                return affected;
            }
            catch
            {
                // This method never throws. Every failure from the database becomes -1. Callers must
                // check for -1.
                return -1;
            }
        }

        // cac ham update

        public int Update(string schema, ElleDor.HRWarehouse _HRWarehouse)
        {
            // WarehouseID appears only in the WHERE clause, so the key cannot change here, while
            // every other listed column, including CreatedDate and CreateUser, is overwritten from
            // the object. Pass an object read with GetObject to keep values that are not meant to
            // change. Returns 0 when no row has that key.
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWarehouse] SET ShortCode=@ShortCode, FK_OrganizationID=@FK_OrganizationID, WarehouseName=@WarehouseName, Location=@Location, FK_ManagerID=@FK_ManagerID, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE WarehouseID=@WarehouseID", "@ShortCode", _HRWarehouse.ShortCode, "@FK_OrganizationID", _HRWarehouse.FK_OrganizationID, "@WarehouseName", _HRWarehouse.WarehouseName, "@Location", _HRWarehouse.Location, "@FK_ManagerID", _HRWarehouse.FK_ManagerID, "@IsActive", _HRWarehouse.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouse.CreatedDate), "@CreateUser", _HRWarehouse.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouse.LastModifyDate), "@LastModifyUser", _HRWarehouse.LastModifyUser, "@Inactive", _HRWarehouse.Inactive, "@WarehouseID", _HRWarehouse.WarehouseID);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Row counts from Update are discarded, so an item whose key matches no row is passed over
        /// without notice, and an exception stops the loop partway.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.HRWarehouse> _HRWarehouses)
        {
            foreach (ElleDor.HRWarehouse _HRWarehouse in _HRWarehouses)
            {
                Update(schema, _HRWarehouse);
            }
        }

        /// <summary>
        /// This overload also sets WarehouseID and takes its WHERE from condition, appended after
        /// the SET list. With an empty condition the statement has no WHERE and writes the same
        /// values, key included, into every row. The condition cannot bind extra parameters, since
        /// only the object's fields are passed.
        /// </summary>
        public int Update(string schema, ElleDor.HRWarehouse _HRWarehouse, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWarehouse] SET WarehouseID=@WarehouseID, ShortCode=@ShortCode, FK_OrganizationID=@FK_OrganizationID, WarehouseName=@WarehouseName, Location=@Location, FK_ManagerID=@FK_ManagerID, IsActive=@IsActive, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition, "@WarehouseID", _HRWarehouse.WarehouseID, "@ShortCode", _HRWarehouse.ShortCode, "@FK_OrganizationID", _HRWarehouse.FK_OrganizationID, "@WarehouseName", _HRWarehouse.WarehouseName, "@Location", _HRWarehouse.Location, "@FK_ManagerID", _HRWarehouse.FK_ManagerID, "@IsActive", _HRWarehouse.IsActive, "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouse.CreatedDate), "@CreateUser", _HRWarehouse.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouse.LastModifyDate), "@LastModifyUser", _HRWarehouse.LastModifyUser, "@Inactive", _HRWarehouse.Inactive);
            }
            catch
            {
                throw;
            }
        }

        // cac ham delete 

        public int DeleteOnSubmit(string schema, Guid WarehouseID)
        {
            // Deletes by key and returns the number of rows removed, which is 0 when the key is
            // absent.
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWarehouse] WHERE WarehouseID=@WarehouseID", "@WarehouseID", WarehouseID);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, ElleDor.HRWarehouse _HRWarehouse)
        {
            try
            {
                // Only the object's WarehouseID is used; its other fields play no part in the
                // delete.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWarehouse] WHERE WarehouseID=@WarehouseID", "@WarehouseID", _HRWarehouse.WarehouseID);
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
                // The condition is appended after the table name. An empty condition leaves no
                // WHERE clause, so every row in the table is deleted.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWarehouse] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the object overload for each item, so each delete is keyed by WarehouseID alone.
        /// Counts are discarded, and an exception stops the loop without this method undoing
        /// earlier deletes.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.HRWarehouse> _HRWarehouses)
        {
            foreach (ElleDor.HRWarehouse _HRWarehouse in _HRWarehouses)
            {
                DeleteOnSubmit(schema, _HRWarehouse);
            }
        }

    }
}
