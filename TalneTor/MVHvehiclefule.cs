/*
 * Reads and writes rows of the VHVehicleFule table in a caller-named schema through an injected
 * IDataContext, turning DataTable rows into VHVehicleFule objects. Every statement is built as
 * text from the schema name. The filtered overloads also append a caller-supplied SQL tail, such
 * as a WHERE clause, and pass values as alternating name/value pairs for the data context to bind.
 * Read methods either return the raw DataTable, copy columns by hand into new objects, or hand the
 * table to the ToList/ToObject extensions. Write methods return what ExecuteNonQuery reports,
 * except insert, which returns true, and batch methods call the single-row method once per list
 * item. Each try/catch rethrows unchanged, so any data-context error reaches the caller with its
 * original stack.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;

using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Holds no state besides the data context, so each call issues its own independent statement
    /// and nothing is cached between calls.
    /// </summary>
    public class MVHvehiclefule : IVHvehiclefule
    {
        /// <summary>
        /// The only shared state; every method sends its SQL through this context, and it is
        /// assigned only in the constructor.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the context as given with no null check, so a null context shows up as a
        /// NullReferenceException on the first query rather than here.
        /// </summary>
        public MVHvehiclefule(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		
        /// <summary>
        /// Returns every row and column of the table, unfiltered; the schema is placed as-is before
        /// the bracketed table name, so "dbo" gives dbo.[VHVehicleFule].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[VHVehicleFule]");
                return dt;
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
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[VHVehicleFule] " + condition, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies each row into a new VHVehicleFule column by column; an empty table yields an
        /// empty list, never null, and items keep the DataTable's row order.
        /// </summary>
        public List<VHVehicleFule> GetListObject(string schema)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[VHVehicleFule]");
                List<VHVehicleFule> list = new List<VHVehicleFule>();
                foreach (DataRow dr in dt.Rows)
                {
                    // Each column is copied only when it is present and not DBNull, so a database
                    // NULL leaves that property at whatever default VHVehicleFule gives it. Every
                    // named column must exist in the result, or the DataRow indexer throws.
                    VHVehicleFule item = new VHVehicleFule();
                                        if (dr["FuelId"] != null && dr["FuelId"] != DBNull.Value)
                    {
                        // Direct unboxing cast: the stored value must already be a Guid, unlike
                        // the Convert calls below, which accept any convertible type.
                        item.FuelId = (Guid)dr["FuelId"];
                    }
					
                    if (dr["FK_BienSoXe"] != null && dr["FK_BienSoXe"] != DBNull.Value)
                    {
                        item.FK_BienSoXe = Convert.ToString(dr["FK_BienSoXe"]);
                    }
					
                    if (dr["ODOVal"] != null && dr["ODOVal"] != DBNull.Value)
                    {
                        item.ODOVal = Convert.ToDecimal(dr["ODOVal"]);
                    }
					
                    if (dr["TotalCash"] != null && dr["TotalCash"] != DBNull.Value)
                    {
                        item.TotalCash = Convert.ToDecimal(dr["TotalCash"]);
                    }
					
                    if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                    {
                        item.Volume = Convert.ToDecimal(dr["Volume"]);
                    }
					
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
					
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
					
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
					
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
					
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        // Read through Convert.ToInt32, so a boolean column value also works, with
                        // true becoming 1 and false 0.
                        item.Inactive = Convert.ToInt32(dr["Inactive"]);
                    }
					
                    if (dr["RefEvent"] != null && dr["RefEvent"] != DBNull.Value)
                    {
                        // Same unboxing rule as FuelId: the value must already be a Guid.
                        item.RefEvent = (Guid)dr["RefEvent"];
                    }
					
					
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Same mapping as the unfiltered overload, but the table is aliased A and only A.* is
        /// selected. The condition may therefore add JOIN clauses and refer to A.Column, without
        /// the joined tables' columns reaching the rows being mapped.
        /// </summary>
        public List<VHVehicleFule> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[VHVehicleFule] A " + condition, parameters);
                List<VHVehicleFule> list = new List<VHVehicleFule>();
                foreach (DataRow dr in dt.Rows)
                {
                    VHVehicleFule item = new VHVehicleFule();
                                        if (dr["FuelId"] != null && dr["FuelId"] != DBNull.Value)
                    {
                        item.FuelId = (Guid)dr["FuelId"];
                    }
					
                    if (dr["FK_BienSoXe"] != null && dr["FK_BienSoXe"] != DBNull.Value)
                    {
                        item.FK_BienSoXe = Convert.ToString(dr["FK_BienSoXe"]);
                    }
					
                    if (dr["ODOVal"] != null && dr["ODOVal"] != DBNull.Value)
                    {
                        item.ODOVal = Convert.ToDecimal(dr["ODOVal"]);
                    }
					
                    if (dr["TotalCash"] != null && dr["TotalCash"] != DBNull.Value)
                    {
                        item.TotalCash = Convert.ToDecimal(dr["TotalCash"]);
                    }
					
                    if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                    {
                        item.Volume = Convert.ToDecimal(dr["Volume"]);
                    }
					
                    if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                    {
                        item.CreateUser = Convert.ToString(dr["CreateUser"]);
                    }
					
                    if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                    {
                        item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                    }
					
                    if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                    {
                        item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                    }
					
                    if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                    {
                        item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                    }
					
                    if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                    {
                        item.Inactive = Convert.ToInt32(dr["Inactive"]);
                    }
					
                    if (dr["RefEvent"] != null && dr["RefEvent"] != DBNull.Value)
                    {
                        item.RefEvent = (Guid)dr["RefEvent"];
                    }
					
					
                    list.Add(item);
                }
                return list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the caller choose the SELECT list, e.g. "A.FuelId, A.Volume", and optionally page
        /// the result. Rows are mapped by the ToList extension rather than by the hand-written copy
        /// above, so those per-column null checks don't apply here.
        /// </summary>
        public List<VHVehicleFule> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Any take of zero or below reads all matching rows and ignores skip, so take=0
                // with skip=20 still returns everything. A positive take, e.g. take=10 with
                // skip=20, goes to GetDataRows instead.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[VHVehicleFule] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[VHVehicleFule] A " + condition, skip, take, parameters);
                }

                return dt.ToList<VHVehicleFule>();
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Looks up one record by key, with FuelId bound as a parameter rather than placed in the
        /// text; returns null when no row matches.
        /// </summary>
        public VHVehicleFule GetObject(string schema, Guid FuelId)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT * FROM " + schema + ".[VHVehicleFule] where FuelId=@FuelId", "@FuelId", FuelId);
                if (dt.Rows.Count > 0)
                {
                    VHVehicleFule item = new VHVehicleFule();
                    // The loop maps only the first row and then breaks, so any further rows
                    // carrying the same FuelId are ignored.
                    foreach (DataRow dr in dt.Rows)
                    {
                                                if (dr["FuelId"] != null && dr["FuelId"] != DBNull.Value)
                        {
                            item.FuelId = (Guid)dr["FuelId"];
                        }
						
                        if (dr["FK_BienSoXe"] != null && dr["FK_BienSoXe"] != DBNull.Value)
                        {
                            item.FK_BienSoXe = Convert.ToString(dr["FK_BienSoXe"]);
                        }
						
                        if (dr["ODOVal"] != null && dr["ODOVal"] != DBNull.Value)
                        {
                            item.ODOVal = Convert.ToDecimal(dr["ODOVal"]);
                        }
						
                        if (dr["TotalCash"] != null && dr["TotalCash"] != DBNull.Value)
                        {
                            item.TotalCash = Convert.ToDecimal(dr["TotalCash"]);
                        }
						
                        if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                        {
                            item.Volume = Convert.ToDecimal(dr["Volume"]);
                        }
						
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
						
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
						
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
						
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
						
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            item.Inactive = Convert.ToInt32(dr["Inactive"]);
                        }
						
                        if (dr["RefEvent"] != null && dr["RefEvent"] != DBNull.Value)
                        {
                            item.RefEvent = (Guid)dr["RefEvent"];
                        }
						
						
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Like the keyed overload, but the row is found by the caller's condition on alias A. With
        /// several matches only the first row returned is mapped, so which one that is depends on
        /// any ORDER BY inside condition.
        /// </summary>
        public VHVehicleFule GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT A.* FROM " + schema + ".[VHVehicleFule] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    VHVehicleFule item = new VHVehicleFule();
                    foreach (DataRow dr in dt.Rows)
                    {
                                                if (dr["FuelId"] != null && dr["FuelId"] != DBNull.Value)
                        {
                            item.FuelId = (Guid)dr["FuelId"];
                        }
						
                        if (dr["FK_BienSoXe"] != null && dr["FK_BienSoXe"] != DBNull.Value)
                        {
                            item.FK_BienSoXe = Convert.ToString(dr["FK_BienSoXe"]);
                        }
						
                        if (dr["ODOVal"] != null && dr["ODOVal"] != DBNull.Value)
                        {
                            item.ODOVal = Convert.ToDecimal(dr["ODOVal"]);
                        }
						
                        if (dr["TotalCash"] != null && dr["TotalCash"] != DBNull.Value)
                        {
                            item.TotalCash = Convert.ToDecimal(dr["TotalCash"]);
                        }
						
                        if (dr["Volume"] != null && dr["Volume"] != DBNull.Value)
                        {
                            item.Volume = Convert.ToDecimal(dr["Volume"]);
                        }
						
                        if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
                        {
                            item.CreateUser = Convert.ToString(dr["CreateUser"]);
                        }
						
                        if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
                        {
                            item.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
                        }
						
                        if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
                        {
                            item.ModifyUser = Convert.ToString(dr["ModifyUser"]);
                        }
						
                        if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
                        {
                            item.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
                        }
						
                        if (dr["Inactive"] != null && dr["Inactive"] != DBNull.Value)
                        {
                            item.Inactive = Convert.ToInt32(dr["Inactive"]);
                        }
						
                        if (dr["RefEvent"] != null && dr["RefEvent"] != DBNull.Value)
                        {
                            item.RefEvent = (Guid)dr["RefEvent"];
                        }
						
						
                        break;
                    }
                    return item;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Selects only the given columns and maps them through ToObject; an empty result returns
        /// null before ToObject is reached.
        /// </summary>
        public VHVehicleFule GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[VHVehicleFule] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<VHVehicleFule>();
                }
                return null;

            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Writes all eleven columns, including the caller's FuelId; no key is generated here, so
        /// FuelId goes in as whatever the object holds. Both dates pass through ConvertDateString
        /// before binding. Returns true whenever ExecuteNonQuery doesn't throw, without looking at
        /// its count.
        /// </summary>
        public bool InsertOnSubmit(string schema, VHVehicleFule _VHVehicleFule)
        {
            try
            {

                _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[VHVehicleFule](FuelId, FK_BienSoXe, ODOVal, TotalCash, Volume, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive, RefEvent) VALUES(@FuelId, @FK_BienSoXe, @ODOVal, @TotalCash, @Volume, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive, @RefEvent)", 
                    "@FuelId", _VHVehicleFule.FuelId, 
                    "@FK_BienSoXe", _VHVehicleFule.FK_BienSoXe, 
                    "@ODOVal", _VHVehicleFule.ODOVal, 
                    "@TotalCash", _VHVehicleFule.TotalCash, 
                    "@Volume", _VHVehicleFule.Volume, 
                    "@CreateUser", _VHVehicleFule.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_VHVehicleFule.CreateDate), 
                    "@ModifyUser", _VHVehicleFule.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_VHVehicleFule.ModifyDate), 
                    "@Inactive", _VHVehicleFule.Inactive, 
                    "@RefEvent", _VHVehicleFule.RefEvent);
                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts items one at a time in list order. An exception stops the loop, and rows
        /// inserted by earlier iterations are not undone here. An empty list does nothing, and a
        /// null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<VHVehicleFule> _VHVehicleFules)
        {
            foreach (VHVehicleFule item in _VHVehicleFules)
            {
                InsertOnSubmit(schema, item);
            }
        }
		
        /// <summary>
        /// Overwrites every non-key column of the row whose FuelId matches and returns the
        /// ExecuteNonQuery result. A FuelId with no matching row changes nothing; it does not fall
        /// back to an insert.
        /// </summary>
        public int Update(string schema, VHVehicleFule _VHVehicleFule)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[VHVehicleFule] SET FK_BienSoXe=@FK_BienSoXe, ODOVal=@ODOVal, TotalCash=@TotalCash, Volume=@Volume, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, RefEvent=@RefEvent WHERE FuelId=@FuelId", 
                    "@FK_BienSoXe", _VHVehicleFule.FK_BienSoXe, 
                    "@ODOVal", _VHVehicleFule.ODOVal, 
                    "@TotalCash", _VHVehicleFule.TotalCash, 
                    "@Volume", _VHVehicleFule.Volume, 
                    "@CreateUser", _VHVehicleFule.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_VHVehicleFule.CreateDate), 
                    "@ModifyUser", _VHVehicleFule.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_VHVehicleFule.ModifyDate), 
                    "@Inactive", _VHVehicleFule.Inactive, 
                    "@RefEvent", _VHVehicleFule.RefEvent, 
                    "@FuelId", _VHVehicleFule.FuelId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Updates items one by one through the keyed Update, discarding each returned count; an
        /// exception stops the loop with earlier updates already applied.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<VHVehicleFule> _VHVehicleFules)
        {
            foreach (VHVehicleFule item in _VHVehicleFules)
            {
                Update(schema, item);
            }
        }
		
        /// <summary>
        /// Also sets FuelId, and rows are chosen only by condition, which is appended with no
        /// alias. Every matched row receives the same values, key included, and an empty condition
        /// leaves no WHERE, so the statement applies to every row in the table. Only the object's
        /// eleven values are bound, so condition can use literals or those same placeholder names.
        /// </summary>
        public int Update(string schema, VHVehicleFule _VHVehicleFule, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[VHVehicleFule] SET FuelId=@FuelId, FK_BienSoXe=@FK_BienSoXe, ODOVal=@ODOVal, TotalCash=@TotalCash, Volume=@Volume, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive, RefEvent=@RefEvent " + condition, 
                    "@FuelId", _VHVehicleFule.FuelId, 
                    "@FK_BienSoXe", _VHVehicleFule.FK_BienSoXe,
                    "@ODOVal", _VHVehicleFule.ODOVal, 
                    "@TotalCash", _VHVehicleFule.TotalCash, 
                    "@Volume", _VHVehicleFule.Volume, 
                    "@CreateUser", _VHVehicleFule.CreateUser, 
                    "@CreateDate", _dataContext.ConvertDateString(_VHVehicleFule.CreateDate), 
                    "@ModifyUser", _VHVehicleFule.ModifyUser, 
                    "@ModifyDate", _dataContext.ConvertDateString(_VHVehicleFule.ModifyDate), 
                    "@Inactive", _VHVehicleFule.Inactive, 
                    "@RefEvent", _VHVehicleFule.RefEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the row with this key and returns the ExecuteNonQuery result; an unknown key
        /// deletes nothing.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid FuelId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[VHVehicleFule] WHERE FuelId=@FuelId", "@FuelId", FuelId);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses only the object's FuelId to find the row; every other property is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema,VHVehicleFule _VHVehicleFule)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[VHVehicleFule] WHERE FuelId=@FuelId", "@FuelId", _VHVehicleFule.FuelId);
            }
            catch
            {
                throw;
            }
        }
		
        /// <summary>
        /// Appends condition with no alias and binds the given name/value pairs; an empty condition
        /// leaves no WHERE, so every row in the table is deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[VHVehicleFule] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes items one at a time by each item's FuelId, discarding the counts; an exception
        /// stops the loop with earlier deletions already done.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<VHVehicleFule> _VHVehicleFules)
        {
            foreach (VHVehicleFule item in _VHVehicleFules)
            {
                DeleteOnSubmit(schema, item);
            }
        }
    }
}
