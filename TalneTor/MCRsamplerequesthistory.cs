/*
 * Reads and writes rows of the CRSampleRequestHistory table, keyed by a Guid HistoryId. Besides
 * the key, each row holds fourteen columns, from FK_SampleRequestId through ExchangeRate to
 * CreateUser and CreateDate. All SQL is assembled from fixed text, the caller's schema and, in the
 * condition overloads, a caller-written clause, then run through the IDataContext passed to the
 * constructor. The insert and both updates each bind fifteen named values, converting DeadlineDate
 * and CreateDate with ConvertDateString. Bulk methods call the single-row methods in a loop, and
 * every catch rethrows unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MCRsamplerequesthistory : ICRsamplerequesthistory
	{
		/// <summary>
		/// The single dependency, shared by all methods and assigned once in the constructor.
		/// </summary>
		private IDataContext _dataContext;
		
		public MCRsamplerequesthistory(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		
		public DataTable GetDataTable(string schema)
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestHistory]");
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The condition is appended verbatim after the table name, and the parameters go straight
		/// to GetData. The list and object condition overloads instead pass theirs through
		/// SqlParamBuilder.Build.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters) 
		{
			try
			{
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestHistory] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRSampleRequestHistory> GetListObject(string schema)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistory] A";
				return _dataContext.Query<CRSampleRequestHistory>(sql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		public List<CRSampleRequestHistory> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistory] A " + condition;
				// The parameters array is converted by SqlParamBuilder.Build, and the result of
				// Query is materialised into a List.
				return _dataContext.Query<CRSampleRequestHistory>(sql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// A positive take pages through GetDataRows; for example, take 10 with skip 30 passes skip
		/// 30 and take 10. A take of zero or below returns every matching row from GetData, and
		/// skip has no effect. Both columns and condition can use the alias A.
		/// </summary>
		public List<CRSampleRequestHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable _DataTable;
				if (take <=0 || (skip == 0 && take == 0))
				{
					_DataTable = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestHistory] A " + condition, parameters);
				}
				else
				{
					_DataTable = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestHistory] A " + condition, skip, take, parameters);
				}
				return _DataTable.ToList<CRSampleRequestHistory>();
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestHistory GetObject(string schema, Guid HistoryId)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistory] A WHERE HistoryId=@HistoryId ";
				return _dataContext.QuerySingle<CRSampleRequestHistory>(sql, new { HistoryId });
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestHistory GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistory] A " + condition;
				return _dataContext.QuerySingle<CRSampleRequestHistory>(sql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Returns null on an empty result; a non-empty table is mapped by ToObject.
		/// </summary>
		public CRSampleRequestHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable data = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestHistory] A " + condition, parameters);
				if (data.Rows.Count > 0)
				{
					return data.ToObject<CRSampleRequestHistory>();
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
		/// HistoryId comes from the caller and is inserted as given. DeadlineDate and CreateDate go
		/// through ConvertDateString, while all other values, including IsPay, IsCustomer and
		/// ExchangeRate, are bound unchanged. The method returns true whenever ExecuteNonQuery
		/// completes, whatever it reports.
		/// </summary>
		public bool InsertOnSubmit(string schema, CRSampleRequestHistory _CRSampleRequestHistory)
		{
			try
			{
				_dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[CRSampleRequestHistory](HistoryId, FK_SampleRequestId, FK_CustomerDataId, ProductInfo, DeadlineDate, FK_Sale, FK_SaleAdmin, FK_DeliveryMethod, IsPay, FK_SampleType, IsCustomer, CurrencyCode, ExchangeRate, CreateUser, CreateDate) VALUES(@HistoryId, @FK_SampleRequestId, @FK_CustomerDataId, @ProductInfo, @DeadlineDate, @FK_Sale, @FK_SaleAdmin, @FK_DeliveryMethod, @IsPay, @FK_SampleType, @IsCustomer, @CurrencyCode, @ExchangeRate, @CreateUser, @CreateDate)",
					"@HistoryId", _CRSampleRequestHistory.HistoryId,
					"@FK_SampleRequestId", _CRSampleRequestHistory.FK_SampleRequestId,
					"@FK_CustomerDataId", _CRSampleRequestHistory.FK_CustomerDataId,
					"@ProductInfo", _CRSampleRequestHistory.ProductInfo,
					"@DeadlineDate", _dataContext.ConvertDateString(_CRSampleRequestHistory.DeadlineDate),
					"@FK_Sale", _CRSampleRequestHistory.FK_Sale,
					"@FK_SaleAdmin", _CRSampleRequestHistory.FK_SaleAdmin,
					"@FK_DeliveryMethod", _CRSampleRequestHistory.FK_DeliveryMethod,
					"@IsPay", _CRSampleRequestHistory.IsPay,
					"@FK_SampleType", _CRSampleRequestHistory.FK_SampleType,
					"@IsCustomer", _CRSampleRequestHistory.IsCustomer,
					"@CurrencyCode", _CRSampleRequestHistory.CurrencyCode,
					"@ExchangeRate", _CRSampleRequestHistory.ExchangeRate,
					"@CreateUser", _CRSampleRequestHistory.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestHistory.CreateDate)
				);
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Inserts entries one at a time in list order. If one throws, the rest are skipped and the
		/// earlier entries have already been executed.
		/// </summary>
		public void InsertAllSubmit(string schema, List<CRSampleRequestHistory> _CRSampleRequestHistorys)
		{
			foreach (CRSampleRequestHistory _CRSampleRequestHistory in _CRSampleRequestHistorys)
			{
				InsertOnSubmit(schema, _CRSampleRequestHistory);
			}
		}
		
		/// <summary>
		/// Overwrites all fourteen non-key columns of the row whose HistoryId matches, including
		/// CreateUser and CreateDate. The object must carry their current values, or those columns
		/// are replaced with whatever it holds.
		/// </summary>
		public int Update(string schema, CRSampleRequestHistory _CRSampleRequestHistory)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestHistory] SET FK_SampleRequestId=@FK_SampleRequestId, FK_CustomerDataId=@FK_CustomerDataId, ProductInfo=@ProductInfo, DeadlineDate=@DeadlineDate, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin, FK_DeliveryMethod=@FK_DeliveryMethod, IsPay=@IsPay, FK_SampleType=@FK_SampleType, IsCustomer=@IsCustomer, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE HistoryId=@HistoryId",
					"@FK_SampleRequestId", _CRSampleRequestHistory.FK_SampleRequestId,
					"@FK_CustomerDataId", _CRSampleRequestHistory.FK_CustomerDataId,
					"@ProductInfo", _CRSampleRequestHistory.ProductInfo,
					"@DeadlineDate", _dataContext.ConvertDateString(_CRSampleRequestHistory.DeadlineDate),
					"@FK_Sale", _CRSampleRequestHistory.FK_Sale,
					"@FK_SaleAdmin", _CRSampleRequestHistory.FK_SaleAdmin,
					"@FK_DeliveryMethod", _CRSampleRequestHistory.FK_DeliveryMethod,
					"@IsPay", _CRSampleRequestHistory.IsPay,
					"@FK_SampleType", _CRSampleRequestHistory.FK_SampleType,
					"@IsCustomer", _CRSampleRequestHistory.IsCustomer,
					"@CurrencyCode", _CRSampleRequestHistory.CurrencyCode,
					"@ExchangeRate", _CRSampleRequestHistory.ExchangeRate,
					"@CreateUser", _CRSampleRequestHistory.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestHistory.CreateDate),
					"@HistoryId", _CRSampleRequestHistory.HistoryId);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Calls Update once per entry and drops each result, so the caller receives nothing per
		/// entry.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<CRSampleRequestHistory> _CRSampleRequestHistorys)
		{
			foreach (CRSampleRequestHistory _CRSampleRequestHistory in _CRSampleRequestHistorys)
			{
				Update(schema, _CRSampleRequestHistory);
			}
		}
		
		/// <summary>
		/// This overload also assigns HistoryId, so if the condition matches more than one row,
		/// they all receive the same HistoryId and values. The condition follows the SET list
		/// directly, so it must start with its own keyword, such as WHERE.
		/// </summary>
		public int Update(string schema, CRSampleRequestHistory _CRSampleRequestHistory, string condition)
		{
			try
			{
				return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[CRSampleRequestHistory] SET HistoryId=@HistoryId, FK_SampleRequestId=@FK_SampleRequestId, FK_CustomerDataId=@FK_CustomerDataId, ProductInfo=@ProductInfo, DeadlineDate=@DeadlineDate, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin, FK_DeliveryMethod=@FK_DeliveryMethod, IsPay=@IsPay, FK_SampleType=@FK_SampleType, IsCustomer=@IsCustomer, CurrencyCode=@CurrencyCode, ExchangeRate=@ExchangeRate, CreateUser=@CreateUser, CreateDate=@CreateDate "+ condition,
					"@HistoryId", _CRSampleRequestHistory.HistoryId,
					"@FK_SampleRequestId", _CRSampleRequestHistory.FK_SampleRequestId,
					"@FK_CustomerDataId", _CRSampleRequestHistory.FK_CustomerDataId,
					"@ProductInfo", _CRSampleRequestHistory.ProductInfo,
					"@DeadlineDate", _dataContext.ConvertDateString(_CRSampleRequestHistory.DeadlineDate),
					"@FK_Sale", _CRSampleRequestHistory.FK_Sale,
					"@FK_SaleAdmin", _CRSampleRequestHistory.FK_SaleAdmin,
					"@FK_DeliveryMethod", _CRSampleRequestHistory.FK_DeliveryMethod,
					"@IsPay", _CRSampleRequestHistory.IsPay,
					"@FK_SampleType", _CRSampleRequestHistory.FK_SampleType,
					"@IsCustomer", _CRSampleRequestHistory.IsCustomer,
					"@CurrencyCode", _CRSampleRequestHistory.CurrencyCode,
					"@ExchangeRate", _CRSampleRequestHistory.ExchangeRate,
					"@CreateUser", _CRSampleRequestHistory.CreateUser,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestHistory.CreateDate));
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes by key and returns the ExecuteNonQuery result.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid HistoryId)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestHistory] WHERE HistoryId=@HistoryId","@HistoryId", HistoryId);
			}
			catch
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, CRSampleRequestHistory _CRSampleRequestHistory)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestHistory] WHERE HistoryId=@HistoryId","@HistoryId", _CRSampleRequestHistory.HistoryId);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The condition comes straight after the table name, so an empty condition leaves the
		/// DELETE with no WHERE clause.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestHistory] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// Deletes each entry by its HistoryId only; the other fields of the objects are not read.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<CRSampleRequestHistory> _CRSampleRequestHistorys)
		{
			foreach (CRSampleRequestHistory _CRSampleRequestHistory in _CRSampleRequestHistorys)
			{
				DeleteOnSubmit(schema, _CRSampleRequestHistory);
			}
		}
	}
}
