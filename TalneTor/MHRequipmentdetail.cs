/*
 * Reads and writes rows of the HREquipmentDetail table in a caller-named schema by building SQL
 * text and running it through the injected IDataContext. Queries return raw DataTables,
 * hand-mapped HREquipmentDetail lists or single objects, or, for caller-chosen columns, objects
 * built by the ToList and ToObject table extensions. Insert, update and delete each run one
 * statement, and the AllSubmit methods repeat the single-row versions over a list. Every method
 * taking a condition appends it unchanged after the table name, and every catch rethrows the
 * original exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	/// <summary>
	/// Implements IHRequipmentdetail over one table; it holds no state besides the data context, so
	/// all results come straight from the database on each call.
	/// </summary>
	public class MHRequipmentdetail : IHRequipmentdetail
	{
		/// <summary>
		/// Set once by the constructor and used by every method for queries, non-query commands and
		/// date conversion.
		/// </summary>
		private IDataContext _dataContext;
		public MHRequipmentdetail(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// The schema string is pasted in front of the bracketed table name, so "dbo" yields SELECT
		/// * FROM dbo.[HREquipmentDetail]; it must therefore be a valid schema name on its own.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[HREquipmentDetail]";
				return _dataContext.GetData(sql);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name directly and this query has no alias, so a
		/// condition written with A. prefixes for the other methods will not resolve here.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				// Placeholders in the condition are filled from parameters, which the other calls
				// in this class pass as alternating name and value pairs such as
				// "@EquipmentDetailId", id.
				string sql = "SELECT * FROM " + schema + ".[HREquipmentDetail] " + condition;
				return _dataContext.GetData(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Copies every column of every row into a new entity; an empty table gives an empty list,
		/// not null.
		/// </summary>
		public List<HREquipmentDetail> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[HREquipmentDetail]";
				DataTable dt = _dataContext.GetData(sql);
				List<HREquipmentDetail> listEntity = new List<HREquipmentDetail>();
				// Each row is mapped independently, so the list keeps the order the database
				// returned and holds one entity per row.
				foreach (DataRow dr in dt.Rows)
				{
					HREquipmentDetail _HREquipmentDetail = new HREquipmentDetail();
					// A DBNull column is skipped and the property keeps its default, e.g. an empty
					// Guid or a zero Quantity, rather than failing the cast.
					if (dr["EquipmentDetailId"] != null && dr["EquipmentDetailId"] != DBNull.Value)
					{
						// A direct cast, so the column must arrive as a Guid; any other stored
						// type throws InvalidCastException and stops the whole list.
						_HREquipmentDetail.EquipmentDetailId = (Guid)dr["EquipmentDetailId"];
					}
					if (dr["FK_EquipmentId"] != null && dr["FK_EquipmentId"] != DBNull.Value)
					{
						_HREquipmentDetail.FK_EquipmentId = (Guid)dr["FK_EquipmentId"];
					}
					if (dr["FK_InventoryId"] != null && dr["FK_InventoryId"] != DBNull.Value)
					{
						_HREquipmentDetail.FK_InventoryId = (Guid)dr["FK_InventoryId"];
					}
					if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
					{
						// Convert.ToInt32 accepts other numeric column types and rounds to even,
						// so a stored 2.5 becomes 2 and 3.5 becomes 4.
						_HREquipmentDetail.Quantity = Convert.ToInt32(dr["Quantity"]);
					}
					if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
					{
						_HREquipmentDetail.RefId = (Guid)dr["RefId"];
					}
					if (dr["RefDetailId"] != null && dr["RefDetailId"] != DBNull.Value)
					{
						_HREquipmentDetail.RefDetailId = (Guid)dr["RefDetailId"];
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						// A null CreateDate leaves the property at its default instead of reading
						// it.
						_HREquipmentDetail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreteateUser"] != null && dr["CreteateUser"] != DBNull.Value)
					{
						_HREquipmentDetail.CreteateUser = Convert.ToString(dr["CreteateUser"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						_HREquipmentDetail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						_HREquipmentDetail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					listEntity.Add(_HREquipmentDetail);
				}
				return listEntity;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same mapping as the schema-only overload, but the table is aliased A so the condition
		/// can use A. prefixes or joins while only A's columns are selected.
		/// </summary>
		public List<HREquipmentDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                // Selecting A.* keeps extra joined columns out of the result, so the fixed column
                // names read below are always present.
                string sql = "SELECT A.* FROM " + schema + ".[HREquipmentDetail] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				List<HREquipmentDetail> listEntity = new List<HREquipmentDetail>();
				foreach (DataRow dr in dt.Rows)
				{
					HREquipmentDetail _HREquipmentDetail = new HREquipmentDetail();
					if (dr["EquipmentDetailId"] != null && dr["EquipmentDetailId"] != DBNull.Value)
					{
						_HREquipmentDetail.EquipmentDetailId = (Guid)dr["EquipmentDetailId"];
					}
					if (dr["FK_EquipmentId"] != null && dr["FK_EquipmentId"] != DBNull.Value)
					{
						_HREquipmentDetail.FK_EquipmentId = (Guid)dr["FK_EquipmentId"];
					}
					if (dr["FK_InventoryId"] != null && dr["FK_InventoryId"] != DBNull.Value)
					{
						_HREquipmentDetail.FK_InventoryId = (Guid)dr["FK_InventoryId"];
					}
					if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
					{
						_HREquipmentDetail.Quantity = Convert.ToInt32(dr["Quantity"]);
					}
					if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
					{
						_HREquipmentDetail.RefId = (Guid)dr["RefId"];
					}
					if (dr["RefDetailId"] != null && dr["RefDetailId"] != DBNull.Value)
					{
						_HREquipmentDetail.RefDetailId = (Guid)dr["RefDetailId"];
					}
					if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
					{
						_HREquipmentDetail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
					}
					if (dr["CreteateUser"] != null && dr["CreteateUser"] != DBNull.Value)
					{
						_HREquipmentDetail.CreteateUser = Convert.ToString(dr["CreteateUser"]);
					}
					if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
					{
						_HREquipmentDetail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
					}
					if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
					{
						_HREquipmentDetail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
					}
					listEntity.Add(_HREquipmentDetail);
				}
				return listEntity;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Lets the caller choose the columns and page the result; skip and take only apply when
		/// take is positive.
		/// </summary>
		public List<HREquipmentDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// Any take of zero or less reads the whole result and ignores skip, e.g. take 0
				// with skip 20 still returns every matching row.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					string sql = "SELECT " + columns + " FROM " + schema + ".[HREquipmentDetail] A " + condition;
					dt = _dataContext.GetData(sql, parameters);
				}
				else
				{
					string sql = "SELECT " + columns + " FROM " + schema + ".[HREquipmentDetail] A " + condition;
					// Paging is delegated to GetDataRows with skip before take, so a condition
					// that sets the order keeps pages stable between calls.
					dt = _dataContext.GetDataRows(sql, skip, take, parameters);
				}
				// Because the column list varies, mapping is left to the ToList extension rather
				// than the fixed per-column copying used in the other readers.
				return dt.ToList<HREquipmentDetail>();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Looks up one row by key through a named parameter and returns null when no row matches.
		/// </summary>
		public HREquipmentDetail GetObject(string schema, Guid EquipmentDetailId)
		{
			try
			{
				string sql = "SELECT * FROM " + schema + ".[HREquipmentDetail] where EquipmentDetailId=@EquipmentDetailId";
				DataTable dt = _dataContext.GetData(sql, "@EquipmentDetailId", EquipmentDetailId);
				// An empty result is reported as null, so callers must check before using the
				// entity.
				if (dt.Rows.Count > 0)
				{
					HREquipmentDetail _HREquipmentDetail = new HREquipmentDetail();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["EquipmentDetailId"] != null && dr["EquipmentDetailId"] != DBNull.Value)
						{
							_HREquipmentDetail.EquipmentDetailId = (Guid)dr["EquipmentDetailId"];
						}
						if (dr["FK_EquipmentId"] != null && dr["FK_EquipmentId"] != DBNull.Value)
						{
							_HREquipmentDetail.FK_EquipmentId = (Guid)dr["FK_EquipmentId"];
						}
						if (dr["FK_InventoryId"] != null && dr["FK_InventoryId"] != DBNull.Value)
						{
							_HREquipmentDetail.FK_InventoryId = (Guid)dr["FK_InventoryId"];
						}
						if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
						{
							_HREquipmentDetail.Quantity = Convert.ToInt32(dr["Quantity"]);
						}
						if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
						{
							_HREquipmentDetail.RefId = (Guid)dr["RefId"];
						}
						if (dr["RefDetailId"] != null && dr["RefDetailId"] != DBNull.Value)
						{
							_HREquipmentDetail.RefDetailId = (Guid)dr["RefDetailId"];
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							_HREquipmentDetail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["CreteateUser"] != null && dr["CreteateUser"] != DBNull.Value)
						{
							_HREquipmentDetail.CreteateUser = Convert.ToString(dr["CreteateUser"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							_HREquipmentDetail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							_HREquipmentDetail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						// Only the first row is mapped; the loop exits here, so extra matches are
						// never read.
						break;
					}
					return _HREquipmentDetail;
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Like the key lookup but driven by a caller condition; when it matches several rows only
		/// the first one returned is used, so its order decides the result.
		/// </summary>
		public HREquipmentDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
                string sql = "SELECT A.* FROM " + schema + ".[HREquipmentDetail] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
				{
					HREquipmentDetail _HREquipmentDetail = new HREquipmentDetail();
					foreach (DataRow dr in dt.Rows)
					{
						if (dr["EquipmentDetailId"] != null && dr["EquipmentDetailId"] != DBNull.Value)
						{
							_HREquipmentDetail.EquipmentDetailId = (Guid)dr["EquipmentDetailId"];
						}
						if (dr["FK_EquipmentId"] != null && dr["FK_EquipmentId"] != DBNull.Value)
						{
							_HREquipmentDetail.FK_EquipmentId = (Guid)dr["FK_EquipmentId"];
						}
						if (dr["FK_InventoryId"] != null && dr["FK_InventoryId"] != DBNull.Value)
						{
							_HREquipmentDetail.FK_InventoryId = (Guid)dr["FK_InventoryId"];
						}
						if (dr["Quantity"] != null && dr["Quantity"] != DBNull.Value)
						{
							_HREquipmentDetail.Quantity = Convert.ToInt32(dr["Quantity"]);
						}
						if (dr["RefId"] != null && dr["RefId"] != DBNull.Value)
						{
							_HREquipmentDetail.RefId = (Guid)dr["RefId"];
						}
						if (dr["RefDetailId"] != null && dr["RefDetailId"] != DBNull.Value)
						{
							_HREquipmentDetail.RefDetailId = (Guid)dr["RefDetailId"];
						}
						if (dr["CreateDate"] != null && dr["CreateDate"] != DBNull.Value)
						{
							_HREquipmentDetail.CreateDate = Convert.ToDateTime(dr["CreateDate"]);
						}
						if (dr["CreteateUser"] != null && dr["CreteateUser"] != DBNull.Value)
						{
							_HREquipmentDetail.CreteateUser = Convert.ToString(dr["CreteateUser"]);
						}
						if (dr["ModifyUser"] != null && dr["ModifyUser"] != DBNull.Value)
						{
							_HREquipmentDetail.ModifyUser = Convert.ToString(dr["ModifyUser"]);
						}
						if (dr["ModifyDate"] != null && dr["ModifyDate"] != DBNull.Value)
						{
							_HREquipmentDetail.ModifyDate = Convert.ToDateTime(dr["ModifyDate"]);
						}
						// Stops after the first row, as in the key lookup.
						break;
					}
					return _HREquipmentDetail;
				}
				else
				{
					return null;
				}
			} catch { throw; }
		}
		/// <summary>
		/// For a chosen column list, returns null on no rows and otherwise lets ToObject build the
		/// entity from the table.
		/// </summary>
		public HREquipmentDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT " + columns + " FROM " + schema + ".[HREquipmentDetail] A " + condition;
				DataTable dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<HREquipmentDetail>();
				}
				else
				{
					return null;
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Writes all ten fields as one new row; the caller must supply EquipmentDetailId, since
		/// this method does not generate it.
		/// </summary>
		public bool InsertOnSubmit(string schema, HREquipmentDetail _HREquipmentDetail)
		{
			try
			{
				string sql = "INSERT INTO " + schema + ".[HREquipmentDetail](EquipmentDetailId, FK_EquipmentId, FK_InventoryId, Quantity, RefId, RefDetailId, CreateDate, CreteateUser, ModifyUser, ModifyDate) VALUES(@EquipmentDetailId, @FK_EquipmentId, @FK_InventoryId, @Quantity, @RefId, @RefDetailId, @CreateDate, @CreteateUser, @ModifyUser, @ModifyDate)";
				// Both dates go through _dataContext.ConvertDateString rather than being passed as
				// DateTime values, so their stored form depends on that conversion.
				_dataContext.ExecuteNonQuery(sql, "@EquipmentDetailId", _HREquipmentDetail.EquipmentDetailId, "@FK_EquipmentId", _HREquipmentDetail.FK_EquipmentId, "@FK_InventoryId", _HREquipmentDetail.FK_InventoryId, "@Quantity", _HREquipmentDetail.Quantity, "@RefId", _HREquipmentDetail.RefId, "@RefDetailId", _HREquipmentDetail.RefDetailId, "@CreateDate", _dataContext.ConvertDateString(_HREquipmentDetail.CreateDate), "@CreteateUser", _HREquipmentDetail.CreteateUser, "@ModifyUser", _HREquipmentDetail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HREquipmentDetail.ModifyDate));
				// Any failure surfaces as the rethrown exception, so this method returns true or
				// throws and never returns false.
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts items one statement at a time in list order with no transaction opened here, so
		/// an exception partway leaves earlier rows already written.
		/// </summary>
		public void InsertAllSubmit(string schema, List<HREquipmentDetail> _HREquipmentDetails)
		{
			foreach (HREquipmentDetail _HREquipmentDetail in _HREquipmentDetails)
			{
				InsertOnSubmit(schema, _HREquipmentDetail);
			}
		}
		/// <summary>
		/// Overwrites every non-key column of the row whose EquipmentDetailId matches and returns
		/// the affected-row count, 0 when the key is absent.
		/// </summary>
		public int Update(string schema, HREquipmentDetail _HREquipmentDetail)
		{
			try
			{
				string sql = "UPDATE " + schema + ".[HREquipmentDetail] SET FK_EquipmentId=@FK_EquipmentId, FK_InventoryId=@FK_InventoryId, Quantity=@Quantity, RefId=@RefId, RefDetailId=@RefDetailId, CreateDate=@CreateDate, CreteateUser=@CreteateUser, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate WHERE EquipmentDetailId=@EquipmentDetailId";
				// Fields left at defaults on the entity are written too, so a partly filled entity
				// clears those columns.
				return _dataContext.ExecuteNonQuery(sql, "@FK_EquipmentId", _HREquipmentDetail.FK_EquipmentId, "@FK_InventoryId", _HREquipmentDetail.FK_InventoryId, "@Quantity", _HREquipmentDetail.Quantity, "@RefId", _HREquipmentDetail.RefId, "@RefDetailId", _HREquipmentDetail.RefDetailId, "@CreateDate", _dataContext.ConvertDateString(_HREquipmentDetail.CreateDate), "@CreteateUser", _HREquipmentDetail.CreteateUser, "@ModifyUser", _HREquipmentDetail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HREquipmentDetail.ModifyDate), "@EquipmentDetailId", _HREquipmentDetail.EquipmentDetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Runs Update for each item and discards the counts, so items whose key is missing are
		/// passed over without notice.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<HREquipmentDetail> _HREquipmentDetails)
		{
			foreach (HREquipmentDetail _HREquipmentDetail in _HREquipmentDetails)
			{
				Update(schema, _HREquipmentDetail);
			}
		}
		/// <summary>
		/// Every row the condition matches receives all ten values, the key included, so a
		/// condition matching three rows sets all three to the same EquipmentDetailId.
		/// </summary>
		public int Update(string schema, HREquipmentDetail _HREquipmentDetail, string condition)
		{
			try
			{
				// The condition is appended after the SET list and must begin with its own WHERE,
				// or every row in the table is updated.
				string sql = "UPDATE " + schema + ".[HREquipmentDetail] SET EquipmentDetailId=@EquipmentDetailId, FK_EquipmentId=@FK_EquipmentId, FK_InventoryId=@FK_InventoryId, Quantity=@Quantity, RefId=@RefId, RefDetailId=@RefDetailId, CreateDate=@CreateDate, CreteateUser=@CreteateUser, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate " + condition;
				return _dataContext.ExecuteNonQuery(sql, "@EquipmentDetailId", _HREquipmentDetail.EquipmentDetailId, "@FK_EquipmentId", _HREquipmentDetail.FK_EquipmentId, "@FK_InventoryId", _HREquipmentDetail.FK_InventoryId, "@Quantity", _HREquipmentDetail.Quantity, "@RefId", _HREquipmentDetail.RefId, "@RefDetailId", _HREquipmentDetail.RefDetailId, "@CreateDate", _dataContext.ConvertDateString(_HREquipmentDetail.CreateDate), "@CreteateUser", _HREquipmentDetail.CreteateUser, "@ModifyUser", _HREquipmentDetail.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_HREquipmentDetail.ModifyDate));
			} catch { throw; }
		}
		/// <summary>
		/// Deletes by key and returns the number of rows removed, 0 if none matched.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid EquipmentDetailId)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[HREquipmentDetail] WHERE EquipmentDetailId=@EquipmentDetailId";
				return _dataContext.ExecuteNonQuery(sql, "@EquipmentDetailId", EquipmentDetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the entity's EquipmentDetailId is used; its other fields play no part.
		/// </summary>
		public int DeleteOnSubmit(string schema, HREquipmentDetail _HREquipmentDetail)
		{
			try
			{
				string sql = "DELETE FROM " + schema + ".[HREquipmentDetail] WHERE EquipmentDetailId=@EquipmentDetailId";
				return _dataContext.ExecuteNonQuery(sql, "@EquipmentDetailId", _HREquipmentDetail.EquipmentDetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Removes every row the condition matches; an empty condition leaves a bare DELETE over
		/// the whole table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				// No alias is given here, so the condition must name columns without an A. prefix.
				string sql = "DELETE FROM " + schema + ".[HREquipmentDetail] " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item by its key in list order, separately and with no transaction opened
		/// here, ignoring the per-row counts.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<HREquipmentDetail> _HREquipmentDetails)
		{
			foreach (HREquipmentDetail _HREquipmentDetail in _HREquipmentDetails)
			{
				DeleteOnSubmit(schema, _HREquipmentDetail);
			}
		}
	}
} // TalneTor
