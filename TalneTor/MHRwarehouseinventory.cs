/*
 * Reads and writes rows of the HRWarehouseInventory table inside a schema chosen by the caller,
 * converting between those rows and HRWarehouseInventory objects through an injected IDataContext.
 * Each statement is built by joining the schema name, and in some overloads a caller-supplied
 * condition or column list, around the fixed table name. Values travel separately as alternating
 * name/value parameter pairs handed to GetData, GetDataRows or ExecuteNonQuery. Reads either
 * return the raw DataTable, copy each non-null column into a new object by hand, or pass the table
 * to the ToList/ToObject extensions. The batch write methods loop over a list and call the
 * single-item method once per element, and the data context is the only state kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using System.Security.Cryptography;
using System.Runtime;

namespace TalneTor
{
    /// <summary>
    /// Implements IHRwarehouseinventory as a thin layer over IDataContext. Every member sends
    /// exactly one statement per call, or one per list element in the batch methods, and holds no
    /// cache or pending work of its own.
    /// </summary>
    public class MHRwarehouseinventory : IHRwarehouseinventory
    {
        /// <summary>
        /// The only shared state. It is assigned once in the constructor and every query and
        /// command in the class goes through it.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// The context is stored without a null check, so a null argument only fails later, as a
        /// NullReferenceException on the first method call.
        /// </summary>
        public MHRwarehouseinventory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
    
        /// <summary>
        /// Returns every column of every row unchanged. The schema text is spliced in verbatim, so
        /// "dbo" yields SELECT * FROM dbo.[HRWarehouseInventory].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable datasetResponse = _dataContext.GetData(@"SELECT * FROM " + schema + ".[HRWarehouseInventory]");
                return datasetResponse;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // this try/catch, like the identical ones below, does not change what the caller
                // sees.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable datasetResponse = _dataContext.GetData(@"SELECT * FROM " + schema + ".[HRWarehouseInventory] " + condition, parameters);
                return datasetResponse;
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Builds objects by hand from SELECT *. Each column is read by name, so a table lacking
        /// one of these thirteen columns makes the DataRow indexer throw ArgumentException.
        /// </summary>
        public List<HRWarehouseInventory> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(@"SELECT * FROM " + schema + ".[HRWarehouseInventory]");
                List<HRWarehouseInventory> lst = new List<HRWarehouseInventory>();

                // The list follows the DataTable's row order. An empty table gives an empty list,
                // never null.
                foreach (DataRow dr in dataTable.Rows)
                {
                    HRWarehouseInventory _HRWarehouseInventory = new HRWarehouseInventory();
                    // Only columns holding a real value are copied. A DBNull column leaves the
                    // property at whatever a new HRWarehouseInventory holds by default.
                    if (dr["InventoryID"] != null && dr["InventoryID"] != DBNull.Value)
                    {
                        // An unboxing cast rather than a Convert call, so the column must already
                        // hold a Guid; any other stored type throws InvalidCastException.
                        _HRWarehouseInventory.InventoryID = (Guid)dr["InventoryID"];
                    }
                    if (dr["FK_WarehouseID"] != null && dr["FK_WarehouseID"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.FK_WarehouseID = (Guid)dr["FK_WarehouseID"];
                    }
                    if (dr["FK_EquipmentID"] != null && dr["FK_EquipmentID"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.FK_EquipmentID = (Guid)dr["FK_EquipmentID"];
                    }
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts any convertible numeric. A decimal 2.5 becomes 2
                        // and 3.5 becomes 4, because it rounds half to even, and a value beyond
                        // the int range throws OverflowException.
                        _HRWarehouseInventory.Quantity = Convert.ToInt32(dr["Quantity"]);
                    }
                    if (dr["InventoryIn"] != null && dr["InventoryIn"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.InventoryIn = Convert.ToInt32(dr["InventoryIn"]);
                    }
                    if (dr["InventoryOut"] != null && dr["InventoryOut"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.InventoryOut = Convert.ToInt32(dr["InventoryOut"]);
                    }
                    if (dr["LastUpdated"] != null && dr["LastUpdated"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.LastUpdated = Convert.ToDateTime(dr["LastUpdated"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean maps numeric columns by zero versus nonzero, so 0
                        // gives false and 1 gives true. String columns must read "True" or
                        // "False".
                        _HRWarehouseInventory.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        // RowVersion is only ever read in this class; none of the INSERT or UPDATE
                        // statements below write it.
                        _HRWarehouseInventory.RowVersion = (byte[])dr["RowVersion"];
                    }
                    lst.Add(_HRWarehouseInventory);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// The table is aliased A, so the condition may qualify columns as A.Quantity or add JOIN
        /// clauses. Because only A.* is selected, the mapping below still sees exactly this table's
        /// columns.
        /// </summary>
        public List<HRWarehouseInventory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[HRWarehouseInventory] A " + condition, parameters);
                List<HRWarehouseInventory> lst = new List<HRWarehouseInventory>();

                foreach (DataRow dr in dataTable.Rows)
                {
                    HRWarehouseInventory _HRWarehouseInventory = new HRWarehouseInventory();
                    if (dr["InventoryID"] != null && dr["InventoryID"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.InventoryID = (Guid)dr["InventoryID"];
                    }
                    if (dr["FK_WarehouseID"] != null && dr["FK_WarehouseID"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.FK_WarehouseID = (Guid)dr["FK_WarehouseID"];
                    }
                    if (dr["FK_EquipmentID"] != null && dr["FK_EquipmentID"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.FK_EquipmentID = (Guid)dr["FK_EquipmentID"];
                    }
                    if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.Quantity = Convert.ToInt32(dr["Quantity"]);
                    }
                    if (dr["InventoryIn"] != null && dr["InventoryIn"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.InventoryIn = Convert.ToInt32(dr["InventoryIn"]);
                    }
                    if (dr["InventoryOut"] != null && dr["InventoryOut"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.InventoryOut = Convert.ToInt32(dr["InventoryOut"]);
                    }
                    if (dr["LastUpdated"] != null && dr["LastUpdated"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.LastUpdated = Convert.ToDateTime(dr["LastUpdated"]);
                    }
                    if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                    }
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
                    if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                    }
                    if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                    }
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.Inactive = Convert.ToBoolean(dr["Inactive"]);
                    }
                    if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                    {
                        _HRWarehouseInventory.RowVersion = (byte[])dr["RowVersion"];
                    }
                    lst.Add(_HRWarehouseInventory);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Lets the caller choose the select list and page through results. Mapping is delegated to
        /// the ToList&lt;HRWarehouseInventory&gt;() extension rather than the hand-written copy, so
        /// columns may be a subset such as "A.InventoryID, A.Quantity".
        /// </summary>
        public List<HRWarehouseInventory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // The first test alone decides the branch. Any take of zero or less returns every
                // matching row whatever skip is: take=0 with skip=10 still reads all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dataTable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[HRWarehouseInventory] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order. For example, take=20 and skip=40 become GetDataRows(...,
                    // 40, 20, ...).
                    dataTable = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[HRWarehouseInventory] A " + condition, skip, take, parameters);
                }

                return dataTable.ToList<HRWarehouseInventory>();
            }
            catch
            {
                throw;
            }
        }
    
        public HRWarehouseInventory GetObject(string schema, Guid InventoryID)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(@"SELECT * FROM " + schema + ".[HRWarehouseInventory] where InventoryID=@InventoryID", "@InventoryID", InventoryID);
                // No matching row gives null rather than an empty object.
                if (dataTable.Rows.Count > 0)
                {
                    // The object is created before the loop. The loop stops after the first row,
                    // so only that row is ever copied into it.
                    HRWarehouseInventory _HRWarehouseInventory = new HRWarehouseInventory();

                    HRWarehouseInventory result = null;
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["InventoryID"] != null && dr["InventoryID"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.InventoryID = (Guid)dr["InventoryID"];
                        }
                        if (dr["FK_WarehouseID"] != null && dr["FK_WarehouseID"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.FK_WarehouseID = (Guid)dr["FK_WarehouseID"];
                        }
                        if (dr["FK_EquipmentID"] != null && dr["FK_EquipmentID"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.FK_EquipmentID = (Guid)dr["FK_EquipmentID"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.Quantity = Convert.ToInt32(dr["Quantity"]);
                        }
                        if (dr["InventoryIn"] != null && dr["InventoryIn"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.InventoryIn = Convert.ToInt32(dr["InventoryIn"]);
                        }
                        if (dr["InventoryOut"] != null && dr["InventoryOut"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.InventoryOut = Convert.ToInt32(dr["InventoryOut"]);
                        }
                        if (dr["LastUpdated"] != null && dr["LastUpdated"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.LastUpdated = Convert.ToDateTime(dr["LastUpdated"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.RowVersion = (byte[])dr["RowVersion"];
                        }
                        result = _HRWarehouseInventory;
                        // Leaving after the first row means any further rows returned are ignored.
                        break;
                    }
                    return result;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Returns the first row the condition yields, or null when there are none. Which row comes
        /// first is whatever order the query returns, so a condition meant to pick a specific row
        /// needs its own ORDER BY.
        /// </summary>
        public HRWarehouseInventory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[HRWarehouseInventory] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    HRWarehouseInventory _HRWarehouseInventory = new HRWarehouseInventory();

                    HRWarehouseInventory result = null;
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        if (dr["InventoryID"] != null && dr["InventoryID"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.InventoryID = (Guid)dr["InventoryID"];
                        }
                        if (dr["FK_WarehouseID"] != null && dr["FK_WarehouseID"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.FK_WarehouseID = (Guid)dr["FK_WarehouseID"];
                        }
                        if (dr["FK_EquipmentID"] != null && dr["FK_EquipmentID"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.FK_EquipmentID = (Guid)dr["FK_EquipmentID"];
                        }
                        if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.Quantity = Convert.ToInt32(dr["Quantity"]);
                        }
                        if (dr["InventoryIn"] != null && dr["InventoryIn"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.InventoryIn = Convert.ToInt32(dr["InventoryIn"]);
                        }
                        if (dr["InventoryOut"] != null && dr["InventoryOut"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.InventoryOut = Convert.ToInt32(dr["InventoryOut"]);
                        }
                        if (dr["LastUpdated"] != null && dr["LastUpdated"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.LastUpdated = Convert.ToDateTime(dr["LastUpdated"]);
                        }
                        if (dr["CreatedDate"] != null && dr["CreatedDate"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.CreatedDate = Convert.ToDateTime(dr["CreatedDate"]);
                        }
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
                        if (dr["LastModifyDate"] != null && dr["LastModifyDate"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.LastModifyDate = Convert.ToDateTime(dr["LastModifyDate"]);
                        }
                        if (dr["LastModifyUser"] != null && dr["LastModifyUser"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.LastModifyUser = Convert.ToString(dr["LastModifyUser"]);
                        }
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.Inactive = Convert.ToBoolean(dr["Inactive"]);
                        }
                        if (dr["RowVersion"] != null && dr["RowVersion"] != DBNull.Value)
                        {
                            _HRWarehouseInventory.RowVersion = (byte[])dr["RowVersion"];
                        }
                        result = _HRWarehouseInventory;
                        break;
                    }
                    return result;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Same choice of select list as GetListObjectLimit, but the table goes to the ToObject
        /// extension. Null is returned when no rows match, so ToObject is only reached with at
        /// least one row.
        /// </summary>
        public HRWarehouseInventory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[HRWarehouseInventory] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<HRWarehouseInventory>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Runs the INSERT at once through ExecuteNonQuery; nothing is queued in this class. All
        /// twelve columns except RowVersion are written, and InventoryID is whatever the caller put
        /// on the object.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRWarehouseInventory _HRWarehouseInventory)
        {
            try
            {
                // The three dates go through _dataContext.ConvertDateString instead of being
                // passed as DateTime values, so their stored form follows that method.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[HRWarehouseInventory](InventoryID, FK_WarehouseID, FK_EquipmentID, Quantity, InventoryIn, InventoryOut, LastUpdated, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@InventoryID, @FK_WarehouseID, @FK_EquipmentID, @Quantity, @InventoryIn, @InventoryOut, @LastUpdated, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", 
"@InventoryID", _HRWarehouseInventory.InventoryID, "@FK_WarehouseID", _HRWarehouseInventory.FK_WarehouseID, "@FK_EquipmentID", _HRWarehouseInventory.FK_EquipmentID, "@Quantity", _HRWarehouseInventory.Quantity, "@InventoryIn", _HRWarehouseInventory.InventoryIn, "@InventoryOut", _HRWarehouseInventory.InventoryOut, "@LastUpdated", _dataContext.ConvertDateString(_HRWarehouseInventory.LastUpdated), "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseInventory.CreatedDate), "@CreateUser", _HRWarehouseInventory.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseInventory.LastModifyDate), "@LastModifyUser", _HRWarehouseInventory.LastModifyUser, "@Inactive", _HRWarehouseInventory.Inactive);
                // True is returned whenever ExecuteNonQuery does not throw, whatever row count it
                // reported. Any failure propagates to the caller.
                return true;
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Inserts run one by one in list order, each as its own ExecuteNonQuery call. An exception
        /// stops the loop at that element, an empty list does nothing, and a null list throws
        /// NullReferenceException.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRWarehouseInventory> _HRWarehouseInventorys)
        {
            foreach(HRWarehouseInventory _HRWarehouseInventory in _HRWarehouseInventorys)
            {
                this.InsertOnSubmit(schema, _HRWarehouseInventory);
            }
        }
    
        /// <summary>
        /// Sends the same INSERT as InsertOnSubmit but returns the value ExecuteNonQuery reports.
        /// Unlike the other methods it catches every exception, so callers detect failure by
        /// checking for -1 rather than with try/catch.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRWarehouseInventory _HRWarehouseInventory)
        {
            try
            {
                int affected = _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[HRWarehouseInventory](InventoryID, FK_WarehouseID, FK_EquipmentID, Quantity, InventoryIn, InventoryOut, LastUpdated, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@InventoryID, @FK_WarehouseID, @FK_EquipmentID, @Quantity, @InventoryIn, @InventoryOut, @LastUpdated, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", 
"@InventoryID", _HRWarehouseInventory.InventoryID, "@FK_WarehouseID", _HRWarehouseInventory.FK_WarehouseID, "@FK_EquipmentID", _HRWarehouseInventory.FK_EquipmentID, "@Quantity", _HRWarehouseInventory.Quantity, "@InventoryIn", _HRWarehouseInventory.InventoryIn, "@InventoryOut", _HRWarehouseInventory.InventoryOut, "@LastUpdated", _dataContext.ConvertDateString(_HRWarehouseInventory.LastUpdated), "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseInventory.CreatedDate), "@CreateUser", _HRWarehouseInventory.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseInventory.LastModifyDate), "@LastModifyUser", _HRWarehouseInventory.LastModifyUser, "@Inactive", _HRWarehouseInventory.Inactive);
                return affected;
            }
            catch
            {
                // Any failure, including one raised while building the parameters, is reported
                // only as -1 and the exception is discarded.
                return -1;
            }
        }
    
        /// <summary>
        /// Overwrites every column except InventoryID and RowVersion on the row whose InventoryID
        /// matches the object. The returned count is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, HRWarehouseInventory _HRWarehouseInventory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HRWarehouseInventory] SET FK_WarehouseID=@FK_WarehouseID, FK_EquipmentID=@FK_EquipmentID, Quantity=@Quantity, InventoryIn=@InventoryIn, InventoryOut=@InventoryOut, LastUpdated=@LastUpdated, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE InventoryID=@InventoryID", 
"@FK_WarehouseID", _HRWarehouseInventory.FK_WarehouseID, "@FK_EquipmentID", _HRWarehouseInventory.FK_EquipmentID, "@Quantity", _HRWarehouseInventory.Quantity, "@InventoryIn", _HRWarehouseInventory.InventoryIn, "@InventoryOut", _HRWarehouseInventory.InventoryOut, "@LastUpdated", _dataContext.ConvertDateString(_HRWarehouseInventory.LastUpdated), "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseInventory.CreatedDate), "@CreateUser", _HRWarehouseInventory.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseInventory.LastModifyDate), "@LastModifyUser", _HRWarehouseInventory.LastModifyUser, "@Inactive", _HRWarehouseInventory.Inactive, "@InventoryID", _HRWarehouseInventory.InventoryID);
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// The per-item counts are discarded, so a list entry matching no row goes unnoticed. The
        /// first exception stops the loop at that element.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRWarehouseInventory> _HRWarehouseInventorys)
        {
            foreach(HRWarehouseInventory _HRWarehouseInventory in _HRWarehouseInventorys)
            {
                this.Update(schema, _HRWarehouseInventory);
            }
        }
    
        public int Update(string schema, HRWarehouseInventory _HRWarehouseInventory, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[HRWarehouseInventory] SET InventoryID=@InventoryID, FK_WarehouseID=@FK_WarehouseID, FK_EquipmentID=@FK_EquipmentID, Quantity=@Quantity, InventoryIn=@InventoryIn, InventoryOut=@InventoryOut, LastUpdated=@LastUpdated, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition, 
"@InventoryID", _HRWarehouseInventory.InventoryID, "@FK_WarehouseID", _HRWarehouseInventory.FK_WarehouseID, "@FK_EquipmentID", _HRWarehouseInventory.FK_EquipmentID, "@Quantity", _HRWarehouseInventory.Quantity, "@InventoryIn", _HRWarehouseInventory.InventoryIn, "@InventoryOut", _HRWarehouseInventory.InventoryOut, "@LastUpdated", _dataContext.ConvertDateString(_HRWarehouseInventory.LastUpdated), "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseInventory.CreatedDate), "@CreateUser", _HRWarehouseInventory.CreateUser, "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseInventory.LastModifyDate), "@LastModifyUser", _HRWarehouseInventory.LastModifyUser, "@Inactive", _HRWarehouseInventory.Inactive);
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Removes the row with the given key and returns the affected count: 0 when it did not
        /// exist, 1 when it was deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid InventoryID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[HRWarehouseInventory] WHERE InventoryID=@InventoryID", 
"@InventoryID", InventoryID);
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Only the object's InventoryID is used; its other fields have no effect on which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRWarehouseInventory _HRWarehouseInventory)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[HRWarehouseInventory] WHERE InventoryID=@InventoryID", 
"@InventoryID", _HRWarehouseInventory.InventoryID);
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// The condition is appended verbatim with no alias. An empty condition produces DELETE
        /// with no WHERE, which removes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[HRWarehouseInventory] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
    
        /// <summary>
        /// Deletes through the object overload, one statement per element in list order. Returned
        /// counts are ignored, and the first exception stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRWarehouseInventory> _HRWarehouseInventorys)
        {
            foreach(HRWarehouseInventory _HRWarehouseInventory in _HRWarehouseInventorys)
            {
                this.DeleteOnSubmit(schema, _HRWarehouseInventory);
            }
        }
    }
}
