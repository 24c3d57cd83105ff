/*
 * Reads and writes rows of an ITAsset table inside a schema the caller names, through one
 * IDataContext supplied at construction and shared by every method. Read methods build a SELECT,
 * get a DataTable back, and then return it raw, copy its columns into ITAsset objects field by
 * field, or pass the mapping to the ToList/ToObject helpers when only chosen columns are selected.
 * Write methods build INSERT, UPDATE or DELETE text with named parameters and run it through
 * ExecuteNonQuery. The three date fields go through the context's ConvertDateString before they
 * are bound. The bulk variants loop over a list and call the single-row methods, one statement per
 * item.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    /// <summary>
    /// Implements IITasset. Each public method takes the schema name first and splices it, without
    /// brackets, in front of [ITAsset], so the caller decides which schema's table is read or
    /// changed.
    /// </summary>
    public class MITasset : IITasset
    {
        /// <summary>
        /// The one data context every query uses. It is assigned only in the constructor, so a null
        /// passed there shows up as a NullReferenceException on the first method call rather than
        /// when the object is built.
        /// </summary>
        IDataContext _dataContext = null;
        public MITasset(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table unmapped, for callers that want the DataTable
        /// itself. No filtering or paging is applied.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                // SELECT * means the returned columns follow the table's current definition.
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[ITAsset]");
                return dt;
            }
            catch
            {
                // Rethrows the original exception unchanged, keeping its stack trace. Every method
                // here uses the same catch-and-rethrow, so failures always reach the caller.
                throw;
            }
        }  
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[ITAsset] {condition}", parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the whole table and maps each row into a new ITAsset by hand, column by column.
        /// The result has one entry per row and is an empty list, not null, when the table has no
        /// rows.
        /// </summary>
        public List<ITAsset> GetListObject(string schema)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[ITAsset]");
                List<ITAsset> _ITAssets = new List<ITAsset>();
                // This variable is reused across rows, but a fresh ITAsset is created at the top
                // of each iteration, so list entries never share an instance.
                ITAsset _ITAsset = null;
                foreach (DataRow r in dt.Rows)
                {
                    _ITAsset = new ITAsset();
                    // Indexing a DataRow by a column name that is not in the result throws
                    // ArgumentException, so every column read below must be present. The DBNull
                    // test leaves the property at whatever a new ITAsset holds when the database
                    // value is NULL.
                    if (r["AssetId"] != null && r["AssetId"] != DBNull.Value)
                    {
                        // This is a direct unbox cast. It succeeds only when the column already
                        // comes back as a Guid, as a uniqueidentifier column does. A string
                        // holding a GUID would throw InvalidCastException.
                        _ITAsset.AssetId = (Guid)(r["AssetId"]);
                    }
                    if (r["FK_InventoryItemId"] != null && r["FK_InventoryItemId"] != DBNull.Value)
                    {
                        // FK_InventoryItemId is unboxed as a non-nullable Guid, unlike RefNo and
                        // the other ids below, which are cast to Guid?.
                        _ITAsset.FK_InventoryItemId = (Guid)(r["FK_InventoryItemId"]);
                    }
                    if (r["AssetCode"] != null && r["AssetCode"] != DBNull.Value)
                    {
                        _ITAsset.AssetCode = System.Convert.ToString(r["AssetCode"]);
                    }
                    if (r["SerialNumber"] != null && r["SerialNumber"] != DBNull.Value)
                    {
                        _ITAsset.SerialNumber = System.Convert.ToString(r["SerialNumber"]);
                    }
                    if (r["ItemType"] != null && r["ItemType"] != DBNull.Value)
                    {
                        // Convert.ToInt32 is used rather than a cast, so any integer column width
                        // works. A tinyint 3 arrives boxed as a byte, which (int) would reject,
                        // while ToInt32 yields 3.
                        _ITAsset.ItemType = System.Convert.ToInt32(r["ItemType"]);
                    }
                    if (r["Fk_Status"] != null && r["Fk_Status"] != DBNull.Value)
                    {
                        _ITAsset.Fk_Status = System.Convert.ToInt32(r["Fk_Status"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        _ITAsset.CreateUser = System.Convert.ToString(r["CreateUser"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        // Convert.ToDateTime returns a datetime column's value directly. A string
                        // value would be parsed using the current culture.
                        _ITAsset.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["RefNo"] != null && r["RefNo"] != DBNull.Value)
                    {
                        // Casting a boxed Guid to Guid? succeeds and yields that value. NULL never
                        // reaches this cast, because the DBNull check above filters it out and
                        // leaves RefNo at its default.
                        _ITAsset.RefNo = (Guid?)(r["RefNo"]);
                    }
                    if (r["FK_GroupId"] != null && r["FK_GroupId"] != DBNull.Value)
                    {
                        _ITAsset.FK_GroupId = (Guid?)(r["FK_GroupId"]);
                    }
                    if (r["CurrentEmployeeUsed"] != null && r["CurrentEmployeeUsed"] != DBNull.Value)
                    {
                        _ITAsset.CurrentEmployeeUsed = (Guid?)(r["CurrentEmployeeUsed"]);
                    }
                    if (r["AssignByUser"] != null && r["AssignByUser"] != DBNull.Value)
                    {
                        _ITAsset.AssignByUser = System.Convert.ToString(r["AssignByUser"]);
                    }
                    if (r["AssignDate"] != null && r["AssignDate"] != DBNull.Value)
                    {
                        _ITAsset.AssignDate = System.Convert.ToDateTime(r["AssignDate"]);
                    }
                    if (r["Note"] != null && r["Note"] != DBNull.Value)
                    {
                        _ITAsset.Note = System.Convert.ToString(r["Note"]);
                    }
                    if (r["FK_Stock"] != null && r["FK_Stock"] != DBNull.Value)
                    {
                        _ITAsset.FK_Stock = (Guid?)(r["FK_Stock"]);
                    }
                    if (r["Location"] != null && r["Location"] != DBNull.Value)
                    {
                        _ITAsset.Location = System.Convert.ToString(r["Location"]);
                    }
                    if (r["WarrantyExpirationDate"] != null && r["WarrantyExpirationDate"] != DBNull.Value)
                    {
                        _ITAsset.WarrantyExpirationDate = System.Convert.ToDateTime(r["WarrantyExpirationDate"]);
                    }
                    if (r["Price"] != null && r["Price"] != DBNull.Value)
                    {
                        // Convert.ToDecimal accepts the boxed decimal that a money or decimal
                        // column returns, and also other numeric types such as a double.
                        _ITAsset.Price = System.Convert.ToDecimal(r["Price"]);
                    }
                    if (r["MonthExpiration"] != null && r["MonthExpiration"] != DBNull.Value)
                    {
                        _ITAsset.MonthExpiration = System.Convert.ToInt32(r["MonthExpiration"]);
                    }
                    if (r["ITAssetName"] != null && r["ITAssetName"] != DBNull.Value)
                    {
                        _ITAsset.ITAssetName = System.Convert.ToString(r["ITAssetName"]);
                    }
                    // Rows are added in the order the DataTable returns them. With no ORDER BY in
                    // the query, that order is up to the database.
                    _ITAssets.Add(_ITAsset);
                }
                return _ITAssets;
            }
            catch
            {
                throw;
            }
        }
        public List<ITAsset> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The table is aliased A, so the condition can refer to A and can join other
                // tables. Selecting A.* rather than * keeps joined tables' columns out of the row,
                // so they cannot clash with the column names read below.
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[ITAsset] A {condition}", parameters);
                List<ITAsset> _ITAssets = new List<ITAsset>();
                ITAsset _ITAsset = null;
                foreach (DataRow r in dt.Rows)
                {
                    _ITAsset = new ITAsset();
                    // The same per-column rules apply as in the unfiltered overload: every named
                    // column must exist, NULLs are skipped, Guid columns are unboxed directly and
                    // the other types go through Convert.
                    if (r["AssetId"] != null && r["AssetId"] != DBNull.Value)
                    {
                        _ITAsset.AssetId = (Guid)(r["AssetId"]);
                    }
                    if (r["FK_InventoryItemId"] != null && r["FK_InventoryItemId"] != DBNull.Value)
                    {
                        _ITAsset.FK_InventoryItemId = (Guid)(r["FK_InventoryItemId"]);
                    }
                    if (r["AssetCode"] != null && r["AssetCode"] != DBNull.Value)
                    {
                        _ITAsset.AssetCode = System.Convert.ToString(r["AssetCode"]);
                    }
                    if (r["SerialNumber"] != null && r["SerialNumber"] != DBNull.Value)
                    {
                        _ITAsset.SerialNumber = System.Convert.ToString(r["SerialNumber"]);
                    }
                    if (r["ItemType"] != null && r["ItemType"] != DBNull.Value)
                    {
                        _ITAsset.ItemType = System.Convert.ToInt32(r["ItemType"]);
                    }
                    if (r["Fk_Status"] != null && r["Fk_Status"] != DBNull.Value)
                    {
                        _ITAsset.Fk_Status = System.Convert.ToInt32(r["Fk_Status"]);
                    }
                    if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                    {
                        _ITAsset.CreateUser = System.Convert.ToString(r["CreateUser"]);
                    }
                    if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                    {
                        _ITAsset.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
                    }
                    if (r["RefNo"] != null && r["RefNo"] != DBNull.Value)
                    {
                        _ITAsset.RefNo = (Guid?)(r["RefNo"]);
                    }
                    if (r["FK_GroupId"] != null && r["FK_GroupId"] != DBNull.Value)
                    {
                        _ITAsset.FK_GroupId = (Guid?)(r["FK_GroupId"]);
                    }
                    if (r["CurrentEmployeeUsed"] != null && r["CurrentEmployeeUsed"] != DBNull.Value)
                    {
                        _ITAsset.CurrentEmployeeUsed = (Guid?)(r["CurrentEmployeeUsed"]);
                    }
                    if (r["AssignByUser"] != null && r["AssignByUser"] != DBNull.Value)
                    {
                        _ITAsset.AssignByUser = System.Convert.ToString(r["AssignByUser"]);
                    }
                    if (r["AssignDate"] != null && r["AssignDate"] != DBNull.Value)
                    {
                        _ITAsset.AssignDate = System.Convert.ToDateTime(r["AssignDate"]);
                    }
                    if (r["Note"] != null && r["Note"] != DBNull.Value)
                    {
                        _ITAsset.Note = System.Convert.ToString(r["Note"]);
                    }
                    if (r["FK_Stock"] != null && r["FK_Stock"] != DBNull.Value)
                    {
                        _ITAsset.FK_Stock = (Guid?)(r["FK_Stock"]);
                    }
                    if (r["Location"] != null && r["Location"] != DBNull.Value)
                    {
                        _ITAsset.Location = System.Convert.ToString(r["Location"]);
                    }
                    if (r["WarrantyExpirationDate"] != null && r["WarrantyExpirationDate"] != DBNull.Value)
                    {
                        _ITAsset.WarrantyExpirationDate = System.Convert.ToDateTime(r["WarrantyExpirationDate"]);
                    }
                    if (r["Price"] != null && r["Price"] != DBNull.Value)
                    {
                        _ITAsset.Price = System.Convert.ToDecimal(r["Price"]);
                    }
                    if (r["MonthExpiration"] != null && r["MonthExpiration"] != DBNull.Value)
                    {
                        _ITAsset.MonthExpiration = System.Convert.ToInt32(r["MonthExpiration"]);
                    }
                    if (r["ITAssetName"] != null && r["ITAssetName"] != DBNull.Value)
                    {
                        _ITAsset.ITAssetName = System.Convert.ToString(r["ITAssetName"]);
                    }
                    // One object per returned row; an empty result gives an empty list.
                    _ITAssets.Add(_ITAsset);
                }
                return _ITAssets;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the caller's column list from the table aliased A and leaves mapping to the
        /// ToList&lt;ITAsset&gt; helper, so callers can omit columns the hand-written mappers would
        /// require. columns is spliced in as given, so it must be valid select-list text such as
        /// "A.AssetId, A.AssetCode".
        /// </summary>
        public List<ITAsset> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging happens only for a positive take. With take 10 and skip 20 this calls
                // GetDataRows(sql, 20, 10, parameters). Any take of zero or below loads all
                // matching rows and skip is not used, so take 0 with skip 5 returns everything.
                if(take <= 0 || (take == 0 && skip == 0))
                    dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[ITAsset] A {condition}", parameters);
                else
                    dt = _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[ITAsset] A {condition}", skip, take, parameters);
                return dt.ToList<ITAsset>();
            }
            catch
            {
                throw;
            }
        }
        public ITAsset GetObject(string schema, Guid AssetId)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT * FROM {schema}.[ITAsset] where AssetId=@AssetId", "@AssetId", AssetId);
                // Zero rows fall through to the null return below, so callers must check the
                // result for null.
                if(dt.Rows.Count > 0)
                {
                    // Created once, outside the loop, so only the first row's values can end up in
                    // it.
                    ITAsset _ITAsset = new ITAsset();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["AssetId"] != null && r["AssetId"] != DBNull.Value)
                        {
                            _ITAsset.AssetId = (Guid)(r["AssetId"]);
                        }
                        if (r["FK_InventoryItemId"] != null && r["FK_InventoryItemId"] != DBNull.Value)
                        {
                            _ITAsset.FK_InventoryItemId = (Guid)(r["FK_InventoryItemId"]);
                        }
                        if (r["AssetCode"] != null && r["AssetCode"] != DBNull.Value)
                        {
                            _ITAsset.AssetCode = System.Convert.ToString(r["AssetCode"]);
                        }
                        if (r["SerialNumber"] != null && r["SerialNumber"] != DBNull.Value)
                        {
                            _ITAsset.SerialNumber = System.Convert.ToString(r["SerialNumber"]);
                        }
                        if (r["ItemType"] != null && r["ItemType"] != DBNull.Value)
                        {
                            _ITAsset.ItemType = System.Convert.ToInt32(r["ItemType"]);
                        }
                        if (r["Fk_Status"] != null && r["Fk_Status"] != DBNull.Value)
                        {
                            _ITAsset.Fk_Status = System.Convert.ToInt32(r["Fk_Status"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        {
                            _ITAsset.CreateUser = System.Convert.ToString(r["CreateUser"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            _ITAsset.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["RefNo"] != null && r["RefNo"] != DBNull.Value)
                        {
                            _ITAsset.RefNo = (Guid?)(r["RefNo"]);
                        }
                        if (r["FK_GroupId"] != null && r["FK_GroupId"] != DBNull.Value)
                        {
                            _ITAsset.FK_GroupId = (Guid?)(r["FK_GroupId"]);
                        }
                        if (r["CurrentEmployeeUsed"] != null && r["CurrentEmployeeUsed"] != DBNull.Value)
                        {
                            _ITAsset.CurrentEmployeeUsed = (Guid?)(r["CurrentEmployeeUsed"]);
                        }
                        if (r["AssignByUser"] != null && r["AssignByUser"] != DBNull.Value)
                        {
                            _ITAsset.AssignByUser = System.Convert.ToString(r["AssignByUser"]);
                        }
                        if (r["AssignDate"] != null && r["AssignDate"] != DBNull.Value)
                        {
                            _ITAsset.AssignDate = System.Convert.ToDateTime(r["AssignDate"]);
                        }
                        if (r["Note"] != null && r["Note"] != DBNull.Value)
                        {
                            _ITAsset.Note = System.Convert.ToString(r["Note"]);
                        }
                        if (r["FK_Stock"] != null && r["FK_Stock"] != DBNull.Value)
                        {
                            _ITAsset.FK_Stock = (Guid?)(r["FK_Stock"]);
                        }
                        if (r["Location"] != null && r["Location"] != DBNull.Value)
                        {
                            _ITAsset.Location = System.Convert.ToString(r["Location"]);
                        }
                        if (r["WarrantyExpirationDate"] != null && r["WarrantyExpirationDate"] != DBNull.Value)
                        {
                            _ITAsset.WarrantyExpirationDate = System.Convert.ToDateTime(r["WarrantyExpirationDate"]);
                        }
                        if (r["Price"] != null && r["Price"] != DBNull.Value)
                        {
                            _ITAsset.Price = System.Convert.ToDecimal(r["Price"]);
                        }
                        if (r["MonthExpiration"] != null && r["MonthExpiration"] != DBNull.Value)
                        {
                            _ITAsset.MonthExpiration = System.Convert.ToInt32(r["MonthExpiration"]);
                        }
                        if (r["ITAssetName"] != null && r["ITAssetName"] != DBNull.Value)
                        {
                            _ITAsset.ITAssetName = System.Convert.ToString(r["ITAssetName"]);
                        }
						// Leaves after the first row. Any further matching rows are ignored, so a
						// duplicate AssetId would not be detected here.
						break;
                    }
                    return _ITAsset;
                }
                return null;
            }
            catch
            {
                throw;
            }
        } 
        /// <summary>
        /// Filtered single-row lookup with the same first-row-only mapping as the by-id overload,
        /// the table aliased A and the caller's condition appended. Unless the condition has an
        /// ORDER BY, which row counts as first when several match is up to the database.
        /// </summary>
        public ITAsset GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT A.* FROM {schema}.[ITAsset] A {condition}", parameters);
                if(dt.Rows.Count > 0)
                {
                    ITAsset _ITAsset = new ITAsset();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r["AssetId"] != null && r["AssetId"] != DBNull.Value)
                        {
                            _ITAsset.AssetId = (Guid)(r["AssetId"]);
                        }
                        if (r["FK_InventoryItemId"] != null && r["FK_InventoryItemId"] != DBNull.Value)
                        {
                            _ITAsset.FK_InventoryItemId = (Guid)(r["FK_InventoryItemId"]);
                        }
                        if (r["AssetCode"] != null && r["AssetCode"] != DBNull.Value)
                        {
                            _ITAsset.AssetCode = System.Convert.ToString(r["AssetCode"]);
                        }
                        if (r["SerialNumber"] != null && r["SerialNumber"] != DBNull.Value)
                        {
                            _ITAsset.SerialNumber = System.Convert.ToString(r["SerialNumber"]);
                        }
                        if (r["ItemType"] != null && r["ItemType"] != DBNull.Value)
                        {
                            _ITAsset.ItemType = System.Convert.ToInt32(r["ItemType"]);
                        }
                        if (r["Fk_Status"] != null && r["Fk_Status"] != DBNull.Value)
                        {
                            _ITAsset.Fk_Status = System.Convert.ToInt32(r["Fk_Status"]);
                        }
                        if (r["CreateUser"] != null && r["CreateUser"] != DBNull.Value)
                        {
                            _ITAsset.CreateUser = System.Convert.ToString(r["CreateUser"]);
                        }
                        if (r["CreateDate"] != null && r["CreateDate"] != DBNull.Value)
                        {
                            _ITAsset.CreateDate = System.Convert.ToDateTime(r["CreateDate"]);
                        }
                        if (r["RefNo"] != null && r["RefNo"] != DBNull.Value)
                        {
                            _ITAsset.RefNo = (Guid?)(r["RefNo"]);
                        }
                        if (r["FK_GroupId"] != null && r["FK_GroupId"] != DBNull.Value)
                        {
                            _ITAsset.FK_GroupId = (Guid?)(r["FK_GroupId"]);
                        }
                        if (r["CurrentEmployeeUsed"] != null && r["CurrentEmployeeUsed"] != DBNull.Value)
                        {
                            _ITAsset.CurrentEmployeeUsed = (Guid?)(r["CurrentEmployeeUsed"]);
                        }
                        if (r["AssignByUser"] != null && r["AssignByUser"] != DBNull.Value)
                        {
                            _ITAsset.AssignByUser = System.Convert.ToString(r["AssignByUser"]);
                        }
                        if (r["AssignDate"] != null && r["AssignDate"] != DBNull.Value)
                        {
                            _ITAsset.AssignDate = System.Convert.ToDateTime(r["AssignDate"]);
                        }
                        if (r["Note"] != null && r["Note"] != DBNull.Value)
                        {
                            _ITAsset.Note = System.Convert.ToString(r["Note"]);
                        }
                        if (r["FK_Stock"] != null && r["FK_Stock"] != DBNull.Value)
                        {
                            _ITAsset.FK_Stock = (Guid?)(r["FK_Stock"]);
                        }
                        if (r["Location"] != null && r["Location"] != DBNull.Value)
                        {
                            _ITAsset.Location = System.Convert.ToString(r["Location"]);
                        }
                        if (r["WarrantyExpirationDate"] != null && r["WarrantyExpirationDate"] != DBNull.Value)
                        {
                            _ITAsset.WarrantyExpirationDate = System.Convert.ToDateTime(r["WarrantyExpirationDate"]);
                        }
                        if (r["Price"] != null && r["Price"] != DBNull.Value)
                        {
                            _ITAsset.Price = System.Convert.ToDecimal(r["Price"]);
                        }
                        if (r["MonthExpiration"] != null && r["MonthExpiration"] != DBNull.Value)
                        {
                            _ITAsset.MonthExpiration = System.Convert.ToInt32(r["MonthExpiration"]);
                        }
                        if (r["ITAssetName"] != null && r["ITAssetName"] != DBNull.Value)
                        {
                            _ITAsset.ITAssetName = System.Convert.ToString(r["ITAssetName"]);
                        }
						// Only the first matching row is mapped.
						break;
                    }
                    return _ITAsset;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }     
        /// <summary>
        /// Returns one ITAsset built by ToObject&lt;ITAsset&gt; from a projection of the caller's
        /// columns, or null when the query returns no rows. There is no paging, so every matching
        /// row is fetched even though one object comes back.
        /// </summary>
        public ITAsset GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                var dt = _dataContext.GetData($"SELECT {columns} FROM {schema}.[ITAsset] A {condition}", parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<ITAsset>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row with all twenty columns bound as named parameters. AssetId is taken from
        /// the object as it is, not generated here. The method returns true whenever
        /// ExecuteNonQuery completes and signals failure only by throwing.
        /// </summary>
        public bool InsertOnSubmit(string schema, ITAsset _ITAsset)
        {
            try
            {
                // CreateDate, AssignDate and WarrantyExpirationDate go through ConvertDateString
                // before binding. Every other value, including the nullable Guids, is passed
                // straight from the object. Each placeholder in VALUES has a matching name/value
                // pair, so adding a column means changing the column list, the VALUES list and the
                // pairs together.
                _dataContext.ExecuteNonQuery($"INSERT INTO {schema}.[ITAsset](AssetId, FK_InventoryItemId, AssetCode, SerialNumber, ItemType, Fk_Status, CreateUser, CreateDate, RefNo, FK_GroupId, CurrentEmployeeUsed, AssignByUser, AssignDate, Note, FK_Stock, Location, WarrantyExpirationDate, Price, MonthExpiration, ITAssetName) VALUES(@AssetId, @FK_InventoryItemId, @AssetCode, @SerialNumber, @ItemType, @Fk_Status, @CreateUser, @CreateDate, @RefNo, @FK_GroupId, @CurrentEmployeeUsed, @AssignByUser, @AssignDate, @Note, @FK_Stock, @Location, @WarrantyExpirationDate, @Price, @MonthExpiration, @ITAssetName)", "@AssetId", _ITAsset.AssetId, "@FK_InventoryItemId", _ITAsset.FK_InventoryItemId, "@AssetCode", _ITAsset.AssetCode, "@SerialNumber", _ITAsset.SerialNumber, "@ItemType", _ITAsset.ItemType, "@Fk_Status", _ITAsset.Fk_Status, "@CreateUser", _ITAsset.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_ITAsset.CreateDate),
                    "@RefNo", _ITAsset.RefNo, "@FK_GroupId", _ITAsset.FK_GroupId, "@CurrentEmployeeUsed", _ITAsset.CurrentEmployeeUsed, "@AssignByUser", _ITAsset.AssignByUser, "@AssignDate", _dataContext.ConvertDateString(_ITAsset.AssignDate), "@Note", _ITAsset.Note, "@FK_Stock", _ITAsset.FK_Stock, "@Location", _ITAsset.Location, "@WarrantyExpirationDate", _dataContext.ConvertDateString(_ITAsset.WarrantyExpirationDate), "@Price", _ITAsset.Price, "@MonthExpiration", _ITAsset.MonthExpiration, "@ITAssetName", _ITAsset.ITAssetName);
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time through InsertOnSubmit, each as its own statement. If
        /// one throws, the items before it have already been executed and the rest are not
        /// attempted. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ITAsset> _ITAssets)
        {
            foreach (var _ITAsset in _ITAssets)
            {
                InsertOnSubmit(schema, _ITAsset);
            }
        }
        /// <summary>
        /// Updates the row identified by the object's AssetId and overwrites every other column
        /// with the object's values. AssetId appears only in the WHERE clause, so this overload
        /// cannot change the key. Returns the integer ExecuteNonQuery gives back.
        /// </summary>
        public int Update(string schema, ITAsset _ITAsset)
        {
            try
            {
                // Dates are converted exactly as in InsertOnSubmit, so a row written by one method
                // and updated by the other stores its dates the same way.
                return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[ITAsset] SET FK_InventoryItemId=@FK_InventoryItemId, AssetCode=@AssetCode, SerialNumber=@SerialNumber, ItemType=@ItemType, Fk_Status=@Fk_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, RefNo=@RefNo, FK_GroupId=@FK_GroupId, CurrentEmployeeUsed=@CurrentEmployeeUsed, AssignByUser=@AssignByUser, AssignDate=@AssignDate, Note=@Note, FK_Stock=@FK_Stock, Location=@Location, WarrantyExpirationDate=@WarrantyExpirationDate, Price=@Price, MonthExpiration=@MonthExpiration, ITAssetName=@ITAssetName WHERE AssetId=@AssetId", "@FK_InventoryItemId", _ITAsset.FK_InventoryItemId, "@AssetCode", _ITAsset.AssetCode, "@SerialNumber", _ITAsset.SerialNumber, "@ItemType", _ITAsset.ItemType, "@Fk_Status", _ITAsset.Fk_Status, "@CreateUser", _ITAsset.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_ITAsset.CreateDate),
                    "@RefNo", _ITAsset.RefNo, "@FK_GroupId", _ITAsset.FK_GroupId, "@CurrentEmployeeUsed", _ITAsset.CurrentEmployeeUsed, "@AssignByUser", _ITAsset.AssignByUser, "@AssignDate", _dataContext.ConvertDateString(_ITAsset.AssignDate), "@Note", _ITAsset.Note, "@FK_Stock", _ITAsset.FK_Stock, "@Location", _ITAsset.Location, "@WarrantyExpirationDate", _dataContext.ConvertDateString(_ITAsset.WarrantyExpirationDate), "@Price", _ITAsset.Price, "@MonthExpiration", _ITAsset.MonthExpiration, "@ITAssetName", _ITAsset.ITAssetName, "@AssetId", _ITAsset.AssetId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Applies the key-based Update to each item in turn and discards every returned value, so
        /// the caller learns nothing per item unless an exception is thrown. An exception stops the
        /// loop with the earlier updates already executed.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ITAsset> _ITAssets)
        {
            foreach (var _ITAsset in _ITAssets)
            {
                Update(schema, _ITAsset);
            }
        }
        public int Update(string schema, ITAsset _ITAsset, string condition)
        {
            try
            {
                // Because AssetId is also in the SET list, every matched row receives the object's
                // AssetId as its key value.
                return _dataContext.ExecuteNonQuery($"UPDATE {schema}.[ITAsset] SET AssetId=@AssetId, FK_InventoryItemId=@FK_InventoryItemId, AssetCode=@AssetCode, SerialNumber=@SerialNumber, ItemType=@ItemType, Fk_Status=@Fk_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, RefNo=@RefNo, FK_GroupId=@FK_GroupId, CurrentEmployeeUsed=@CurrentEmployeeUsed, AssignByUser=@AssignByUser, AssignDate=@AssignDate, Note=@Note, FK_Stock=@FK_Stock, Location=@Location, WarrantyExpirationDate=@WarrantyExpirationDate, Price=@Price, MonthExpiration=@MonthExpiration, ITAssetName=@ITAssetName {condition}", "@AssetId", _ITAsset.AssetId, "@FK_InventoryItemId", _ITAsset.FK_InventoryItemId, "@AssetCode", _ITAsset.AssetCode, "@SerialNumber", _ITAsset.SerialNumber, "@ItemType", _ITAsset.ItemType, "@Fk_Status", _ITAsset.Fk_Status, "@CreateUser", _ITAsset.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_ITAsset.CreateDate),
                    "@RefNo", _ITAsset.RefNo, "@FK_GroupId", _ITAsset.FK_GroupId, "@CurrentEmployeeUsed", _ITAsset.CurrentEmployeeUsed, "@AssignByUser", _ITAsset.AssignByUser, "@AssignDate", _dataContext.ConvertDateString(_ITAsset.AssignDate), "@Note", _ITAsset.Note, "@FK_Stock", _ITAsset.FK_Stock, "@Location", _ITAsset.Location, "@WarrantyExpirationDate", _dataContext.ConvertDateString(_ITAsset.WarrantyExpirationDate), "@Price", _ITAsset.Price, "@MonthExpiration", _ITAsset.MonthExpiration, "@ITAssetName", _ITAsset.ITAssetName);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row whose AssetId equals the given id, bound as a parameter, and returns the
        /// integer from ExecuteNonQuery.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid AssetId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[ITAsset] WHERE AssetId=@AssetId", "@AssetId", AssetId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The same keyed delete, using the object's AssetId; no other property of the object is
        /// read.
        /// </summary>
        public int DeleteOnSubmit(string schema, ITAsset _ITAsset)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[ITAsset] WHERE AssetId=@AssetId", "@AssetId", _ITAsset.AssetId);
            }
            catch
            {
                throw;
            }
        }  
        /// <summary>
        /// Deletes whatever rows the condition selects. The table has no alias here, so the
        /// condition must use bare column names. An empty condition leaves a DELETE with no WHERE,
        /// which removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery($"DELETE FROM {schema}.[ITAsset] {condition}", parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its AssetId through the object overload, one statement per item,
        /// and discards the returned values. A failure stops the loop after the earlier deletes
        /// have run.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ITAsset> _ITAssets)
        {
            foreach (var _ITAsset in _ITAssets)
            {
                DeleteOnSubmit(schema, _ITAsset);
            }
        }
    }
}
