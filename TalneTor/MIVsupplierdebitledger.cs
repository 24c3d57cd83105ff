/*
 * Reads and writes rows of the IVSupplierDebitLedger table in a schema the caller names on every
 * call, through an injected IDataContext that is the class's only state. Each method builds SQL
 * text by joining the schema, the bracketed table name and, where taken, a caller-written column
 * list or condition. It then hands the text to the context: GetData or GetDataRows for DataTable
 * results, Query or QuerySingle for typed results, ExecuteNonQuery for changes. The batch methods
 * loop over the single-row methods, and every catch rethrows so errors reach the caller unchanged.
 */
using System;
using System.Data;
using ElleDor;
using System.Collections.Generic;
using System.Linq;
namespace TalneTor
{
	public class MIVsupplierdebitledger : IIVsupplierdebitledger
	{
		/// <summary>
		/// Set once by the constructor and read by every method; nothing checks it for null, so a
		/// null context fails at the first call.
		/// </summary>
		private IDataContext _dataContext;
		public MIVsupplierdebitledger(IDataContext dataContext)
		{
			this._dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{	
				// The schema is spliced in as written and is not bracketed, so a name that needs
				// quoting must arrive already quoted; only the table name gets brackets.
				var query = "SELECT * FROM " + schema + ".[IVSupplierDebitLedger]";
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
				// condition follows the table name after one space with no alias, so it must carry
				// its own keyword (WHERE, ORDER BY) and name columns unqualified; an empty string
				// returns the whole table. The parameters go to GetData as the raw array.
				var query = "SELECT * FROM " + schema + ".[IVSupplierDebitLedger] " + condition;
				return _dataContext.GetData(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierDebitLedger> GetListObject(string schema)
		{
			try
			{
				// No condition means no parameters, so null is passed.
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierDebitLedger] A";
				return _dataContext.Query<IVSupplierDebitLedger>(query, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierDebitLedger> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The table is aliased A here, so condition may use A.Column; the parameters are
				// shaped by SqlParamBuilder.Build before Query sees them, unlike the GetDataTable
				// overload, which passes them raw.
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierDebitLedger] A " + condition;
				return _dataContext.Query<IVSupplierDebitLedger>(query, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		public List<IVSupplierDebitLedger> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable sourceTable;

				// Any take of zero or less reads every matching row and ignores skip: take 0, skip
				// 20 returns the full result. Only a positive take pages, e.g. take 10, skip 20
				// asks GetDataRows for ten rows after the first twenty.
				if (take <= 0 || (take == 0 && skip == 0)) 
				{
					// Both branches build the same text; only the call that runs it differs, and
					// columns is spliced in raw, so it may use the A alias.
					var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierDebitLedger] A " + condition;
					sourceTable = _dataContext.GetData(query, parameters);
				} 
				else 
				{
					var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierDebitLedger] A " + condition;
					sourceTable = _dataContext.GetDataRows(query, skip, take, parameters);
				}
				// The DataTable, paged or not, is turned into objects by MapperExtensionClass
				// rather than by Query as in GetListObject.
				return MapperExtensionClass.ToList<IVSupplierDebitLedger>(sourceTable);
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierDebitLedger GetObject(string schema, System.Guid DebitLedgerId)
		{
			try
			{
				// The anonymous object's property DebitLedgerId has the same name as
				// @DebitLedgerId in the text, which is how the key reaches the query.
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierDebitLedger] A WHERE DebitLedgerId=@DebitLedgerId ";
				return _dataContext.QuerySingle<IVSupplierDebitLedger>(query, new { DebitLedgerId });
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierDebitLedger GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT A.* FROM " + schema + ".[IVSupplierDebitLedger] A " + condition;
				// What happens when condition matches no row or several is left to QuerySingle in
				// the context.
				return _dataContext.QuerySingle<IVSupplierDebitLedger>(query, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		public IVSupplierDebitLedger GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				var query = @"SELECT " + columns + " FROM " + schema + ".[IVSupplierDebitLedger] A " + condition;
				DataTable sourceTable = _dataContext.GetData(query, parameters);
				// Zero rows give null without calling the mapper, so callers must check for null.
				if(sourceTable.Rows.Count > 0)
					return MapperExtensionClass.ToObject<IVSupplierDebitLedger>(sourceTable);
				return null;
			}
			catch
			{
				throw;
			}
		}
		public bool InsertOnSubmit(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger)
		{
			try
			{
				// All seven columns are written, the DebitLedgerId key included, so the key comes
				// from the caller and is not generated here.
				var query = "INSERT INTO " + schema + ".[IVSupplierDebitLedger](DebitLedgerId, FK_SupplierDebitId, FK_SupplierPayDetailID, PayAmount, CreateUser, CreateDate, ActionType) ";
				query += "VALUES(@DebitLedgerId, @FK_SupplierDebitId, @FK_SupplierPayDetailID, @PayAmount, @CreateUser, @CreateDate, @ActionType)";
				// Name/value pairs follow the column order. CreateDate goes through
				// ConvertDateString instead of being sent as the raw property. The count from
				// ExecuteNonQuery is discarded, so true only means no exception was thrown.
				_dataContext.ExecuteNonQuery(query, "@DebitLedgerId", _IVSupplierDebitLedger.DebitLedgerId, "@FK_SupplierDebitId", _IVSupplierDebitLedger.FK_SupplierDebitId, "@FK_SupplierPayDetailID", _IVSupplierDebitLedger.FK_SupplierPayDetailID, "@PayAmount", _IVSupplierDebitLedger.PayAmount, "@CreateUser", _IVSupplierDebitLedger.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVSupplierDebitLedger.CreateDate), "@ActionType", _IVSupplierDebitLedger.ActionType);
				return true;
			}
			catch
			{
				throw;
			}
		}
		public void InsertAllSubmit(string schema, List<IVSupplierDebitLedger> _IVSupplierDebitLedgers)
		{
			// One InsertOnSubmit per item, in list order; an exception stops the loop, leaving
			// earlier items already sent and later ones untried. An empty list does nothing; a
			// null list throws.
			foreach (var _IVSupplierDebitLedger in _IVSupplierDebitLedgers)
			{
				InsertOnSubmit(schema, _IVSupplierDebitLedger);
			}
		}
		public int Update(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger)
		{
			try
			{
				// Every non-key column is overwritten, CreateUser and CreateDate included, so
				// fields the caller left unset replace the stored values. The row is found by
				// DebitLedgerId, whose pair is passed last, after the SET values.
				var query = "UPDATE " + schema + ".[IVSupplierDebitLedger] SET FK_SupplierDebitId=@FK_SupplierDebitId, FK_SupplierPayDetailID=@FK_SupplierPayDetailID, PayAmount=@PayAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ActionType=@ActionType WHERE DebitLedgerId=@DebitLedgerId";
				return _dataContext.ExecuteNonQuery(query, "@FK_SupplierDebitId", _IVSupplierDebitLedger.FK_SupplierDebitId, "@FK_SupplierPayDetailID", _IVSupplierDebitLedger.FK_SupplierPayDetailID, "@PayAmount", _IVSupplierDebitLedger.PayAmount, "@CreateUser", _IVSupplierDebitLedger.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVSupplierDebitLedger.CreateDate), "@ActionType", _IVSupplierDebitLedger.ActionType, "@DebitLedgerId", _IVSupplierDebitLedger.DebitLedgerId);
			}
			catch
			{
				throw;
			}
		}
		public void UpdateAllSubmit(string schema, List<IVSupplierDebitLedger> _IVSupplierDebitLedgers)
		{
			// The count each Update returns is dropped, so a key that matched no row goes
			// unnoticed.
			foreach (var _IVSupplierDebitLedger in _IVSupplierDebitLedgers)
			{
				Update(schema, _IVSupplierDebitLedger);
			}
		}
		public int Update(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger, string condition)
		{
			try
			{
				// This overload also sets DebitLedgerId, and condition alone picks the rows. An
				// empty condition leaves the statement without a WHERE, so every row in the table
				// gets these values, key included.
				var query = "UPDATE " + schema + ".[IVSupplierDebitLedger] SET DebitLedgerId=@DebitLedgerId, FK_SupplierDebitId=@FK_SupplierDebitId, FK_SupplierPayDetailID=@FK_SupplierPayDetailID, PayAmount=@PayAmount, CreateUser=@CreateUser, CreateDate=@CreateDate, ActionType=@ActionType " + condition;
				return _dataContext.ExecuteNonQuery(query, "@DebitLedgerId", _IVSupplierDebitLedger.DebitLedgerId, "@FK_SupplierDebitId", _IVSupplierDebitLedger.FK_SupplierDebitId, "@FK_SupplierPayDetailID", _IVSupplierDebitLedger.FK_SupplierPayDetailID, "@PayAmount", _IVSupplierDebitLedger.PayAmount, "@CreateUser", _IVSupplierDebitLedger.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVSupplierDebitLedger.CreateDate), "@ActionType", _IVSupplierDebitLedger.ActionType);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, System.Guid DebitLedgerId)
		{
			try
			{
				var query = "DELETE FROM " + schema + ".[IVSupplierDebitLedger] WHERE DebitLedgerId=@DebitLedgerId";
				return _dataContext.ExecuteNonQuery(query, "@DebitLedgerId", DebitLedgerId);
			}
			catch
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, IVSupplierDebitLedger _IVSupplierDebitLedger)
		{
			try
			{
				var query = "DELETE FROM " + schema + ".[IVSupplierDebitLedger] WHERE DebitLedgerId=@DebitLedgerId";
				// Only the object's DebitLedgerId is read; its other fields play no part in the
				// match.
				return _dataContext.ExecuteNonQuery(query, "@DebitLedgerId", _IVSupplierDebitLedger.DebitLedgerId);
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
				// condition follows the table name with no alias, so A.Column cannot be used, and
				// the parameters go raw to ExecuteNonQuery; an empty condition deletes every row.
				var query = "DELETE FROM " + schema + ".[IVSupplierDebitLedger] " + condition;
				return _dataContext.ExecuteNonQuery(query, parameters);
			}
			catch
			{
				throw;
			}
		}
		public void DeleteAllSubmit(string schema, List<IVSupplierDebitLedger> _IVSupplierDebitLedgers)
		{
			// Each object is deleted by its key alone, one statement per item; a failure stops the
			// loop with earlier deletes already issued.
			foreach (var _IVSupplierDebitLedger in _IVSupplierDebitLedgers)
			{
				DeleteOnSubmit(schema, _IVSupplierDebitLedger);
			}
		}
	}
}
