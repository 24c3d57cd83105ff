/*
 * Reads and writes rows of the CRSampleRequestHistoryDetail table in a schema the caller chooses,
 * through one injected IDataContext. Each statement is built by joining the schema, the bracketed
 * table name and, where given, a caller's column list or condition, while the values travel as
 * parameters. Reads return a DataTable, a list or a single object. Writes return a row count or
 * true. The *AllSubmit methods loop over a list and call the single-row method for each item.
 * Exceptions from the data context are rethrown unchanged, so callers see the original failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using ElleDor;

namespace TalneTor
{
	/// <summary>
	/// CRSampleRequestHistoryDetailManager File
	/// </summary>
	public class MCRsamplerequesthistorydetail : ICRsamplerequesthistorydetail
	{
		//-----------< Constructor >-------------------
		
		private IDataContext _dataContext;
        /// <summary>
        /// The context is stored once and used by every method. Nothing checks it for null, so a
        /// null context only fails at the first query, with a NullReferenceException.
        /// </summary>
        public MCRsamplerequesthistorydetail (IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
	
		//--------< SELECT DataTable From Database >--------
	
		public DataTable GetDataTable(string schema)
		{
			try
			{
				// The schema goes unquoted in front of the bracketed table name, so schema "dbo"
				// gives SELECT * FROM dbo.[CRSampleRequestHistoryDetail].
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestHistoryDetail]");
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
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestHistoryDetail] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
	
		//--------< SELECT List<Object> From Database >--------
	
		public List<CRSampleRequestHistoryDetail> GetListObject(string schema)
		{
			try
			{
			    // The table is aliased A, so a condition passed to the overload below can qualify
			    // columns as A.Column.
			    string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistoryDetail] A";
                return _dataContext.Query<CRSampleRequestHistoryDetail>(strSql, null).ToList();
			}
			catch
			{
				throw;
			}
		}
	
		public List<CRSampleRequestHistoryDetail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
			    string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistoryDetail] A " + condition;
                // Unlike GetDataTable, the Query call does not get the raw object array. The
                // parameters first pass through SqlParamBuilder.Build.
                return _dataContext.Query<CRSampleRequestHistoryDetail>(strSql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// columns is placed between SELECT and FROM as written, for example "A.HistoryDetailId,
		/// A.Price", and the resulting DataTable is mapped to objects with ToList.
		/// </summary>
		public List<CRSampleRequestHistoryDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
			    DataTable table = null;
                // A take of zero or less fetches every matching row and ignores skip. For example,
                // take=0 and skip=20 runs the plain query, while take=10 and skip=20 hands skip 20
                // and take 10 to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestHistoryDetail] A " + condition, parameters);
                }
                else
                {
                    table = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestHistoryDetail] A " + condition, skip, take, parameters);
                }
                return table.ToList<CRSampleRequestHistoryDetail>();
			}
			catch
			{
				throw;
			}
		}
	
		//--------< SELECT Object From Database >--------
	
		public CRSampleRequestHistoryDetail GetObject(string schema, Guid HistoryDetailId)
		{
			try
			{
				// The key is bound through an anonymous object, so Dapper names the parameter
				// after the property, @HistoryDetailId.
				string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistoryDetail] A WHERE HistoryDetailId=@HistoryDetailId ";
				return _dataContext.QuerySingle<CRSampleRequestHistoryDetail>(strSql, new { HistoryDetailId});
			}
			catch
			{
				throw;
			}
		}
	
		public CRSampleRequestHistoryDetail GetObject(string schema, string condition, params Object[] parameters)
		{
			try
			{
				string strSql = "SELECT A.* FROM " + schema + ".[CRSampleRequestHistoryDetail] A " + condition;
				// This follows the same SqlParamBuilder.Build path as GetListObject, but one
				// object comes back through QuerySingle.
				return _dataContext.QuerySingle<CRSampleRequestHistoryDetail>(strSql, SqlParamBuilder.Build(parameters));
			}
			catch
			{
				throw;
			}
		}
		
		public CRSampleRequestHistoryDetail GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
		{
			try
			{
                DataTable table = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestHistoryDetail] A " + condition, parameters);
                // An empty result gives null rather than an exception, so callers must check for
                // null. A table with rows is converted by ToObject.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<CRSampleRequestHistoryDetail>();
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
	
		//--------< INSERT Object To Database >--------
		
		public Boolean InsertOnSubmit(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail)
		{
			try
			{
				// The column list, the VALUES list and the array below are in the same order. The
				// array is a flat run of name/value pairs, with each "@Name" followed by its
				// value, so adding a column means extending all three together.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleRequestHistoryDetail](" +
					"HistoryDetailId" + ", " +
					"FK_HistoryId" + ", " +
					"FK_DetailId" + ", " +
					"ProductName" + ", " +
					"TargetQuantity" + ", " +
					"Note" + ", " +
					"TradeMark" + ", " +
					"FK_ProductCategory" + ", " +
					"Price" + ", " +
					"TotalPrice" + ", " +
					"PackingMasterId" + ", " +
					"SttOffSampleRequest" + ", " +
					"PackingText" + ", " +
					"FK_FeedbackStatus" + ", " +
					"FeedbackNote" + ", " +
					"Rework" + ") VALUES(" +
					"@HistoryDetailId" + ", " +
					"@FK_HistoryId" + ", " +
					"@FK_DetailId" + ", " +
					"@ProductName" + ", " +
					"@TargetQuantity" + ", " +
					"@Note" + ", " +
					"@TradeMark" + ", " +
					"@FK_ProductCategory" + ", " +
					"@Price" + ", " +
					"@TotalPrice" + ", " +
					"@PackingMasterId" + ", " +
					"@SttOffSampleRequest" + ", " +
					"@PackingText" + ", " +
					"@FK_FeedbackStatus" + ", " +
					"@FeedbackNote" + ", " +
					"@Rework" + ")", 
					new object[]
					{ 
						"@HistoryDetailId", _CRSampleRequestHistoryDetail.HistoryDetailId, 
						"@FK_HistoryId", _CRSampleRequestHistoryDetail.FK_HistoryId, 
						"@FK_DetailId", _CRSampleRequestHistoryDetail.FK_DetailId, 
						"@ProductName", _CRSampleRequestHistoryDetail.ProductName, 
						"@TargetQuantity", _CRSampleRequestHistoryDetail.TargetQuantity, 
						"@Note", _CRSampleRequestHistoryDetail.Note, 
						"@TradeMark", _CRSampleRequestHistoryDetail.TradeMark, 
						"@FK_ProductCategory", _CRSampleRequestHistoryDetail.FK_ProductCategory, 
						"@Price", _CRSampleRequestHistoryDetail.Price, 
						"@TotalPrice", _CRSampleRequestHistoryDetail.TotalPrice, 
						"@PackingMasterId", _CRSampleRequestHistoryDetail.PackingMasterId, 
						"@SttOffSampleRequest", _CRSampleRequestHistoryDetail.SttOffSampleRequest, 
						"@PackingText", _CRSampleRequestHistoryDetail.PackingText, 
						"@FK_FeedbackStatus", _CRSampleRequestHistoryDetail.FK_FeedbackStatus, 
						"@FeedbackNote", _CRSampleRequestHistoryDetail.FeedbackNote, 
						"@Rework", _CRSampleRequestHistoryDetail.Rework
					});
				// The row count from ExecuteNonQuery is discarded. Success is reported as true,
				// and a failure arrives as an exception instead, so false is never returned.
				return true;
			}
			catch
			{
				throw;
			}
		}
	
	    public void InsertAllSubmit(string schema, List<CRSampleRequestHistoryDetail> _CRSampleRequestHistoryDetails)
		{
			// Items are inserted one at a time in list order. If one throws, the loop stops, and
			// rows already inserted are not removed here. A null list throws at the foreach, and
			// an empty list does nothing.
			foreach (CRSampleRequestHistoryDetail item in _CRSampleRequestHistoryDetails)
			{
				InsertOnSubmit(schema, item);
			}
		}
	
		//--------< UPDATE Object To Database >--------
		
		public int Update(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail)
		{
			try
			{
				// HistoryDetailId is left out of SET and bound last as the WHERE key. This
				// rewrites every other column of the matching row and returns the count that
				// ExecuteNonQuery reports.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestHistoryDetail] SET " + 
					"FK_HistoryId=@FK_HistoryId, " + 
					"FK_DetailId=@FK_DetailId, " + 
					"ProductName=@ProductName, " + 
					"TargetQuantity=@TargetQuantity, " + 
					"Note=@Note, " + 
					"TradeMark=@TradeMark, " + 
					"FK_ProductCategory=@FK_ProductCategory, " + 
					"Price=@Price, " + 
					"TotalPrice=@TotalPrice, " + 
					"PackingMasterId=@PackingMasterId, " + 
					"SttOffSampleRequest=@SttOffSampleRequest, " + 
					"PackingText=@PackingText, " + 
					"FK_FeedbackStatus=@FK_FeedbackStatus, " + 
					"FeedbackNote=@FeedbackNote, " + 
					"Rework=@Rework" + " WHERE " + 
					"HistoryDetailId=@HistoryDetailId",
					new object[]
					{ 
						"@FK_HistoryId", _CRSampleRequestHistoryDetail.FK_HistoryId, 
						"@FK_DetailId", _CRSampleRequestHistoryDetail.FK_DetailId, 
						"@ProductName", _CRSampleRequestHistoryDetail.ProductName, 
						"@TargetQuantity", _CRSampleRequestHistoryDetail.TargetQuantity, 
						"@Note", _CRSampleRequestHistoryDetail.Note, 
						"@TradeMark", _CRSampleRequestHistoryDetail.TradeMark, 
						"@FK_ProductCategory", _CRSampleRequestHistoryDetail.FK_ProductCategory, 
						"@Price", _CRSampleRequestHistoryDetail.Price, 
						"@TotalPrice", _CRSampleRequestHistoryDetail.TotalPrice, 
						"@PackingMasterId", _CRSampleRequestHistoryDetail.PackingMasterId, 
						"@SttOffSampleRequest", _CRSampleRequestHistoryDetail.SttOffSampleRequest, 
						"@PackingText", _CRSampleRequestHistoryDetail.PackingText, 
						"@FK_FeedbackStatus", _CRSampleRequestHistoryDetail.FK_FeedbackStatus, 
						"@FeedbackNote", _CRSampleRequestHistoryDetail.FeedbackNote, 
						"@Rework", _CRSampleRequestHistoryDetail.Rework, 
						"@HistoryDetailId", _CRSampleRequestHistoryDetail.HistoryDetailId
					 });
			}
			catch
			{
				throw;
			}
		}
	
	    public void UpdateAllSubmit(string schema, List<CRSampleRequestHistoryDetail> _CRSampleRequestHistoryDetails)
		{
			// Each item is updated on its own and the per-item counts are dropped, so an item
			// whose key matches no row passes without notice.
			foreach (CRSampleRequestHistoryDetail item in _CRSampleRequestHistoryDetails)
			{
				Update(schema, item);
			}
		}
		
	    public int Update(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail, string condition)
		{
			try
			{
				// This variant also writes HistoryDetailId and leaves the choice of rows to
				// condition, so condition must begin with WHERE. An empty condition updates every
				// row in the table, and a condition that matches several rows gives each of them
				// this object's key.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestHistoryDetail] SET " + 
					"HistoryDetailId=@HistoryDetailId, " + 
					"FK_HistoryId=@FK_HistoryId, " + 
					"FK_DetailId=@FK_DetailId, " + 
					"ProductName=@ProductName, " + 
					"TargetQuantity=@TargetQuantity, " + 
					"Note=@Note, " + 
					"TradeMark=@TradeMark, " + 
					"FK_ProductCategory=@FK_ProductCategory, " + 
					"Price=@Price, " + 
					"TotalPrice=@TotalPrice, " + 
					"PackingMasterId=@PackingMasterId, " + 
					"SttOffSampleRequest=@SttOffSampleRequest, " + 
					"PackingText=@PackingText, " + 
					"FK_FeedbackStatus=@FK_FeedbackStatus, " + 
					"FeedbackNote=@FeedbackNote, " + 
					"Rework=@Rework " + condition,
					new object[]
					{ 
						"@HistoryDetailId", _CRSampleRequestHistoryDetail.HistoryDetailId, 
						"@FK_HistoryId", _CRSampleRequestHistoryDetail.FK_HistoryId, 
						"@FK_DetailId", _CRSampleRequestHistoryDetail.FK_DetailId, 
						"@ProductName", _CRSampleRequestHistoryDetail.ProductName, 
						"@TargetQuantity", _CRSampleRequestHistoryDetail.TargetQuantity, 
						"@Note", _CRSampleRequestHistoryDetail.Note, 
						"@TradeMark", _CRSampleRequestHistoryDetail.TradeMark, 
						"@FK_ProductCategory", _CRSampleRequestHistoryDetail.FK_ProductCategory, 
						"@Price", _CRSampleRequestHistoryDetail.Price, 
						"@TotalPrice", _CRSampleRequestHistoryDetail.TotalPrice, 
						"@PackingMasterId", _CRSampleRequestHistoryDetail.PackingMasterId, 
						"@SttOffSampleRequest", _CRSampleRequestHistoryDetail.SttOffSampleRequest, 
						"@PackingText", _CRSampleRequestHistoryDetail.PackingText, 
						"@FK_FeedbackStatus", _CRSampleRequestHistoryDetail.FK_FeedbackStatus, 
						"@FeedbackNote", _CRSampleRequestHistoryDetail.FeedbackNote, 
						"@Rework", _CRSampleRequestHistoryDetail.Rework
					});
			}
			catch
			{
				throw;
			}
		}
		
		//--------< DELETE Object To Database >--------
		
		public int DeleteOnSubmit(string schema, Guid HistoryDetailId)
		{
			try
			{
				// Deletes by key alone. The overload below does the same with the key read from
				// the object.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestHistoryDetail] WHERE HistoryDetailId=@HistoryDetailId", new object[] { "@HistoryDetailId", HistoryDetailId });
			}
			catch
			{
				throw;
			}
		}
	
		public int DeleteOnSubmit(string schema, CRSampleRequestHistoryDetail _CRSampleRequestHistoryDetail)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestHistoryDetail] WHERE HistoryDetailId=@HistoryDetailId", 
					new object[] { "@HistoryDetailId", _CRSampleRequestHistoryDetail.HistoryDetailId });
			}
			catch
			{
				throw;
			}
		}
		
		/// <summary>
		/// The raw condition and parameters go straight to ExecuteNonQuery, so an empty condition
		/// deletes every row in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestHistoryDetail] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<CRSampleRequestHistoryDetail> _CRSampleRequestHistoryDetails)
		{
			// Deletion goes through the object overload, so each item only needs its
			// HistoryDetailId set. The loop stops at the first exception, and earlier deletions
			// stay done.
			foreach (CRSampleRequestHistoryDetail item in _CRSampleRequestHistoryDetails)
			{
				DeleteOnSubmit(schema, item);
			}
		}
	}
}
