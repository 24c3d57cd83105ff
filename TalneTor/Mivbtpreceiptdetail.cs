/*
 * Reads and writes rows of the IVBTPReceiptDetail table through an injected IDataContext, with
 * each SQL statement built from the caller's schema, the bracketed table name and an optional
 * caller-written condition. Single-row reads and deletes are keyed on DetailId. Filtered reads
 * either return a DataTable or map rows to IVBTPReceiptDetail objects. Writes pass every column to
 * ExecuteNonQuery as alternating parameter names and values, with no date conversion step because
 * this table has no date columns here. Exceptions are rethrown unchanged, and the bulk methods
 * call the single-row ones once per item.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
	public class MIVbtpreceiptdetail: IIVbtpreceiptdetail
	{
		/// <summary>
		/// The only state; assigned by the constructor and shared by all queries and commands
		/// below.
		/// </summary>
		private IDataContext _dataContext;

		public MIVbtpreceiptdetail(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}

		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBTPReceiptDetail]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// No alias is given to the table here, so a condition written for the A-aliased queries
		/// fails if it mentions A.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBTPReceiptDetail] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<IVBTPReceiptDetail> GetListObject(string schema)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceiptDetail] A";

				return _dataContext.Query<IVBTPReceiptDetail>(stringQuery).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The parameters are wrapped by SqlParamBuilder.Build before Query, whereas the
		/// GetData-based methods pass them on directly; callers use the same params list either
		/// way.
		/// </summary>
		public List<IVBTPReceiptDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceiptDetail] A " + condition;

				return _dataContext.Query<IVBTPReceiptDetail>(stringQuery, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds SELECT columns FROM schema.[IVBTPReceiptDetail] A condition, so both columns and
		/// condition may use alias A.
		/// </summary>
		public List<IVBTPReceiptDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;

				// Any take of zero or less reads every matching row and ignores skip. A positive
				// take, such as take 20 with skip 40, asks GetDataRows for that window.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBTPReceiptDetail] A " + condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVBTPReceiptDetail] A " + condition, skip, take, parameters);
				}

				return dt.ToList<IVBTPReceiptDetail>();
			}
			catch
			{
				throw;
			}
		}
		public IVBTPReceiptDetail GetObject(string schema, Guid DetailId)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceiptDetail] A WHERE DetailId=@DetailId ";

				return _dataContext.QuerySingle<IVBTPReceiptDetail>(stringQuery, new { DetailId });
			}
			catch
			{
				throw;
			}
		}
		public IVBTPReceiptDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var stringQuery = "SELECT A.* FROM " + schema + ".[IVBTPReceiptDetail] A " + condition;

				return _dataContext.QuerySingle<IVBTPReceiptDetail>(stringQuery, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// A query that returns no rows gives null instead of an object; otherwise ToObject
		/// receives the whole table.
		/// </summary>
		public IVBTPReceiptDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBTPReceiptDetail] A " + condition, parameters);

				if (dt.Rows.Count > 0)
				{
					return dt.ToObject<IVBTPReceiptDetail>();
				}

				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Inserts all fourteen columns, taking DetailId and LineNumber from the object, and binds
		/// every value as it is. FK_ReceiptId is stored as given, and nothing here checks that a
		/// matching IVBTPReceipt row exists. Returns true whenever no exception is thrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, IVBTPReceiptDetail _IVBTPReceiptDetail)
		{
			try
			{
				_dataContext.ExecuteNonQuery(
					"INSERT INTO " + schema + ".[IVBTPReceiptDetail](DetailId, FK_ReceiptId, FK_GLProductionOrder, FK_BanThanhPham, LotNo, PlannedNetWeight, PlannedQty, ActualNetWeight, ActualQty, Price, TotalPrice, FK_TransactionInDetailId, Note, LineNumber) " +
					"VALUES(@DetailId, @FK_ReceiptId, @FK_GLProductionOrder, @FK_BanThanhPham, @LotNo, @PlannedNetWeight, @PlannedQty, @ActualNetWeight, @ActualQty, @Price, @TotalPrice, @FK_TransactionInDetailId, @Note, @LineNumber)",
					"@DetailId", _IVBTPReceiptDetail.DetailId, "@FK_ReceiptId", _IVBTPReceiptDetail.FK_ReceiptId, "@FK_GLProductionOrder", _IVBTPReceiptDetail.FK_GLProductionOrder
					, "@FK_BanThanhPham", _IVBTPReceiptDetail.FK_BanThanhPham, "@LotNo", _IVBTPReceiptDetail.LotNo, "@PlannedNetWeight", _IVBTPReceiptDetail.PlannedNetWeight
					, "@PlannedQty", _IVBTPReceiptDetail.PlannedQty, "@ActualNetWeight", _IVBTPReceiptDetail.ActualNetWeight, "@ActualQty", _IVBTPReceiptDetail.ActualQty
					, "@Price", _IVBTPReceiptDetail.Price, "@TotalPrice", _IVBTPReceiptDetail.TotalPrice, "@FK_TransactionInDetailId", _IVBTPReceiptDetail.FK_TransactionInDetailId
					, "@Note", _IVBTPReceiptDetail.Note, "@LineNumber", _IVBTPReceiptDetail.LineNumber);
				return true;

			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// An empty list sends nothing. Because each item is a separate call with no transaction
		/// opened here, a failure partway leaves the earlier rows inserted.
		/// </summary>
		public void InsertAllSubmit(string schema, List<IVBTPReceiptDetail> _IVBTPReceiptDetails)
		{
			foreach (var _IVBTPReceiptDetail in _IVBTPReceiptDetails)
			{
				this.InsertOnSubmit(schema, _IVBTPReceiptDetail);
			}
		}
		/// <summary>
		/// DetailId is used only in the WHERE clause, so this overload changes every other column
		/// of one row but never the key itself.
		/// </summary>
		public int Update(string schema, IVBTPReceiptDetail _IVBTPReceiptDetail)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(
					"UPDATE " + schema + ".[IVBTPReceiptDetail] SET FK_ReceiptId=@FK_ReceiptId, FK_GLProductionOrder=@FK_GLProductionOrder, FK_BanThanhPham=@FK_BanThanhPham, LotNo=@LotNo, PlannedNetWeight=@PlannedNetWeight, PlannedQty=@PlannedQty, ActualNetWeight=@ActualNetWeight, ActualQty=@ActualQty, Price=@Price, TotalPrice=@TotalPrice, FK_TransactionInDetailId=@FK_TransactionInDetailId, Note=@Note, LineNumber=@LineNumber WHERE DetailId=@DetailId",
					"@FK_ReceiptId", _IVBTPReceiptDetail.FK_ReceiptId, "@FK_GLProductionOrder", _IVBTPReceiptDetail.FK_GLProductionOrder
					, "@FK_BanThanhPham", _IVBTPReceiptDetail.FK_BanThanhPham, "@LotNo", _IVBTPReceiptDetail.LotNo, "@PlannedNetWeight", _IVBTPReceiptDetail.PlannedNetWeight
					, "@PlannedQty", _IVBTPReceiptDetail.PlannedQty, "@ActualNetWeight", _IVBTPReceiptDetail.ActualNetWeight, "@ActualQty", _IVBTPReceiptDetail.ActualQty
					, "@Price", _IVBTPReceiptDetail.Price, "@TotalPrice", _IVBTPReceiptDetail.TotalPrice, "@FK_TransactionInDetailId", _IVBTPReceiptDetail.FK_TransactionInDetailId
					, "@Note", _IVBTPReceiptDetail.Note, "@LineNumber", _IVBTPReceiptDetail.LineNumber
					, "@DetailId", _IVBTPReceiptDetail.DetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Ignores the count from each Update and stops at the first exception.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<IVBTPReceiptDetail> _IVBTPReceiptDetails)
		{
			foreach (var _IVBTPReceiptDetail in _IVBTPReceiptDetails)
			{
				this.Update(schema, _IVBTPReceiptDetail);
			}
		}
		/// <summary>
		/// The SET list includes DetailId, and the condition is appended right after it, so the
		/// condition alone decides which rows change. An empty condition writes the same values,
		/// key included, into every row of the table.
		/// </summary>
		public int Update(string schema, IVBTPReceiptDetail _IVBTPReceiptDetail, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(
					"UPDATE " + schema + ".[IVBTPReceiptDetail] SET DetailId=@DetailId, FK_ReceiptId=@FK_ReceiptId, FK_GLProductionOrder=@FK_GLProductionOrder, FK_BanThanhPham=@FK_BanThanhPham, LotNo=@LotNo, PlannedNetWeight=@PlannedNetWeight, PlannedQty=@PlannedQty, ActualNetWeight=@ActualNetWeight, ActualQty=@ActualQty, Price=@Price, TotalPrice=@TotalPrice, FK_TransactionInDetailId=@FK_TransactionInDetailId, Note=@Note, LineNumber=@LineNumber " +  condition,
					"@DetailId", _IVBTPReceiptDetail.DetailId, "@FK_ReceiptId", _IVBTPReceiptDetail.FK_ReceiptId, "@FK_GLProductionOrder", _IVBTPReceiptDetail.FK_GLProductionOrder
					, "@FK_BanThanhPham", _IVBTPReceiptDetail.FK_BanThanhPham, "@LotNo", _IVBTPReceiptDetail.LotNo, "@PlannedNetWeight", _IVBTPReceiptDetail.PlannedNetWeight
					, "@PlannedQty", _IVBTPReceiptDetail.PlannedQty, "@ActualNetWeight", _IVBTPReceiptDetail.ActualNetWeight, "@ActualQty", _IVBTPReceiptDetail.ActualQty
					, "@Price", _IVBTPReceiptDetail.Price, "@TotalPrice", _IVBTPReceiptDetail.TotalPrice, "@FK_TransactionInDetailId", _IVBTPReceiptDetail.FK_TransactionInDetailId
					, "@Note", _IVBTPReceiptDetail.Note, "@LineNumber", _IVBTPReceiptDetail.LineNumber);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, Guid DetailId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBTPReceiptDetail] WHERE DetailId=@DetailId",
					"@DetailId", DetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Reads only DetailId from the object; deleting here touches only this table.
		/// </summary>
		public int DeleteOnSubmit(string schema, IVBTPReceiptDetail _IVBTPReceiptDetail)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBTPReceiptDetail] WHERE DetailId=@DetailId",
					"@DetailId", _IVBTPReceiptDetail.DetailId);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is appended to the unaliased table name and parameters go to
		/// ExecuteNonQuery unchanged; with no WHERE in the condition, every row is deleted.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBTPReceiptDetail] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes each item in list order through the object overload and ignores the returned
		/// counts.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<IVBTPReceiptDetail> _IVBTPReceiptDetails)
		{
			foreach (var _IVBTPReceiptDetail in _IVBTPReceiptDetails)
			{
				this.DeleteOnSubmit(schema, _IVBTPReceiptDetail);
			}
		}
	}
}
