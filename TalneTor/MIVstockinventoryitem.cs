/*
 * Reads and writes rows of the IVStockInventoryItem table in a schema named on each call, through
 * the IDataContext given to the constructor. Reads return either a raw DataTable or
 * IVStockInventoryItem objects filled column by column from each row, skipping DBNull values. The
 * Limit variants let the caller pick the columns and hand conversion to ToList or ToObject. Writes
 * build INSERT, UPDATE and DELETE statements keyed on StockInventoryId or on a SQL tail from the
 * caller, and pass values as named parameters. The batch methods loop over a list and call the
 * matching single-row method for each item.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
 

namespace TalneTor
{
    /// <summary>
    /// Holds no state beyond the data context, so one instance can serve several schemas. Each
    /// method places schema in front of the table name, as in schema.[IVStockInventoryItem].
    /// </summary>
    public class MIVstockinventoryitem : IIVstockinventoryitem
    {
        /// <summary>
        /// Set only by the constructor and used by every query. The constructor does not check it,
        /// so a null context shows up as a NullReferenceException on the first call.
        /// </summary>
        private IDataContext _dataContext;
        public MIVstockinventoryitem(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
		
		#region GetDataTable
		
		/// <summary>
		/// Returns every row and column with no filter. The schema text is inserted as written, so
		/// it must already be a valid name such as dbo.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[IVStockInventoryItem]");
            }
            catch
            {
                // The catch only rethrows with throw;, which keeps the stack trace, so errors from
                // the data context reach the caller unchanged.
                throw;
            }
        }
        public DataTable GetDataTable(string schema,string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM "+schema+".[IVStockInventoryItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
		
		#endregion
		
		#region GetList
		
		/// <summary>
		/// Maps every row to a new IVStockInventoryItem. An empty table yields an empty list, not
		/// null.
		/// </summary>
		public List<IVStockInventoryItem> GetListObject(string schema)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM "+schema+".[IVStockInventoryItem]");
                List<IVStockInventoryItem> lst = new List<IVStockInventoryItem>();
                foreach (DataRow m in data.Rows)
                {
				    IVStockInventoryItem _IVStockInventoryItem = new IVStockInventoryItem();
				    // Each column is copied only when the row holds a value. DBNull leaves the
				    // property at whatever a new IVStockInventoryItem starts with. The DataRow
				    // indexer throws if a column is missing from the result, so all nine columns
				    // must be present.
				    if((m["StockInventoryId"] != null)&&(m["StockInventoryId"] != DBNull.Value))
								_IVStockInventoryItem.StockInventoryId = (System.Guid)m["StockInventoryId"];
			        if((m["FK_StockId"] != null)&&(m["FK_StockId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockId = (System.Guid?)m["FK_StockId"];
			        if((m["FK_InventoryItemId"] != null)&&(m["FK_InventoryItemId"] != DBNull.Value))
								_IVStockInventoryItem.FK_InventoryItemId = (System.Guid?)m["FK_InventoryItemId"];
			        // Quantities go through Convert.ToDecimal, so any numeric column type is
			        // accepted; for example, an int 5 becomes 5m. The Guid columns use direct
			        // casts and throw InvalidCastException if the stored type is not a Guid.
			        if((m["InitQUantity"] != null)&&(m["InitQUantity"] != DBNull.Value))
								_IVStockInventoryItem.InitQUantity = Convert.ToDecimal(m["InitQUantity"]);
			        if((m["InQuantity"] != null)&&(m["InQuantity"] != DBNull.Value))
								_IVStockInventoryItem.InQuantity = Convert.ToDecimal(m["InQuantity"]);
			        if((m["OutQuantity"] != null)&&(m["OutQuantity"] != DBNull.Value))
								_IVStockInventoryItem.OutQuantity = Convert.ToDecimal(m["OutQuantity"]);
			        // Convert.ToString turns a non-string column, such as a date, into its
			        // current-culture string form.
			        if((m["DataPeriod"] != null)&&(m["DataPeriod"] != DBNull.Value))
								_IVStockInventoryItem.DataPeriod = Convert.ToString(m["DataPeriod"]);
			        if((m["FK_StockInventoryStatusId"] != null)&&(m["FK_StockInventoryStatusId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockInventoryStatusId = Convert.ToInt32(m["FK_StockInventoryStatusId"]);
			        if((m["RefId"] != null)&&(m["RefId"] != DBNull.Value))
								_IVStockInventoryItem.RefId = (System.Guid?)m["RefId"];
					
                    // Each row gets its own object, so the list keeps the row order the query
                    // returned.
                    lst.Add(_IVStockInventoryItem);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the same mapping as the overload above, but the table is aliased A, so the
        /// condition may refer to A's columns or join other tables. Because the SELECT is A.*, the
        /// result still holds exactly A's columns for the mapping.
        /// </summary>
        public List<IVStockInventoryItem> GetListObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM "+schema+".[IVStockInventoryItem] A " + condition, parameters);
                List<IVStockInventoryItem> lst = new List<IVStockInventoryItem>();
                foreach (DataRow m in data.Rows)
                {
				    IVStockInventoryItem _IVStockInventoryItem = new IVStockInventoryItem();
				    if((m["StockInventoryId"] != null)&&(m["StockInventoryId"] != DBNull.Value))
								_IVStockInventoryItem.StockInventoryId = (System.Guid)m["StockInventoryId"];
			        if((m["FK_StockId"] != null)&&(m["FK_StockId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockId = (System.Guid?)m["FK_StockId"];
			        if((m["FK_InventoryItemId"] != null)&&(m["FK_InventoryItemId"] != DBNull.Value))
								_IVStockInventoryItem.FK_InventoryItemId = (System.Guid?)m["FK_InventoryItemId"];
			        if((m["InitQUantity"] != null)&&(m["InitQUantity"] != DBNull.Value))
								_IVStockInventoryItem.InitQUantity = Convert.ToDecimal(m["InitQUantity"]);
			        if((m["InQuantity"] != null)&&(m["InQuantity"] != DBNull.Value))
								_IVStockInventoryItem.InQuantity = Convert.ToDecimal(m["InQuantity"]);
			        if((m["OutQuantity"] != null)&&(m["OutQuantity"] != DBNull.Value))
								_IVStockInventoryItem.OutQuantity = Convert.ToDecimal(m["OutQuantity"]);
			        if((m["DataPeriod"] != null)&&(m["DataPeriod"] != DBNull.Value))
								_IVStockInventoryItem.DataPeriod = Convert.ToString(m["DataPeriod"]);
			        if((m["FK_StockInventoryStatusId"] != null)&&(m["FK_StockInventoryStatusId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockInventoryStatusId = Convert.ToInt32(m["FK_StockInventoryStatusId"]);
			        if((m["RefId"] != null)&&(m["RefId"] != DBNull.Value))
								_IVStockInventoryItem.RefId = (System.Guid?)m["RefId"];
					
                    lst.Add(_IVStockInventoryItem);
                }
                return lst;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Returns a page of rows with columns chosen by the caller. The columns text is placed
		/// right after SELECT, for example "A.StockInventoryId, A.InQuantity", and may use the
		/// alias A.
		/// </summary>
		public List<IVStockInventoryItem> GetListObjectLimit(string schema, string columns,string condition,int take, int skip, params object[] parameters)
		{
			try
			{
                DataTable data = null;
                // Any take of zero or below reads the whole result with GetData and ignores skip,
                // so take 0 with skip 20 still returns all rows. Only a positive take passes skip
                // and take on to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                    data = _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[IVStockInventoryItem] A " + condition, parameters);
                else
                    data = _dataContext.GetDataRows("SELECT "+columns+" FROM "+schema+".[IVStockInventoryItem] A " + condition, skip, take, parameters);
                // Rows are converted by ToList<IVStockInventoryItem>() instead of the
                // column-by-column copy used in GetListObject.
                return data.ToList<IVStockInventoryItem>();
            }
			catch
			{
				throw;
			}
		}
		#endregion
		
		#region GetObject
		
        public IVStockInventoryItem GetObject(string schema,Guid StockInventoryId)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT * FROM "+schema+".[IVStockInventoryItem] where StockInventoryId=@StockInventoryId", "@StockInventoryId", StockInventoryId);
                if (data.Rows.Count > 0)
                {
                    IVStockInventoryItem _IVStockInventoryItem = new IVStockInventoryItem();
                    foreach (DataRow m in data.Rows)
                    {
				        if((m["StockInventoryId"] != null)&&(m["StockInventoryId"] != DBNull.Value))
								_IVStockInventoryItem.StockInventoryId = (System.Guid)m["StockInventoryId"];
			            if((m["FK_StockId"] != null)&&(m["FK_StockId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockId = (System.Guid?)m["FK_StockId"];
			            if((m["FK_InventoryItemId"] != null)&&(m["FK_InventoryItemId"] != DBNull.Value))
								_IVStockInventoryItem.FK_InventoryItemId = (System.Guid?)m["FK_InventoryItemId"];
			            if((m["InitQUantity"] != null)&&(m["InitQUantity"] != DBNull.Value))
								_IVStockInventoryItem.InitQUantity = Convert.ToDecimal(m["InitQUantity"]);
			            if((m["InQuantity"] != null)&&(m["InQuantity"] != DBNull.Value))
								_IVStockInventoryItem.InQuantity = Convert.ToDecimal(m["InQuantity"]);
			            if((m["OutQuantity"] != null)&&(m["OutQuantity"] != DBNull.Value))
								_IVStockInventoryItem.OutQuantity = Convert.ToDecimal(m["OutQuantity"]);
			            if((m["DataPeriod"] != null)&&(m["DataPeriod"] != DBNull.Value))
								_IVStockInventoryItem.DataPeriod = Convert.ToString(m["DataPeriod"]);
			            if((m["FK_StockInventoryStatusId"] != null)&&(m["FK_StockInventoryStatusId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockInventoryStatusId = Convert.ToInt32(m["FK_StockInventoryStatusId"]);
			            if((m["RefId"] != null)&&(m["RefId"] != DBNull.Value))
								_IVStockInventoryItem.RefId = (System.Guid?)m["RefId"];
						// The break makes the loop run at most once, so if several rows match,
						// only the first one returned is kept.
						break; 
                    }
                    return _IVStockInventoryItem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Returns the first row the condition matches, or null when none match. Unless the
        /// condition includes an ORDER BY, the database decides which row comes first.
        /// </summary>
        public IVStockInventoryItem GetObject(string schema,string condition, params object[] parameters)
        {
            try
            {
                DataTable data = _dataContext.GetData("SELECT A.* FROM "+schema+".[IVStockInventoryItem] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    IVStockInventoryItem _IVStockInventoryItem = new IVStockInventoryItem();
                    foreach (DataRow m in data.Rows)
                    {
				        if((m["StockInventoryId"] != null)&&(m["StockInventoryId"] != DBNull.Value))
								_IVStockInventoryItem.StockInventoryId = (System.Guid)m["StockInventoryId"];
			            if((m["FK_StockId"] != null)&&(m["FK_StockId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockId = (System.Guid?)m["FK_StockId"];
			            if((m["FK_InventoryItemId"] != null)&&(m["FK_InventoryItemId"] != DBNull.Value))
								_IVStockInventoryItem.FK_InventoryItemId = (System.Guid?)m["FK_InventoryItemId"];
			            if((m["InitQUantity"] != null)&&(m["InitQUantity"] != DBNull.Value))
								_IVStockInventoryItem.InitQUantity = Convert.ToDecimal(m["InitQUantity"]);
			            if((m["InQuantity"] != null)&&(m["InQuantity"] != DBNull.Value))
								_IVStockInventoryItem.InQuantity = Convert.ToDecimal(m["InQuantity"]);
			            if((m["OutQuantity"] != null)&&(m["OutQuantity"] != DBNull.Value))
								_IVStockInventoryItem.OutQuantity = Convert.ToDecimal(m["OutQuantity"]);
			            if((m["DataPeriod"] != null)&&(m["DataPeriod"] != DBNull.Value))
								_IVStockInventoryItem.DataPeriod = Convert.ToString(m["DataPeriod"]);
			            if((m["FK_StockInventoryStatusId"] != null)&&(m["FK_StockInventoryStatusId"] != DBNull.Value))
								_IVStockInventoryItem.FK_StockInventoryStatusId = Convert.ToInt32(m["FK_StockInventoryStatusId"]);
			            if((m["RefId"] != null)&&(m["RefId"] != DBNull.Value))
								_IVStockInventoryItem.RefId = (System.Guid?)m["RefId"];
						break; 
                    }
                    return _IVStockInventoryItem;
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Works like GetObject with a condition, but with columns chosen by the caller. The
		/// row-count check here returns null on an empty result before ToObject is called.
		/// </summary>
		public IVStockInventoryItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
                DataTable data = _dataContext.GetData("SELECT "+columns+" FROM "+schema+".[IVStockInventoryItem] A " + condition, parameters);
                if (data.Rows.Count > 0)
                {
                    return data.ToObject<IVStockInventoryItem>();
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
        /// Writes all nine properties, key included, as named parameters. The key comes from the
        /// caller; this method does not create one. It returns true once ExecuteNonQuery returns,
        /// whatever count that reports, and failures arrive as exceptions rather than as false.
        /// </summary>
        public bool InsertOnSubmit(string schema,IVStockInventoryItem _IVStockInventoryItem)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO "+schema+".[IVStockInventoryItem](StockInventoryId, FK_StockId, FK_InventoryItemId, InitQUantity, InQuantity, OutQuantity, DataPeriod, FK_StockInventoryStatusId, RefId) VALUES(@StockInventoryId, @FK_StockId, @FK_InventoryItemId, @InitQUantity, @InQuantity, @OutQuantity, @DataPeriod, @FK_StockInventoryStatusId, @RefId)",
					                      "@StockInventoryId", _IVStockInventoryItem.StockInventoryId,
											"@FK_StockId", _IVStockInventoryItem.FK_StockId,
											"@FK_InventoryItemId", _IVStockInventoryItem.FK_InventoryItemId,
											"@InitQUantity", _IVStockInventoryItem.InitQUantity,
											"@InQuantity", _IVStockInventoryItem.InQuantity,
											"@OutQuantity", _IVStockInventoryItem.OutQuantity,
											"@DataPeriod", _IVStockInventoryItem.DataPeriod,
											"@FK_StockInventoryStatusId", _IVStockInventoryItem.FK_StockInventoryStatusId,
											"@RefId", _IVStockInventoryItem.RefId);
                return true;
            }
            catch
            {
                throw;
            }
        }
		
		/// <summary>
		/// Inserts items one at a time in list order. If one insert throws, the loop stops and this
		/// method leaves the rows already inserted in place. An empty list does nothing, and a null
		/// list throws NullReferenceException.
		/// </summary>
		public void InsertAllSubmit(string schema,List<IVStockInventoryItem> _IVStockInventoryItems)
        {
            foreach (IVStockInventoryItem _IVStockInventoryItem in _IVStockInventoryItems)
            {
                InsertOnSubmit(schema,_IVStockInventoryItem);
            }
        }
		#endregion
		
		#region Update
		
        /// <summary>
        /// Overwrites all eight non-key columns on the row whose StockInventoryId matches the item.
        /// It returns the affected-row count, which is 0 when no row has that key. Because every
        /// non-key column is written, a caller changing one field should load the item first so the
        /// others keep their values.
        /// </summary>
        public int Update(string schema,IVStockInventoryItem _IVStockInventoryItem)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVStockInventoryItem] SET FK_StockId=@FK_StockId, FK_InventoryItemId=@FK_InventoryItemId, InitQUantity=@InitQUantity, InQuantity=@InQuantity, OutQuantity=@OutQuantity, DataPeriod=@DataPeriod, FK_StockInventoryStatusId=@FK_StockInventoryStatusId, RefId=@RefId WHERE StockInventoryId=@StockInventoryId", 
											"@FK_StockId", _IVStockInventoryItem.FK_StockId,
											"@FK_InventoryItemId", _IVStockInventoryItem.FK_InventoryItemId,
											"@InitQUantity", _IVStockInventoryItem.InitQUantity,
											"@InQuantity", _IVStockInventoryItem.InQuantity,
											"@OutQuantity", _IVStockInventoryItem.OutQuantity,
											"@DataPeriod", _IVStockInventoryItem.DataPeriod,
											"@FK_StockInventoryStatusId", _IVStockInventoryItem.FK_StockInventoryStatusId,
											"@RefId", _IVStockInventoryItem.RefId,
											"@StockInventoryId", _IVStockInventoryItem.StockInventoryId);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// Updates each item by its key in list order and discards the counts. An item whose key
		/// matches no row is passed over without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema,List<IVStockInventoryItem> _IVStockInventoryItems)
        {
            foreach (IVStockInventoryItem _IVStockInventoryItem in _IVStockInventoryItems)
            {
                Update(schema,_IVStockInventoryItem);
            }
        }
        public int Update(string schema,IVStockInventoryItem _IVStockInventoryItem, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE "+schema+".[IVStockInventoryItem] SET StockInventoryId=@StockInventoryId, FK_StockId=@FK_StockId, FK_InventoryItemId=@FK_InventoryItemId, InitQUantity=@InitQUantity, InQuantity=@InQuantity, OutQuantity=@OutQuantity, DataPeriod=@DataPeriod, FK_StockInventoryStatusId=@FK_StockInventoryStatusId, RefId=@RefId " + condition, 
											"@StockInventoryId", _IVStockInventoryItem.StockInventoryId,
											"@FK_StockId", _IVStockInventoryItem.FK_StockId,
											"@FK_InventoryItemId", _IVStockInventoryItem.FK_InventoryItemId,
											"@InitQUantity", _IVStockInventoryItem.InitQUantity,
											"@InQuantity", _IVStockInventoryItem.InQuantity,
											"@OutQuantity", _IVStockInventoryItem.OutQuantity,
											"@DataPeriod", _IVStockInventoryItem.DataPeriod,
											"@FK_StockInventoryStatusId", _IVStockInventoryItem.FK_StockInventoryStatusId,
											"@RefId", _IVStockInventoryItem.RefId);
            }
            catch
            {
                throw;
            }
        }
		#endregion
		
		#region Delete
		
        /// <summary>
        /// Deletes by key and returns the number of rows removed, which is 0 when no row has that
        /// key.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid StockInventoryId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVStockInventoryItem] WHERE StockInventoryId=@StockInventoryId", "@StockInventoryId", StockInventoryId);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the item's StockInventoryId is used; its other values are not compared with the
        /// stored row.
        /// </summary>
        public int DeleteOnSubmit(string schema,IVStockInventoryItem _IVStockInventoryItem)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVStockInventoryItem] WHERE StockInventoryId=@StockInventoryId", 
				                                "@StockInventoryId", _IVStockInventoryItem.StockInventoryId);
            }
            catch
            {
                throw;
            }
        }
		/// <summary>
		/// The condition follows the table name directly and must carry its own WHERE. An empty
		/// condition removes every row in the table. No alias A is declared here.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM "+schema+".[IVStockInventoryItem] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item in list order and ignores the counts. A failure stops the loop, and
        /// this method keeps the deletions already made.
        /// </summary>
        public void DeleteAllSubmit(string schema,List<IVStockInventoryItem> _IVStockInventoryItems)
        {
            foreach ( IVStockInventoryItem _IVStockInventoryItem in _IVStockInventoryItems)
            {
                DeleteOnSubmit(schema,_IVStockInventoryItem);
            }
            
        }
		#endregion
    }
}
