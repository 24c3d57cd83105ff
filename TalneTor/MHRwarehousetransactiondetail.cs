/*
 * Reads and writes rows of the HRWarehouseTransactionDetail table in a caller-chosen schema by
 * building SQL text and handing it to the injected IDataContext, which runs every query and
 * command. Load methods turn result rows into HRWarehouseTransactionDetail objects, either by
 * copying eleven named columns by hand or through the ToList/ToObject extensions for caller-picked
 * column lists. Insert, update and delete methods bind the object's values as name/value parameter
 * pairs and return what ExecuteNonQuery reports. The list methods (InsertAllSubmit,
 * UpdateAllSubmit, DeleteAllSubmit) loop over the single-row methods. The data context is the only
 * state, and it is shared by every call on an instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public class MHRwarehousetransactiondetail : IHRwarehousetransactiondetail
    {
        /// <summary>
        /// Set once by the constructor and used by every method; no method checks it for null, so a
        /// null context fails on the first query.
        /// </summary>
        private IDataContext _dataContext;

        public MHRwarehousetransactiondetail(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        
        #region Load
        /// <summary>
        /// Returns the whole table untyped, with no filter, so the row count is the table's full
        /// size.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouseTransactionDetail]");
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
                return _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouseTransactionDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies each row into a new object column by column. A column holding DBNull is skipped,
        /// so that property keeps whatever the new object starts with.
        /// </summary>
        public List<HRWarehouseTransactionDetail> GetListObject(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouseTransactionDetail]");
                List<HRWarehouseTransactionDetail> HRWarehouseTransactionDetails = new List<HRWarehouseTransactionDetail>();
                foreach (DataRow row in data.Rows)
                {
                    HRWarehouseTransactionDetail _HRWarehouseTransactionDetail = new HRWarehouseTransactionDetail();
                    // DetailID and RowVersion use direct casts, so the boxed value must already be
                    // a Guid or a byte[]. The Convert calls below also accept other convertible
                    // types, such as a long Quantity that fits in an int.
                    if (row["DetailID"] != null && row["DetailID"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.DetailID = (Guid)row["DetailID"];
                    }
                    if (row["FK_TransactionID"] != null && row["FK_TransactionID"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.FK_TransactionID = (Guid?)row["FK_TransactionID"];
                    }
                    if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];
                    }
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.Quantity = Convert.ToInt32(row["Quantity"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.RowVersion = (byte[])row["RowVersion"];
                    }

                    // Rows are added in the order the DataTable holds them; an empty result gives
                    // an empty list, not null.
                    HRWarehouseTransactionDetails.Add(_HRWarehouseTransactionDetail);
                }
                return HRWarehouseTransactionDetails;
            }
            catch
            {
                throw;
            }
        }

        public List<HRWarehouseTransactionDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // SELECT A.* returns only this table's columns even if the condition adds a JOIN,
                // so the column lookups below still match.
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWarehouseTransactionDetail] A " + condition, parameters);
                List<HRWarehouseTransactionDetail> HRWarehouseTransactionDetails = new List<HRWarehouseTransactionDetail>();
                foreach (DataRow row in data.Rows)
                {
                    HRWarehouseTransactionDetail _HRWarehouseTransactionDetail = new HRWarehouseTransactionDetail();
                    if (row["DetailID"] != null && row["DetailID"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.DetailID = (Guid)row["DetailID"];
                    }
                    if (row["FK_TransactionID"] != null && row["FK_TransactionID"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.FK_TransactionID = (Guid?)row["FK_TransactionID"];
                    }
                    if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];
                    }
                    if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.Quantity = Convert.ToInt32(row["Quantity"]);
                    }
                    if (row["Note"] != null && row["Note"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.Note = Convert.ToString(row["Note"]);
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.CreateUser = Convert.ToString(row["CreateUser"]);
                    }
                    if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                    }
                    if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                    }
                    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.Inactive = Convert.ToBoolean(row["Inactive"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        _HRWarehouseTransactionDetail.RowVersion = (byte[])row["RowVersion"];
                    }

                    HRWarehouseTransactionDetails.Add(_HRWarehouseTransactionDetail);
                }
                return HRWarehouseTransactionDetails;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Lets the caller choose the selected columns and a page window. The mapping to objects is
        /// left to the ToList extension instead of the column-by-column copy used above.
        /// </summary>
        public List<HRWarehouseTransactionDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;
                // Any take of zero or less sends the query to GetData, and skip is then ignored.
                // For example, take 0 with skip 50 still returns every matching row.
                if (take <= 0||(take == 0 && skip == 0))
                {
                    data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWarehouseTransactionDetail] A " + condition, parameters);
                } else
                {
                    // A positive take, e.g. take 10 with skip 20, hands both numbers to
                    // GetDataRows along with the same SQL text.
                    data = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[HRWarehouseTransactionDetail] A " + condition, skip, take, parameters);
                }
                
                // The columns string is placed as given after SELECT, so it can name columns
                // through the alias A, e.g. "A.DetailID, A.Quantity".
                return data.ToList<HRWarehouseTransactionDetail>();
            }
            catch
            {
                throw;
            }
        }
        
        public HRWarehouseTransactionDetail GetObject(string schema, Guid DetailID)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM " + schema + ".[HRWarehouseTransactionDetail] where DetailID=@DetailID", "@DetailID", DetailID);
                // This check is what lets an empty result return null instead of an empty object.
                if (data.Rows.Count > 0)
                {
                    HRWarehouseTransactionDetail t = new HRWarehouseTransactionDetail();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["DetailID"] != null && row["DetailID"] != DBNull.Value)
                        {
                            t.DetailID = (Guid)row["DetailID"];
                        }
                        if (row["FK_TransactionID"] != null && row["FK_TransactionID"] != DBNull.Value)
                        {
                            t.FK_TransactionID = (Guid?)row["FK_TransactionID"];
                        }
                        if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                        {
                            t.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];
                        }
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        {
                            t.Quantity = Convert.ToInt32(row["Quantity"]);
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            t.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            t.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            t.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            t.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            t.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            t.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            t.RowVersion = (byte[])row["RowVersion"];
                        }

                        // The break stops after the first row, so if several rows ever matched,
                        // only the first would be mapped and the rest would be ignored.
                        break;
                    }
                    return t;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public HRWarehouseTransactionDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM " + schema + ".[HRWarehouseTransactionDetail] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    HRWarehouseTransactionDetail t = new HRWarehouseTransactionDetail();
                    foreach (DataRow row in data.Rows)
                    {
                        if (row["DetailID"] != null && row["DetailID"] != DBNull.Value)
                        {
                            t.DetailID = (Guid)row["DetailID"];
                        }
                        if (row["FK_TransactionID"] != null && row["FK_TransactionID"] != DBNull.Value)
                        {
                            t.FK_TransactionID = (Guid?)row["FK_TransactionID"];
                        }
                        if (row["FK_EquipmentID"] != null && row["FK_EquipmentID"] != DBNull.Value)
                        {
                            t.FK_EquipmentID = (Guid?)row["FK_EquipmentID"];
                        }
                        if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
                        {
                            t.Quantity = Convert.ToInt32(row["Quantity"]);
                        }
                        if (row["Note"] != null && row["Note"] != DBNull.Value)
                        {
                            t.Note = Convert.ToString(row["Note"]);
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            t.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value)
                        {
                            t.CreateUser = Convert.ToString(row["CreateUser"]);
                        }
                        if (row["LastModifyDate"] != null && row["LastModifyDate"] != DBNull.Value)
                        {
                            t.LastModifyDate = Convert.ToDateTime(row["LastModifyDate"]);
                        }
                        if (row["LastModifyUser"] != null && row["LastModifyUser"] != DBNull.Value)
                        {
                            t.LastModifyUser = Convert.ToString(row["LastModifyUser"]);
                        }
                        if (row["Inactive"] != null && row["Inactive"] != DBNull.Value)
                        {
                            t.Inactive = Convert.ToBoolean(row["Inactive"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            t.RowVersion = (byte[])row["RowVersion"];
                        }

                        // Exits after the first row, so an ORDER BY inside the condition decides
                        // which object comes back.
                        break;
                    }
                    return t;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns null for an empty result. Otherwise it converts through the ToObject extension,
        /// which gets the whole table, with columns chosen by the caller.
        /// </summary>
        public HRWarehouseTransactionDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[HRWarehouseTransactionDetail] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<HRWarehouseTransactionDetail>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        
        #region Insert
        /// <summary>
        /// Inserts one row from the object's ten writable properties. RowVersion is read by the
        /// load methods but is not part of this column list. The method returns true or throws,
        /// since every exception is rethrown.
        /// </summary>
        public bool InsertOnSubmit(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail)
        {
            try
            {
                // Only the two dates pass through ConvertDateString before binding; the other
                // values are bound as the object holds them, including nullable foreign keys.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRWarehouseTransactionDetail](DetailID, FK_TransactionID, FK_EquipmentID, Quantity, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@DetailID, @FK_TransactionID, @FK_EquipmentID, @Quantity, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", 
                           "@DetailID", _HRWarehouseTransactionDetail.DetailID,
                           "@FK_TransactionID", _HRWarehouseTransactionDetail.FK_TransactionID,
                           "@FK_EquipmentID", _HRWarehouseTransactionDetail.FK_EquipmentID,
                           "@Quantity", _HRWarehouseTransactionDetail.Quantity,
                           "@Note", _HRWarehouseTransactionDetail.Note,
                           "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.CreatedDate),
                           "@CreateUser", _HRWarehouseTransactionDetail.CreateUser,
                           "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.LastModifyDate),
                           "@LastModifyUser", _HRWarehouseTransactionDetail.LastModifyUser,
                           "@Inactive", _HRWarehouseTransactionDetail.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one row at a time through InsertOnSubmit. An exception on any item stops the
        /// loop and propagates, and this method does nothing to undo rows already inserted before
        /// it.
        /// </summary>
        public void InsertAllSubmit(string schema, List<HRWarehouseTransactionDetail> _HRWarehouseTransactionDetails)
        {
            foreach(HRWarehouseTransactionDetail _HRWarehouseTransactionDetail in _HRWarehouseTransactionDetails)
            {
                InsertOnSubmit(schema, _HRWarehouseTransactionDetail);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit, but reports the outcome as a number instead of
        /// through an exception, so callers must test the result.
        /// </summary>
        public int InsertReturnAutonumber(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail)
        {
            try
            {
                int affected = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[HRWarehouseTransactionDetail](DetailID, FK_TransactionID, FK_EquipmentID, Quantity, Note, CreatedDate, CreateUser, LastModifyDate, LastModifyUser, Inactive) VALUES(@DetailID, @FK_TransactionID, @FK_EquipmentID, @Quantity, @Note, @CreatedDate, @CreateUser, @LastModifyDate, @LastModifyUser, @Inactive)", 
                           "@DetailID", _HRWarehouseTransactionDetail.DetailID,
                           "@FK_TransactionID", _HRWarehouseTransactionDetail.FK_TransactionID,
                           "@FK_EquipmentID", _HRWarehouseTransactionDetail.FK_EquipmentID,
                           "@Quantity", _HRWarehouseTransactionDetail.Quantity,
                           "@Note", _HRWarehouseTransactionDetail.Note,
                           "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.CreatedDate),
                           "@CreateUser", _HRWarehouseTransactionDetail.CreateUser,
                           "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.LastModifyDate),
                           "@LastModifyUser", _HRWarehouseTransactionDetail.LastModifyUser,
                           "@Inactive", _HRWarehouseTransactionDetail.Inactive);
                // The table has no integer autonumber, so the count of inserted rows is returned.
                return affected;
            }
            catch
            {
                // Any failure here gives -1 instead of an exception.
                return -1;
            }
        }
        #endregion
        
        #region Update
        /// <summary>
        /// Matches the row by DetailID and overwrites every other writable column with the object's
        /// values. DetailID itself is left out of SET, so the key never changes here.
        /// </summary>
        public int Update(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail)
        {
            try
            {
                // The return value is the affected-row count, so 0 means no row had that DetailID
                // and nothing was changed.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWarehouseTransactionDetail] SET FK_TransactionID=@FK_TransactionID, FK_EquipmentID=@FK_EquipmentID, Quantity=@Quantity, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive WHERE DetailID=@DetailID", 
                           "@FK_TransactionID", _HRWarehouseTransactionDetail.FK_TransactionID,
                           "@FK_EquipmentID", _HRWarehouseTransactionDetail.FK_EquipmentID,
                           "@Quantity", _HRWarehouseTransactionDetail.Quantity,
                           "@Note", _HRWarehouseTransactionDetail.Note,
                           "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.CreatedDate),
                           "@CreateUser", _HRWarehouseTransactionDetail.CreateUser,
                           "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.LastModifyDate),
                           "@LastModifyUser", _HRWarehouseTransactionDetail.LastModifyUser,
                           "@Inactive", _HRWarehouseTransactionDetail.Inactive,
                           "@DetailID", _HRWarehouseTransactionDetail.DetailID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Calls the key-based Update for each item and discards each count, so an item whose
        /// DetailID matches no row is passed over without notice. An exception stops the loop after
        /// earlier updates have been applied.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<HRWarehouseTransactionDetail> _HRWarehouseTransactionDetails)
        {
            foreach (HRWarehouseTransactionDetail HRWarehouseTransactionDetail in _HRWarehouseTransactionDetails)
            {
                Update(schema, HRWarehouseTransactionDetail);
            }
        }

        /// <summary>
        /// Unlike the key-based overload, SET also assigns DetailID, so every row the condition
        /// matches gets the object's DetailID and all other values. An empty condition applies that
        /// to the whole table.
        /// </summary>
        public int Update(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail, string condition)
        {
            try
            {
                // Only the ten placeholders bound below exist for this command, so the condition
                // can refer to them (e.g. "WHERE DetailID=@DetailID") but cannot bring parameters
                // of its own.
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[HRWarehouseTransactionDetail] SET DetailID=@DetailID, FK_TransactionID=@FK_TransactionID, FK_EquipmentID=@FK_EquipmentID, Quantity=@Quantity, Note=@Note, CreatedDate=@CreatedDate, CreateUser=@CreateUser, LastModifyDate=@LastModifyDate, LastModifyUser=@LastModifyUser, Inactive=@Inactive " + condition, 
                                                    "@DetailID", _HRWarehouseTransactionDetail.DetailID,
                                                    "@FK_TransactionID", _HRWarehouseTransactionDetail.FK_TransactionID,
                                                    "@FK_EquipmentID", _HRWarehouseTransactionDetail.FK_EquipmentID,
                                                    "@Quantity", _HRWarehouseTransactionDetail.Quantity,
                                                    "@Note", _HRWarehouseTransactionDetail.Note,
                                                    "@CreatedDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.CreatedDate),
                                                    "@CreateUser", _HRWarehouseTransactionDetail.CreateUser,
                                                    "@LastModifyDate", _dataContext.ConvertDateString(_HRWarehouseTransactionDetail.LastModifyDate),
                                                    "@LastModifyUser", _HRWarehouseTransactionDetail.LastModifyUser,
                                                    "@Inactive", _HRWarehouseTransactionDetail.Inactive);
            }
            catch
            {
                throw;
            }
        }
        #endregion
        
        #region Delete
        /// <summary>
        /// Deletes by key and returns the affected count: 1 when the row existed, 0 when it did
        /// not.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid DetailID)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWarehouseTransactionDetail] WHERE DetailID=@DetailID", 
                           "@DetailID", DetailID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's DetailID; the other property values play no part in choosing the
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, HRWarehouseTransactionDetail _HRWarehouseTransactionDetail)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWarehouseTransactionDetail] WHERE DetailID=@DetailID", 
                           "@DetailID", _HRWarehouseTransactionDetail.DetailID);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended with no alias, as in the untyped GetDataTable. An empty
        /// condition deletes every row in the schema's table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[HRWarehouseTransactionDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by each item's DetailID and ignores the counts. A failure partway through leaves
        /// the earlier deletions in place.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<HRWarehouseTransactionDetail> _HRWarehouseTransactionDetails)
        {
            foreach (HRWarehouseTransactionDetail HRWarehouseTransactionDetail in _HRWarehouseTransactionDetails)
            {
                DeleteOnSubmit(schema, HRWarehouseTransactionDetail);
            }
        }
        #endregion
    }
}
