/*
 * Keeps the IVSupplierPayDetail rows that link a payment (FK_SupplierPayId) to a debit
 * (FK_SupplierDebitId), reached through an injected IDataContext held as the only field. Every
 * method names the schema per call and builds its SQL by joining that schema, the bracketed table
 * name and any caller-written columns or condition. Reads come back as DataTables, typed lists or
 * a single object, optionally paged. Writes are single parameterised statements; the list methods
 * loop over them. No statement here touches the ledger rows that point at a detail through
 * FK_SupplierPayDetailID.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using System.Linq;
namespace TalneTor
{
	public class MIVsupplierpaydetail : IIVsupplierpaydetail
	{
		/// <summary>
		/// Assigned only in the constructor and used by every method.
		/// </summary>
		private IDataContext _dataContext;
		public MIVsupplierpaydetail(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{	
				// The schema goes in without brackets; only the table name is bracketed.
				var query = "SELECT * FROM " + schema + ".[IVSupplierPayDetail]";
				return _dataContext.GetData(query);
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
				// condition is appended with no alias, so it needs its own WHERE or ORDER BY and
				// plain column names; parameters reach GetData as given.
				var query = "SELECT * FROM " + schema + ".[IVSupplierPayDetail] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierPayDetail> GetListObject(string schema)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPayDetail] A";
				// Null parameters, since this text has no placeholders.
				return _dataContext.Query<IVSupplierPayDetail>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierPayDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPayDetail] A " + condition;
				// The alias A lets condition write A.FK_SupplierPayId; parameters are passed
				// through SqlParamBuilder.Build first.
				return _dataContext.Query<IVSupplierPayDetail>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierPayDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable sourceTable;

				// Paging applies only when take is positive: take 5, skip 0 asks GetDataRows for
				// the first five rows, while take 0 with any skip reads all matching rows.
				if (take <= 0 || (take == 0 && skip == 0)) 
				{
					// Identical text in both branches; only the call that runs it differs.
					var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierPayDetail] A " + condition;
					sourceTable = _dataContext.GetData(query, parameters);
				} 
				else 
				{
					var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierPayDetail] A " + condition;
					sourceTable = _dataContext.GetDataRows(query, skip, take, parameters);
				}
				// Rows are mapped to objects by MapperExtensionClass, so the columns argument
				// controls what the mapper receives.
				return MapperExtensionClass.ToList<IVSupplierPayDetail>(sourceTable);
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierPayDetail GetObject(string schema, System.Guid DetailId)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPayDetail] A WHERE DetailId=@DetailId ";
				// The anonymous object's property name DetailId matches the @DetailId placeholder,
				// and that is how the key is bound.
				return _dataContext.QuerySingle<IVSupplierPayDetail>(query, new { DetailId });
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierPayDetail GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPayDetail] A " + condition;
				// No-match or multi-match handling is left to QuerySingle.
				return _dataContext.QuerySingle<IVSupplierPayDetail>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierPayDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierPayDetail] A " + condition;
				DataTable sourceTable = _dataContext.GetData(query, parameters);
				// With no rows the mapper is skipped and null is returned; callers must check for
				// it.
				if(sourceTable.Rows.Count > 0)
					return MapperExtensionClass.ToObject<IVSupplierPayDetail>(sourceTable);
				return null;
			}
			catch
			{
				throw;
			}
		}
		public bool InsertOnSubmit(string schema, IVSupplierPayDetail _IVSupplierPayDetail)
		{
			try
			{
				// Ten columns, DetailId included, so the key comes from the caller. NeedToPay,
				// NeedToPayNT, Pay and PayNT are four separate values, stored as given with no
				// figure derived from another here.
				var query = "INSERT INTO " + schema + ".[IVSupplierPayDetail](DetailId, FK_SupplierPayId, FK_SupplierDebitId, NeedToPay, NeedToPayNT, Pay, PayNT, CurrencyCode, ExchangeRate, Note) ";
				query += "VALUES(@DetailId, @FK_SupplierPayId, @FK_SupplierDebitId, @NeedToPay, @NeedToPayNT, @Pay, @PayNT, @CurrencyCode, @ExchangeRate, @Note)";
				// This table has no date columns, so, unlike the other two tables' writes, no
				// value passes through ConvertDateString. The count from ExecuteNonQuery is
				// dropped.
				_dataContext.ExecuteNonQuery(query, "@DetailId", _IVSupplierPayDetail.DetailId, "@FK_SupplierPayId", _IVSupplierPayDetail.FK_SupplierPayId, "@FK_SupplierDebitId", _IVSupplierPayDetail.FK_SupplierDebitId, "@NeedToPay", _IVSupplierPayDetail.NeedToPay, "@NeedToPayNT", _IVSupplierPayDetail.NeedToPayNT, "@Pay", _IVSupplierPayDetail.Pay, "@PayNT", _IVSupplierPayDetail.PayNT, "@CurrencyCode", _IVSupplierPayDetail.CurrencyCode, "@ExchangeRate", _IVSupplierPayDetail.ExchangeRate, "@Note", _IVSupplierPayDetail.Note);
				return true;
			}
			catch
			{
				throw;
			}
		}
		public void InsertAllSubmit(string schema, List<IVSupplierPayDetail> _IVSupplierPayDetails)
		{
			// Items are inserted one call at a time in list order; an exception stops the loop,
			// and rows already sent are not undone here.
			foreach (var _IVSupplierPayDetail in _IVSupplierPayDetails)
			{
				InsertOnSubmit(schema, _IVSupplierPayDetail);
			}
		}
		public int Update(string schema, IVSupplierPayDetail _IVSupplierPayDetail)
		{
			try
			{
				// All nine non-key columns are overwritten from the object, the match is on
				// DetailId, and its pair comes last in the argument list.
				var query = "UPDATE " + schema + ".[IVSupplierPayDetail] SET FK_SupplierPayId=@FK_SupplierPayId, FK_SupplierDebitId=@FK_SupplierDebitId, NeedToPay=@NeedToPay, NeedToPayNT=@NeedToPayNT, Pay=@Pay, PayNT=@PayNT, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, Note=@Note WHERE DetailId=@DetailId";
				return _dataContext.ExecuteNonQuery(query, "@FK_SupplierPayId", _IVSupplierPayDetail.FK_SupplierPayId, "@FK_SupplierDebitId", _IVSupplierPayDetail.FK_SupplierDebitId, "@NeedToPay", _IVSupplierPayDetail.NeedToPay, "@NeedToPayNT", _IVSupplierPayDetail.NeedToPayNT, "@Pay", _IVSupplierPayDetail.Pay, "@PayNT", _IVSupplierPayDetail.PayNT, "@CurrencyCode", _IVSupplierPayDetail.CurrencyCode, "@ExchangeRate", _IVSupplierPayDetail.ExchangeRate, "@Note", _IVSupplierPayDetail.Note, "@DetailId", _IVSupplierPayDetail.DetailId);
			}
			catch
			{
				throw;
			}
		}
		public void UpdateAllSubmit(string schema, List<IVSupplierPayDetail> _IVSupplierPayDetails)
		{
			// Row counts are discarded, so an object whose key matches nothing is not reported.
			foreach (var _IVSupplierPayDetail in _IVSupplierPayDetails)
			{
				Update(schema, _IVSupplierPayDetail);
			}
		}
		public int Update(string schema, IVSupplierPayDetail _IVSupplierPayDetail, string condition)
		{
			try
			{
				// This form also sets DetailId and lets condition choose the rows; an empty
				// condition gives an UPDATE with no WHERE, which writes these values into every
				// row.
				var query = "UPDATE " + schema + ".[IVSupplierPayDetail] SET DetailId=@DetailId, FK_SupplierPayId=@FK_SupplierPayId, FK_SupplierDebitId=@FK_SupplierDebitId, NeedToPay=@NeedToPay, NeedToPayNT=@NeedToPayNT, Pay=@Pay, PayNT=@PayNT, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, Note=@Note " + condition;
				return _dataContext.ExecuteNonQuery(query, "@DetailId", _IVSupplierPayDetail.DetailId, "@FK_SupplierPayId", _IVSupplierPayDetail.FK_SupplierPayId, "@FK_SupplierDebitId", _IVSupplierPayDetail.FK_SupplierDebitId, "@NeedToPay", _IVSupplierPayDetail.NeedToPay, "@NeedToPayNT", _IVSupplierPayDetail.NeedToPayNT, "@Pay", _IVSupplierPayDetail.Pay, "@PayNT", _IVSupplierPayDetail.PayNT, "@CurrencyCode", _IVSupplierPayDetail.CurrencyCode, "@ExchangeRate", _IVSupplierPayDetail.ExchangeRate, "@Note", _IVSupplierPayDetail.Note);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, System.Guid DetailId)
		{
			try
			{
				var query = "DELETE FROM " + schema + ".[IVSupplierPayDetail] WHERE DetailId=@DetailId";
				return _dataContext.ExecuteNonQuery(query, "@DetailId", DetailId);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, IVSupplierPayDetail _IVSupplierPayDetail)
		{
			try
			{
				var query = "DELETE FROM " + schema + ".[IVSupplierPayDetail] WHERE DetailId=@DetailId";
				// Only the object's DetailId takes part in the match.
				return _dataContext.ExecuteNonQuery(query, "@DetailId", _IVSupplierPayDetail.DetailId);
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
				// The table has no alias here, and an empty condition deletes every row of the
				// table.
				var query = "DELETE FROM " + schema + ".[IVSupplierPayDetail] " + condition;
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		public void DeleteAllSubmit(string schema, List<IVSupplierPayDetail> _IVSupplierPayDetails)
		{
			// Each item is deleted by key in its own statement; an exception leaves the earlier
			// deletes in place and skips the rest.
			foreach (var _IVSupplierPayDetail in _IVSupplierPayDetails)
			{
				DeleteOnSubmit(schema, _IVSupplierPayDetail);
			}
		}
	}
}
