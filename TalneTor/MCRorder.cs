/*
 * Reads and writes rows of a CROrder table under a schema chosen by the caller. It turns DataTable
 * rows into CROrder objects, and objects into parameterized INSERT, UPDATE and DELETE statements.
 * Every method builds its SQL text on the spot and passes it, with a flat array of alternating
 * parameter names and values, to the IDataContext given to the constructor, which is the only
 * state the class keeps. Readers either map each row column by column, skipping null and DBNull
 * values, or hand the table to the ToList and ToObject extensions when the caller picks the
 * columns. The batch methods call the single-item method once per list element, and every catch
 * block rethrows, so exceptions reach the caller unchanged.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Implements ICRorder. The schema argument of every method is pasted as written in front of
    /// .[CROrder], so a caller passes a name such as dbo to get dbo.[CROrder].
    /// </summary>
    public class MCRorder : ICRorder
    {
        /// <summary>
        /// Shared by all methods and set only in the constructor. Nothing else is cached, so two
        /// calls never share a DataTable or a mapped object.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given, with no null check, so a null argument only fails with a
        /// NullReferenceException at the first query.
        /// </summary>
        public MCRorder(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns the raw table of every row, with whatever columns the table has, without mapping
        /// them to objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[CROrder]");
            }
            catch
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, String condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[CROrder] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row into a new CROrder, keeping the order in which GetData returned the rows.
        /// An empty table gives an empty list, not null.
        /// </summary>
        public List<CROrder> GetListObject(string schema)
        {
            try
            {
                DataTable _data = _dataContext.GetData($"SELECT * FROM {schema}.[CROrder]");
                List<CROrder> _lst = new List<CROrder>();
                foreach (DataRow _row in _data.Rows)
                {
                    CROrder _item = new CROrder();
                    // Each column is indexed by name, so a result missing any of these fourteen
                    // columns throws ArgumentException. A column holding DBNull is skipped, and
                    // the property keeps the value a new CROrder starts with.
                    if (_row["OrderId"] != null && _row["OrderId"] != DBNull.Value)
                    {
                        // Guid values are unboxed by a direct cast, which throws
                        // InvalidCastException unless the column already holds a Guid. The Convert
                        // calls used for the numeric, text, date and flag columns accept other
                        // compatible types; for example, a decimal 7 and the string "7" both give
                        // OrderCode 7.
                        _item.OrderId = (Guid)_row["OrderId"];
                    }
                    if (_row["OrderCode"] != null && _row["OrderCode"] != DBNull.Value)
                    {
                        _item.OrderCode = Convert.ToInt32(_row["OrderCode"]);
                    }
                    if (_row["OrderName"] != null && _row["OrderName"] != DBNull.Value)
                    {
                        _item.OrderName = Convert.ToString(_row["OrderName"]);
                    }
                    if (_row["PIno"] != null && _row["PIno"] != DBNull.Value)
                    {
                        _item.PIno = Convert.ToString(_row["PIno"]);
                    }
                    if (_row["FK_OrganizationId"] != null && _row["FK_OrganizationId"] != DBNull.Value)
                    {
                        _item.FK_OrganizationId = (Guid)_row["FK_OrganizationId"];
                    }
                    if (_row["FK_LoadingPortId"] != null && _row["FK_LoadingPortId"] != DBNull.Value)
                    {
                        _item.FK_LoadingPortId = (Guid)_row["FK_LoadingPortId"];
                    }
                    if (_row["FK_DestinationId"] != null && _row["FK_DestinationId"] != DBNull.Value)
                    {
                        _item.FK_DestinationId = Convert.ToInt32(_row["FK_DestinationId"]);
                    }
                    if (_row["FK_CountryOfOriginId"] != null && _row["FK_CountryOfOriginId"] != DBNull.Value)
                    {
                        _item.FK_CountryOfOriginId = Convert.ToInt32(_row["FK_CountryOfOriginId"]);
                    }
                    if (_row["MoreInformation"] != null && _row["MoreInformation"] != DBNull.Value)
                    {
                        _item.MoreInformation = Convert.ToString(_row["MoreInformation"]);
                    }
                    if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                    {
                        _item.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                    {
                        _item.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if (_row["ModifyUser"] != null && _row["ModifyUser"] != DBNull.Value)
                    {
                        _item.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                    }
                    if (_row["ModifyDate"] != null && _row["ModifyDate"] != DBNull.Value)
                    {
                        _item.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                    }
                    if (_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
                    {
                        // Convert.ToBoolean gives true for any non-zero numeric value and false
                        // for zero, and it also accepts the strings "True" and "False" in any
                        // letter case.
                        _item.Inactive = Convert.ToBoolean(_row["Inactive"]);
                    }
                    // The item is added even when every column was DBNull, so the list has exactly
                    // one entry per row.
                    _lst.Add(_item);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same mapping as the overload above, but the table is aliased A, so the
        /// condition can name columns as A.OrderCode or join other tables against A. SELECT A.*
        /// keeps only this table's columns, which is what the by-name mapping below expects.
        /// </summary>
        public List<CROrder> GetListObject(string schema,String condition, params object[] parameters)
        {
            try
            {
                DataTable _data = _dataContext.GetData($"SELECT A.* FROM {schema}.[CROrder] A {condition}", parameters);
                List<CROrder> _lst = new List<CROrder>();
                foreach (DataRow _row in _data.Rows)
                {
                    CROrder _item = new CROrder();
                    if (_row["OrderId"] != null && _row["OrderId"] != DBNull.Value)
                    {
                        _item.OrderId = (Guid)_row["OrderId"];
                    }
                    if (_row["OrderCode"] != null && _row["OrderCode"] != DBNull.Value)
                    {
                        _item.OrderCode = Convert.ToInt32(_row["OrderCode"]);
                    }
                    if (_row["OrderName"] != null && _row["OrderName"] != DBNull.Value)
                    {
                        _item.OrderName = Convert.ToString(_row["OrderName"]);
                    }
                    if (_row["PIno"] != null && _row["PIno"] != DBNull.Value)
                    {
                        _item.PIno = Convert.ToString(_row["PIno"]);
                    }
                    if (_row["FK_OrganizationId"] != null && _row["FK_OrganizationId"] != DBNull.Value)
                    {
                        _item.FK_OrganizationId = (Guid)_row["FK_OrganizationId"];
                    }
                    if (_row["FK_LoadingPortId"] != null && _row["FK_LoadingPortId"] != DBNull.Value)
                    {
                        _item.FK_LoadingPortId = (Guid)_row["FK_LoadingPortId"];
                    }
                    if (_row["FK_DestinationId"] != null && _row["FK_DestinationId"] != DBNull.Value)
                    {
                        _item.FK_DestinationId = Convert.ToInt32(_row["FK_DestinationId"]);
                    }
                    if (_row["FK_CountryOfOriginId"] != null && _row["FK_CountryOfOriginId"] != DBNull.Value)
                    {
                        _item.FK_CountryOfOriginId = Convert.ToInt32(_row["FK_CountryOfOriginId"]);
                    }
                    if (_row["MoreInformation"] != null && _row["MoreInformation"] != DBNull.Value)
                    {
                        _item.MoreInformation = Convert.ToString(_row["MoreInformation"]);
                    }
                    if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                    {
                        _item.CreateUser = Convert.ToString(_row["CreateUser"]);
                    }
                    if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                    {
                        _item.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                    }
                    if (_row["ModifyUser"] != null && _row["ModifyUser"] != DBNull.Value)
                    {
                        _item.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                    }
                    if (_row["ModifyDate"] != null && _row["ModifyDate"] != DBNull.Value)
                    {
                        _item.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                    }
                    if (_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
                    {
                        _item.Inactive = Convert.ToBoolean(_row["Inactive"]);
                    }
                    _lst.Add(_item);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns mapped objects for a column list chosen by the caller, optionally paged. The
        /// columns string is inserted verbatim, e.g. "A.OrderId, A.OrderName", and may use the
        /// alias A just as the condition can.
        /// </summary>
        public List<CROrder> GetListObjectLimit(string schema, String columns, String condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _data;
                // Any take of zero or below reads every matching row and ignores skip; for
                // example, take 0 with skip 20 still returns the whole result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    _data = _dataContext.GetData($"SELECT {columns} FROM {schema}.[CROrder] A {condition}", parameters);
                }
                else
                {
                    // A positive take hands skip and then take to GetDataRows, e.g. skip 20 and
                    // take 10 for the third page of ten. How the rows are windowed is decided
                    // inside that method.
                    _data = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[CROrder] A {condition}", skip, take, parameters);
                }
                // Mapping is left to the ToList extension because the column list belongs to the
                // caller. The by-name indexing used by the other readers would throw for any of
                // the fourteen columns left out.
                return _data.ToList<CROrder>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks an order up by its key and returns null when no row matches.
        /// </summary>
        public CROrder GetObject(string schema, Guid OrderId)
        {
            try
            {
                // The parameter array pairs the name @OrderId with its value, the same
                // name-then-value layout used by every call in this class.
                DataTable _data = _dataContext.GetData($"SELECT * FROM {schema}.[CROrder] where OrderId=@OrderId", new Object[] { "@OrderId", OrderId });
                if (_data.Rows.Count > 0)
                {
                    CROrder _item = new CROrder();
                    // The loop body runs at most once: the break below stops after the first row,
                    // so if more than one row matched, only the first row GetData returned is
                    // mapped.
                    foreach (DataRow _row in _data.Rows)
                    {
                        if (_row["OrderId"] != null && _row["OrderId"] != DBNull.Value)
                        {
                            _item.OrderId = (Guid)_row["OrderId"];
                        }
                        if (_row["OrderCode"] != null && _row["OrderCode"] != DBNull.Value)
                        {
                            _item.OrderCode = Convert.ToInt32(_row["OrderCode"]);
                        }
                        if (_row["OrderName"] != null && _row["OrderName"] != DBNull.Value)
                        {
                            _item.OrderName = Convert.ToString(_row["OrderName"]);
                        }
                        if (_row["PIno"] != null && _row["PIno"] != DBNull.Value)
                        {
                            _item.PIno = Convert.ToString(_row["PIno"]);
                        }
                        if (_row["FK_OrganizationId"] != null && _row["FK_OrganizationId"] != DBNull.Value)
                        {
                            _item.FK_OrganizationId = (Guid)_row["FK_OrganizationId"];
                        }
                        if (_row["FK_LoadingPortId"] != null && _row["FK_LoadingPortId"] != DBNull.Value)
                        {
                            _item.FK_LoadingPortId = (Guid)_row["FK_LoadingPortId"];
                        }
                        if (_row["FK_DestinationId"] != null && _row["FK_DestinationId"] != DBNull.Value)
                        {
                            _item.FK_DestinationId = Convert.ToInt32(_row["FK_DestinationId"]);
                        }
                        if (_row["FK_CountryOfOriginId"] != null && _row["FK_CountryOfOriginId"] != DBNull.Value)
                        {
                            _item.FK_CountryOfOriginId = Convert.ToInt32(_row["FK_CountryOfOriginId"]);
                        }
                        if (_row["MoreInformation"] != null && _row["MoreInformation"] != DBNull.Value)
                        {
                            _item.MoreInformation = Convert.ToString(_row["MoreInformation"]);
                        }
                        if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                        {
                            _item.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                        {
                            _item.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if (_row["ModifyUser"] != null && _row["ModifyUser"] != DBNull.Value)
                        {
                            _item.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                        }
                        if (_row["ModifyDate"] != null && _row["ModifyDate"] != DBNull.Value)
                        {
                            _item.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                        }
                        if (_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
                        {
                            _item.Inactive = Convert.ToBoolean(_row["Inactive"]);
                        }
                        break;
                    }
                    return _item;
                }
                // Reached only for an empty result, so callers must check for null rather than for
                // an empty object.
                return null;
            }
            catch
            {
                throw;
            }
        }
        public CROrder GetObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                DataTable _data = _dataContext.GetData($"SELECT A.* FROM {schema}.[CROrder] A {condition}", parameters);
                if (_data.Rows.Count > 0)
                {
                    CROrder _item = new CROrder();
                    foreach (DataRow _row in _data.Rows)
                    {
                        if (_row["OrderId"] != null && _row["OrderId"] != DBNull.Value)
                        {
                            _item.OrderId = (Guid)_row["OrderId"];
                        }
                        if (_row["OrderCode"] != null && _row["OrderCode"] != DBNull.Value)
                        {
                            _item.OrderCode = Convert.ToInt32(_row["OrderCode"]);
                        }
                        if (_row["OrderName"] != null && _row["OrderName"] != DBNull.Value)
                        {
                            _item.OrderName = Convert.ToString(_row["OrderName"]);
                        }
                        if (_row["PIno"] != null && _row["PIno"] != DBNull.Value)
                        {
                            _item.PIno = Convert.ToString(_row["PIno"]);
                        }
                        if (_row["FK_OrganizationId"] != null && _row["FK_OrganizationId"] != DBNull.Value)
                        {
                            _item.FK_OrganizationId = (Guid)_row["FK_OrganizationId"];
                        }
                        if (_row["FK_LoadingPortId"] != null && _row["FK_LoadingPortId"] != DBNull.Value)
                        {
                            _item.FK_LoadingPortId = (Guid)_row["FK_LoadingPortId"];
                        }
                        if (_row["FK_DestinationId"] != null && _row["FK_DestinationId"] != DBNull.Value)
                        {
                            _item.FK_DestinationId = Convert.ToInt32(_row["FK_DestinationId"]);
                        }
                        if (_row["FK_CountryOfOriginId"] != null && _row["FK_CountryOfOriginId"] != DBNull.Value)
                        {
                            _item.FK_CountryOfOriginId = Convert.ToInt32(_row["FK_CountryOfOriginId"]);
                        }
                        if (_row["MoreInformation"] != null && _row["MoreInformation"] != DBNull.Value)
                        {
                            _item.MoreInformation = Convert.ToString(_row["MoreInformation"]);
                        }
                        if (_row["CreateUser"] != null && _row["CreateUser"] != DBNull.Value)
                        {
                            _item.CreateUser = Convert.ToString(_row["CreateUser"]);
                        }
                        if (_row["CreateDate"] != null && _row["CreateDate"] != DBNull.Value)
                        {
                            _item.CreateDate = Convert.ToDateTime(_row["CreateDate"]);
                        }
                        if (_row["ModifyUser"] != null && _row["ModifyUser"] != DBNull.Value)
                        {
                            _item.ModifyUser = Convert.ToString(_row["ModifyUser"]);
                        }
                        if (_row["ModifyDate"] != null && _row["ModifyDate"] != DBNull.Value)
                        {
                            _item.ModifyDate = Convert.ToDateTime(_row["ModifyDate"]);
                        }
                        if (_row["Inactive"] != null && _row["Inactive"] != DBNull.Value)
                        {
                            _item.Inactive = Convert.ToBoolean(_row["Inactive"]);
                        }
                        break;
                    }
                    return _item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Single-object counterpart of GetListObjectLimit, without paging. The caller picks the
        /// columns and the condition, and the table goes to the ToObject extension only when it has
        /// at least one row; otherwise null is returned.
        /// </summary>
        public CROrder GetObjectLimit(string schema, String columns, String condition, params object[] parameters)
        {
            try
            {
                DataTable _data = _dataContext.GetData($"SELECT {columns} FROM {schema}.[CROrder] A {condition}", parameters);
                if (_data.Rows.Count > 0)
                {
                    return _data.ToObject<CROrder>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all fourteen columns from the object, including OrderId, so the key comes from
        /// the caller's object and not from the database. Properties left at their defaults are
        /// written as those defaults.
        /// </summary>
        public bool InsertOnSubmit(string schema, CROrder _CROrder)
        {
            try
            {
                // Both dates go through ConvertDateString before they are bound, while every other
                // value is bound as the object holds it. Each name in the array must match an @
                // placeholder in the VALUES list.
                _dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[CROrder](OrderId, OrderCode, OrderName, PIno, FK_OrganizationId, FK_LoadingPortId, FK_DestinationId, FK_CountryOfOriginId, MoreInformation, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@OrderId, @OrderCode, @OrderName, @PIno, @FK_OrganizationId, @FK_LoadingPortId, @FK_DestinationId, @FK_CountryOfOriginId, @MoreInformation, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", new Object[] { "@OrderId", _CROrder.OrderId, "@OrderCode", _CROrder.OrderCode, "@OrderName", _CROrder.OrderName, "@PIno", _CROrder.PIno, "@FK_OrganizationId", _CROrder.FK_OrganizationId, "@FK_LoadingPortId", _CROrder.FK_LoadingPortId, "@FK_DestinationId", _CROrder.FK_DestinationId, "@FK_CountryOfOriginId", _CROrder.FK_CountryOfOriginId, "@MoreInformation", _CROrder.MoreInformation, "@CreateUser", _CROrder.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CROrder.CreateDate), "@ModifyUser", _CROrder.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CROrder.ModifyDate), "@Inactive", _CROrder.Inactive});
                // True is the only value ever returned. A failed insert surfaces as the exception
                // rethrown below, never as false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts each item in list order with a separate call. Nothing here opens a transaction
        /// or catches errors, so an exception on one item stops the loop and later items are not
        /// attempted. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema,List<CROrder> _CROrders)
        {
            foreach (var _CROrder in _CROrders)
            {
                InsertOnSubmit(schema, _CROrder);
            }
        }

        /// <summary>
        /// Matches the row by OrderId and overwrites every other column, including CreateUser and
        /// CreateDate. The object therefore needs all its values filled in, or the stored ones are
        /// replaced by whatever it holds.
        /// </summary>
        public int Update(string schema, CROrder _CROrder)
        {
            try
            {
		        // OrderId appears only in the WHERE clause, so this overload never changes the
		        // key. The int from ExecuteNonQuery is returned as is, and dates are converted the
		        // same way as on insert.
		        return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[CROrder] SET OrderCode=@OrderCode, OrderName=@OrderName, PIno=@PIno, FK_OrganizationId=@FK_OrganizationId, FK_LoadingPortId=@FK_LoadingPortId, FK_DestinationId=@FK_DestinationId, FK_CountryOfOriginId=@FK_CountryOfOriginId, MoreInformation=@MoreInformation, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE OrderId=@OrderId", new Object[] { "@OrderCode", _CROrder.OrderCode, "@OrderName", _CROrder.OrderName, "@PIno", _CROrder.PIno, "@FK_OrganizationId", _CROrder.FK_OrganizationId, "@FK_LoadingPortId", _CROrder.FK_LoadingPortId, "@FK_DestinationId", _CROrder.FK_DestinationId, "@FK_CountryOfOriginId", _CROrder.FK_CountryOfOriginId, "@MoreInformation", _CROrder.MoreInformation, "@CreateUser", _CROrder.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CROrder.CreateDate), "@ModifyUser", _CROrder.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CROrder.ModifyDate), "@Inactive", _CROrder.Inactive, "@OrderId", _CROrder.OrderId });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls Update once per item in list order and discards each returned int. An exception
        /// stops the remaining updates, and an empty list does nothing.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CROrder> _CROrders)
        {
            foreach (var _CROrder in _CROrders)
            {
                Update(schema, _CROrder);
            }
        }

        public int Update(string schema, CROrder _CROrder, string condition)
        {
            try
            {
		        // Unlike the keyed overload, OrderId is in the SET list, so every matched row
		        // takes this object's OrderId. An empty condition leaves the statement without a
		        // WHERE clause, and every row of the table is updated.
		        return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[CROrder] SET OrderId=@OrderId, OrderCode=@OrderCode, OrderName=@OrderName, PIno=@PIno, FK_OrganizationId=@FK_OrganizationId, FK_LoadingPortId=@FK_LoadingPortId, FK_DestinationId=@FK_DestinationId, FK_CountryOfOriginId=@FK_CountryOfOriginId, MoreInformation=@MoreInformation, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition, new Object[] { "@OrderId", _CROrder.OrderId, "@OrderCode", _CROrder.OrderCode, "@OrderName", _CROrder.OrderName, "@PIno", _CROrder.PIno, "@FK_OrganizationId", _CROrder.FK_OrganizationId, "@FK_LoadingPortId", _CROrder.FK_LoadingPortId, "@FK_DestinationId", _CROrder.FK_DestinationId, "@FK_CountryOfOriginId", _CROrder.FK_CountryOfOriginId, "@MoreInformation", _CROrder.MoreInformation, "@CreateUser", _CROrder.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_CROrder.CreateDate), "@ModifyUser", _CROrder.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_CROrder.ModifyDate), "@Inactive", _CROrder.Inactive});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key and returns the int from ExecuteNonQuery unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid OrderId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[CROrder] WHERE OrderId=@OrderId", new Object[] { "@OrderId", OrderId });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's OrderId is read; the other properties play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, CROrder _CROrder)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[CROrder] WHERE OrderId=@OrderId", new Object[] { "@OrderId", _CROrder.OrderId });
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[CROrder] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one item at a time by OrderId, in list order, with no transaction opened here.
        /// An exception stops the loop, and the int returned by each delete is discarded.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CROrder> _CROrders)
        {
            foreach (var _CROrder in _CROrders)
            {
                DeleteOnSubmit(schema,_CROrder);
            }
        }
    }
}
