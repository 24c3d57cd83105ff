/*
 * Maintains CRSyncMappingAccount rows, which pair an ApiUserId with a DbAccountId and flags, in a
 * schema the caller supplies. SQL text is built in each method and executed by the injected
 * IDataContext. Rows come back as a DataTable or as mapped CRSyncMappingAccount objects. Changes
 * are made through ExecuteNonQuery using alternating name and value arguments. Schema "dbo" gives
 * dbo.[CRSyncMappingAccount]. ApiUserId is the key for lookup, update and delete, and every method
 * rethrows data-context exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
	public class MCRsyncmappingaccount : ICRsyncmappingaccount
	{
		/// <summary>
		/// Supplied once through the constructor; every query runs through it.
		/// </summary>
		IDataContext _dataContext;
		public MCRsyncmappingaccount(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncMappingAccount]");
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The condition is added after the table name without alias A, and parameters go to
		/// GetData untouched.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSyncMappingAccount] "+condition+"", parameters);
			}
			catch
			{
				throw;
			}
		}
		public List<CRSyncMappingAccount> GetListObject(string schema)
		{
			try
			{
				// A whole statement with nothing to bind, hence the null parameters.
				string condition = "SELECT A.* FROM " + schema + ".[CRSyncMappingAccount] A";
				return _dataContext.Query<CRSyncMappingAccount>(condition, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Builds the parameter object with SqlParamBuilder.Build; the condition can refer to the
		/// table as A.
		/// </summary>
		public List<CRSyncMappingAccount> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				condition = "SELECT A.* FROM " + schema + ".[CRSyncMappingAccount] A " + condition;
				return _dataContext.Query<CRSyncMappingAccount>(condition, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Only the requested columns are read, so other properties of the resulting objects stay
		/// unfilled by this query.
		/// </summary>
		public List<CRSyncMappingAccount> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dataTable;
				// Paging happens only for a positive take; for example take 50 and skip 100 go to
				// GetDataRows as 100 and 50, while take 0 returns all matching rows.
				if (take <= 0 || (take == 0 && skip == 0))
					dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncMappingAccount] A " + condition + "", parameters);
				else
					dataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSyncMappingAccount] A " + condition + "", skip, take, parameters);
				return dataTable.ToList<CRSyncMappingAccount>();
			}
			catch
			{
				throw;
			}
		}
		public CRSyncMappingAccount GetObject(string schema, int ApiUserId)
		{
			try
			{
				// Binds ApiUserId through an anonymous object named to match the @ApiUserId
				// placeholder.
				string condition = "SELECT A.* FROM " + schema + ".[CRSyncMappingAccount] A WHERE ApiUserId=@ApiUserId ";return _dataContext.QuerySingle<CRSyncMappingAccount>(condition, new { ApiUserId });
			}
			catch (Exception ex)
            {
				throw;
            }
		}
		public CRSyncMappingAccount GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				condition = "SELECT A.* FROM " + schema + ".[CRSyncMappingAccount] A " + condition;
				return _dataContext.QuerySingle<CRSyncMappingAccount>(condition, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Returns null for an empty result; otherwise ToObject maps the table.
		/// </summary>
		public CRSyncMappingAccount GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable dataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSyncMappingAccount] A " + condition + "", parameters);
				if (dataTable.Rows.Count > 0)
				{
					return dataTable.ToObject<CRSyncMappingAccount>();
				}
				return null;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// The caller chooses ApiUserId, since the key is inserted as given; the method reports
		/// true unless an exception is thrown.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRSyncMappingAccount _CRSyncMappingAccount)
		{
			try
			{
				// CreateDate and ModifyDate are converted with ConvertDateString; the mapping
				// fields and both flags are bound as they are.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSyncMappingAccount](ApiUserId, ApiUserName, ApiFullName, DbAccountId, IsAutoMapped, IsMapped, CreateDate, ModifyDate) VALUES(@ApiUserId, @ApiUserName, @ApiFullName, @DbAccountId, @IsAutoMapped, @IsMapped, @CreateDate, @ModifyDate)",
				"@ApiUserId", _CRSyncMappingAccount.ApiUserId,				"@ApiUserName", _CRSyncMappingAccount.ApiUserName,				"@ApiFullName", _CRSyncMappingAccount.ApiFullName,				"@DbAccountId", _CRSyncMappingAccount.DbAccountId,				"@IsAutoMapped", _CRSyncMappingAccount.IsAutoMapped,				"@IsMapped", _CRSyncMappingAccount.IsMapped,				"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingAccount.CreateDate),				"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingAccount.ModifyDate)				);return true;
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Items are inserted one at a time, and a failure leaves the remaining ones unprocessed.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRSyncMappingAccount> _CRSyncMappingAccounts)
		{
			foreach (var _CRSyncMappingAccount in _CRSyncMappingAccounts)
			{
				InsertOnSubmit(schema, _CRSyncMappingAccount);
			}
		}
		public int Update(string schema, CRSyncMappingAccount _CRSyncMappingAccount)
		{
			try
			{
				// CreateDate is rewritten too, so the object must carry the stored CreateDate to
				// keep it; ApiUserId only selects the row and is not changed.
				int rowreturn = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncMappingAccount] SET ApiUserName=@ApiUserName, ApiFullName=@ApiFullName, DbAccountId=@DbAccountId, IsAutoMapped=@IsAutoMapped, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate WHERE ApiUserId=@ApiUserId",
				"@ApiUserName", _CRSyncMappingAccount.ApiUserName,				"@ApiFullName", _CRSyncMappingAccount.ApiFullName,				"@DbAccountId", _CRSyncMappingAccount.DbAccountId,				"@IsAutoMapped", _CRSyncMappingAccount.IsAutoMapped,				"@IsMapped", _CRSyncMappingAccount.IsMapped,				"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingAccount.CreateDate),				"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingAccount.ModifyDate),				"@ApiUserId", _CRSyncMappingAccount.ApiUserId);
				return rowreturn;

			}
			catch (Exception ex)
			{
			   throw;
			}
		}
		/// <summary>
		/// Ignores each returned count, so missing rows are skipped silently.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRSyncMappingAccount> _CRSyncMappingAccounts)
		{
			foreach (var _CRSyncMappingAccount in _CRSyncMappingAccounts)
			{
				Update(schema, _CRSyncMappingAccount);
			}
		}
		public int Update(string schema, CRSyncMappingAccount _CRSyncMappingAccount, string condition)
		{
			try
			{
				// Sets ApiUserId as well, and relies on the caller's condition for the WHERE
				// clause; an empty condition overwrites every row.
				int rowreturn = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSyncMappingAccount] SET ApiUserId=@ApiUserId, ApiUserName=@ApiUserName, ApiFullName=@ApiFullName, DbAccountId=@DbAccountId, IsAutoMapped=@IsAutoMapped, IsMapped=@IsMapped, CreateDate=@CreateDate, ModifyDate=@ModifyDate " + condition,
				"@ApiUserId", _CRSyncMappingAccount.ApiUserId,				"@ApiUserName", _CRSyncMappingAccount.ApiUserName,				"@ApiFullName", _CRSyncMappingAccount.ApiFullName,				"@DbAccountId", _CRSyncMappingAccount.DbAccountId,				"@IsAutoMapped", _CRSyncMappingAccount.IsAutoMapped,				"@IsMapped", _CRSyncMappingAccount.IsMapped,				"@CreateDate", _dataContext.ConvertDateString(_CRSyncMappingAccount.CreateDate),				"@ModifyDate", _dataContext.ConvertDateString(_CRSyncMappingAccount.ModifyDate));
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		public int DeleteOnSubmit(string schema, int ApiUserId)
		{
			try
			{
				// Returns the number of rows removed for this ApiUserId.
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncMappingAccount] WHERE ApiUserId=@ApiUserId","@ApiUserId", ApiUserId
				);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
			}
		public int DeleteOnSubmit(string schema, CRSyncMappingAccount _CRSyncMappingAccount)
		{
			try
			{
				// Uses nothing from the object except ApiUserId.
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncMappingAccount] WHERE ApiUserId=@ApiUserId"
				,"@ApiUserId", _CRSyncMappingAccount.ApiUserId);
				return rowreturn;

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
				// An empty condition deletes every mapping in the table.
				int rowreturn = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSyncMappingAccount] "+condition+"", parameters);
				return rowreturn;

			}
			catch (Exception ex)
			{
				throw;
			}
		}
		/// <summary>
		/// Runs the object delete per item; any exception stops the remaining deletes.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRSyncMappingAccount> _CRSyncMappingAccounts)
		{
			foreach (var _CRSyncMappingAccount in _CRSyncMappingAccounts)
			{
				DeleteOnSubmit(schema, _CRSyncMappingAccount);
			}
		}
	}
}
