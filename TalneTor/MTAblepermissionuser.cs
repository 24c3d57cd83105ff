/*
 * Reads and writes rows of the TablePermissionUser table in a caller-chosen schema through an
 * IDataContext, and maps them to and from TablePermissionUser objects. Each method that talks to
 * the database builds its SQL by joining the schema with the table name. Some overloads also join
 * a caller-supplied column list or trailing condition. The SQL then goes to GetData, GetDataRows
 * or ExecuteNonQuery, with parameters given as name/value pairs. Keyed lookups, updates and
 * deletes identify a row by FkTableName, FkColumnName and FkUserId together. The batch methods
 * call the single-row methods once per item, and the only shared state is the data context passed
 * to the constructor.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Every method takes a schema string that is placed verbatim before .[TablePermissionUser], so
    /// it must already be a usable schema name such as dbo.
    /// </summary>
    public class MTAblepermissionuser : ITAblepermissionuser
    {
        /// <summary>
        /// Assigned only in the constructor and used by every query, so all methods work through
        /// this one context object and whatever state it keeps.
        /// </summary>
        IDataContext _dataContext;

        /// <summary>
        /// There is no null check here: a null context is accepted and fails with a
        /// NullReferenceException only at the first query.
        /// </summary>
        public MTAblepermissionuser(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Returns the raw table with every column and every row, unfiltered, and does no mapping
        /// to objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable tblData = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermissionUser]");

                return tblData;
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the data context's error unchanged; the same pattern repeats in most methods
                // below.
                throw;
            }
        }
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With an empty condition this runs the same query as the one-argument overload.
                DataTable tblData = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermissionUser] " + condition, parameters);

                return tblData;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Maps each row by hand. The DataRow name indexer throws ArgumentException when a column
        /// is absent, so the SELECT * result must contain all ten columns read below.
        /// </summary>
        public List<TablePermissionUser> GetListObject(string schema)
        {
            try
            {
                DataTable tblData = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermissionUser]");

                List<TablePermissionUser> listTablePermissionUser = new List<TablePermissionUser>();
                // A result with no rows gives an empty list, never null.
                foreach (DataRow row in tblData.Rows)
                {
                    TablePermissionUser TablePermissionUserItem = new TablePermissionUser();
                    // Each column is copied only when its cell is not DBNull, so a NULL cell
                    // leaves the property at whatever value the TablePermissionUser constructor
                    // gave it.
                    if (row["FkTableName"] != null && row["FkTableName"] != DBNull.Value)
                    {
                        TablePermissionUserItem.FkTableName = Convert.ToString(row["FkTableName"]);
                    }
                    if (row["FkColumnName"] != null && row["FkColumnName"] != DBNull.Value)
                    {
                        TablePermissionUserItem.FkColumnName = Convert.ToString(row["FkColumnName"]);
                    }
                    if (row["FkUserId"] != null && row["FkUserId"] != DBNull.Value)
                    {
                        TablePermissionUserItem.FkUserId = Convert.ToString(row["FkUserId"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        // This is a direct cast, not Convert, so the cell must already hold a
                        // byte[]; any other type throws InvalidCastException.
                        TablePermissionUserItem.RowVersion = (byte[])row["RowVersion"];
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        TablePermissionUserItem.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                    {
                        TablePermissionUserItem.CreatedBy = Convert.ToString(row["CreatedBy"]);
                    }
                    if (row["UpdatedDate"] != null && row["UpdatedDate"] != DBNull.Value)
                    {
                        TablePermissionUserItem.UpdatedDate = Convert.ToDateTime(row["UpdatedDate"]);
                    }
                    if (row["UpdatedBy"] != null && row["UpdatedBy"] != DBNull.Value)
                    {
                        TablePermissionUserItem.UpdatedBy = Convert.ToString(row["UpdatedBy"]);
                    }
                    if (row["IsDeleted"] != null && row["IsDeleted"] != DBNull.Value)
                    {
                        // Convert.ToBoolean accepts a bit or numeric value, where 0 gives false
                        // and any other number gives true, as well as the strings True and False.
                        TablePermissionUserItem.IsDeleted = Convert.ToBoolean(row["IsDeleted"]);
                    }
                    if (row["AllowDeny"] != null && row["AllowDeny"] != DBNull.Value)
                    {
                        TablePermissionUserItem.AllowDeny = Convert.ToBoolean(row["AllowDeny"]);
                    }

                    listTablePermissionUser.Add(TablePermissionUserItem);
                }

                return listTablePermissionUser;
            }
            catch
            {
                throw;
            }
        }
        public List<TablePermissionUser> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tblData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TablePermissionUser] A " + condition, parameters);

                List<TablePermissionUser> listTablePermissionUser = new List<TablePermissionUser>();
                foreach (DataRow row in tblData.Rows)
                {
                    TablePermissionUser TablePermissionUserItem = new TablePermissionUser();
                    if (row["FkTableName"] != null && row["FkTableName"] != DBNull.Value)
                    {
                        TablePermissionUserItem.FkTableName = Convert.ToString(row["FkTableName"]);
                    }
                    if (row["FkColumnName"] != null && row["FkColumnName"] != DBNull.Value)
                    {
                        TablePermissionUserItem.FkColumnName = Convert.ToString(row["FkColumnName"]);
                    }
                    if (row["FkUserId"] != null && row["FkUserId"] != DBNull.Value)
                    {
                        TablePermissionUserItem.FkUserId = Convert.ToString(row["FkUserId"]);
                    }
                    if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                    {
                        TablePermissionUserItem.RowVersion = (byte[])row["RowVersion"];
                    }
                    if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                    {
                        TablePermissionUserItem.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                    }
                    if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                    {
                        TablePermissionUserItem.CreatedBy = Convert.ToString(row["CreatedBy"]);
                    }
                    if (row["UpdatedDate"] != null && row["UpdatedDate"] != DBNull.Value)
                    {
                        TablePermissionUserItem.UpdatedDate = Convert.ToDateTime(row["UpdatedDate"]);
                    }
                    if (row["UpdatedBy"] != null && row["UpdatedBy"] != DBNull.Value)
                    {
                        TablePermissionUserItem.UpdatedBy = Convert.ToString(row["UpdatedBy"]);
                    }
                    if (row["IsDeleted"] != null && row["IsDeleted"] != DBNull.Value)
                    {
                        TablePermissionUserItem.IsDeleted = Convert.ToBoolean(row["IsDeleted"]);
                    }
                    if (row["AllowDeny"] != null && row["AllowDeny"] != DBNull.Value)
                    {
                        TablePermissionUserItem.AllowDeny = Convert.ToBoolean(row["AllowDeny"]);
                    }

                    listTablePermissionUser.Add(TablePermissionUserItem);
                }

                return listTablePermissionUser;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns string goes verbatim into the select list and may use the A alias. The
        /// condition follows the aliased table name.
        /// </summary>
        public List<TablePermissionUser> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tblData;
                // Paging applies only when take is positive; any take of zero or below takes this
                // branch whatever skip is. Example: take 0 with skip 20 returns every matching row
                // and ignores skip, while take 10 with skip 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tblData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TablePermissionUser] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameter order.
                    tblData = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[TablePermissionUser] A " + condition, skip, take, parameters);
                }

                // ToList is a DataTable extension whose own rules, not the DBNull checks used
                // elsewhere in this class, decide how columns become properties.
                return tblData.ToList<TablePermissionUser>();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by its three key columns and returns null when nothing matches.
        /// </summary>
        public TablePermissionUser GetObject(string schema, string FkTableName, string FkColumnName, string FkUserId)
        {
            try
            {

                // The arguments after the SQL alternate between parameter name and value, so each
                // @ placeholder is bound to the value that follows its name.
                DataTable tblData = _dataContext.GetData("SELECT * FROM " + schema + ".[TablePermissionUser] where FkTableName=@FkTableName and FkColumnName=@FkColumnName and FkUserId=@FkUserId", "@FkTableName", FkTableName, "@FkColumnName", FkColumnName, "@FkUserId", FkUserId);
                if (tblData.Rows.Count > 0)
                {
                    TablePermissionUser TablePermissionUserItem = new TablePermissionUser();
                    // The loop body returns on its first pass, so only the first row is mapped
                    // even if the key matches several rows.
                    foreach (DataRow row in tblData.Rows)
                    {
                        if (row["FkTableName"] != null && row["FkTableName"] != DBNull.Value)
                        {
                            TablePermissionUserItem.FkTableName = Convert.ToString(row["FkTableName"]);
                        }
                        if (row["FkColumnName"] != null && row["FkColumnName"] != DBNull.Value)
                        {
                            TablePermissionUserItem.FkColumnName = Convert.ToString(row["FkColumnName"]);
                        }
                        if (row["FkUserId"] != null && row["FkUserId"] != DBNull.Value)
                        {
                            TablePermissionUserItem.FkUserId = Convert.ToString(row["FkUserId"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            TablePermissionUserItem.RowVersion = (byte[])row["RowVersion"];
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            TablePermissionUserItem.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                        {
                            TablePermissionUserItem.CreatedBy = Convert.ToString(row["CreatedBy"]);
                        }
                        if (row["UpdatedDate"] != null && row["UpdatedDate"] != DBNull.Value)
                        {
                            TablePermissionUserItem.UpdatedDate = Convert.ToDateTime(row["UpdatedDate"]);
                        }
                        if (row["UpdatedBy"] != null && row["UpdatedBy"] != DBNull.Value)
                        {
                            TablePermissionUserItem.UpdatedBy = Convert.ToString(row["UpdatedBy"]);
                        }
                        if (row["IsDeleted"] != null && row["IsDeleted"] != DBNull.Value)
                        {
                            TablePermissionUserItem.IsDeleted = Convert.ToBoolean(row["IsDeleted"]);
                        }
                        if (row["AllowDeny"] != null && row["AllowDeny"] != DBNull.Value)
                        {
                            TablePermissionUserItem.AllowDeny = Convert.ToBoolean(row["AllowDeny"]);
                        }

                        return TablePermissionUserItem;
                    }
                }
                // Reached only when the query returned no rows.
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Works like the keyed overload, but takes a caller-supplied clause after alias A. With
        /// several matches the first row returned wins, so put an ORDER BY in the condition when
        /// the choice matters.
        /// </summary>
        public TablePermissionUser GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable tblData = _dataContext.GetData("SELECT A.* FROM " + schema + ".[TablePermissionUser] A " + condition, parameters);
                if (tblData.Rows.Count > 0)
                {
                    TablePermissionUser TablePermissionUserItem = new TablePermissionUser();
                    foreach (DataRow row in tblData.Rows)
                    {
                        if (row["FkTableName"] != null && row["FkTableName"] != DBNull.Value)
                        {
                            TablePermissionUserItem.FkTableName = Convert.ToString(row["FkTableName"]);
                        }
                        if (row["FkColumnName"] != null && row["FkColumnName"] != DBNull.Value)
                        {
                            TablePermissionUserItem.FkColumnName = Convert.ToString(row["FkColumnName"]);
                        }
                        if (row["FkUserId"] != null && row["FkUserId"] != DBNull.Value)
                        {
                            TablePermissionUserItem.FkUserId = Convert.ToString(row["FkUserId"]);
                        }
                        if (row["RowVersion"] != null && row["RowVersion"] != DBNull.Value)
                        {
                            TablePermissionUserItem.RowVersion = (byte[])row["RowVersion"];
                        }
                        if (row["CreatedDate"] != null && row["CreatedDate"] != DBNull.Value)
                        {
                            TablePermissionUserItem.CreatedDate = Convert.ToDateTime(row["CreatedDate"]);
                        }
                        if (row["CreatedBy"] != null && row["CreatedBy"] != DBNull.Value)
                        {
                            TablePermissionUserItem.CreatedBy = Convert.ToString(row["CreatedBy"]);
                        }
                        if (row["UpdatedDate"] != null && row["UpdatedDate"] != DBNull.Value)
                        {
                            TablePermissionUserItem.UpdatedDate = Convert.ToDateTime(row["UpdatedDate"]);
                        }
                        if (row["UpdatedBy"] != null && row["UpdatedBy"] != DBNull.Value)
                        {
                            TablePermissionUserItem.UpdatedBy = Convert.ToString(row["UpdatedBy"]);
                        }
                        if (row["IsDeleted"] != null && row["IsDeleted"] != DBNull.Value)
                        {
                            TablePermissionUserItem.IsDeleted = Convert.ToBoolean(row["IsDeleted"]);
                        }
                        if (row["AllowDeny"] != null && row["AllowDeny"] != DBNull.Value)
                        {
                            TablePermissionUserItem.AllowDeny = Convert.ToBoolean(row["AllowDeny"]);
                        }

                        return TablePermissionUserItem;
                    }
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the projection query and converts the result through the ToObject extension. It
        /// returns null for an empty result instead of calling ToObject on it.
        /// </summary>
        public TablePermissionUser GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tblData = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[TablePermissionUser] A " + condition, parameters);
                if (tblData.Rows.Count > 0)
                {
                    return tblData.ToObject<TablePermissionUser>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row. RowVersion is left out of the column list, so its stored value comes
        /// from the table rather than from the object. Both dates pass through ConvertDateString
        /// before binding.
        /// </summary>
        public bool InsertOnSubmit(string schema, TablePermissionUser _TablePermissionUser)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TablePermissionUser](FkTableName, FkColumnName, FkUserId, CreatedDate, CreatedBy, UpdatedDate, UpdatedBy, IsDeleted, AllowDeny) VALUES(@FkTableName, @FkColumnName, @FkUserId, @CreatedDate, @CreatedBy, @UpdatedDate, @UpdatedBy, @IsDeleted, @AllowDeny)",
                    "@FkTableName", _TablePermissionUser.FkTableName,
                        "@FkColumnName", _TablePermissionUser.FkColumnName,
                        "@FkUserId", _TablePermissionUser.FkUserId,
                        "@CreatedDate", _dataContext.ConvertDateString(_TablePermissionUser.CreatedDate),
                        "@CreatedBy", _TablePermissionUser.CreatedBy,
                        "@UpdatedDate", _dataContext.ConvertDateString(_TablePermissionUser.UpdatedDate),
                        "@UpdatedBy", _TablePermissionUser.UpdatedBy,
                        "@IsDeleted", _TablePermissionUser.IsDeleted,
                        "@AllowDeny", _TablePermissionUser.AllowDeny);
                // Success always returns true; a failure throws instead, so false is never
                // returned.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each item becomes its own InsertOnSubmit call. If one throws, the loop stops with
        /// earlier items already sent and later ones not attempted. An empty list does nothing, and
        /// a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<TablePermissionUser> _TablePermissionUsers)
        {
            foreach (TablePermissionUser item in _TablePermissionUsers)
            {
                InsertOnSubmit(schema, item);
            }
        }

        /// <summary>
        /// Runs the same INSERT as InsertOnSubmit and differs only in the value returned.
        /// </summary>
        public int InsertReturnAutonumber(string schema, TablePermissionUser _TablePermissionUser)
        {
            try
            {
                // The table has no integer autonumber column, so the affected row count is
                // returned. Any exception from the insert turns into -1, so callers must treat -1
                // as failure and not as a value.
                int affectedRows = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[TablePermissionUser](FkTableName, FkColumnName, FkUserId, CreatedDate, CreatedBy, UpdatedDate, UpdatedBy, IsDeleted, AllowDeny) VALUES(@FkTableName, @FkColumnName, @FkUserId, @CreatedDate, @CreatedBy, @UpdatedDate, @UpdatedBy, @IsDeleted, @AllowDeny)",
                    "@FkTableName", _TablePermissionUser.FkTableName,
                        "@FkColumnName", _TablePermissionUser.FkColumnName,
                        "@FkUserId", _TablePermissionUser.FkUserId,
                        "@CreatedDate", _dataContext.ConvertDateString(_TablePermissionUser.CreatedDate),
                        "@CreatedBy", _TablePermissionUser.CreatedBy,
                        "@UpdatedDate", _dataContext.ConvertDateString(_TablePermissionUser.UpdatedDate),
                        "@UpdatedBy", _TablePermissionUser.UpdatedBy,
                        "@IsDeleted", _TablePermissionUser.IsDeleted,
                        "@AllowDeny", _TablePermissionUser.AllowDeny);

                return affectedRows;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Updates the row whose three key columns match the object. The keys appear only in WHERE,
        /// so this overload cannot change them, and RowVersion is neither set nor compared. Returns
        /// the affected row count, which is 0 when no row has that key.
        /// </summary>
        public int Update(string schema, TablePermissionUser _TablePermissionUser)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TablePermissionUser] SET CreatedDate=@CreatedDate, CreatedBy=@CreatedBy, UpdatedDate=@UpdatedDate, UpdatedBy=@UpdatedBy, IsDeleted=@IsDeleted, AllowDeny=@AllowDeny WHERE FkTableName=@FkTableName and FkColumnName=@FkColumnName and FkUserId=@FkUserId",
                      "@CreatedDate", _dataContext.ConvertDateString(_TablePermissionUser.CreatedDate),
                        "@CreatedBy", _TablePermissionUser.CreatedBy,
                        "@UpdatedDate", _dataContext.ConvertDateString(_TablePermissionUser.UpdatedDate),
                        "@UpdatedBy", _TablePermissionUser.UpdatedBy,
                        "@IsDeleted", _TablePermissionUser.IsDeleted,
                        "@AllowDeny", _TablePermissionUser.AllowDeny,
                        "@FkTableName", _TablePermissionUser.FkTableName,
                        "@FkColumnName", _TablePermissionUser.FkColumnName,
                        "@FkUserId", _TablePermissionUser.FkUserId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The row counts from Update are discarded, so an item whose key matches no row is skipped
        /// silently. An exception stops the loop with earlier updates already sent.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<TablePermissionUser> _TablePermissionUsers)
        {
            foreach (TablePermissionUser item in _TablePermissionUsers)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// Sets all nine writable columns, keys included, on every row the condition selects. The
        /// condition is appended with no alias, and an empty condition leaves no WHERE, so every
        /// row in the table is updated. With no extra parameters, the condition can use only
        /// literals or the nine @ names bound here, such as WHERE IsDeleted=1.
        /// </summary>
        public int Update(string schema, TablePermissionUser _TablePermissionUser, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[TablePermissionUser] SET FkTableName=@FkTableName, FkColumnName=@FkColumnName, FkUserId=@FkUserId, CreatedDate=@CreatedDate, CreatedBy=@CreatedBy, UpdatedDate=@UpdatedDate, UpdatedBy=@UpdatedBy, IsDeleted=@IsDeleted, AllowDeny=@AllowDeny " + condition,
                      "@FkTableName", _TablePermissionUser.FkTableName,
                        "@FkColumnName", _TablePermissionUser.FkColumnName,
                        "@FkUserId", _TablePermissionUser.FkUserId,
                        "@CreatedDate", _dataContext.ConvertDateString(_TablePermissionUser.CreatedDate),
                        "@CreatedBy", _TablePermissionUser.CreatedBy,
                        "@UpdatedDate", _dataContext.ConvertDateString(_TablePermissionUser.UpdatedDate),
                        "@UpdatedBy", _TablePermissionUser.UpdatedBy,
                        "@IsDeleted", _TablePermissionUser.IsDeleted,
                        "@AllowDeny", _TablePermissionUser.AllowDeny);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by the three key columns and returns the number of rows removed, which is 0 when
        /// none matched.
        /// </summary>
        public int DeleteOnSubmit(string schema, string FkTableName, string FkColumnName, string FkUserId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TablePermissionUser] WHERE FkTableName=@FkTableName and FkColumnName=@FkColumnName and FkUserId=@FkUserId", "@FkTableName", FkTableName, "@FkColumnName", FkColumnName, "@FkUserId", FkUserId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads only the object's three key fields; its other values play no part in which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, TablePermissionUser _TablePermissionUser)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TablePermissionUser] WHERE FkTableName=@FkTableName and FkColumnName=@FkColumnName and FkUserId=@FkUserId",
                       "@FkTableName", _TablePermissionUser.FkTableName,
                        "@FkColumnName", _TablePermissionUser.FkColumnName,
                        "@FkUserId", _TablePermissionUser.FkUserId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias. An empty condition deletes every row
        /// in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[TablePermissionUser] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item through the object overload and ignores the returned counts. An
        /// exception stops the loop after the earlier deletes were sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<TablePermissionUser> _TablePermissionUsers)
        {
            foreach (TablePermissionUser item in _TablePermissionUsers)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
