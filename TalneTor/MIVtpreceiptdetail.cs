/*
 * Reads and writes rows of the IVTPReceiptDetail table in a schema the caller names, concatenating
 * each statement and running it through the shared IDataContext. Queries return DataTables or
 * ElleDor.IVTPReceiptDetail objects, and writes bind each column from a flat array of alternating
 * parameter names and values. DetailId is the key for lookup, key-based update and delete.
 * FK_ReceiptId is written like any other column; this class does nothing to check it against the
 * receipt table. The batch methods loop over the single-row writers, so an exception partway
 * through leaves earlier rows written.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
	public class MIVtpreceiptdetail : IIVtpreceiptdetail
	{
		/// <summary>
		/// Holds the context for every query and command; it is assigned only in the constructor.
		/// </summary>
		private IDataContext _dataContext;
		public MIVtpreceiptdetail(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Selects every row with no alias, returning the raw DataTable from GetData.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT * FROM" + " " + schema + ".[IVTPReceiptDetail]";
				var dt = _dataContext.GetData(sql);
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
				string sql;
				sql = "";
				sql = sql + "SELECT * FROM" + " " + schema + ".[IVTPReceiptDetail]" + " " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				return dt;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Aliases the table as A and maps all rows to ElleDor.IVTPReceiptDetail through Query,
		/// with null parameters.
		/// </summary>
		public List<ElleDor.IVTPReceiptDetail> GetListObject(string schema)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceiptDetail]" + " A";
				var lst = _dataContext.Query<ElleDor.IVTPReceiptDetail>(sql, null);
				return lst.ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<ElleDor.IVTPReceiptDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceiptDetail]" + " A" + " " + condition;
				var lst = _dataContext.Query<ElleDor.IVTPReceiptDetail>(sql, SqlParamBuilder.Build(parameters));
				return lst.ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects caller-chosen columns against alias A and converts the resulting DataTable with
		/// ToList.
		/// </summary>
		public List<ElleDor.IVTPReceiptDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT " + columns + " FROM " + schema + ".[IVTPReceiptDetail]" + " A" + " " + condition;
				// The second test adds nothing to the first, since && is evaluated before ||. Any
				// take of zero or below returns the full result: take -1 with skip 5 ignores skip,
				// while take 50 with skip 100 asks GetDataRows for that window.
				if (take <= 0 || take == 0 && skip == 0)
				{
					var dt0 = _dataContext.GetData(sql, parameters);
					return dt0.ToList<ElleDor.IVTPReceiptDetail>();
				}
				else
				{
					var dt1 = _dataContext.GetDataRows(sql, skip, take, parameters);
					return dt1.ToList<ElleDor.IVTPReceiptDetail>();
				}
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Fetches one detail line by key, with DetailId bound through an anonymous object.
		/// </summary>
		public ElleDor.IVTPReceiptDetail GetObject(string schema, Guid DetailId)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceiptDetail]" + " A" + " " + "WHERE DetailId=@DetailId ";
				var obj = _dataContext.QuerySingle<ElleDor.IVTPReceiptDetail>(sql, new { DetailId = DetailId });
				return obj;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same aliased statement as the conditional list, but the result goes through QuerySingle.
		/// </summary>
		public ElleDor.IVTPReceiptDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT A.* FROM" + " " + schema + ".[IVTPReceiptDetail]" + " A" + " " + condition;
				var obj = _dataContext.QuerySingle<ElleDor.IVTPReceiptDetail>(sql, SqlParamBuilder.Build(parameters));
				return obj;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null when nothing matches; otherwise the DataTable is handed to ToObject to
		/// build the detail.
		/// </summary>
		public ElleDor.IVTPReceiptDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "SELECT " + columns + " FROM " + schema + ".[IVTPReceiptDetail]" + " A" + " " + condition;
				var dt = _dataContext.GetData(sql, parameters);
				if (dt.Rows.Count > 0)
					return dt.ToObject<ElleDor.IVTPReceiptDetail>();
				else
					return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Binds all fourteen columns, including DetailId. None of them is a date, so nothing
		/// passes through ConvertDateString. The ExecuteNonQuery count is dropped and true is
		/// returned unless an exception is raised.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.IVTPReceiptDetail _IVTPReceiptDetail)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "INSERT INTO" + " " + schema + ".[IVTPReceiptDetail]" + "(DetailId, FK_ReceiptId, FK_GLProductionOrder, FK_InventoryItem, LotNo, PlannedTargetQty, PlannedDetailQty, ActualTargetQty, ActualDetailQty, Price, TotalPrice, FK_TransactionInDetailId, Note, LineNumber) " + "VALUES(@DetailId, @FK_ReceiptId, @FK_GLProductionOrder, @FK_InventoryItem, @LotNo, @PlannedTargetQty, @PlannedDetailQty, @ActualTargetQty, @ActualDetailQty, @Price, @TotalPrice, @FK_TransactionInDetailId, @Note, @LineNumber)";
				// TotalPrice is stored as supplied; nothing here derives it from Price and a
				// quantity.
				_dataContext.ExecuteNonQuery(sql, new object[]{"@DetailId", _IVTPReceiptDetail.DetailId,
				"@FK_ReceiptId", _IVTPReceiptDetail.FK_ReceiptId,
				"@FK_GLProductionOrder", _IVTPReceiptDetail.FK_GLProductionOrder,
				"@FK_InventoryItem", _IVTPReceiptDetail.FK_InventoryItem,
				"@LotNo", _IVTPReceiptDetail.LotNo,
				"@PlannedTargetQty", _IVTPReceiptDetail.PlannedTargetQty,
				"@PlannedDetailQty", _IVTPReceiptDetail.PlannedDetailQty,
				"@ActualTargetQty", _IVTPReceiptDetail.ActualTargetQty,
				"@ActualDetailQty", _IVTPReceiptDetail.ActualDetailQty,
				"@Price", _IVTPReceiptDetail.Price,
				"@TotalPrice", _IVTPReceiptDetail.TotalPrice,
				"@FK_TransactionInDetailId", _IVTPReceiptDetail.FK_TransactionInDetailId,
				"@Note", _IVTPReceiptDetail.Note,
				"@LineNumber", _IVTPReceiptDetail.LineNumber});
				return true;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts details in list order, one statement each; a failing item ends the loop and
		/// leaves earlier rows inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.IVTPReceiptDetail> _IVTPReceiptDetails)
		{
			foreach (var _IVTPReceiptDetail in _IVTPReceiptDetails)
			{
				InsertOnSubmit(schema, _IVTPReceiptDetail);
			}
		}
		/// <summary>
		/// Overwrites every column except DetailId, which only selects the row, so moving a line to
		/// another receipt works by changing FK_ReceiptId while its key stays fixed.
		/// </summary>
		public int Update(string schema, ElleDor.IVTPReceiptDetail _IVTPReceiptDetail)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "UPDATE" + " " + schema + ".[IVTPReceiptDetail]" + " " + "SET FK_ReceiptId=@FK_ReceiptId, FK_GLProductionOrder=@FK_GLProductionOrder, FK_InventoryItem=@FK_InventoryItem, LotNo=@LotNo, PlannedTargetQty=@PlannedTargetQty, PlannedDetailQty=@PlannedDetailQty, ActualTargetQty=@ActualTargetQty, ActualDetailQty=@ActualDetailQty, Price=@Price, TotalPrice=@TotalPrice, FK_TransactionInDetailId=@FK_TransactionInDetailId, Note=@Note, LineNumber=@LineNumber " + "WHERE DetailId=@DetailId";
				// @DetailId is bound only for the WHERE clause; the method returns the count from
				// ExecuteNonQuery.
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@FK_ReceiptId", _IVTPReceiptDetail.FK_ReceiptId,
				"@FK_GLProductionOrder", _IVTPReceiptDetail.FK_GLProductionOrder,
				"@FK_InventoryItem", _IVTPReceiptDetail.FK_InventoryItem,
				"@LotNo", _IVTPReceiptDetail.LotNo,
				"@PlannedTargetQty", _IVTPReceiptDetail.PlannedTargetQty,
				"@PlannedDetailQty", _IVTPReceiptDetail.PlannedDetailQty,
				"@ActualTargetQty", _IVTPReceiptDetail.ActualTargetQty,
				"@ActualDetailQty", _IVTPReceiptDetail.ActualDetailQty,
				"@Price", _IVTPReceiptDetail.Price,
				"@TotalPrice", _IVTPReceiptDetail.TotalPrice,
				"@FK_TransactionInDetailId", _IVTPReceiptDetail.FK_TransactionInDetailId,
				"@Note", _IVTPReceiptDetail.Note,
				"@LineNumber", _IVTPReceiptDetail.LineNumber,
				"@DetailId", _IVTPReceiptDetail.DetailId});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Applies the key-based update to each detail in turn; the individual counts are not
		/// collected.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.IVTPReceiptDetail> _IVTPReceiptDetails)
		{
			foreach (var _IVTPReceiptDetail in _IVTPReceiptDetails)
			{
				Update(schema, _IVTPReceiptDetail);
			}
		}
		/// <summary>
		/// Writes DetailId too. The WHERE clause is whatever condition holds and can refer only to
		/// the fourteen bound parameters; an empty condition produces an UPDATE with no WHERE
		/// clause.
		/// </summary>
		public int Update(string schema, ElleDor.IVTPReceiptDetail _IVTPReceiptDetail, string condition)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "UPDATE" + " " + schema + ".[IVTPReceiptDetail]" + " " + "SET DetailId=@DetailId, FK_ReceiptId=@FK_ReceiptId, FK_GLProductionOrder=@FK_GLProductionOrder, FK_InventoryItem=@FK_InventoryItem, LotNo=@LotNo, PlannedTargetQty=@PlannedTargetQty, PlannedDetailQty=@PlannedDetailQty, ActualTargetQty=@ActualTargetQty, ActualDetailQty=@ActualDetailQty, Price=@Price, TotalPrice=@TotalPrice, FK_TransactionInDetailId=@FK_TransactionInDetailId, Note=@Note, LineNumber=@LineNumber " + condition;
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@DetailId", _IVTPReceiptDetail.DetailId,
				"@FK_ReceiptId", _IVTPReceiptDetail.FK_ReceiptId,
				"@FK_GLProductionOrder", _IVTPReceiptDetail.FK_GLProductionOrder,
				"@FK_InventoryItem", _IVTPReceiptDetail.FK_InventoryItem,
				"@LotNo", _IVTPReceiptDetail.LotNo,
				"@PlannedTargetQty", _IVTPReceiptDetail.PlannedTargetQty,
				"@PlannedDetailQty", _IVTPReceiptDetail.PlannedDetailQty,
				"@ActualTargetQty", _IVTPReceiptDetail.ActualTargetQty,
				"@ActualDetailQty", _IVTPReceiptDetail.ActualDetailQty,
				"@Price", _IVTPReceiptDetail.Price,
				"@TotalPrice", _IVTPReceiptDetail.TotalPrice,
				"@FK_TransactionInDetailId", _IVTPReceiptDetail.FK_TransactionInDetailId,
				"@Note", _IVTPReceiptDetail.Note,
				"@LineNumber", _IVTPReceiptDetail.LineNumber});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Removes one detail by key and returns the count from ExecuteNonQuery.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid DetailId)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[IVTPReceiptDetail]" + " " + "WHERE DetailId=@DetailId";
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@DetailId", DetailId});
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Reads only DetailId from the object to pick the row.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.IVTPReceiptDetail _IVTPReceiptDetail)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[IVTPReceiptDetail]" + " " + "WHERE DetailId=@DetailId";
				return _dataContext.ExecuteNonQuery(sql, new object[]{"@DetailId", _IVTPReceiptDetail.DetailId});
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql;
				sql = "";
				sql = sql + "DELETE FROM" + " " + schema + ".[IVTPReceiptDetail]" + " " + condition;
				return _dataContext.ExecuteNonQuery(sql, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each listed detail by its key in order; there is no transaction around the loop
		/// here.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.IVTPReceiptDetail> _IVTPReceiptDetails)
		{
			foreach (var _IVTPReceiptDetail in _IVTPReceiptDetails)
			{
				DeleteOnSubmit(schema, _IVTPReceiptDetail);
			}
		}
	}
}
