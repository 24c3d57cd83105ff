/*
 * Maps the IVAssemblyDetail table in a caller-chosen schema to ElleDor.IVAssemblyDetail objects
 * and back, using the injected IDataContext. Read methods build a SELECT and run it with GetData
 * or GetDataRows. They then either return the DataTable or copy each row's columns into new
 * objects. Write methods send INSERT, UPDATE or DELETE through ExecuteNonQuery, with values bound
 * as named parameters passed in name-value pairs. The schema, column list and condition strings go
 * into the SQL text itself, while values travel only as parameters; the list methods loop over the
 * single-row calls in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ElleDor;
namespace TalneTor
{
	public class MIVassemblydetail : IIVassemblydetail
	{
		/// <summary>
		/// The only state the class holds; every query goes through it, so the class keeps no
		/// connection of its own.
		/// </summary>
		private IDataContext _dataContext;
		public MIVassemblydetail(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every row and column with no filtering. Each catch in this class only rethrows,
		/// so exceptions reach the caller unchanged, stack trace included.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyDetail]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyDetail] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds one object per row; an empty table yields an empty list, never null.
		/// </summary>
		public List<ElleDor.IVAssemblyDetail> GetListObject(string schema)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyDetail]");
				List<ElleDor.IVAssemblyDetail> list = new List<ElleDor.IVAssemblyDetail>();
				foreach (DataRow dataRow in dt.Rows)
				{
					ElleDor.IVAssemblyDetail obj = new ElleDor.IVAssemblyDetail();
					// DataRow gives DBNull.Value for SQL NULL, so null columns are skipped and the
					// property keeps whatever value the new object starts with.
					if (dataRow["AssemblyDetailId"] != null && dataRow["AssemblyDetailId"] != DBNull.Value )
					{
						// This is a direct cast, so the column must hold a Guid. Convert.ToDecimal
						// below accepts other numeric types, but this cast does not.
						obj.AssemblyDetailId = (Guid)dataRow["AssemblyDetailId"];
					}
					if (dataRow["FK_AssemblyId"] != null && dataRow["FK_AssemblyId"] != DBNull.Value )
					{
						obj.FK_AssemblyId = (Guid)dataRow["FK_AssemblyId"];
					}
					if (dataRow["FK_InventoryItemDetailId"] != null && dataRow["FK_InventoryItemDetailId"] != DBNull.Value )
					{
						obj.FK_InventoryItemDetailId = (Guid)dataRow["FK_InventoryItemDetailId"];
					}
					if (dataRow["Quantity"] != null && dataRow["Quantity"] != DBNull.Value)
					{
						obj.Quantity = Convert.ToDecimal(dataRow["Quantity"]);
					}
					if (dataRow["TotalQuantity"] != null && dataRow["TotalQuantity"] != DBNull.Value)
					{
						obj.TotalQuantity = Convert.ToDecimal(dataRow["TotalQuantity"]);
					}
					if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
					{
						obj.Note = Convert.ToString(dataRow["Note"]);
					}
					if (dataRow["LotNo"] != null && dataRow["LotNo"] != DBNull.Value)
					{
						obj.LotNo = Convert.ToString(dataRow["LotNo"]);
					}
					if (dataRow["LotDate"] != null && dataRow["LotDate"] != DBNull.Value)
					{
						obj.LotDate = Convert.ToDateTime(dataRow["LotDate"]);
					}
					list.Add(obj);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Uses the same mapping as the overload above, but the table is aliased A, so the
		/// condition may use A.column and joins. SELECT A.* keeps only this table's columns, so the
		/// names read below exist.
		/// </summary>
		public List<ElleDor.IVAssemblyDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVAssemblyDetail] A " + condition, parameters);
				List<ElleDor.IVAssemblyDetail> list = new List<ElleDor.IVAssemblyDetail>();
				foreach (DataRow dataRow in dt.Rows)
				{
					ElleDor.IVAssemblyDetail obj = new ElleDor.IVAssemblyDetail();
					if (dataRow["AssemblyDetailId"] != null && dataRow["AssemblyDetailId"] != DBNull.Value )
					{
						obj.AssemblyDetailId = (Guid)dataRow["AssemblyDetailId"];
					}
					if (dataRow["FK_AssemblyId"] != null && dataRow["FK_AssemblyId"] != DBNull.Value )
					{
						obj.FK_AssemblyId = (Guid)dataRow["FK_AssemblyId"];
					}
					if (dataRow["FK_InventoryItemDetailId"] != null && dataRow["FK_InventoryItemDetailId"] != DBNull.Value )
					{
						obj.FK_InventoryItemDetailId = (Guid)dataRow["FK_InventoryItemDetailId"];
					}
					if (dataRow["Quantity"] != null && dataRow["Quantity"] != DBNull.Value)
					{
						obj.Quantity = Convert.ToDecimal(dataRow["Quantity"]);
					}
					if (dataRow["TotalQuantity"] != null && dataRow["TotalQuantity"] != DBNull.Value)
					{
						obj.TotalQuantity = Convert.ToDecimal(dataRow["TotalQuantity"]);
					}
					if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
					{
						obj.Note = Convert.ToString(dataRow["Note"]);
					}
					if (dataRow["LotNo"] != null && dataRow["LotNo"] != DBNull.Value)
					{
						obj.LotNo = Convert.ToString(dataRow["LotNo"]);
					}
					if (dataRow["LotDate"] != null && dataRow["LotDate"] != DBNull.Value)
					{
						obj.LotDate = Convert.ToDateTime(dataRow["LotDate"]);
					}
					list.Add(obj);
				}
				return list;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Fetches only the named columns and leaves mapping to the ToList extension instead of the
		/// per-column copy used elsewhere, so columns may be a subset such as "A.AssemblyDetailId,
		/// A.Quantity".
		/// </summary>
		public List<ElleDor.IVAssemblyDetail> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// A take of zero or below fetches the whole result and ignores skip. For take 20
				// and skip 40 the call goes to GetDataRows, which receives skip before take.
				if(take<=0 || (take==0 && skip==0))
				{
					dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssemblyDetail] A " + condition, parameters);
				}
				else
				{
					dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVAssemblyDetail] A " + condition, skip, take, parameters);
				}
				return dataTable.ToList<ElleDor.IVAssemblyDetail>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up one row by key and returns null when no row matches.
		/// </summary>
		public ElleDor.IVAssemblyDetail GetObject(string schema, Guid AssemblyDetailId)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyDetail] where AssemblyDetailId=@AssemblyDetailId", "@AssemblyDetailId", AssemblyDetailId);
				// An object is built only when a row is found, so the caller can test for null
				// rather than getting an empty object.
				if (dt.Rows.Count > 0)
				{
					ElleDor.IVAssemblyDetail obj = new ElleDor.IVAssemblyDetail();
					foreach (DataRow dataRow in dt.Rows)
					{
						if (dataRow["AssemblyDetailId"] != null && dataRow["AssemblyDetailId"] != DBNull.Value )
						{
							obj.AssemblyDetailId = (Guid)dataRow["AssemblyDetailId"];
						}
						if (dataRow["FK_AssemblyId"] != null && dataRow["FK_AssemblyId"] != DBNull.Value )
						{
							obj.FK_AssemblyId = (Guid)dataRow["FK_AssemblyId"];
						}
						if (dataRow["FK_InventoryItemDetailId"] != null && dataRow["FK_InventoryItemDetailId"] != DBNull.Value )
						{
							obj.FK_InventoryItemDetailId = (Guid)dataRow["FK_InventoryItemDetailId"];
						}
						if (dataRow["Quantity"] != null && dataRow["Quantity"] != DBNull.Value)
						{
							obj.Quantity = Convert.ToDecimal(dataRow["Quantity"]);
						}
						if (dataRow["TotalQuantity"] != null && dataRow["TotalQuantity"] != DBNull.Value)
						{
							obj.TotalQuantity = Convert.ToDecimal(dataRow["TotalQuantity"]);
						}
						if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
						{
							obj.Note = Convert.ToString(dataRow["Note"]);
						}
						if (dataRow["LotNo"] != null && dataRow["LotNo"] != DBNull.Value)
						{
							obj.LotNo = Convert.ToString(dataRow["LotNo"]);
						}
						if (dataRow["LotDate"] != null && dataRow["LotDate"] != DBNull.Value)
						{
							obj.LotDate = Convert.ToDateTime(dataRow["LotDate"]);
						}
						// Only the first row is copied; any further rows the query returns are
						// ignored.
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the first row that matches the condition, or null when none does. When several
		/// rows match, the condition's ordering decides which one comes first.
		/// </summary>
		public ElleDor.IVAssemblyDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[IVAssemblyDetail] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					ElleDor.IVAssemblyDetail obj = new ElleDor.IVAssemblyDetail();
					foreach (DataRow dataRow in dt.Rows)
					{
						if (dataRow["AssemblyDetailId"] != null && dataRow["AssemblyDetailId"] != DBNull.Value )
						{
							obj.AssemblyDetailId = (Guid)dataRow["AssemblyDetailId"];
						}
						if (dataRow["FK_AssemblyId"] != null && dataRow["FK_AssemblyId"] != DBNull.Value )
						{
							obj.FK_AssemblyId = (Guid)dataRow["FK_AssemblyId"];
						}
						if (dataRow["FK_InventoryItemDetailId"] != null && dataRow["FK_InventoryItemDetailId"] != DBNull.Value )
						{
							obj.FK_InventoryItemDetailId = (Guid)dataRow["FK_InventoryItemDetailId"];
						}
						if (dataRow["Quantity"] != null && dataRow["Quantity"] != DBNull.Value)
						{
							obj.Quantity = Convert.ToDecimal(dataRow["Quantity"]);
						}
						if (dataRow["TotalQuantity"] != null && dataRow["TotalQuantity"] != DBNull.Value)
						{
							obj.TotalQuantity = Convert.ToDecimal(dataRow["TotalQuantity"]);
						}
						if (dataRow["Note"] != null && dataRow["Note"] != DBNull.Value)
						{
							obj.Note = Convert.ToString(dataRow["Note"]);
						}
						if (dataRow["LotNo"] != null && dataRow["LotNo"] != DBNull.Value)
						{
							obj.LotNo = Convert.ToString(dataRow["LotNo"]);
						}
						if (dataRow["LotDate"] != null && dataRow["LotDate"] != DBNull.Value)
						{
							obj.LotDate = Convert.ToDateTime(dataRow["LotDate"]);
						}
						break;
					}
					return obj;
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when no rows come back; otherwise mapping of the selected columns is left
		/// to the ToObject extension.
		/// </summary>
		public ElleDor.IVAssemblyDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssemblyDetail] A " + condition, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<ElleDor.IVAssemblyDetail>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns true whenever ExecuteNonQuery does not throw, and the affected-row count is
		/// discarded. All eight columns are written, including the key taken from the object, so
		/// the caller must supply AssemblyDetailId.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.IVAssemblyDetail _IVAssemblyDetail)
		{
			try
			{
				// LotDate passes through ConvertDateString before binding, unlike every other
				// value here.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVAssemblyDetail](AssemblyDetailId, FK_AssemblyId, FK_InventoryItemDetailId, Quantity, TotalQuantity, Note, LotNo, LotDate) VALUES(@AssemblyDetailId, @FK_AssemblyId, @FK_InventoryItemDetailId, @Quantity, @TotalQuantity, @Note, @LotNo, @LotDate)", "@AssemblyDetailId", _IVAssemblyDetail.AssemblyDetailId, "@FK_AssemblyId", _IVAssemblyDetail.FK_AssemblyId, "@FK_InventoryItemDetailId", _IVAssemblyDetail.FK_InventoryItemDetailId, "@Quantity", _IVAssemblyDetail.Quantity, "@TotalQuantity", _IVAssemblyDetail.TotalQuantity, "@Note", _IVAssemblyDetail.Note, "@LotNo", _IVAssemblyDetail.LotNo, "@LotDate", _dataContext.ConvertDateString(_IVAssemblyDetail.LotDate));
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts items one by one in list order. The first item that throws stops the loop, after
		/// the earlier items have already been sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.IVAssemblyDetail> _IVAssemblyDetails)
		{
			foreach(ElleDor.IVAssemblyDetail _IVAssemblyDetail in _IVAssemblyDetails)
			{
				InsertOnSubmit(schema, _IVAssemblyDetail);
			}
		}
		/// <summary>
		/// Rewrites every non-key column of the row whose AssemblyDetailId matches the object.
		/// Returns the affected-row count, which is 0 when no row has that key.
		/// </summary>
		public int Update(string schema, ElleDor.IVAssemblyDetail _IVAssemblyDetail)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVAssemblyDetail] SET FK_AssemblyId=@FK_AssemblyId, FK_InventoryItemDetailId=@FK_InventoryItemDetailId, Quantity=@Quantity, TotalQuantity=@TotalQuantity, Note=@Note, LotNo=@LotNo, LotDate=@LotDate WHERE AssemblyDetailId=@AssemblyDetailId", "@FK_AssemblyId", _IVAssemblyDetail.FK_AssemblyId, "@FK_InventoryItemDetailId", _IVAssemblyDetail.FK_InventoryItemDetailId, "@Quantity", _IVAssemblyDetail.Quantity, "@TotalQuantity", _IVAssemblyDetail.TotalQuantity, "@Note", _IVAssemblyDetail.Note, "@LotNo", _IVAssemblyDetail.LotNo, "@LotDate", _dataContext.ConvertDateString(_IVAssemblyDetail.LotDate), "@AssemblyDetailId", _IVAssemblyDetail.AssemblyDetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The row count from each Update is discarded, so a key that matches nothing goes
		/// unnoticed here.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.IVAssemblyDetail> _IVAssemblyDetails)
		{
			foreach(ElleDor.IVAssemblyDetail _IVAssemblyDetail in _IVAssemblyDetails)
			{
				Update(schema, _IVAssemblyDetail);
			}
		}
		/// <summary>
		/// Also sets AssemblyDetailId, and the WHERE clause comes entirely from the condition,
		/// which cannot carry its own parameters. An empty condition writes the same values, key
		/// included, to every row.
		/// </summary>
		public int Update(string schema, ElleDor.IVAssemblyDetail _IVAssemblyDetail, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVAssemblyDetail] SET AssemblyDetailId=@AssemblyDetailId, FK_AssemblyId=@FK_AssemblyId, FK_InventoryItemDetailId=@FK_InventoryItemDetailId, Quantity=@Quantity, TotalQuantity=@TotalQuantity, Note=@Note, LotNo=@LotNo, LotDate=@LotDate "+condition, "@AssemblyDetailId", _IVAssemblyDetail.AssemblyDetailId, "@FK_AssemblyId", _IVAssemblyDetail.FK_AssemblyId, "@FK_InventoryItemDetailId", _IVAssemblyDetail.FK_InventoryItemDetailId, "@Quantity", _IVAssemblyDetail.Quantity, "@TotalQuantity", _IVAssemblyDetail.TotalQuantity, "@Note", _IVAssemblyDetail.Note, "@LotNo", _IVAssemblyDetail.LotNo, "@LotDate", _dataContext.ConvertDateString(_IVAssemblyDetail.LotDate));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns the number of rows deleted, which is 0 when the key is absent.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid AssemblyDetailId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssemblyDetail] WHERE AssemblyDetailId=@AssemblyDetailId", "@AssemblyDetailId", AssemblyDetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the object's AssemblyDetailId is used; its other properties play no part.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.IVAssemblyDetail _IVAssemblyDetail)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssemblyDetail] WHERE AssemblyDetailId=@AssemblyDetailId", "@AssemblyDetailId", _IVAssemblyDetail.AssemblyDetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended with no alias; an empty condition removes every row in the
		/// table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVAssemblyDetail] "+condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by key in list order and stops at the first one that throws.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.IVAssemblyDetail> _IVAssemblyDetails)
		{
			foreach(ElleDor.IVAssemblyDetail _IVAssemblyDetail in _IVAssemblyDetails)
			{
				DeleteOnSubmit(schema, _IVAssemblyDetail);
			}
		}
	}
}
