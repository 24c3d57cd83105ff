/*
 * Reads and writes rows of an IVStock table that lives in a schema the caller names on every call,
 * so one instance can serve several schemas. Every statement is built as text and run through the
 * injected IDataContext, with values bound as a flat list of name/value parameter pairs. Read
 * methods do one of three things: return raw DataTables, map rows column by column into IVStock
 * objects, or hand the mapping to the ToList/ToObject extensions when the caller chooses the
 * columns. Write methods issue one INSERT, UPDATE or DELETE per call, and the bulk variants loop
 * over those single calls. The class holds no state beyond the data context, so its methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MongoDB.Driver;
using ElleDor;
using MongoDB.Bson;

namespace TalneTor
{
    public class MIVstock : IIVstock
    {
        /// <summary>
        /// Used by every method below and assigned only in the constructor.
        /// </summary>
        IDataContext _dataContext;

        public MIVstock(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the whole table without mapping, with column types as the provider reports them.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // With schema "dbo" the statement becomes SELECT * FROM dbo.[IVStock]; the
                // brackets quote only the table name, so the schema must be written the way the
                // database expects.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStock]");
            }
            catch (Exception)
            {
                // Rethrows the same exception with its stack trace intact, so callers see data
                // context errors unchanged; every method in the class follows this pattern.
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after a single space with no table alias, so it must name
        /// columns unqualified or by the full table name; the parameters are forwarded to GetData
        /// untouched.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVStock] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a new IVStock for every row; an empty table yields an empty list, never null.
        /// </summary>
        public List<IVStock> GetListObject(string schema)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStock]");
                List<IVStock> _list = new List<IVStock>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    IVStock _IVStock = new IVStock();
                    // Each column is copied only when it is neither null nor DBNull, so a NULL
                    // leaves the property at whatever value a new IVStock starts with. Indexing a
                    // column name the result lacks throws ArgumentException, so the table must
                    // expose all thirteen columns read here.
                    if (dataRow["StockId"] != null && dataRow["StockId"] != DBNull.Value)
                    {
                        // The direct cast needs the provider to return a Guid; a string or binary
                        // value in this column throws InvalidCastException instead of being
                        // converted.
                        _IVStock.StockId = (Guid)dataRow["StockId"];
                    }
                    if (dataRow["StockCode"] != null && dataRow["StockCode"] != DBNull.Value)
                    {
                        _IVStock.StockCode = Convert.ToString(dataRow["StockCode"]);
                    }
                    if (dataRow["StockName"] != null && dataRow["StockName"] != DBNull.Value)
                    {
                        _IVStock.StockName = Convert.ToString(dataRow["StockName"]);
                    }
                    // Convert.ToBoolean takes a bit value returned as bool, or a number, where 0
                    // gives false and anything else gives true; a string other than "True" or
                    // "False" throws FormatException.
                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                    {
                        _IVStock.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                    }
                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        _IVStock.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }
                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        // A DateTime from the provider passes through unchanged; a string value
                        // would be parsed using the current culture.
                        _IVStock.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }
                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        _IVStock.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }
                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        _IVStock.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }
                    if (dataRow["FK_OrganizationId"] != null && dataRow["FK_OrganizationId"] != DBNull.Value)
                    {
                        _IVStock.FK_OrganizationId = (Guid)dataRow["FK_OrganizationId"];
                    }
                    if (dataRow["FK_Department"] != null && dataRow["FK_Department"] != DBNull.Value)
                    {
                        _IVStock.FK_Department = (Guid)dataRow["FK_Department"];
                    }
                    if (dataRow["AccountCode"] != null && dataRow["AccountCode"] != DBNull.Value)
                    {
                        // Convert.ToInt32 accepts numeric types and numeric strings, but throws
                        // OverflowException outside the Int32 range, for example a bigint of
                        // 3000000000.
                        _IVStock.AccountCode = Convert.ToInt32(dataRow["AccountCode"]);
                    }
                    if (dataRow["Description"] != null && dataRow["Description"] != DBNull.Value)
                    {
                        _IVStock.Description = Convert.ToString(dataRow["Description"]);
                    }
                    if (dataRow["IsInitialStockImported"] != null && dataRow["IsInitialStockImported"] != DBNull.Value)
                    {
                        _IVStock.IsInitialStockImported = Convert.ToBoolean(dataRow["IsInitialStockImported"]);
                    }
                    _list.Add(_IVStock);
                }
                return _list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<IVStock> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // SELECT A.* keeps only IVStock columns in the result even when the condition
                // joins other tables, which the column-name lookups below rely on.
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStock] A " + condition, parameters);
                List<IVStock> _list = new List<IVStock>();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    IVStock _IVStock = new IVStock();
                    if (dataRow["StockId"] != null && dataRow["StockId"] != DBNull.Value)
                    {
                        _IVStock.StockId = (Guid)dataRow["StockId"];
                    }
                    if (dataRow["StockCode"] != null && dataRow["StockCode"] != DBNull.Value)
                    {
                        _IVStock.StockCode = Convert.ToString(dataRow["StockCode"]);
                    }
                    if (dataRow["StockName"] != null && dataRow["StockName"] != DBNull.Value)
                    {
                        _IVStock.StockName = Convert.ToString(dataRow["StockName"]);
                    }
                    if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                    {
                        _IVStock.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                    }
                    if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                    {
                        _IVStock.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                    }
                    if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                    {
                        _IVStock.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                    }
                    if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                    {
                        _IVStock.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                    }
                    if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                    {
                        _IVStock.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                    }
                    if (dataRow["FK_OrganizationId"] != null && dataRow["FK_OrganizationId"] != DBNull.Value)
                    {
                        _IVStock.FK_OrganizationId = (Guid)dataRow["FK_OrganizationId"];
                    }
                    if (dataRow["FK_Department"] != null && dataRow["FK_Department"] != DBNull.Value)
                    {
                        _IVStock.FK_Department = (Guid)dataRow["FK_Department"];
                    }
                    if (dataRow["AccountCode"] != null && dataRow["AccountCode"] != DBNull.Value)
                    {
                        _IVStock.AccountCode = Convert.ToInt32(dataRow["AccountCode"]);
                    }
                    if (dataRow["Description"] != null && dataRow["Description"] != DBNull.Value)
                    {
                        _IVStock.Description = Convert.ToString(dataRow["Description"]);
                    }
                    if (dataRow["IsInitialStockImported"] != null && dataRow["IsInitialStockImported"] != DBNull.Value)
                    {
                        _IVStock.IsInitialStockImported = Convert.ToBoolean(dataRow["IsInitialStockImported"]);
                    }
                    _list.Add(_IVStock);
                }
                return _list;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The caller picks the columns, so the returned objects may be filled only partly, and
        /// ToList does the mapping instead of the explicit per-column code above.
        /// </summary>
        public List<IVStock> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dataTable;
                // Because && binds tighter than ||, and take == 0 already satisfies take <= 0, the
                // test reduces to take <= 0. For example, take 0 with skip 20 still reads every
                // row and ignores skip.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStock] A " + condition, parameters);
                }
                else
                {
                    // Paging goes through GetDataRows with skip before take; with take 10 and skip
                    // 20 the call receives 20 and then 10.
                    dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVStock] A " + condition, skip, take, parameters);
                }
                return dataTable.ToList<IVStock>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the row whose StockId equals the argument; returns null when no row matches.
        /// </summary>
        public IVStock GetObject(string schema, Guid StockId)
        {
            try
            {
                // The parameter name and its value are passed as a flat pair, the convention every
                // parameterized call in this class uses.
                DataTable dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVStock] where StockId=@StockId", "@StockId", StockId);
                if (dataTable.Rows.Count > 0)
                {
                    IVStock _IVStock = new IVStock();
                    // The loop only reaches the first row; the break at its end stops after one
                    // pass, so any further rows are ignored.
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (dataRow["StockId"] != null && dataRow["StockId"] != DBNull.Value)
                        {
                            _IVStock.StockId = (Guid)dataRow["StockId"];
                        }
                        if (dataRow["StockCode"] != null && dataRow["StockCode"] != DBNull.Value)
                        {
                            _IVStock.StockCode = Convert.ToString(dataRow["StockCode"]);
                        }
                        if (dataRow["StockName"] != null && dataRow["StockName"] != DBNull.Value)
                        {
                            _IVStock.StockName = Convert.ToString(dataRow["StockName"]);
                        }
                        if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                        {
                            _IVStock.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                        }
                        if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                        {
                            _IVStock.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                        }
                        if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                        {
                            _IVStock.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                        }
                        if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                        {
                            _IVStock.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                        }
                        if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                        {
                            _IVStock.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                        }
                        if (dataRow["FK_OrganizationId"] != null && dataRow["FK_OrganizationId"] != DBNull.Value)
                        {
                            _IVStock.FK_OrganizationId = (Guid)dataRow["FK_OrganizationId"];
                        }
                        if (dataRow["FK_Department"] != null && dataRow["FK_Department"] != DBNull.Value)
                        {
                            _IVStock.FK_Department = (Guid)dataRow["FK_Department"];
                        }
                        if (dataRow["AccountCode"] != null && dataRow["AccountCode"] != DBNull.Value)
                        {
                            _IVStock.AccountCode = Convert.ToInt32(dataRow["AccountCode"]);
                        }
                        if (dataRow["Description"] != null && dataRow["Description"] != DBNull.Value)
                        {
                            _IVStock.Description = Convert.ToString(dataRow["Description"]);
                        }
                        if (dataRow["IsInitialStockImported"] != null && dataRow["IsInitialStockImported"] != DBNull.Value)
                        {
                            _IVStock.IsInitialStockImported = Convert.ToBoolean(dataRow["IsInitialStockImported"]);
                        }
                        break;
                    }
                    return _IVStock;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the first row the condition yields, or null if there is none; when several rows
        /// match, only an ORDER BY in the condition decides which one comes back.
        /// </summary>
        public IVStock GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVStock] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    IVStock _IVStock = new IVStock();
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (dataRow["StockId"] != null && dataRow["StockId"] != DBNull.Value)
                        {
                            _IVStock.StockId = (Guid)dataRow["StockId"];
                        }
                        if (dataRow["StockCode"] != null && dataRow["StockCode"] != DBNull.Value)
                        {
                            _IVStock.StockCode = Convert.ToString(dataRow["StockCode"]);
                        }
                        if (dataRow["StockName"] != null && dataRow["StockName"] != DBNull.Value)
                        {
                            _IVStock.StockName = Convert.ToString(dataRow["StockName"]);
                        }
                        if (dataRow["Inactive"] != null && dataRow["Inactive"] != DBNull.Value)
                        {
                            _IVStock.Inactive = Convert.ToBoolean(dataRow["Inactive"]);
                        }
                        if (dataRow["CreateUser"] != null && dataRow["CreateUser"] != DBNull.Value)
                        {
                            _IVStock.CreateUser = Convert.ToString(dataRow["CreateUser"]);
                        }
                        if (dataRow["CreateDate"] != null && dataRow["CreateDate"] != DBNull.Value)
                        {
                            _IVStock.CreateDate = Convert.ToDateTime(dataRow["CreateDate"]);
                        }
                        if (dataRow["ModifyUser"] != null && dataRow["ModifyUser"] != DBNull.Value)
                        {
                            _IVStock.ModifyUser = Convert.ToString(dataRow["ModifyUser"]);
                        }
                        if (dataRow["ModifyDate"] != null && dataRow["ModifyDate"] != DBNull.Value)
                        {
                            _IVStock.ModifyDate = Convert.ToDateTime(dataRow["ModifyDate"]);
                        }
                        if (dataRow["FK_OrganizationId"] != null && dataRow["FK_OrganizationId"] != DBNull.Value)
                        {
                            _IVStock.FK_OrganizationId = (Guid)dataRow["FK_OrganizationId"];
                        }
                        if (dataRow["FK_Department"] != null && dataRow["FK_Department"] != DBNull.Value)
                        {
                            _IVStock.FK_Department = (Guid)dataRow["FK_Department"];
                        }
                        if (dataRow["AccountCode"] != null && dataRow["AccountCode"] != DBNull.Value)
                        {
                            _IVStock.AccountCode = Convert.ToInt32(dataRow["AccountCode"]);
                        }
                        if (dataRow["Description"] != null && dataRow["Description"] != DBNull.Value)
                        {
                            _IVStock.Description = Convert.ToString(dataRow["Description"]);
                        }
                        if (dataRow["IsInitialStockImported"] != null && dataRow["IsInitialStockImported"] != DBNull.Value)
                        {
                            _IVStock.IsInitialStockImported = Convert.ToBoolean(dataRow["IsInitialStockImported"]);
                        }
                        break;
                    }
                    return _IVStock;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The Rows.Count check makes an empty result return null, so ToObject is called only on a
        /// table with at least one row.
        /// </summary>
        public IVStock GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVStock] A " + condition, parameters);
                if (dataTable.Rows.Count > 0)
                {
                    return dataTable.ToObject<IVStock>();
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns true whenever ExecuteNonQuery does not throw and discards its int result, so the
        /// method never returns false; failure shows up only as an exception.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, IVStock _IVStock)
        {
            try
            {
                // Both date properties go through ConvertDateString before binding, while every
                // other property is bound as it is; in the flat argument list each parameter name
                // is followed by its value.
                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + @".[IVStock](StockId, StockCode, StockName, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, FK_OrganizationId, FK_Department, AccountCode, Description, IsInitialStockImported) VALUES(@StockId, @StockCode, @StockName, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @FK_OrganizationId, @FK_Department, @AccountCode, @Description, @IsInitialStockImported)", "@StockId", _IVStock.StockId, "@StockCode", _IVStock.StockCode, "@StockName", _IVStock.StockName, "@Inactive", _IVStock.Inactive, "@CreateUser", _IVStock.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVStock.CreateDate), "@ModifyUser", _IVStock.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVStock.ModifyDate), "@FK_OrganizationId", _IVStock.FK_OrganizationId, "@FK_Department", _IVStock.FK_Department, "@AccountCode", _IVStock.AccountCode, "@Description", _IVStock.Description, "@IsInitialStockImported", _IVStock.IsInitialStockImported);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts each object with its own call and opens no transaction here, so if one insert
        /// throws, the ones before it have already been issued and the rest are skipped.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVStock> _IVStocks)
        {
            foreach (IVStock _IVStock in _IVStocks)
            {
                InsertOnSubmit(schema, _IVStock);
            }
        }

        /// <summary>
        /// Matches the row by StockId, which is bound but left out of the SET list, so the key
        /// itself is never changed; the int from ExecuteNonQuery is returned unchanged.
        /// </summary>
        public int Update(string schema, IVStock _IVStock)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[IVStock] SET StockCode=@StockCode, StockName=@StockName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_OrganizationId=@FK_OrganizationId, FK_Department=@FK_Department, AccountCode=@AccountCode, Description=@Description, IsInitialStockImported=@IsInitialStockImported WHERE StockId=@StockId", "@StockCode", _IVStock.StockCode, "@StockName", _IVStock.StockName, "@Inactive", _IVStock.Inactive, "@CreateUser", _IVStock.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVStock.CreateDate), "@ModifyUser", _IVStock.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVStock.ModifyDate), "@FK_OrganizationId", _IVStock.FK_OrganizationId, "@FK_Department", _IVStock.FK_Department, "@AccountCode", _IVStock.AccountCode, "@Description", _IVStock.Description, "@IsInitialStockImported", _IVStock.IsInitialStockImported, "@StockId", _IVStock.StockId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the keyed Update once per object and discards each returned int; an exception
        /// stops the loop with earlier updates already issued.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVStock> _IVStocks)
        {
            foreach (IVStock _IVStock in _IVStocks)
            {
                Update(schema, _IVStock);
            }
        }

        /// <summary>
        /// Unlike the keyed Update, StockId is in the SET list and the WHERE clause comes entirely
        /// from condition, so every matching row receives this object's values, including its
        /// StockId. With an empty condition the statement has no WHERE and applies to the whole
        /// table. Only the thirteen field parameters are bound, so the condition can refer only to
        /// those names or to literals.
        /// </summary>
        public int Update(string schema, IVStock _IVStock, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + @".[IVStock] SET StockId=@StockId, StockCode=@StockCode, StockName=@StockName, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, FK_OrganizationId=@FK_OrganizationId, FK_Department=@FK_Department, AccountCode=@AccountCode, Description=@Description, IsInitialStockImported=@IsInitialStockImported " + condition + "", "@StockId", _IVStock.StockId, "@StockCode", _IVStock.StockCode, "@StockName", _IVStock.StockName, "@Inactive", _IVStock.Inactive, "@CreateUser", _IVStock.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVStock.CreateDate), "@ModifyUser", _IVStock.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVStock.ModifyDate), "@FK_OrganizationId", _IVStock.FK_OrganizationId, "@FK_Department", _IVStock.FK_Department, "@AccountCode", _IVStock.AccountCode, "@Description", _IVStock.Description, "@IsInitialStockImported", _IVStock.IsInitialStockImported);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the rows whose StockId equals the argument and returns ExecuteNonQuery's int.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid StockId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[IVStock] WHERE StockId=@StockId", "@StockId", StockId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only StockId from the object; its other properties play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVStock _IVStock)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[IVStock] WHERE StockId=@StockId", "@StockId", _IVStock.StockId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Has no table alias, unlike the condition-based reads; an empty condition leaves the
        /// DELETE without a WHERE clause.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + @".[IVStock] " + condition + "", parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the object overload for each item without a transaction, so a failure part way
        /// through leaves the earlier deletes already issued.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVStock> _IVStocks)
        {
            foreach (IVStock _IVStock in _IVStocks)
            {
                DeleteOnSubmit(schema,  _IVStock);
            }
        }

    }
}
