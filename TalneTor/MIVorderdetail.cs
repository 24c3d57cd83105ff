/*
 * Reads, maps and writes rows of the IVOrderDetail table in a schema chosen by each caller,
 * through one injected IDataContext. Every query is built by joining the schema name, and any
 * caller-given condition or column list, straight into the SQL text; values travel separately as
 * alternating parameter name and value entries, as the insert shows. Readers either return the raw
 * DataTable or copy the five columns into IVOrderDetail objects by hand, skipping null columns.
 * Writers return what the context's ExecuteNonQuery returns, and the batch methods simply loop
 * over the single-row methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
using System.Data;

namespace TalneTor
{
	public class MIVorderdetail : IIVorderdetail
	{
		
		/// <summary>
		/// Every query and command in this class goes through this one context, set once in the
		/// constructor.
		/// </summary>
		private IDataContext _dataContext;
		
		public MIVorderdetail(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderDetail]", new object[] {});
				return _dataTable;
			}
			catch (Exception ex)
			{
				// The bare throw rethrows the original exception with its stack, so callers see
				// the data layer's error unchanged.
				throw;
			}
		}
		
		/// <summary>
		/// The table is not aliased here, so the condition must name columns directly; unlike the
		/// A-aliased readers, a condition written as A.Note would fail here.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderDetail] " + condition, parameters);
				return _dataTable;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public List<IVOrderDetail> GetListObject(string schema)
		{
			try
			{
				DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderDetail]", new object[] {});
				
				List<IVOrderDetail> _IVOrderDetails = new List<IVOrderDetail>();
				IVOrderDetail _IVOrderDetail;
				foreach (DataRow row in _dataTable.Rows)
				{
					_IVOrderDetail = new IVOrderDetail();
					// Each column is copied only when it holds a value; a NULL column leaves the
					// property at IVOrderDetail's default. The Guid casts need the column to hold
					// a Guid, while Quantity goes through Convert.ToDecimal and so accepts any
					// numeric type.
					if (row["OrderDetailId"] != null && row["OrderDetailId"] != DBNull.Value)
					{
						_IVOrderDetail.OrderDetailId = (Guid)row["OrderDetailId"];
					}
					if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
					{
						_IVOrderDetail.FK_OrderId = (Guid)row["FK_OrderId"];
					}
					if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
					{
						_IVOrderDetail.Quantity = Convert.ToDecimal(row["Quantity"]);
					}
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						_IVOrderDetail.Note = Convert.ToString(row["Note"]);
					}
					if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
					{
						_IVOrderDetail.FK_InventoryItem = (Guid)row["FK_InventoryItem"];
					}
					
					_IVOrderDetails.Add(_IVOrderDetail);
				}
				
				return _IVOrderDetails;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public List<IVOrderDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A, so the condition may use A.Column, for example "WHERE
				// A.FK_OrderId=@Id" with parameters "@Id" and a Guid.
				DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderDetail] A " + condition, parameters);
				
				List<IVOrderDetail> _IVOrderDetails = new List<IVOrderDetail>();
				IVOrderDetail _IVOrderDetail;
				foreach (DataRow row in _dataTable.Rows)
				{
					_IVOrderDetail = new IVOrderDetail();
					if (row["OrderDetailId"] != null && row["OrderDetailId"] != DBNull.Value)
					{
						_IVOrderDetail.OrderDetailId = (Guid)row["OrderDetailId"];
					}
					if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
					{
						_IVOrderDetail.FK_OrderId = (Guid)row["FK_OrderId"];
					}
					if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
					{
						_IVOrderDetail.Quantity = Convert.ToDecimal(row["Quantity"]);
					}
					if (row["Note"] != null && row["Note"] != DBNull.Value)
					{
						_IVOrderDetail.Note = Convert.ToString(row["Note"]);
					}
					if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
					{
						_IVOrderDetail.FK_InventoryItem = (Guid)row["FK_InventoryItem"];
					}
					
					_IVOrderDetails.Add(_IVOrderDetail);
				}
				
				return _IVOrderDetails;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public List<IVOrderDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable _dataTable;
				// Whenever take is zero or negative the whole result is fetched and skip is
				// ignored; take=0, skip=5 returns every matching row. With take=10 and skip=20,
				// GetDataRows is asked for ten rows starting after the first twenty.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					_dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderDetail] A " + condition, parameters);
				}
				else
				{
					_dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVOrderDetail] A " + condition, skip, take, parameters);
				}
				// Mapping here is left to ToList, since the caller's column list may not hold all
				// five columns that the hand-written readers expect.
				return _dataTable.ToList<IVOrderDetail>();
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public IVOrderDetail GetObject(string schema, System.Guid OrderDetailId)
		{
			try
			{
				// The key is passed as a named parameter; an empty result gives null rather than
				// an empty object.
				DataTable _dataTable = _dataContext.GetData("SELECT * FROM " + schema + ".[IVOrderDetail] where OrderDetailId=@OrderDetailId", "@OrderDetailId", OrderDetailId);
				if (_dataTable.Rows.Count > 0)
				{
					IVOrderDetail _IVOrderDetail = new IVOrderDetail();
					foreach (DataRow row in _dataTable.Rows)
					{
						if (row["OrderDetailId"] != null && row["OrderDetailId"] != DBNull.Value)
						{
							_IVOrderDetail.OrderDetailId = (Guid)row["OrderDetailId"];
						}
						if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
						{
							_IVOrderDetail.FK_OrderId = (Guid)row["FK_OrderId"];
						}
						if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
						{
							_IVOrderDetail.Quantity = Convert.ToDecimal(row["Quantity"]);
						}
						if (row["Note"] != null && row["Note"] != DBNull.Value)
						{
							_IVOrderDetail.Note = Convert.ToString(row["Note"]);
						}
						if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
						{
							_IVOrderDetail.FK_InventoryItem = (Guid)row["FK_InventoryItem"];
						}
						
						// Only the first row is mapped; if several rows share the key, the others
						// are ignored.
						break;
					}
					return _IVOrderDetail;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public IVOrderDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Returns the first matching row only, so a condition that matches several rows
				// yields whichever row the database returns first unless the condition orders
				// them.
				DataTable _dataTable = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVOrderDetail] A " + condition, parameters);
				if (_dataTable.Rows.Count > 0)
				{
					IVOrderDetail _IVOrderDetail = new IVOrderDetail();
					foreach (DataRow row in _dataTable.Rows)
					{
						if (row["OrderDetailId"] != null && row["OrderDetailId"] != DBNull.Value)
						{
							_IVOrderDetail.OrderDetailId = (Guid)row["OrderDetailId"];
						}
						if (row["FK_OrderId"] != null && row["FK_OrderId"] != DBNull.Value)
						{
							_IVOrderDetail.FK_OrderId = (Guid)row["FK_OrderId"];
						}
						if (row["Quantity"] != null && row["Quantity"] != DBNull.Value)
						{
							_IVOrderDetail.Quantity = Convert.ToDecimal(row["Quantity"]);
						}
						if (row["Note"] != null && row["Note"] != DBNull.Value)
						{
							_IVOrderDetail.Note = Convert.ToString(row["Note"]);
						}
						if (row["FK_InventoryItem"] != null && row["FK_InventoryItem"] != DBNull.Value)
						{
							_IVOrderDetail.FK_InventoryItem = (Guid)row["FK_InventoryItem"];
						}
						
						break;
					}
					return _IVOrderDetail;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public IVOrderDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable _dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVOrderDetail] A " + condition, parameters);
				if (_dataTable.Rows.Count > 0)
				{
					// Only reached when at least one row came back, so ToObject is never handed an
					// empty table from here.
					return _dataTable.ToObject<IVOrderDetail>();
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public bool InsertOnSubmit(string schema, IVOrderDetail _IVOrderDetail)
		{
			try
			{
				// All five columns are written, including the key, so the caller must set
				// OrderDetailId before inserting.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVOrderDetail](OrderDetailId, FK_OrderId, Quantity, Note, FK_InventoryItem) " +
				"VALUES(@OrderDetailId, @FK_OrderId, @Quantity, @Note, @FK_InventoryItem)", 
				new object[] {"@OrderDetailId", _IVOrderDetail.OrderDetailId, "@FK_OrderId", _IVOrderDetail.FK_OrderId, "@Quantity", _IVOrderDetail.Quantity, "@Note", _IVOrderDetail.Note, "@FK_InventoryItem", _IVOrderDetail.FK_InventoryItem});
				// Failures surface as exceptions instead of false, so the shown code only ever
				// returns true.
				return true;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public void InsertAllSubmit(string schema, List<IVOrderDetail> _IVOrderDetails)
		{
			// One command per item; an exception stops the loop, so items after the failing one
			// are not inserted.
			foreach (IVOrderDetail item in _IVOrderDetails)
			{
				InsertOnSubmit(schema, item);
			}
		}
		
		public int Update(string schema, IVOrderDetail _IVOrderDetail)
		{
			try
			{
				 // The key is used only in the WHERE clause and is never changed, so a zero result
				 // means no row had that OrderDetailId.
				 return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderDetail] SET FK_OrderId=@FK_OrderId, Quantity=@Quantity, Note=@Note, FK_InventoryItem=@FK_InventoryItem WHERE OrderDetailId=@OrderDetailId",
					new object[] {"@FK_OrderId", _IVOrderDetail.FK_OrderId, "@Quantity", _IVOrderDetail.Quantity, "@Note", _IVOrderDetail.Note, "@FK_InventoryItem", _IVOrderDetail.FK_InventoryItem, "@OrderDetailId", _IVOrderDetail.OrderDetailId});
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public void UpdateAllSubmit(string schema, List<IVOrderDetail> _IVOrderDetails)
		{
			// Each item is updated by its own key; an exception ends the loop, so later items stay
			// unchanged.
			foreach (IVOrderDetail item in _IVOrderDetails)
			{
				Update(schema, item);
			}
		}
		
		public int Update(string schema, IVOrderDetail _IVOrderDetail, string condition)
		{
			try
			{
				// This overload also overwrites OrderDetailId, and every row matched by the
				// condition gets the same five values. The condition must carry its own WHERE, and
				// an empty condition matches every row in the table. Only the five column
				// parameters are bound, so the condition can refer to those names but to no
				// others.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVOrderDetail] SET OrderDetailId=@OrderDetailId, FK_OrderId=@FK_OrderId, Quantity=@Quantity, Note=@Note, FK_InventoryItem=@FK_InventoryItem " + condition,
					new object[] {"@OrderDetailId", _IVOrderDetail.OrderDetailId, "@FK_OrderId", _IVOrderDetail.FK_OrderId, "@Quantity", _IVOrderDetail.Quantity, "@Note", _IVOrderDetail.Note, "@FK_InventoryItem", _IVOrderDetail.FK_InventoryItem});
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, System.Guid OrderDetailId)
		{
			try
			{
				// Returns the affected count from the context, which is zero when no row has the
				// key.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderDetail] WHERE OrderDetailId=@OrderDetailId", "@OrderDetailId", OrderDetailId);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, IVOrderDetail _IVOrderDetail)
		{
			try
			{
				// Only the key of the passed object matters; its other properties play no part in
				// choosing the row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderDetail] WHERE OrderDetailId=@OrderDetailId", new object[] {"@OrderDetailId", _IVOrderDetail.OrderDetailId});
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The condition is appended after the table name with a single space, so it must
				// begin with WHERE to limit the delete; an empty one matches every row.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVOrderDetail] " + condition, parameters);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<IVOrderDetail> _IVOrderDetails)
		{
			// Each item is deleted by key; an exception ends the loop, so items after the failing
			// one are left in place.
			foreach (IVOrderDetail item in _IVOrderDetails)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		
	}
}
