/*
 * Stores supplier payment headers in the IVSupplierPay table of a schema given on each call, using
 * an IDataContext passed to the constructor and kept as the only field. Reads return a raw
 * DataTable, typed lists or a single typed object, with optional caller-written conditions, column
 * lists and paging. Writes go through parameterised INSERT, UPDATE and DELETE text; each of the
 * three date columns is routed through ConvertDateString. List methods repeat the single-row calls
 * one at a time. No statement here touches IVSupplierPayDetail rows, even though their
 * FK_SupplierPayId refers to a pay row.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using System.Linq;
namespace TalneTor
{
	public class MIVsupplierpay : IIVsupplierpay
	{
		/// <summary>
		/// The only state; every query runs on this context, and the class adds no connection or
		/// transaction handling of its own.
		/// </summary>
		private IDataContext _dataContext;
		public MIVsupplierpay(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{	
				// Returns all columns of every row; the schema text is spliced in unbracketed, so
				// a schema needing quotes must be quoted by the caller.
				var query = "SELECT * FROM " + schema + ".[IVSupplierPay]";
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
				// condition must begin with its own clause keyword and cannot use the A alias,
				// because this query defines none; the parameter array is handed to GetData
				// untouched.
				var query = "SELECT * FROM " + schema + ".[IVSupplierPay] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierPay> GetListObject(string schema)
		{
			try
			{
				// Query gets null because the unfiltered text has no placeholders; ToList
				// materialises the results before the method returns.
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPay] A";
				return _dataContext.Query<IVSupplierPay>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierPay> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// With the table aliased A, condition can write A.Status or A.FK_SupplierId;
				// SqlParamBuilder.Build converts the array first, whereas the DataTable overloads
				// pass it raw.
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPay] A " + condition;
				return _dataContext.Query<IVSupplierPay>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierPay> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable sourceTable;

				// Paging runs only for a positive take. Example: take 25, skip 50 sends the text
				// to GetDataRows for rows 51 to 75 of the result; take 0 or −3 reads every row,
				// whatever skip is.
				if (take <= 0 || (take == 0 && skip == 0)) 
				{
					// Both branches build identical text; the choice is only between GetData and
					// GetDataRows.
					var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierPay] A " + condition;
					sourceTable = _dataContext.GetData(query, parameters);
				} 
				else 
				{
					var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierPay] A " + condition;
					sourceTable = _dataContext.GetDataRows(query, skip, take, parameters);
				}
				// Unlike GetListObject, the typed list comes from MapperExtensionClass working on
				// the DataTable, so columns decides what data the mapper sees.
				return MapperExtensionClass.ToList<IVSupplierPay>(sourceTable);
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierPay GetObject(string schema, System.Guid SupplierPayId)
		{
			try
			{
				// The key reaches the query through the anonymous object, whose property name
				// SupplierPayId has to stay equal to the @SupplierPayId placeholder.
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPay] A WHERE SupplierPayId=@SupplierPayId ";
				return _dataContext.QuerySingle<IVSupplierPay>(query, new { SupplierPayId });
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierPay GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierPay] A " + condition;
				// Behaviour for no match or several matches belongs to QuerySingle in the context.
				return _dataContext.QuerySingle<IVSupplierPay>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierPay GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierPay] A " + condition;
				DataTable sourceTable = _dataContext.GetData(query, parameters);
				// An empty table returns null before the mapper runs, so callers must check for
				// null.
				if(sourceTable.Rows.Count > 0)
					return MapperExtensionClass.ToObject<IVSupplierPay>(sourceTable);
				return null;
			}
			catch
			{
				throw;
			}
		}
		public bool InsertOnSubmit(string schema, IVSupplierPay _IVSupplierPay)
		{
			try
			{
				// Twenty-two columns, key included, so SupplierPayId is supplied by the caller.
				// SupplierPayCode, BookNumber and the account fields are stored as given; nothing
				// here generates or checks them.
				var query = "INSERT INTO " + schema + ".[IVSupplierPay](SupplierPayId, SupplierPayCode, FK_SupplierDebit, FK_SupplierId, BookNumber, DebitAccount, CreditAccount, ReasonForPay, TotalPay, TotalPayText, CurrencyCode, ExchangeRate, PayDate, Inactive, Manager, Accountant, Treasurer, CreateUser, CreateDate, ModifyUser, ModifyDate, Status) ";
				query += "VALUES(@SupplierPayId, @SupplierPayCode, @FK_SupplierDebit, @FK_SupplierId, @BookNumber, @DebitAccount, @CreditAccount, @ReasonForPay, @TotalPay, @TotalPayText, @CurrencyCode, @ExchangeRate, @PayDate, @Inactive, @Manager, @Accountant, @Treasurer, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Status)";
				// Pairs follow the column order. PayDate, CreateDate and ModifyDate pass through
				// ConvertDateString, every other value is sent as the property holds it, and
				// TotalPay and TotalPayText are written independently with nothing tying one to
				// the other. The affected-row count is ignored, so the true returned below only
				// means no exception.
				_dataContext.ExecuteNonQuery(query, "@SupplierPayId", _IVSupplierPay.SupplierPayId, "@SupplierPayCode", _IVSupplierPay.SupplierPayCode, "@FK_SupplierDebit", _IVSupplierPay.FK_SupplierDebit, "@FK_SupplierId", _IVSupplierPay.FK_SupplierId, "@BookNumber", _IVSupplierPay.BookNumber, "@DebitAccount", _IVSupplierPay.DebitAccount, "@CreditAccount", _IVSupplierPay.CreditAccount, "@ReasonForPay", _IVSupplierPay.ReasonForPay, "@TotalPay", _IVSupplierPay.TotalPay, "@TotalPayText", _IVSupplierPay.TotalPayText, "@CurrencyCode", _IVSupplierPay.CurrencyCode, "@ExchangeRate", _IVSupplierPay.ExchangeRate, "@PayDate", _dataContext.ConvertDateString(_IVSupplierPay.PayDate), "@Inactive", _IVSupplierPay.Inactive, "@Manager", _IVSupplierPay.Manager, "@Accountant", _IVSupplierPay.Accountant, "@Treasurer", _IVSupplierPay.Treasurer, "@CreateUser", _IVSupplierPay.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVSupplierPay.CreateDate), "@ModifyUser", _IVSupplierPay.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVSupplierPay.ModifyDate), "@Status", _IVSupplierPay.Status);
				return true;
			}
			catch
			{
				throw;
			}
		}
		public void InsertAllSubmit(string schema, List<IVSupplierPay> _IVSupplierPays)
		{
			// Sequential single inserts: an exception at item n stops the loop, with items before
			// n already sent and the rest untried.
			foreach (var _IVSupplierPay in _IVSupplierPays)
			{
				InsertOnSubmit(schema, _IVSupplierPay);
			}
		}
		public int Update(string schema, IVSupplierPay _IVSupplierPay)
		{
			try
			{
				// All twenty-one non-key columns are overwritten, CreateUser and CreateDate among
				// them, so any value left unset on the object replaces what the row held. The
				// match is on SupplierPayId, whose pair comes last, after all the SET values.
				var query = "UPDATE " + schema + ".[IVSupplierPay] SET SupplierPayCode=@SupplierPayCode, FK_SupplierDebit=@FK_SupplierDebit, FK_SupplierId=@FK_SupplierId, BookNumber=@BookNumber, DebitAccount=@DebitAccount, CreditAccount=@CreditAccount, ReasonForPay=@ReasonForPay, TotalPay=@TotalPay, TotalPayText=@TotalPayText, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, PayDate=@PayDate, Inactive=@Inactive, Manager=@Manager, Accountant=@Accountant, Treasurer=@Treasurer, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Status=@Status WHERE SupplierPayId=@SupplierPayId";
				return _dataContext.ExecuteNonQuery(query, "@SupplierPayCode", _IVSupplierPay.SupplierPayCode, "@FK_SupplierDebit", _IVSupplierPay.FK_SupplierDebit, "@FK_SupplierId", _IVSupplierPay.FK_SupplierId, "@BookNumber", _IVSupplierPay.BookNumber, "@DebitAccount", _IVSupplierPay.DebitAccount, "@CreditAccount", _IVSupplierPay.CreditAccount, "@ReasonForPay", _IVSupplierPay.ReasonForPay, "@TotalPay", _IVSupplierPay.TotalPay, "@TotalPayText", _IVSupplierPay.TotalPayText, "@CurrencyCode", _IVSupplierPay.CurrencyCode, "@ExchangeRate", _IVSupplierPay.ExchangeRate, "@PayDate", _dataContext.ConvertDateString(_IVSupplierPay.PayDate), "@Inactive", _IVSupplierPay.Inactive, "@Manager", _IVSupplierPay.Manager, "@Accountant", _IVSupplierPay.Accountant, "@Treasurer", _IVSupplierPay.Treasurer, "@CreateUser", _IVSupplierPay.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVSupplierPay.CreateDate), "@ModifyUser", _IVSupplierPay.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVSupplierPay.ModifyDate), "@Status", _IVSupplierPay.Status, "@SupplierPayId", _IVSupplierPay.SupplierPayId);
			}
			catch
			{
				throw;
			}
		}
		public void UpdateAllSubmit(string schema, List<IVSupplierPay> _IVSupplierPays)
		{
			// Each Update's row count is thrown away, so an object whose key matches no row passes
			// silently.
			foreach (var _IVSupplierPay in _IVSupplierPays)
			{
				Update(schema, _IVSupplierPay);
			}
		}
		public int Update(string schema, IVSupplierPay _IVSupplierPay, string condition)
		{
			try
			{
				// This form also overwrites SupplierPayId, and condition alone picks the rows.
				// Given an empty condition, the statement has no WHERE and writes the same values,
				// key included, into every row of the table.
				var query = "UPDATE " + schema + ".[IVSupplierPay] SET SupplierPayId=@SupplierPayId, SupplierPayCode=@SupplierPayCode, FK_SupplierDebit=@FK_SupplierDebit, FK_SupplierId=@FK_SupplierId, BookNumber=@BookNumber, DebitAccount=@DebitAccount, CreditAccount=@CreditAccount, ReasonForPay=@ReasonForPay, TotalPay=@TotalPay, TotalPayText=@TotalPayText, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, PayDate=@PayDate, Inactive=@Inactive, Manager=@Manager, Accountant=@Accountant, Treasurer=@Treasurer, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Status=@Status " + condition;
				// Same pairs as the keyed Update, with SupplierPayId moved to the front because it
				// is now a SET value rather than the match.
				return _dataContext.ExecuteNonQuery(query, "@SupplierPayId", _IVSupplierPay.SupplierPayId, "@SupplierPayCode", _IVSupplierPay.SupplierPayCode, "@FK_SupplierDebit", _IVSupplierPay.FK_SupplierDebit, "@FK_SupplierId", _IVSupplierPay.FK_SupplierId, "@BookNumber", _IVSupplierPay.BookNumber, "@DebitAccount", _IVSupplierPay.DebitAccount, "@CreditAccount", _IVSupplierPay.CreditAccount, "@ReasonForPay", _IVSupplierPay.ReasonForPay, "@TotalPay", _IVSupplierPay.TotalPay, "@TotalPayText", _IVSupplierPay.TotalPayText, "@CurrencyCode", _IVSupplierPay.CurrencyCode, "@ExchangeRate", _IVSupplierPay.ExchangeRate, "@PayDate", _dataContext.ConvertDateString(_IVSupplierPay.PayDate), "@Inactive", _IVSupplierPay.Inactive, "@Manager", _IVSupplierPay.Manager, "@Accountant", _IVSupplierPay.Accountant, "@Treasurer", _IVSupplierPay.Treasurer, "@CreateUser", _IVSupplierPay.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVSupplierPay.CreateDate), "@ModifyUser", _IVSupplierPay.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVSupplierPay.ModifyDate), "@Status", _IVSupplierPay.Status);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, System.Guid SupplierPayId)
		{
			try
			{
				var query = "DELETE FROM " + schema + ".[IVSupplierPay] WHERE SupplierPayId=@SupplierPayId";
				return _dataContext.ExecuteNonQuery(query, "@SupplierPayId", SupplierPayId);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, IVSupplierPay _IVSupplierPay)
		{
			try
			{
				var query = "DELETE FROM " + schema + ".[IVSupplierPay] WHERE SupplierPayId=@SupplierPayId";
				// Only SupplierPayId is read from the object; its other fields do not take part in
				// the match.
				return _dataContext.ExecuteNonQuery(query, "@SupplierPayId", _IVSupplierPay.SupplierPayId);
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
				// condition cannot use the A alias, and an empty condition removes every row of
				// the table.
				var query = "DELETE FROM " + schema + ".[IVSupplierPay] " + condition;
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		public void DeleteAllSubmit(string schema, List<IVSupplierPay> _IVSupplierPays)
		{
			// One keyed delete per item; a failure partway leaves earlier deletes already issued.
			foreach (var _IVSupplierPay in _IVSupplierPays)
			{
				DeleteOnSubmit(schema, _IVSupplierPay);
			}
		}
	}
}
