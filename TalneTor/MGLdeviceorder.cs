/*
 * Maps rows of a GLDeviceOrder table, found under a schema name the caller supplies, to and from
 * GLDeviceOrder objects through an injected IDataContext. Every query is built by joining the
 * schema, the bracketed table name and an optional caller-written SQL tail, and values go in as an
 * object array of alternating parameter names and values. The read methods either return the raw
 * DataTable or copy each non-null column into a new GLDeviceOrder, leaving fields at their
 * defaults when a column holds DBNull. The write methods send one statement per call, and the list
 * methods simply loop over the single-item ones.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public class MGLdeviceorder : IGLdeviceorder
    {
        /// <summary>
        /// Set once in the constructor and used by every method for all reads and writes; the class
        /// keeps no other state, so each call stands alone.
        /// </summary>
        private IDataContext _dataContext;

        /// <summary>
        /// Stores the given data context as is; no method here checks it for null.
        /// </summary>
        public MGLdeviceorder(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Returns every row and column of the table unchanged, for callers that want a DataTable
        /// rather than mapped objects.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return (this._dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceOrder]"));
            }
            catch
            {
                throw;
            }
        }
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return (this._dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceOrder] " + condition, parameters));
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the whole table and builds one new GLDeviceOrder per row, in the order the data
        /// context returns them; an empty table gives an empty list, not null.
        /// </summary>
        public List<GLDeviceOrder> GetListObject(string schema)
        {
            try
            {
                // SELECT * makes sure every column read below is in the result; the DataRow
                // indexer throws if a named column is missing.
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceOrder]");
                List<GLDeviceOrder> list = new List<GLDeviceOrder>();
                GLDeviceOrder item;
                foreach (DataRow row in dt.Rows)
                {
                      // A fresh object for each row, so fields left unset by a DBNull column keep
                      // their type defaults instead of values from the row before.
                      item = new GLDeviceOrder();
                      // Each column is copied only when it is not DBNull; for example, a NULL
                      // EndTime leaves item.EndTime at its default.
                      if (row["DeviceOrderId"] != null && row["DeviceOrderId"] != DBNull.Value)
                        {
                            // A direct cast rather than Convert, so this column must already come
                            // back as a Guid; any other stored type makes the cast throw.
                            item.DeviceOrderId = (Guid) row["DeviceOrderId"];
                        }
                       if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                        {
                            // Convert.ToInt32 accepts any numeric or numeric-string value and
                            // throws on overflow or text that is not a number.
                            item.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                        }
                       if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        {
                            item.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                        }
                       if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                        {
                             item.StartTime = Convert.ToDateTime(row["StartTime"]);
                        }
                       if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                        {
                             item.EndTime = Convert.ToDateTime(row["EndTime"]);
                        }
                       if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                        {
                            // Convert.ToBoolean accepts a bit column as bool as well as numbers,
                            // where zero gives false and anything else gives true.
                            item.IsActive = Convert.ToBoolean(row["IsActive"]);
                        }
                       if (row["CurrentCountIn"] != null && row["CurrentCountIn"] != DBNull.Value)
                        {
                             item.CurrentCountIn = Convert.ToInt32(row["CurrentCountIn"]);
                        }
                       if (row["CurrentCountOut"] != null && row["CurrentCountOut"] != DBNull.Value)
                        {
                             item.CurrentCountOut = Convert.ToInt32(row["CurrentCountOut"]);
                        }
                       if (row["TargetCount"] != null && row["TargetCount"] != DBNull.Value)
                        {
                             item.TargetCount = Convert.ToInt32(row["TargetCount"]);
                        }
                       if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        {
                             item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]);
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
        /// Same row-to-object mapping as the unfiltered overload, but the table is aliased A, so
        /// the condition may use A.column or join other tables.
        /// </summary>
        public List<GLDeviceOrder> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps only this table's columns even when the condition joins others, so a
                // joined table cannot add or clash with the column names read below.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDeviceOrder] A " + condition, parameters);
                List<GLDeviceOrder> list = new List<GLDeviceOrder>();
                GLDeviceOrder item;
                foreach (DataRow row in dt.Rows)
                {
                      item = new GLDeviceOrder();
                      if (row["DeviceOrderId"] != null && row["DeviceOrderId"] != DBNull.Value)
                        {
                            item.DeviceOrderId = (Guid) row["DeviceOrderId"];
                        }
                       if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                        {
                            item.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                        }
                       if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        {
                            item.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                        }
                       if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                        {
                             item.StartTime = Convert.ToDateTime(row["StartTime"]);
                        }
                       if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                        {
                             item.EndTime = Convert.ToDateTime(row["EndTime"]);
                        }
                       if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                        {
                            item.IsActive = Convert.ToBoolean(row["IsActive"]);
                        }
                       if (row["CurrentCountIn"] != null && row["CurrentCountIn"] != DBNull.Value)
                        {
                             item.CurrentCountIn = Convert.ToInt32(row["CurrentCountIn"]);
                        }
                       if (row["CurrentCountOut"] != null && row["CurrentCountOut"] != DBNull.Value)
                        {
                             item.CurrentCountOut = Convert.ToInt32(row["CurrentCountOut"]);
                        }
                       if (row["TargetCount"] != null && row["TargetCount"] != DBNull.Value)
                        {
                             item.TargetCount = Convert.ToInt32(row["TargetCount"]);
                        }
                       if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        {
                             item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]);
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
        /// Returns rows holding only the requested columns, optionally paged. The columns text is
        /// used as written and may refer to alias A; the mapping to objects is left to the ToList
        /// extension, not to the column-by-column code used above.
        /// </summary>
        public List<GLDeviceOrder> GetListObjectLimit(string schema,string columns, string condition, int take, int skip,params object[] parameters)
        {
            try
            {
                DataTable dt; 
                // Any take of zero or less reads everything and ignores skip. For example take=0,
                // skip=50 goes to GetData, while take=10, skip=20 goes to GetDataRows below.
                if(take <= 0 || (take==0 && skip == 0))
                {
                     dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDeviceOrder] A " + condition, parameters);
                }
                else
                {
                     // skip is passed before take here, the reverse of this method's own argument
                     // order; with take=10 and skip=20 the call receives 20 then 10.
                     dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLDeviceOrder] A " + condition, skip, take, parameters);
                }
                // Converts the result with the generic ToList extension, so only the selected
                // columns can be filled.
                return dt.ToList<GLDeviceOrder>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up a single row by its Guid key and returns null when none matches.
        /// </summary>
        public GLDeviceOrder GetObject(string schema, Guid DeviceOrderId)
        {
            try
            {
                // The parameters are one flat array of name then value; two entries bind the one
                // @DeviceOrderId placeholder.
                DataTable dt = this._dataContext.GetData("SELECT * FROM " + schema + ".[GLDeviceOrder] where DeviceOrderId=@DeviceOrderId", parameters: new object[2]
                    {
                        "@DeviceOrderId",
                        DeviceOrderId
                    });
                // Zero rows return null, so callers must check before use; only a non-empty result
                // builds an object.
                if (dt.Rows.Count > 0)
                {
                       // One object is made before the loop, and the break at the end of the loop
                       // body means only the first row fills it.
                       GLDeviceOrder item = new GLDeviceOrder();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["DeviceOrderId"] != null && row["DeviceOrderId"] != DBNull.Value)
                        {
                            item.DeviceOrderId = (Guid) row["DeviceOrderId"];
                        }
                       if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                        {
                            item.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                        }
                       if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        {
                            item.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                        }
                       if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                        {
                             item.StartTime = Convert.ToDateTime(row["StartTime"]);
                        }
                       if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                        {
                             item.EndTime = Convert.ToDateTime(row["EndTime"]);
                        }
                       if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                        {
                            item.IsActive = Convert.ToBoolean(row["IsActive"]);
                        }
                       if (row["CurrentCountIn"] != null && row["CurrentCountIn"] != DBNull.Value)
                        {
                             item.CurrentCountIn = Convert.ToInt32(row["CurrentCountIn"]);
                        }
                       if (row["CurrentCountOut"] != null && row["CurrentCountOut"] != DBNull.Value)
                        {
                             item.CurrentCountOut = Convert.ToInt32(row["CurrentCountOut"]);
                        }
                       if (row["TargetCount"] != null && row["TargetCount"] != DBNull.Value)
                        {
                             item.TargetCount = Convert.ToInt32(row["TargetCount"]);
                        }
                       if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        {
                             item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]);
                        }
                        // Stops after the first row, so if several rows came back the rest are
                        // ignored.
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
        /// Like the keyed lookup, but the caller's condition picks the row(s) through alias A; the
        /// first returned row is mapped, or null is returned for none. When more than one row can
        /// match, an ORDER BY in the condition decides which row is first.
        /// </summary>
        public GLDeviceOrder GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                // A.* keeps the mapped column set to this table even when the condition adds
                // joins.
                DataTable dt = this._dataContext.GetData("SELECT A.* FROM " + schema + ".[GLDeviceOrder] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                       GLDeviceOrder item = new GLDeviceOrder();
                    foreach (DataRow row in dt.Rows)
                    {
                         if (row["DeviceOrderId"] != null && row["DeviceOrderId"] != DBNull.Value)
                        {
                            item.DeviceOrderId = (Guid) row["DeviceOrderId"];
                        }
                       if (row["FK_DeviceId"] != null && row["FK_DeviceId"] != DBNull.Value)
                        {
                            item.FK_DeviceId = Convert.ToInt32(row["FK_DeviceId"]);
                        }
                       if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
                        {
                            item.FK_OrderId = Convert.ToInt32(row["FK_OrderId"]);
                        }
                       if (row["StartTime"] != null && row["StartTime"] != DBNull.Value)
                        {
                             item.StartTime = Convert.ToDateTime(row["StartTime"]);
                        }
                       if (row["EndTime"] != null && row["EndTime"] != DBNull.Value)
                        {
                             item.EndTime = Convert.ToDateTime(row["EndTime"]);
                        }
                       if (row["IsActive"] != null && row["IsActive"] != DBNull.Value)
                        {
                            item.IsActive = Convert.ToBoolean(row["IsActive"]);
                        }
                       if (row["CurrentCountIn"] != null && row["CurrentCountIn"] != DBNull.Value)
                        {
                             item.CurrentCountIn = Convert.ToInt32(row["CurrentCountIn"]);
                        }
                       if (row["CurrentCountOut"] != null && row["CurrentCountOut"] != DBNull.Value)
                        {
                             item.CurrentCountOut = Convert.ToInt32(row["CurrentCountOut"]);
                        }
                       if (row["TargetCount"] != null && row["TargetCount"] != DBNull.Value)
                        {
                             item.TargetCount = Convert.ToInt32(row["TargetCount"]);
                        }
                       if (row["LastUpdate"] != null && row["LastUpdate"] != DBNull.Value)
                        {
                             item.LastUpdate = Convert.ToDateTime(row["LastUpdate"]);
                        }
                        // Only the first row is mapped; any later rows are dropped.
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
        /// Single-object form of GetObjectLimit, with no paging: it returns null on an empty result
        /// and otherwise hands the whole table to the ToObject extension.
        /// </summary>
        public GLDeviceOrder GetObjectLimit(string schema,string columns, string condition,params object[] parameters)
        {
            try
            {
                DataTable dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLDeviceOrder] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                       // Which row ToObject picks when several come back is decided by that
                       // extension, not here.
                       return dt.ToObject<GLDeviceOrder>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts one row with all ten columns taken from the object, including the DeviceOrderId
        /// key, so the caller must fill in that Guid before calling. The three date fields pass
        /// through the context's ConvertDateString before binding, while every other value is bound
        /// directly.
        /// </summary>
        public bool InsertOnSubmit(string schema,GLDeviceOrder _GLDeviceOrder)
        {
            try
            {
                // The column list and the VALUES placeholders are in the same order, and every
                // placeholder has a matching name/value pair in the array; adding a column means
                // changing all three together.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLDeviceOrder](DeviceOrderId, FK_DeviceId, FK_OrderId, StartTime, EndTime, IsActive, CurrentCountIn, CurrentCountOut, TargetCount, LastUpdate) VALUES(@DeviceOrderId, @FK_DeviceId, @FK_OrderId, @StartTime, @EndTime, @IsActive, @CurrentCountIn, @CurrentCountOut, @TargetCount, @LastUpdate)", parameters: new object[]
                {
	                  "@DeviceOrderId", _GLDeviceOrder.DeviceOrderId,
	                  "@FK_DeviceId", _GLDeviceOrder.FK_DeviceId,
	                  "@FK_OrderId", _GLDeviceOrder.FK_OrderId,
	                  "@StartTime", this._dataContext.ConvertDateString(_GLDeviceOrder.StartTime),
	                  "@EndTime", this._dataContext.ConvertDateString(_GLDeviceOrder.EndTime),
	                  "@IsActive", _GLDeviceOrder.IsActive,
	                  "@CurrentCountIn", _GLDeviceOrder.CurrentCountIn,
	                  "@CurrentCountOut", _GLDeviceOrder.CurrentCountOut,
	                  "@TargetCount", _GLDeviceOrder.TargetCount,
	                  "@LastUpdate", this._dataContext.ConvertDateString(_GLDeviceOrder.LastUpdate)
                });
                // The method returns true whenever the statement ran without throwing; the count
                // from ExecuteNonQuery is not looked at.
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the items one at a time in list order, each as its own statement. An exception
        /// from one item ends the loop, and this method does nothing to undo the items already
        /// sent.
        /// </summary>
        public void InsertAllSubmit(string schema,List<GLDeviceOrder> _GLDeviceOrders)
        {
            foreach (GLDeviceOrder item in _GLDeviceOrders)
            {
                InsertOnSubmit(schema,item);
            }
        }

        /// <summary>
        /// Writes every non-key field of the object to the row whose DeviceOrderId matches,
        /// returning ExecuteNonQuery's result. The key itself is only used to find the row and is
        /// never changed, so a Guid that matches no row returns that result with no change made.
        /// </summary>
        public int Update(string schema,GLDeviceOrder _GLDeviceOrder)
        {
            try
            {
                // The date fields go through ConvertDateString here too, so both writes handle
                // dates the same way.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDeviceOrder] SET FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, StartTime=@StartTime, EndTime=@EndTime, IsActive=@IsActive, CurrentCountIn=@CurrentCountIn, CurrentCountOut=@CurrentCountOut, TargetCount=@TargetCount, LastUpdate=@LastUpdate WHERE DeviceOrderId=@DeviceOrderId", parameters: new object[]
                {
	                  "@FK_DeviceId", _GLDeviceOrder.FK_DeviceId,
	                  "@FK_OrderId", _GLDeviceOrder.FK_OrderId,
	                  "@StartTime", this._dataContext.ConvertDateString(_GLDeviceOrder.StartTime),
	                  "@EndTime", this._dataContext.ConvertDateString(_GLDeviceOrder.EndTime),
	                  "@IsActive", _GLDeviceOrder.IsActive,
	                  "@CurrentCountIn", _GLDeviceOrder.CurrentCountIn,
	                  "@CurrentCountOut", _GLDeviceOrder.CurrentCountOut,
	                  "@TargetCount", _GLDeviceOrder.TargetCount,
	                  "@LastUpdate", this._dataContext.ConvertDateString(_GLDeviceOrder.LastUpdate),
	                  "@DeviceOrderId", _GLDeviceOrder.DeviceOrderId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs Update for each item in order and discards each result, so a caller cannot tell
        /// from here which items matched a row.
        /// </summary>
        public void UpdateAllSubmit(string schema,List<GLDeviceOrder> _GLDeviceOrders)
        {
            foreach (GLDeviceOrder item in _GLDeviceOrders)
            {
                Update(schema, item);
            }
        }
        /// <summary>
        /// Unlike the keyed Update, this also sets DeviceOrderId, and the rows changed are chosen
        /// only by the caller's condition, which must include its own WHERE keyword. With an empty
        /// condition the SET runs on every row of the table.
        /// </summary>
        public int Update(string schema, GLDeviceOrder _GLDeviceOrder, string condition)
        {
            try
            {
                // The condition can refer only to the ten placeholders bound below (for example
                // "WHERE DeviceOrderId=@DeviceOrderId"), because this overload takes no extra
                // parameters.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLDeviceOrder] SET DeviceOrderId=@DeviceOrderId, FK_DeviceId=@FK_DeviceId, FK_OrderId=@FK_OrderId, StartTime=@StartTime, EndTime=@EndTime, IsActive=@IsActive, CurrentCountIn=@CurrentCountIn, CurrentCountOut=@CurrentCountOut, TargetCount=@TargetCount, LastUpdate=@LastUpdate " + condition, parameters: new object[]
                {
	                  "@DeviceOrderId", _GLDeviceOrder.DeviceOrderId,
	                  "@FK_DeviceId", _GLDeviceOrder.FK_DeviceId,
	                  "@FK_OrderId", _GLDeviceOrder.FK_OrderId,
	                  "@StartTime", this._dataContext.ConvertDateString(_GLDeviceOrder.StartTime),
	                  "@EndTime", this._dataContext.ConvertDateString(_GLDeviceOrder.EndTime),
	                  "@IsActive", _GLDeviceOrder.IsActive,
	                  "@CurrentCountIn", _GLDeviceOrder.CurrentCountIn,
	                  "@CurrentCountOut", _GLDeviceOrder.CurrentCountOut,
	                  "@TargetCount", _GLDeviceOrder.TargetCount,
	                  "@LastUpdate", this._dataContext.ConvertDateString(_GLDeviceOrder.LastUpdate)
                });
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by Guid key and returns ExecuteNonQuery's result; a key that matches no row
        /// deletes nothing.
        /// </summary>
        public int DeleteOnSubmit(string schema,Guid DeviceOrderId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceOrder] WHERE DeviceOrderId=@DeviceOrderId", parameters: new object[2]
                {
                    "@DeviceOrderId",
                       DeviceOrderId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's DeviceOrderId is used; its other fields have no effect on which row is
        /// deleted.
        /// </summary>
        public int DeleteOnSubmit(string schema,GLDeviceOrder _GLDeviceOrder)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceOrder] WHERE DeviceOrderId=@DeviceOrderId", parameters: new object[2]
                {
                    "@DeviceOrderId",
                    _GLDeviceOrder.DeviceOrderId
                });
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias and must carry its own WHERE; with an
        /// empty condition the statement deletes every row of the table.
        /// </summary>
        public int DeleteOnSubmit(string schema,string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLDeviceOrder] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each item by its DeviceOrderId through the object overload, in list order,
        /// stopping at the first exception; the results are discarded.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<GLDeviceOrder> _GLDeviceOrders)
        {
            foreach (GLDeviceOrder item in _GLDeviceOrders)
            {
                DeleteOnSubmit(schema,item);
            }
        }

    }
}
