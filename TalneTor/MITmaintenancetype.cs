/*
 * Reads and writes rows of the ITMaintenanceType table, with its columns MaintenanceTypeId,
 * MaintenanceName and Color, through an injected IDataContext. Each method builds SQL text by
 * putting the caller's schema in front of the table name. Overloads that take a condition append
 * the caller's text after it. The text and any parameter values then go to GetData, GetDataRows or
 * ExecuteNonQuery. Reads return the raw DataTable, objects copied column by column, or objects
 * built by the ToList and ToObject extensions, and the bulk methods loop over the single-row
 * insert, update or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Each call depends only on the data context given at construction and on its own arguments,
    /// so one instance can query different schemas from call to call.
    /// </summary>
    public class MITmaintenancetype : IITmaintenancetype
    {
        /// <summary>
        /// Assigned only in the constructor; every query in the class goes through it.
        /// </summary>
        private IDataContext _dataContext;
        public MITmaintenancetype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every row and column of the table without mapping. The bare throw rethrows any
        /// exception from GetData unchanged, keeping its original stack trace, so callers see the
        /// data context's own exceptions.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITMaintenanceType]");
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a space with no table alias, so it must name columns
        /// directly, unlike the overloads that alias the table as A. The parameters go straight to
        /// GetData to bind the placeholders the condition uses.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITMaintenanceType] " + condition, parameters);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Copies each row into a new ITMaintenanceType. A column holding DBNull is skipped, so
        /// that property keeps whatever value the new object starts with.
        /// </summary>
        public List<ITMaintenanceType> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITMaintenanceType]");
                List<ITMaintenanceType> list = new List<ITMaintenanceType>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITMaintenanceType _ITMaintenanceType = new ITMaintenanceType();
                    // Convert.ToInt32 accepts any convertible column type, so a bigint 5 becomes
                    // 5, while a value outside the Int32 range throws OverflowException.
                    if (dr["MaintenanceTypeId"] != null && dr["MaintenanceTypeId"] != DBNull.Value)
                    { _ITMaintenanceType.MaintenanceTypeId = Convert.ToInt32(dr["MaintenanceTypeId"]); }
                    if (dr["MaintenanceName"] != null && dr["MaintenanceName"] != DBNull.Value)
                    { _ITMaintenanceType.MaintenanceName = Convert.ToString(dr["MaintenanceName"]); }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    { _ITMaintenanceType.Color = Convert.ToString(dr["Color"]); }
                    list.Add(_ITMaintenanceType);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<ITMaintenanceType> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // Here the table is aliased A, so a condition such as "WHERE A.Color=@c" is valid,
                // and the select is limited to the table's own columns even if the condition adds
                // a join.
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITMaintenanceType] A " + condition, parameters);
                List<ITMaintenanceType> list = new List<ITMaintenanceType>();
                foreach (DataRow dr in dt.Rows)
                {
                    ITMaintenanceType _ITMaintenanceType = new ITMaintenanceType();
                    if (dr["MaintenanceTypeId"] != null && dr["MaintenanceTypeId"] != DBNull.Value)
                    { _ITMaintenanceType.MaintenanceTypeId = Convert.ToInt32(dr["MaintenanceTypeId"]); }
                    if (dr["MaintenanceName"] != null && dr["MaintenanceName"] != DBNull.Value)
                    { _ITMaintenanceType.MaintenanceName = Convert.ToString(dr["MaintenanceName"]); }
                    if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                    { _ITMaintenanceType.Color = Convert.ToString(dr["Color"]); }
                    list.Add(_ITMaintenanceType);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public List<ITMaintenanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or less loads every matching row and ignores skip. For example,
                // take 0 with skip 5 returns the whole result. A positive take, such as take 10
                // with skip 20, goes to GetDataRows with skip passed before take.
                if (take <= 0 || take == 0 && skip == 0)
                {
                    // columns is placed verbatim in the select list and may use the alias A.
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITMaintenanceType] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[ITMaintenanceType] A " + condition, skip, take, parameters);
                }
                // Columns left out of the select list are absent from dt, so ToList has no row
                // data for those properties.
                return dt.ToList<ITMaintenanceType>();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Looks up one row by key, passed as a bound parameter, and returns null when no row
        /// matches.
        /// </summary>
        public ITMaintenanceType GetObject(string schema, Int32 MaintenanceTypeId)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[ITMaintenanceType] where MaintenanceTypeId=@MaintenanceTypeId", "@MaintenanceTypeId", MaintenanceTypeId);
                if (dt.Rows.Count > 0)
                {
                    ITMaintenanceType _ITMaintenanceType = new ITMaintenanceType();
                    // The loop reads only the first row and stops at the break, so if several rows
                    // share the key the rest are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MaintenanceTypeId"] != null && dr["MaintenanceTypeId"] != DBNull.Value)
                        { _ITMaintenanceType.MaintenanceTypeId = Convert.ToInt32(dr["MaintenanceTypeId"]); }
                        if (dr["MaintenanceName"] != null && dr["MaintenanceName"] != DBNull.Value)
                        { _ITMaintenanceType.MaintenanceName = Convert.ToString(dr["MaintenanceName"]); }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        { _ITMaintenanceType.Color = Convert.ToString(dr["Color"]); }
                        break;
                    }
                    return _ITMaintenanceType;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Maps the first row the same way as the keyed lookup, but the row comes from a caller
        /// condition against alias A. An ORDER BY in the condition decides which row comes first,
        /// and an empty result gives null.
        /// </summary>
        public ITMaintenanceType GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[ITMaintenanceType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ITMaintenanceType _ITMaintenanceType = new ITMaintenanceType();
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["MaintenanceTypeId"] != null && dr["MaintenanceTypeId"] != DBNull.Value)
                        { _ITMaintenanceType.MaintenanceTypeId = Convert.ToInt32(dr["MaintenanceTypeId"]); }
                        if (dr["MaintenanceName"] != null && dr["MaintenanceName"] != DBNull.Value)
                        { _ITMaintenanceType.MaintenanceName = Convert.ToString(dr["MaintenanceName"]); }
                        if (dr["Color"] != null && dr["Color"] != DBNull.Value)
                        { _ITMaintenanceType.Color = Convert.ToString(dr["Color"]); }
                        break;
                    }
                    return _ITMaintenanceType;
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public ITMaintenanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[ITMaintenanceType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Reached only when dt has at least one row; dt holds only the requested
                    // columns.
                    return dt.ToObject<ITMaintenanceType>();
                }
                else
                    return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all three columns, including the key, so the caller must supply
        /// MaintenanceTypeId. A failure surfaces as an exception, so the method never returns
        /// false.
        /// </summary>
        public Boolean InsertOnSubmit(string schema, ITMaintenanceType _ITMaintenanceType)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[ITMaintenanceType](MaintenanceTypeId, MaintenanceName, Color) VALUES(@MaintenanceTypeId, @MaintenanceName, @Color)", "@MaintenanceTypeId", _ITMaintenanceType.MaintenanceTypeId, "@MaintenanceName", _ITMaintenanceType.MaintenanceName, "@Color", _ITMaintenanceType.Color);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one item at a time in list order. An exception on one item ends the loop, so
        /// later items are not attempted. An empty list does nothing.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ITMaintenanceType> _ITMaintenanceTypes)
        {
            foreach (ITMaintenanceType _ITMaintenanceType in _ITMaintenanceTypes)
            {
                InsertOnSubmit(schema, _ITMaintenanceType);
            }
        }
        /// <summary>
        /// Matches on MaintenanceTypeId and rewrites only the name and color, so this overload
        /// cannot change a key. The return is the count from ExecuteNonQuery.
        /// </summary>
        public int Update(string schema, ITMaintenanceType _ITMaintenanceType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ITMaintenanceType] SET MaintenanceName=@MaintenanceName, Color=@Color WHERE MaintenanceTypeId=@MaintenanceTypeId", "@MaintenanceName", _ITMaintenanceType.MaintenanceName, "@Color", _ITMaintenanceType.Color, "@MaintenanceTypeId", _ITMaintenanceType.MaintenanceTypeId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Discards each Update's returned count, so an item whose key matches no row raises
        /// nothing.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ITMaintenanceType> _ITMaintenanceTypes)
        {
            foreach (ITMaintenanceType _ITMaintenanceType in _ITMaintenanceTypes)
            {
                Update(schema, _ITMaintenanceType);
            }
        }
        /// <summary>
        /// Unlike the keyed Update, this also sets MaintenanceTypeId on every row the condition
        /// selects. The condition gets no parameters of its own, so it can use only literals or the
        /// three @ names bound here. It gets no alias either.
        /// </summary>
        public int Update(string schema, ITMaintenanceType _ITMaintenanceType, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[ITMaintenanceType] SET MaintenanceTypeId=@MaintenanceTypeId, MaintenanceName=@MaintenanceName, Color=@Color " + condition, "@MaintenanceTypeId", _ITMaintenanceType.MaintenanceTypeId, "@MaintenanceName", _ITMaintenanceType.MaintenanceName, "@Color", _ITMaintenanceType.Color);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes by key alone; the overload below that takes an object uses only that object's
        /// MaintenanceTypeId.
        /// </summary>
        public int DeleteOnSubmit(string schema, Int32 MaintenanceTypeId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITMaintenanceType] WHERE MaintenanceTypeId=@MaintenanceTypeId", "@MaintenanceTypeId", MaintenanceTypeId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, ITMaintenanceType _ITMaintenanceType)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITMaintenanceType] WHERE MaintenanceTypeId=@MaintenanceTypeId", "@MaintenanceTypeId", _ITMaintenanceType.MaintenanceTypeId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended without an alias, and an empty condition leaves the DELETE
        /// unfiltered over the whole table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[ITMaintenanceType] " + condition, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes each item by its key in list order. As in the other bulk loops, an exception
        /// ends the loop part way through.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ITMaintenanceType> _ITMaintenanceTypes)
        {
            foreach (ITMaintenanceType _ITMaintenanceType in _ITMaintenanceTypes)
            {
                DeleteOnSubmit(schema, _ITMaintenanceType);
            }
        }
    }
}
