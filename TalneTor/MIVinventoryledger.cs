/*
 * Reads and writes rows of the IVInventoryLedger table, in a schema the caller chooses on each
 * call, and converts them to and from IVInventoryLedger objects through an injected IDataContext.
 * Read methods build a SELECT and run it through GetData, or through GetDataRows for paging. They
 * then return the DataTable as is, copy its rows column by column into new objects, or hand it to
 * the ToList and ToObject extensions. Write methods build INSERT, UPDATE or DELETE text and run it
 * with ExecuteNonQuery, and methods that bind their own parameters pass each one as a name string
 * followed by its value. The context set in the constructor is the only shared state, and the list
 * methods call their single-item versions in a loop.
 */
#region *** Using ***
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ElleDor;
#endregion *** Using ***
namespace TalneTor
{
    /// <summary>
    /// The class keeps no cache or row data of its own, so each method sends a fresh statement
    /// against {schema}.[IVInventoryLedger]. The schema is written straight into the SQL text, so a
    /// schema of dbo gives dbo.[IVInventoryLedger], and the caller must supply any bracketing the
    /// name needs.
    /// </summary>
    public class MIVinventoryledger : IIVinventoryledger
    {
        #region *** Khai bao bien ***
        /// <summary>
        /// The context passed to the constructor is used by every method for both queries and
        /// commands, and it is never replaced afterwards.
        /// </summary>
        private IDataContext _dataContext;
        #endregion *** Khai bao bien ***

        #region *** Khoi tao ***
        public MIVinventoryledger(IDataContext dataContext)
        {
            // No null check is made here, so a null context only shows up as a
            // NullReferenceException on the first method call.
            _dataContext = dataContext;
        }
        #endregion *** Khoi tao ***

        #region *** IVInventoryLedger ***
        /// <summary>
        /// Returns every row and column of the table as the DataTable that GetData produces, with
        /// no mapping to objects and no parameters.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            // Each try block in this class only rethrows with a bare throw, which keeps the
            // original stack trace, so any exception from the context or from row mapping reaches
            // the caller unchanged.
            try
            {
                return _dataContext.GetData($"SELECT * FROM {schema}.[IVInventoryLedger]");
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
               return _dataContext.GetData($"SELECT * FROM {schema}.[IVInventoryLedger] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the whole table and copies each row into a new IVInventoryLedger, returning an
        /// empty list rather than null when the table has no rows.
        /// </summary>
        public List<IVInventoryLedger> GetListObject(string schema)
        {
            try
            {
                // SELECT * makes every column read below present in the result, which matters
                // because indexing a DataRow by a column name that is not in its table throws an
                // ArgumentException.
                DataTable _dataTable = _dataContext.GetData($"SELECT * FROM {schema}.[IVInventoryLedger]");
                List<IVInventoryLedger> _lst = new List<IVInventoryLedger>();
                IVInventoryLedger _obj;
                // One object is built per row, in the order the rows come back; no ORDER BY is
                // used, so that order is whatever the database returns.
                foreach (DataRow _ln in _dataTable.Rows)
                {
                    _obj = new IVInventoryLedger();
                    // A column is copied only when it holds a value, so a DBNull leaves that
                    // property at whatever the newly constructed object starts with, for example a
                    // null RefNo does not become an empty string.
                    if (_ln["InventoryLedgerId"] != null && _ln["InventoryLedgerId"] != DBNull.Value)
                        _obj.InventoryLedgerId = (Guid)_ln["InventoryLedgerId"];
                    // Guid columns are unboxed with a direct cast, so the column must come back as
                    // a uniqueidentifier; any other stored type raises an InvalidCastException and
                    // aborts the whole list.
                    if (_ln["FK_InventoryItemId"] != null && _ln["FK_InventoryItemId"] != DBNull.Value)
                        _obj.FK_InventoryItemId = (Guid)_ln["FK_InventoryItemId"];
                    if (_ln["FK_StockId"] != null && _ln["FK_StockId"] != DBNull.Value)
                        _obj.FK_StockId = (Guid)_ln["FK_StockId"];
                    if (_ln["RefId"] != null && _ln["RefId"] != DBNull.Value)
                        _obj.RefId = (Guid)_ln["RefId"];
                    // Strings, decimals and dates go through Convert rather than a cast, which
                    // accepts compatible stored types, for example an int quantity is widened to
                    // decimal.
                    if (_ln["RefNo"] != null && _ln["RefNo"] != DBNull.Value)
                        _obj.RefNo = Convert.ToString(_ln["RefNo"]);
                    if (_ln["RefDetailId"] != null && _ln["RefDetailId"] != DBNull.Value)
                        _obj.RefDetailId = (Guid)_ln["RefDetailId"];
                    if (_ln["InwardQuantity"] != null && _ln["InwardQuantity"] != DBNull.Value)
                        _obj.InwardQuantity = Convert.ToDecimal(_ln["InwardQuantity"]);
                    if (_ln["OutwardQuantity"] != null && _ln["OutwardQuantity"] != DBNull.Value)
                        _obj.OutwardQuantity = Convert.ToDecimal(_ln["OutwardQuantity"]);
                    // Convert.ToDateTime returns a stored DateTime unchanged, but a string value
                    // would be parsed using the current culture.
                    if (_ln["CreateDate"] != null && _ln["CreateDate"] != DBNull.Value)
                        _obj.CreateDate = Convert.ToDateTime(_ln["CreateDate"]);
                    if (_ln["ModifyDate"] != null && _ln["ModifyDate"] != DBNull.Value)
                        _obj.ModifyDate = Convert.ToDateTime(_ln["ModifyDate"]);
                    if (_ln["CreateUser"] != null && _ln["CreateUser"] != DBNull.Value)
                        _obj.CreateUser = Convert.ToString(_ln["CreateUser"]);
                    if (_ln["ModifyUser"] != null && _ln["ModifyUser"] != DBNull.Value)
                        _obj.ModifyUser = Convert.ToString(_ln["ModifyUser"]);
                    if (_ln["BeforeQuantity"] != null && _ln["BeforeQuantity"] != DBNull.Value)
                        _obj.BeforeQuantity = Convert.ToDecimal(_ln["BeforeQuantity"]);
                    if (_ln["AfterQuantity"] != null && _ln["AfterQuantity"] != DBNull.Value)
                        _obj.AfterQuantity = Convert.ToDecimal(_ln["AfterQuantity"]);
                    _lst.Add(_obj);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }
        public List<IVInventoryLedger> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Selecting A.* keeps the column set identical to the table's, which lets the
                // mapping below read every column by name even when the condition joins other
                // tables.
                DataTable _dataTable = _dataContext.GetData($"SELECT A.* FROM {schema}.[IVInventoryLedger] A {condition}", parameters);
                List<IVInventoryLedger> _lst = new List<IVInventoryLedger>();
                IVInventoryLedger _obj;
                foreach (DataRow _ln in _dataTable.Rows)
                {
                    _obj = new IVInventoryLedger();
                    if (_ln["InventoryLedgerId"] != null && _ln["InventoryLedgerId"] != DBNull.Value)
                        _obj.InventoryLedgerId = (Guid)_ln["InventoryLedgerId"];
                    if (_ln["FK_InventoryItemId"] != null && _ln["FK_InventoryItemId"] != DBNull.Value)
                        _obj.FK_InventoryItemId = (Guid)_ln["FK_InventoryItemId"];
                    if (_ln["FK_StockId"] != null && _ln["FK_StockId"] != DBNull.Value)
                        _obj.FK_StockId = (Guid)_ln["FK_StockId"];
                    if (_ln["RefId"] != null && _ln["RefId"] != DBNull.Value)
                        _obj.RefId = (Guid)_ln["RefId"];
                    if (_ln["RefNo"] != null && _ln["RefNo"] != DBNull.Value)
                        _obj.RefNo = Convert.ToString(_ln["RefNo"]);
                    if (_ln["RefDetailId"] != null && _ln["RefDetailId"] != DBNull.Value)
                        _obj.RefDetailId = (Guid)_ln["RefDetailId"];
                    if (_ln["InwardQuantity"] != null && _ln["InwardQuantity"] != DBNull.Value)
                        _obj.InwardQuantity = Convert.ToDecimal(_ln["InwardQuantity"]);
                    if (_ln["OutwardQuantity"] != null && _ln["OutwardQuantity"] != DBNull.Value)
                        _obj.OutwardQuantity = Convert.ToDecimal(_ln["OutwardQuantity"]);
                    if (_ln["CreateDate"] != null && _ln["CreateDate"] != DBNull.Value)
                        _obj.CreateDate = Convert.ToDateTime(_ln["CreateDate"]);
                    if (_ln["ModifyDate"] != null && _ln["ModifyDate"] != DBNull.Value)
                        _obj.ModifyDate = Convert.ToDateTime(_ln["ModifyDate"]);
                    if (_ln["CreateUser"] != null && _ln["CreateUser"] != DBNull.Value)
                        _obj.CreateUser = Convert.ToString(_ln["CreateUser"]);
                    if (_ln["ModifyUser"] != null && _ln["ModifyUser"] != DBNull.Value)
                        _obj.ModifyUser = Convert.ToString(_ln["ModifyUser"]);
                    if (_ln["BeforeQuantity"] != null && _ln["BeforeQuantity"] != DBNull.Value)
                        _obj.BeforeQuantity = Convert.ToDecimal(_ln["BeforeQuantity"]);
                    if (_ln["AfterQuantity"] != null && _ln["AfterQuantity"] != DBNull.Value)
                        _obj.AfterQuantity = Convert.ToDecimal(_ln["AfterQuantity"]);
                    _lst.Add(_obj);
                }
                return _lst;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike the other readers, the caller picks the columns, for example
        /// "A.InventoryLedgerId, A.InwardQuantity". The resulting rows are converted by the ToList
        /// extension rather than by the field-by-field copy used above.
        /// </summary>
        public List<IVInventoryLedger> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable _dataTable;
                // Only take decides the branch, because take == 0 is already covered by take <= 0.
                // With any take of zero or less, skip is ignored, so take 0 with skip 50 still
                // returns every matching row.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    _dataTable = _dataContext.GetData($"SELECT {columns} FROM {schema}.[IVInventoryLedger] A {condition}", parameters);
                }
                else
                {
                    // With take 20 and skip 40, GetDataRows receives skip 40 and then take 20,
                    // which is the reverse of the order of this method's own parameters.
                    _dataTable = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[IVInventoryLedger] A {condition}", skip, take, parameters);
                }
                return _dataTable.ToList<IVInventoryLedger>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one entry by its key and returns null when no row matches, so callers must
        /// check for null before use.
        /// </summary>
        public IVInventoryLedger GetObject(string schema, Guid InventoryLedgerId)
        {
            try
            {
                // The key is bound as @InventoryLedgerId, passed as the name followed by its
                // value, the same pairing every other call to the context uses.
                DataTable _dataTable = _dataContext.GetData($"SELECT * FROM {schema}.[IVInventoryLedger] where InventoryLedgerId=@InventoryLedgerId", "@InventoryLedgerId", InventoryLedgerId);
                if (_dataTable.Rows.Count > 0)
                {
                    IVInventoryLedger _obj = new IVInventoryLedger();
                    // The Rows.Count test above ensures the object is filled from a real row. The
                    // loop copies only the first row and then breaks, so if several rows shared
                    // the key, the first one returned would win.
                    foreach (DataRow _ln in _dataTable.Rows)
                    {
                        if (_ln["InventoryLedgerId"] != null && _ln["InventoryLedgerId"] != DBNull.Value)
                            _obj.InventoryLedgerId = (Guid)_ln["InventoryLedgerId"];
                        if (_ln["FK_InventoryItemId"] != null && _ln["FK_InventoryItemId"] != DBNull.Value)
                            _obj.FK_InventoryItemId = (Guid)_ln["FK_InventoryItemId"];
                        if (_ln["FK_StockId"] != null && _ln["FK_StockId"] != DBNull.Value)
                            _obj.FK_StockId = (Guid)_ln["FK_StockId"];
                        if (_ln["RefId"] != null && _ln["RefId"] != DBNull.Value)
                            _obj.RefId = (Guid)_ln["RefId"];
                        if (_ln["RefNo"] != null && _ln["RefNo"] != DBNull.Value)
                            _obj.RefNo = Convert.ToString(_ln["RefNo"]);
                        if (_ln["RefDetailId"] != null && _ln["RefDetailId"] != DBNull.Value)
                            _obj.RefDetailId = (Guid)_ln["RefDetailId"];
                        if (_ln["InwardQuantity"] != null && _ln["InwardQuantity"] != DBNull.Value)
                            _obj.InwardQuantity = Convert.ToDecimal(_ln["InwardQuantity"]);
                        if (_ln["OutwardQuantity"] != null && _ln["OutwardQuantity"] != DBNull.Value)
                            _obj.OutwardQuantity = Convert.ToDecimal(_ln["OutwardQuantity"]);
                        if (_ln["CreateDate"] != null && _ln["CreateDate"] != DBNull.Value)
                            _obj.CreateDate = Convert.ToDateTime(_ln["CreateDate"]);
                        if (_ln["ModifyDate"] != null && _ln["ModifyDate"] != DBNull.Value)
                            _obj.ModifyDate = Convert.ToDateTime(_ln["ModifyDate"]);
                        if (_ln["CreateUser"] != null && _ln["CreateUser"] != DBNull.Value)
                            _obj.CreateUser = Convert.ToString(_ln["CreateUser"]);
                        if (_ln["ModifyUser"] != null && _ln["ModifyUser"] != DBNull.Value)
                            _obj.ModifyUser = Convert.ToString(_ln["ModifyUser"]);
                        if (_ln["BeforeQuantity"] != null && _ln["BeforeQuantity"] != DBNull.Value)
                            _obj.BeforeQuantity = Convert.ToDecimal(_ln["BeforeQuantity"]);
                        if (_ln["AfterQuantity"] != null && _ln["AfterQuantity"] != DBNull.Value)
                            _obj.AfterQuantity = Convert.ToDecimal(_ln["AfterQuantity"]);
                        break;
                    }
                    return _obj;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public IVInventoryLedger GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                {
                    DataTable _dataTable = _dataContext.GetData($"SELECT A.* FROM {schema}.[IVInventoryLedger] A {condition}", parameters);
                    if (_dataTable.Rows.Count > 0)
                    {
                        IVInventoryLedger _obj = new IVInventoryLedger();
                        // Uses the same column-by-column copy as GetListObject, stopped after the
                        // first row by the break below.
                        foreach (DataRow _ln in _dataTable.Rows)
                        {
                            if (_ln["InventoryLedgerId"] != null && _ln["InventoryLedgerId"] != DBNull.Value)
                                _obj.InventoryLedgerId = (Guid)_ln["InventoryLedgerId"];
                            if (_ln["FK_InventoryItemId"] != null && _ln["FK_InventoryItemId"] != DBNull.Value)
                                _obj.FK_InventoryItemId = (Guid)_ln["FK_InventoryItemId"];
                            if (_ln["FK_StockId"] != null && _ln["FK_StockId"] != DBNull.Value)
                                _obj.FK_StockId = (Guid)_ln["FK_StockId"];
                            if (_ln["RefId"] != null && _ln["RefId"] != DBNull.Value)
                                _obj.RefId = (Guid)_ln["RefId"];
                            if (_ln["RefNo"] != null && _ln["RefNo"] != DBNull.Value)
                                _obj.RefNo = Convert.ToString(_ln["RefNo"]);
                            if (_ln["RefDetailId"] != null && _ln["RefDetailId"] != DBNull.Value)
                                _obj.RefDetailId = (Guid)_ln["RefDetailId"];
                            if (_ln["InwardQuantity"] != null && _ln["InwardQuantity"] != DBNull.Value)
                                _obj.InwardQuantity = Convert.ToDecimal(_ln["InwardQuantity"]);
                            if (_ln["OutwardQuantity"] != null && _ln["OutwardQuantity"] != DBNull.Value)
                                _obj.OutwardQuantity = Convert.ToDecimal(_ln["OutwardQuantity"]);
                            if (_ln["CreateDate"] != null && _ln["CreateDate"] != DBNull.Value)
                                _obj.CreateDate = Convert.ToDateTime(_ln["CreateDate"]);
                            if (_ln["ModifyDate"] != null && _ln["ModifyDate"] != DBNull.Value)
                                _obj.ModifyDate = Convert.ToDateTime(_ln["ModifyDate"]);
                            if (_ln["CreateUser"] != null && _ln["CreateUser"] != DBNull.Value)
                                _obj.CreateUser = Convert.ToString(_ln["CreateUser"]);
                            if (_ln["ModifyUser"] != null && _ln["ModifyUser"] != DBNull.Value)
                                _obj.ModifyUser = Convert.ToString(_ln["ModifyUser"]);
                            if (_ln["BeforeQuantity"] != null && _ln["BeforeQuantity"] != DBNull.Value)
                                _obj.BeforeQuantity = Convert.ToDecimal(_ln["BeforeQuantity"]);
                            if (_ln["AfterQuantity"] != null && _ln["AfterQuantity"] != DBNull.Value)
                                _obj.AfterQuantity = Convert.ToDecimal(_ln["AfterQuantity"]);
                            break;
                        }
                        return _obj;
                    }
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads only the requested columns and builds a single object from the table with the
        /// ToObject extension. The Rows.Count check returns null for an empty result before
        /// ToObject is reached.
        /// </summary>
        public IVInventoryLedger GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable _dataTable = _dataContext.GetData($"SELECT {columns} FROM {schema}.[IVInventoryLedger] A {condition}", parameters);
                if (_dataTable.Rows.Count > 0)
                {
                    return _dataTable.ToObject<IVInventoryLedger>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Writes all fourteen columns of the object as a new row, including the key, so
        /// InventoryLedgerId is taken from the object and is not generated here.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVInventoryLedger _IVInventoryLedger)
        {
            try
            {
                // CreateDate and ModifyDate are not bound as DateTime values but go through the
                // context's ConvertDateString first; every other value is bound exactly as read
                // from the object.
                _dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[IVInventoryLedger](InventoryLedgerId, FK_InventoryItemId, FK_StockId, RefId, RefNo, RefDetailId, InwardQuantity, OutwardQuantity, CreateDate, ModifyDate, CreateUser, ModifyUser, BeforeQuantity, AfterQuantity) VALUES(@InventoryLedgerId, @FK_InventoryItemId, @FK_StockId, @RefId, @RefNo, @RefDetailId, @InwardQuantity, @OutwardQuantity, @CreateDate, @ModifyDate, @CreateUser, @ModifyUser, @BeforeQuantity, @AfterQuantity)", 
                            "@InventoryLedgerId", _IVInventoryLedger.InventoryLedgerId,
                            "@FK_InventoryItemId", _IVInventoryLedger.FK_InventoryItemId,
                            "@FK_StockId", _IVInventoryLedger.FK_StockId,
                            "@RefId", _IVInventoryLedger.RefId,
                            "@RefNo", _IVInventoryLedger.RefNo,
                            "@RefDetailId", _IVInventoryLedger.RefDetailId,
                            "@InwardQuantity", _IVInventoryLedger.InwardQuantity,
                            "@OutwardQuantity", _IVInventoryLedger.OutwardQuantity,
                            "@CreateDate", _dataContext.ConvertDateString(_IVInventoryLedger.CreateDate),
                            "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryLedger.ModifyDate),
                            "@CreateUser", _IVInventoryLedger.CreateUser,
                            "@ModifyUser", _IVInventoryLedger.ModifyUser,
                            "@BeforeQuantity", _IVInventoryLedger.BeforeQuantity,
                            "@AfterQuantity", _IVInventoryLedger.AfterQuantity);
                // The count from ExecuteNonQuery is discarded, and a failed insert surfaces as an
                // exception, so any normal return from this method is true.
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts the list in list order, one statement per item. An exception stops the loop at
        /// that item, and the items before it have already been sent. An empty list sends nothing,
        /// while a null list throws as soon as the foreach starts.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVInventoryLedger> _IVInventoryLedgers)
        {
            foreach (var _ln in _IVInventoryLedgers)
            {
                InsertOnSubmit(schema, _ln);
            }
        }

        /// <summary>
        /// Updates the row whose InventoryLedgerId matches the object's, rewrites every other
        /// column, and returns the int from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, IVInventoryLedger _IVInventoryLedger)
        {
            try
            {
                // The key appears only in the WHERE clause and not in SET, so this overload cannot
                // change a row's key.
                return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[IVInventoryLedger] SET FK_InventoryItemId=@FK_InventoryItemId, FK_StockId=@FK_StockId, RefId=@RefId, RefNo=@RefNo, RefDetailId=@RefDetailId, InwardQuantity=@InwardQuantity, OutwardQuantity=@OutwardQuantity, CreateDate=@CreateDate, ModifyDate=@ModifyDate, CreateUser=@CreateUser, ModifyUser=@ModifyUser, BeforeQuantity=@BeforeQuantity, AfterQuantity=@AfterQuantity WHERE InventoryLedgerId=@InventoryLedgerId", 
                                "@FK_InventoryItemId", _IVInventoryLedger.FK_InventoryItemId,
                                "@FK_StockId", _IVInventoryLedger.FK_StockId,
                                "@RefId", _IVInventoryLedger.RefId,
                                "@RefNo", _IVInventoryLedger.RefNo,
                                "@RefDetailId", _IVInventoryLedger.RefDetailId,
                                "@InwardQuantity", _IVInventoryLedger.InwardQuantity,
                                "@OutwardQuantity", _IVInventoryLedger.OutwardQuantity,
                                "@CreateDate", _dataContext.ConvertDateString(_IVInventoryLedger.CreateDate),
                                "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryLedger.ModifyDate),
                                "@CreateUser", _IVInventoryLedger.CreateUser,
                                "@ModifyUser", _IVInventoryLedger.ModifyUser,
                                "@BeforeQuantity", _IVInventoryLedger.BeforeQuantity,
                                "@AfterQuantity", _IVInventoryLedger.AfterQuantity,
                                "@InventoryLedgerId", _IVInventoryLedger.InventoryLedgerId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs Update for each item in list order and discards each returned count, so items that
        /// matched no row go unreported. Like InsertAllSubmit, it stops at the first exception.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVInventoryLedger> _IVInventoryLedgers)
        {
            foreach (var _ln in _IVInventoryLedgers)
            {
                Update(schema, _ln);
            }
        }

        /// <summary>
        /// Here the key is in SET as well, and the WHERE clause comes only from condition, so every
        /// row the condition matches receives the same fourteen values, key included. With an empty
        /// condition there is no WHERE clause, and the statement applies to the whole table.
        /// </summary>
        public int Update(string schema, IVInventoryLedger _IVInventoryLedger, string condition)
        {
            try
            {
                // The condition is placed right after the last SET assignment, so it must start
                // with its own keyword, for example " WHERE RefId=@RefId", which matches against
                // the object's own RefId. It cannot bind extra values, because only the fourteen
                // names listed below are passed.
                return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[IVInventoryLedger] SET InventoryLedgerId=@InventoryLedgerId, FK_InventoryItemId=@FK_InventoryItemId, FK_StockId=@FK_StockId, RefId=@RefId, RefNo=@RefNo, RefDetailId=@RefDetailId, InwardQuantity=@InwardQuantity, OutwardQuantity=@OutwardQuantity, CreateDate=@CreateDate, ModifyDate=@ModifyDate, CreateUser=@CreateUser, ModifyUser=@ModifyUser, BeforeQuantity=@BeforeQuantity, AfterQuantity=@AfterQuantity {condition}", 
                                "@InventoryLedgerId", _IVInventoryLedger.InventoryLedgerId,
                                "@FK_InventoryItemId", _IVInventoryLedger.FK_InventoryItemId,
                                "@FK_StockId", _IVInventoryLedger.FK_StockId,
                                "@RefId", _IVInventoryLedger.RefId,
                                "@RefNo", _IVInventoryLedger.RefNo,
                                "@RefDetailId", _IVInventoryLedger.RefDetailId,
                                "@InwardQuantity", _IVInventoryLedger.InwardQuantity,
                                "@OutwardQuantity", _IVInventoryLedger.OutwardQuantity,
                                "@CreateDate", _dataContext.ConvertDateString(_IVInventoryLedger.CreateDate),
                                "@ModifyDate", _dataContext.ConvertDateString(_IVInventoryLedger.ModifyDate),
                                "@CreateUser", _IVInventoryLedger.CreateUser,
                                "@ModifyUser", _IVInventoryLedger.ModifyUser,
                                "@BeforeQuantity", _IVInventoryLedger.BeforeQuantity,
                                "@AfterQuantity", _IVInventoryLedger.AfterQuantity);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by key and returns the int from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid InventoryLedgerId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[IVInventoryLedger] WHERE InventoryLedgerId=@InventoryLedgerId", "@InventoryLedgerId", InventoryLedgerId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Only the object's InventoryLedgerId is used; none of the other property values affect
        /// which row is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, IVInventoryLedger _IVInventoryLedger)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[IVInventoryLedger] WHERE InventoryLedgerId=@InventoryLedgerId", "@InventoryLedgerId", _IVInventoryLedger.InventoryLedgerId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the rows the condition selects, with the condition placed directly after the
        /// table name and no alias. An empty condition leaves no WHERE clause, so every row of the
        /// table is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[IVInventoryLedger] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each listed item through the object overload, so matching is by key alone.
        /// Counts are discarded, and the first exception ends the loop with the earlier deletes
        /// already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVInventoryLedger> _IVInventoryLedgers)
        {
            foreach (var _ln in _IVInventoryLedgers)
            {
                DeleteOnSubmit(schema, _ln);
            }
        }
        #endregion *** IVInventoryLedger ***
    }
}
