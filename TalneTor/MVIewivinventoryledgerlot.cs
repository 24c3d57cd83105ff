/*
 * Reads rows from the view_IVInventoryLedgerLot view in a caller-chosen schema through the
 * injected IDataContext, returning either the raw DataTable or typed view_IVInventoryLedgerLot
 * objects. Each query is built by joining the schema, an optional column list and a
 * caller-supplied condition, while the parameters are passed separately to the data context. The
 * full-column methods copy each row field by field and skip NULL cells. The column-limited methods
 * leave conversion to the ToList and ToObject extensions. The single-object methods return null
 * when no row comes back, and the only state shared between calls is the data context set in the
 * constructor.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Each method issues exactly one query per call and keeps nothing afterwards, so repeated
    /// calls re-read the view every time.
    /// </summary>
    public class MVIewivinventoryledgerlot : IVIewivinventoryledgerlot
    {
		/// <summary>
		/// Assigned once in the constructor and used by every method, so the context passed in must
		/// be usable before any query method is called.
		/// </summary>
		private IDataContext _dataContext;
		public MVIewivinventoryledgerlot(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column of the view unfiltered, exactly as the data context hands
		/// back the table.
		/// </summary>
		public DataTable GetDataTable(string schema)
        {
			// The catch only rethrows, so any exception from the data context reaches the caller
			// unchanged with its original stack trace; the same pattern repeats in every method
			// below.
			try
			{
				return _dataContext.GetData("Select * from " + schema + ".[view_IVInventoryLedgerLot]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended after the view name with one space, so it should begin with a
		/// clause such as WHERE or ORDER BY. The view gets no alias in this overload, so a
		/// condition written for the other overloads that refers to A will not resolve here.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("Select * from " + schema + ".[view_IVInventoryLedgerLot] " +
					condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<view_IVInventoryLedgerLot> GetListObject(string schema)
		{
			try
			{
				// Selecting all columns matters because the mapping below names each column
				// explicitly, and the DataRow indexer throws ArgumentException for a column the
				// table does not contain.
				DataTable dt = _dataContext.GetData("Select * from " + schema + ".[view_IVInventoryLedgerLot]");
				List<view_IVInventoryLedgerLot> list =
					new List<view_IVInventoryLedgerLot>();
				// Produces one entity per row in table order; an empty result yields an empty
				// list, not null.
				foreach (DataRow dr in dt.Rows)
				{
					view_IVInventoryLedgerLot entity = new view_IVInventoryLedgerLot();
					// A NULL cell comes back as DBNull.Value, and skipping it leaves the property
					// at whatever the entity's constructor set. For example, a row with a NULL
					// LotDate produces an entity whose LotDate was never assigned.
					if (dr["InventoryLedgerLotId"] != null && dr["InventoryLedgerLotId"] != DBNull.Value)
					{
						// Guid columns are unboxed with a direct cast, so the cell must already
						// hold a Guid; a string value would throw InvalidCastException. The
						// Convert calls used for text, dates and decimals instead accept any
						// compatible type.
						entity.InventoryLedgerLotId = (Guid)dr["InventoryLedgerLotId"];
					}
					if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
					{
						entity.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
					}
					if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
					{
						entity.FK_StockId = (Guid)dr["FK_StockId"];
					}
					if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
					{
						entity.LotNo = Convert.ToString(dr["LotNo"]);
					}
					if (dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
					{
						entity.LotDate = Convert.ToDateTime(dr["LotDate"]);
					}
					if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
					{
						entity.RefId = (Guid)dr["RefId"];
					}
					if (dr["RefDetailID"] != null && dr["RefDetailID"] != DBNull.Value)
					{
						entity.RefDetailID = (Guid)dr["RefDetailID"];
					}
					if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
					{
						entity.RefNo = Convert.ToString(dr["RefNo"]);
					}
					if (dr["InwardQuantity"] != null && dr["InwardQuantity"] != DBNull.Value)
					{
						entity.InwardQuantity = Convert.ToDecimal(dr["InwardQuantity"]);
					}
					if (dr["OutwardQuantity"] != null && dr["OutwardQuantity"] != DBNull.Value)
					{
						entity.OutwardQuantity = Convert.ToDecimal(dr["OutwardQuantity"]);
					}
					if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
					{
						entity.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
					}
					if (dr["StockName"] != null && dr["StockName"] != DBNull.Value)
					{
						entity.StockName = Convert.ToString(dr["StockName"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						entity.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						entity.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						entity.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
					{
						entity.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					}
					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
					{
						entity.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					}
					if (dr["BeforeQuantity"] != null && dr["BeforeQuantity"] != DBNull.Value)
					{
						entity.BeforeQuantity = Convert.ToDecimal(dr["BeforeQuantity"]);
					}
					if (dr["AfterQuantity"] != null && dr["AfterQuantity"] != DBNull.Value)
					{
						entity.AfterQuantity = Convert.ToDecimal(dr["AfterQuantity"]);
					}
					if (dr["TransactionName"] != null && dr["TransactionName"] != DBNull.Value)
					{
						entity.TransactionName = Convert.ToString(dr["TransactionName"]);
					}
					if (dr["UnitName"] != null && dr["UnitName"] != DBNull.Value)
					{
						entity.UnitName = Convert.ToString(dr["UnitName"]);
					}
					// The entity is added only after every field has been copied, so a conversion
					// exception drops the whole call rather than adding a partial entity.
					list.Add(entity);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses the same field-by-field mapping as the overload above, but aliases the view as A so
		/// the condition can refer to columns such as A.FK_StockId.
		/// </summary>
		public List<view_IVInventoryLedgerLot> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// A.* keeps every view column present, which the explicit mapping below requires.
				DataTable dt = _dataContext.GetData("Select A.* from " + schema + ".[view_IVInventoryLedgerLot] A " + condition, parameters);
				List<view_IVInventoryLedgerLot> list =
					new List<view_IVInventoryLedgerLot>();
				foreach (DataRow dr in dt.Rows)
				{
					view_IVInventoryLedgerLot entity = new view_IVInventoryLedgerLot();
					if (dr["InventoryLedgerLotId"] != null && dr["InventoryLedgerLotId"] != DBNull.Value)
					{
						entity.InventoryLedgerLotId = (Guid)dr["InventoryLedgerLotId"];
					}
					if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
					{
						entity.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
					}
					if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
					{
						entity.FK_StockId = (Guid)dr["FK_StockId"];
					}
					if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
					{
						entity.LotNo = Convert.ToString(dr["LotNo"]);
					}
					if (dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
					{
						entity.LotDate = Convert.ToDateTime(dr["LotDate"]);
					}
					if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
					{
						entity.RefId = (Guid)dr["RefId"];
					}
					if (dr["RefDetailID"] != null && dr["RefDetailID"] != DBNull.Value)
					{
						entity.RefDetailID = (Guid)dr["RefDetailID"];
					}
					if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
					{
						entity.RefNo = Convert.ToString(dr["RefNo"]);
					}
					if (dr["InwardQuantity"] != null && dr["InwardQuantity"] != DBNull.Value)
					{
						entity.InwardQuantity = Convert.ToDecimal(dr["InwardQuantity"]);
					}
					if (dr["OutwardQuantity"] != null && dr["OutwardQuantity"] != DBNull.Value)
					{
						entity.OutwardQuantity = Convert.ToDecimal(dr["OutwardQuantity"]);
					}
					if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
					{
						entity.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
					}
					if (dr["StockName"] != null && dr["StockName"] != DBNull.Value)
					{
						entity.StockName = Convert.ToString(dr["StockName"]);
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
					{
						entity.CreateUser = Convert.ToString(dr["CreateUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						entity.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						entity.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
					{
						entity.CreateFullName = Convert.ToString(dr["CreateFullName"]);
					}
					if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
					{
						entity.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
					}
					if (dr["BeforeQuantity"] != null && dr["BeforeQuantity"] != DBNull.Value)
					{
						entity.BeforeQuantity = Convert.ToDecimal(dr["BeforeQuantity"]);
					}
					if (dr["AfterQuantity"] != null && dr["AfterQuantity"] != DBNull.Value)
					{
						entity.AfterQuantity = Convert.ToDecimal(dr["AfterQuantity"]);
					}
					if (dr["TransactionName"] != null && dr["TransactionName"] != DBNull.Value)
					{
						entity.TransactionName = Convert.ToString(dr["TransactionName"]);
					}
					if (dr["UnitName"] != null && dr["UnitName"] != DBNull.Value)
					{
						entity.UnitName = Convert.ToString(dr["UnitName"]);
					}
					list.Add(entity);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The caller picks the columns, so rows may carry only part of the view. Conversion goes
		/// through the ToList extension instead of the explicit mapping used above.
		/// </summary>
		public List<view_IVInventoryLedgerLot> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt = new DataTable();
				// Because take <= 0 already covers take == 0, this branch runs exactly when take
				// is zero or negative, and skip is then ignored. For example, take 0 with skip 40
				// returns every matching row, while take 20 with skip 40 goes to GetDataRows.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("Select " + columns + " from " + schema + ".[view_IVInventoryLedgerLot] A " + condition, parameters);
				}
				else
				{
					// The same SQL is sent to GetDataRows together with skip and take, so any
					// ordering the paging relies on has to come from the condition.
					dt = _dataContext.GetDataRows("Select " + columns + " from " + schema + ".[view_IVInventoryLedgerLot] A " + condition, skip, take, parameters);
				}
				// The rows from either branch are turned into entities in one step.
				return dt.ToList<view_IVInventoryLedgerLot>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds a single entity from the first row the condition returns, using the same
		/// field-by-field mapping as GetListObject.
		/// </summary>
		public view_IVInventoryLedgerLot GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("Select A.* from " + schema + ".[view_IVInventoryLedgerLot] A " + condition, parameters);
				// With no matching row the method returns null instead of an empty entity, so
				// callers must check the result.
				if (dt.Rows.Count > 0)
				{
					view_IVInventoryLedgerLot entity = new view_IVInventoryLedgerLot();
					// The loop exits after its first pass, so only the first row is mapped even
					// when the condition matches several. Which row comes first depends on any
					// ORDER BY inside the condition.
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["InventoryLedgerLotId"] != null && dr["InventoryLedgerLotId"] != DBNull.Value)
						{
							entity.InventoryLedgerLotId = (Guid)dr["InventoryLedgerLotId"];
						}
						if (dr["FK_InventoryItemId"] != null && dr["FK_InventoryItemId"] != DBNull.Value)
						{
							entity.FK_InventoryItemId = (Guid)dr["FK_InventoryItemId"];
						}
						if (dr["FK_StockId"] != null && dr["FK_StockId"] != DBNull.Value)
						{
							entity.FK_StockId = (Guid)dr["FK_StockId"];
						}
						if (dr["LotNo"] != null && dr["LotNo"] != DBNull.Value)
						{
							entity.LotNo = Convert.ToString(dr["LotNo"]);
						}
						if (dr["LotDate"] != null && dr["LotDate"] != DBNull.Value)
						{
							entity.LotDate = Convert.ToDateTime(dr["LotDate"]);
						}
						if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
						{
							entity.RefId = (Guid)dr["RefId"];
						}
						if (dr["RefDetailID"] != null && dr["RefDetailID"] != DBNull.Value)
						{
							entity.RefDetailID = (Guid)dr["RefDetailID"];
						}
						if (dr["RefNo"] != null && dr["RefNo"] != DBNull.Value)
						{
							entity.RefNo = Convert.ToString(dr["RefNo"]);
						}
						if (dr["InwardQuantity"] != null && dr["InwardQuantity"] != DBNull.Value)
						{
							entity.InwardQuantity = Convert.ToDecimal(dr["InwardQuantity"]);
						}
						if (dr["OutwardQuantity"] != null && dr["OutwardQuantity"] != DBNull.Value)
						{
							entity.OutwardQuantity = Convert.ToDecimal(dr["OutwardQuantity"]);
						}
						if (dr["InventoryItemName"] != null && dr["InventoryItemName"] != DBNull.Value)
						{
							entity.InventoryItemName = Convert.ToString(dr["InventoryItemName"]);
						}
						if (dr["StockName"] != null && dr["StockName"] != DBNull.Value)
						{
							entity.StockName = Convert.ToString(dr["StockName"]);
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							entity.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["CreateUser"] != null && dr["CreateUser"] != DBNull.Value)
						{
							entity.CreateUser = Convert.ToString(dr["CreateUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							entity.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							entity.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["CreateFullName"] != null && dr["CreateFullName"] != DBNull.Value)
						{
							entity.CreateFullName = Convert.ToString(dr["CreateFullName"]);
						}
						if (dr["ModifyFullName"] != null && dr["ModifyFullName"] != DBNull.Value)
						{
							entity.ModifyFullName = Convert.ToString(dr["ModifyFullName"]);
						}
						if (dr["BeforeQuantity"] != null && dr["BeforeQuantity"] != DBNull.Value)
						{
							entity.BeforeQuantity = Convert.ToDecimal(dr["BeforeQuantity"]);
						}
						if (dr["AfterQuantity"] != null && dr["AfterQuantity"] != DBNull.Value)
						{
							entity.AfterQuantity = Convert.ToDecimal(dr["AfterQuantity"]);
						}
						if (dr["TransactionName"] != null && dr["TransactionName"] != DBNull.Value)
						{
							entity.TransactionName = Convert.ToString(dr["TransactionName"]);
						}
						if (dr["UnitName"] != null && dr["UnitName"] != DBNull.Value)
						{
							entity.UnitName = Convert.ToString(dr["UnitName"]);
						}
						// Stops after the first row, so the rows after it are never read.
						break;
					}
					// Reached only when at least one row exists, so the returned entity always
					// reflects a real row.
					return entity;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// A column-limited counterpart of GetObject: the caller chooses the selected columns, the
		/// ToObject extension does the conversion, and the method returns null when the query
		/// yields no rows.
		/// </summary>
		public view_IVInventoryLedgerLot GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("Select " + columns + " from " + schema + ".[view_IVInventoryLedgerLot] A " + condition, parameters);
				// The row count is checked first so that an empty result returns null rather than
				// being passed to ToObject.
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<view_IVInventoryLedgerLot>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
	}
}
