/*
 * Reads and writes rows of the CRSyncFailure table, keyed by ApiCustomerId, in whatever schema the
 * caller names. Each method builds SQL text and hands it to the injected IDataContext. Reads come
 * back either as a DataTable or as CRSyncFailure objects, mapped through Query, QuerySingle,
 * ToList or ToObject. Writes go through ExecuteNonQuery with alternating parameter name and value
 * arguments. The schema string is placed in front of the bracketed table name, so schema "dbo"
 * yields dbo.[CRSyncFailure]. Every method rethrows whatever the data context throws, and the list
 * methods repeat the single-row methods once per item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	public class MCRsyncfailure : ICRsyncfailure
	{
		/// <summary>
		/// Set once by the constructor and used by every query; the class holds no other state.
		/// </summary>
		IDataContext _dataContext;
		public MCRsyncfailure(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		/// <summary>
		/// Returns every column of every row, with no parameters.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncFailure]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name with no alias, so it must name columns directly
		/// rather than through A; parameters go to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncFailure] "+condition+"", parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<CRSyncFailure> GetListObject(string schema)
		{
			try
			{
				// This variable holds the whole statement, not a condition; Query gets null
				// because the text has no parameters.
				string condition = "SELECT A.* FROM " + schema + ".[CRSyncFailure] A";
				return _dataContext.Query<CRSyncFailure>(condition, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Unlike the DataTable overload, the raw parameters are first turned into a parameter
		/// object by SqlParamBuilder.Build, and the condition may refer to the table as A.
		/// </summary>
		public List<CRSyncFailure> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				condition = "SELECT A.* FROM " + schema + ".[CRSyncFailure] A " + condition;
				return _dataContext.Query<CRSyncFailure>(condition, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Selects only the given columns, so the CRSyncFailure objects built by ToList carry
		/// values just for those columns.
		/// </summary>
		public List<CRSyncFailure> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// A take of zero or less reads the whole result, whatever skip is. Otherwise skip
				// and take go to GetDataRows, so take 20 with skip 40 calls GetDataRows with 40
				// and 20.
				if (take <= 0 || (take == 0 && skip == 0))
					dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncFailure] A " + condition + "", parameters);
				else
					dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSyncFailure] A " + condition + "", skip, take, parameters);
				return dataTable.ToList<CRSyncFailure>();
			}
			catch
			{
				throw;
			}
		}
		public CRSyncFailure GetObject(string schema, int ApiCustomerId)
		{
			try
			{
				// The anonymous object's property name matches @ApiCustomerId, which is how
				// QuerySingle binds the key.
				string condition = "SELECT A.* FROM " + schema + ".[CRSyncFailure] A WHERE ApiCustomerId=@ApiCustomerId ";return _dataContext.QuerySingle<CRSyncFailure>(condition, new { ApiCustomerId });
			}
			catch (Exception ex)
            {
				throw;
            }
		}
		public CRSyncFailure GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				condition = "SELECT A.* FROM " + schema + ".[CRSyncFailure] A " + condition;
				return _dataContext.QuerySingle<CRSyncFailure>(condition, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Reads through GetData rather than QuerySingle, so the raw parameters are passed without
		/// SqlParamBuilder.
		/// </summary>
		public CRSyncFailure GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncFailure] A " + condition + "", parameters);
				// An empty result gives null instead of an object.
				if (dataTable.Rows.Count > 0)
				{
					return dataTable.ToObject<CRSyncFailure>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns true whenever ExecuteNonQuery does not throw; the row count is ignored.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRSyncFailure _CRSyncFailure)
		{
			try
			{
				// The three date fields pass through ConvertDateString before binding, and the
				// other properties are bound as they are, each name paired with its value in
				// column-list order.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSyncFailure](ApiCustomerId, ApiCode, ApiName, Reason, RawJson, FirstAttempt, LastAttempt, RetryCount, IsResolved, ResolvedDate, FailureType, UnmappedFields) VALUES(@ApiCustomerId, @ApiCode, @ApiName, @Reason, @RawJson, @FirstAttempt, @LastAttempt, @RetryCount, @IsResolved, @ResolvedDate, @FailureType, @UnmappedFields)",
				"@ApiCustomerId", _CRSyncFailure.ApiCustomerId,				"@ApiCode", _CRSyncFailure.ApiCode,				"@ApiName", _CRSyncFailure.ApiName,				"@Reason", _CRSyncFailure.Reason,				"@RawJson", _CRSyncFailure.RawJson,				"@FirstAttempt", _dataContext.ConvertDateString(_CRSyncFailure.FirstAttempt),				"@LastAttempt", _dataContext.ConvertDateString(_CRSyncFailure.LastAttempt),				"@RetryCount", _CRSyncFailure.RetryCount,				"@IsResolved", _CRSyncFailure.IsResolved,				"@ResolvedDate", _dataContext.ConvertDateString(_CRSyncFailure.ResolvedDate),				"@FailureType", _CRSyncFailure.FailureType,				"@UnmappedFields", _CRSyncFailure.UnmappedFields				);return true;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Sends one insert per item in list order; an exception stops the loop, so later items are
		/// never sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRSyncFailure> _CRSyncFailures)
		{
			foreach (var _CRSyncFailure in _CRSyncFailures)
			{
				InsertOnSubmit(schema, _CRSyncFailure);
			}
		}
		public int Update(string schema, CRSyncFailure _CRSyncFailure)
		{
			try
			{
				// The key appears only in the WHERE clause, so this cannot change ApiCustomerId;
				// the count is zero when no row has that key.
				int rowreturn = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncFailure] SET ApiCode=@ApiCode, ApiName=@ApiName, Reason=@Reason, RawJson=@RawJson, FirstAttempt=@FirstAttempt, LastAttempt=@LastAttempt, RetryCount=@RetryCount, IsResolved=@IsResolved, ResolvedDate=@ResolvedDate, FailureType=@FailureType, UnmappedFields=@UnmappedFields WHERE ApiCustomerId=@ApiCustomerId",
				"@ApiCode", _CRSyncFailure.ApiCode,				"@ApiName", _CRSyncFailure.ApiName,				"@Reason", _CRSyncFailure.Reason,				"@RawJson", _CRSyncFailure.RawJson,				"@FirstAttempt", _dataContext.ConvertDateString(_CRSyncFailure.FirstAttempt),				"@LastAttempt", _dataContext.ConvertDateString(_CRSyncFailure.LastAttempt),				"@RetryCount", _CRSyncFailure.RetryCount,				"@IsResolved", _CRSyncFailure.IsResolved,				"@ResolvedDate", _dataContext.ConvertDateString(_CRSyncFailure.ResolvedDate),				"@FailureType", _CRSyncFailure.FailureType,				"@UnmappedFields", _CRSyncFailure.UnmappedFields,				"@ApiCustomerId", _CRSyncFailure.ApiCustomerId);
				return rowreturn;

			}
			catch (Exception ex)
			{
			   throw;
			}
		}
		/// <summary>
		/// Each row count is discarded, so an item whose key matches no row goes unnoticed.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRSyncFailure> _CRSyncFailures)
		{
			foreach (var _CRSyncFailure in _CRSyncFailures)
			{
				Update(schema, _CRSyncFailure);
			}
		}
		/// <summary>
		/// Here ApiCustomerId is among the SET columns and the caller's condition supplies the
		/// WHERE clause; with an empty condition SQL updates every row of the table to the same
		/// values.
		/// </summary>
		public int Update(string schema, CRSyncFailure _CRSyncFailure, string condition)
		{
			try
			{
				int rowreturn = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncFailure] SET ApiCustomerId=@ApiCustomerId, ApiCode=@ApiCode, ApiName=@ApiName, Reason=@Reason, RawJson=@RawJson, FirstAttempt=@FirstAttempt, LastAttempt=@LastAttempt, RetryCount=@RetryCount, IsResolved=@IsResolved, ResolvedDate=@ResolvedDate, FailureType=@FailureType, UnmappedFields=@UnmappedFields " + condition,
				"@ApiCustomerId", _CRSyncFailure.ApiCustomerId,				"@ApiCode", _CRSyncFailure.ApiCode,				"@ApiName", _CRSyncFailure.ApiName,				"@Reason", _CRSyncFailure.Reason,				"@RawJson", _CRSyncFailure.RawJson,				"@FirstAttempt", _dataContext.ConvertDateString(_CRSyncFailure.FirstAttempt),				"@LastAttempt", _dataContext.ConvertDateString(_CRSyncFailure.LastAttempt),				"@RetryCount", _CRSyncFailure.RetryCount,				"@IsResolved", _CRSyncFailure.IsResolved,				"@ResolvedDate", _dataContext.ConvertDateString(_CRSyncFailure.ResolvedDate),				"@FailureType", _CRSyncFailure.FailureType,				"@UnmappedFields", _CRSyncFailure.UnmappedFields);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Deletes by key alone and returns the number of rows removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, int ApiCustomerId)
		{
			try
			{
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncFailure] WHERE ApiCustomerId=@ApiCustomerId","@ApiCustomerId", ApiCustomerId
				);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
			}
		/// <summary>
		/// Only the object's ApiCustomerId is read; its other properties play no part.
		/// </summary>
		public int DeleteOnSubmit(string schema, CRSyncFailure _CRSyncFailure)
		{
			try
			{
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncFailure] WHERE ApiCustomerId=@ApiCustomerId"
				,"@ApiCustomerId", _CRSyncFailure.ApiCustomerId);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// The condition follows the table name without an alias, and an empty condition removes
		/// every row.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncFailure] "+condition+"", parameters);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Calls the object overload once per item; an exception ends the loop, as in the other
		/// list methods.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRSyncFailure> _CRSyncFailures)
		{
			foreach (var _CRSyncFailure in _CRSyncFailures)
			{
				DeleteOnSubmit(schema, _CRSyncFailure);
			}
		}
	}
}
