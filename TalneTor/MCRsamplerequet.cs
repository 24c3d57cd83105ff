/*
 * Reads and writes CRSampleRequet rows in a schema given on each call, mapping them to
 * ElleDor.CRSampleRequet. The key is the Guid SampleRequestId. Statements are built by putting the
 * schema in front of the bracketed table name and adding any caller condition, then they run
 * through the injected IDataContext, the class's only state. The insert and the condition update
 * write all 23 columns. Each of the seven date fields passes through ConvertDateString before
 * binding, so all three writes convert dates the same way. List methods call the matching
 * single-row method once per item.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Dynamic;
namespace TalneTor
{
	public class MCRsamplerequet : ICRsamplerequet
    {
        /// <summary>
        /// The only state; set by the constructor and used by each method to run SQL and to convert
        /// date values.
        /// </summary>
        private IDataContext _dataContext;
        public MCRsamplerequet(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        public DataTable GetDataTable(string schema)
        {
			try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequet]");
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// The condition is placed straight after the table name with no alias, so columns in it
		/// must be unqualified; parameters go to GetData unchanged.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{ 
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequet] " + condition, parameters) ;
			}
			catch
            {
                throw;
            }
		}
	
		public List<ElleDor.CRSampleRequet> GetListObject(string schema)
		{
			try
			{
				var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequet] A";
				return _dataContext.Query<ElleDor.CRSampleRequet>(sqlQuery).ToList<ElleDor.CRSampleRequet>();			
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// Here the table is aliased as A, so the condition can use names such as A.SampleCode.
		/// parameters are converted by SqlParamBuilder.Build before Query rather than passed as the
		/// raw array.
		/// </summary>
		public List<ElleDor.CRSampleRequet> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequet] A " + condition;
				return _dataContext.Query<ElleDor.CRSampleRequet>(sqlQuery, SqlParamBuilder.Build(parameters)).ToList<ElleDor.CRSampleRequet>();			
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// columns becomes the SELECT list, for example "A.SampleRequestId, A.SampleCode". The rows
		/// come back in a DataTable that ToList maps onto ElleDor.CRSampleRequet.
		/// </summary>
		public List<ElleDor.CRSampleRequet> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// A take of zero or less returns the whole result and ignores skip; for example,
				// take -1 with skip 50 still reads every matching row.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequet] A " + condition , parameters);
				}
				else
				{
					// Paged read: GetDataRows receives skip first and take second, so take 10 with
					// skip 30 is passed as (sql, 30, 10, parameters).
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequet] A " + condition, skip, take, parameters);
				}
			   
				return dt.ToList<ElleDor.CRSampleRequet>();
			}
			catch
            {
                throw;
            }
		}
	
		public ElleDor.CRSampleRequet GetObject(string schema, Guid SampleRequestId)
		{
			try
            {
                var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequet] A WHERE SampleRequestId=@SampleRequestId ";
				return _dataContext.QuerySingle<ElleDor.CRSampleRequet>(sqlQuery, new { SampleRequestId = SampleRequestId });
            }
            catch
            {
                throw;
            }
		}
		
		/// <summary>
		/// Same single-row lookup, but the caller supplies the whole condition after alias A, with
		/// values converted by SqlParamBuilder.Build.
		/// </summary>
		public ElleDor.CRSampleRequet GetObject(string schema, string condition, params object[] parameters)
		{
			try
            {
                var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSampleRequet] A " + condition;
				return _dataContext.QuerySingle<ElleDor.CRSampleRequet>(sqlQuery, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
		}
		
		public ElleDor.CRSampleRequet GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{				
				// Unlike the paged list read, this runs GetData with no skip or take, so the whole
				// matching result is loaded before conversion.
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequet] A " + condition ,parameters);

				// An empty result gives null; otherwise ToObject turns the table into one
				// ElleDor.CRSampleRequet.
				if (dt.Rows.Count > 0 )
				{
					return dt.ToObject<ElleDor.CRSampleRequet>();
				}

				return null;
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// The key comes from the object and is inserted as given, since nothing here generates it.
		/// The method returns true once ExecuteNonQuery returns, and a failure surfaces as an
		/// exception rather than false.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CRSampleRequet _CRSampleRequet)
		{
			try
			{
				// The column list and the VALUES placeholders appear in the same order. A new
				// column has to be added in both lists and given a matching name and value pair in
				// the call below.
				var queryString = "INSERT INTO " + schema + ".[CRSampleRequet](SampleRequestId, SampleCode, FK_CustomerDataId, ProductInfo, FK_Sale, FK_SaleAdmin, CreateDate, CreateUser, ApprovedDate, ApprovedUser, ApprovedNote, BeginProcessDate, BeginProcessUser, ProcessNote, EndProcessDate, SendDate, SendUser, DeliveryDate, FeedbackNote, FeedbackDate, FeedbackUser, FK_FeedbackStatus, FK_SampleStatus) VALUES(@SampleRequestId, @SampleCode, @FK_CustomerDataId, @ProductInfo, @FK_Sale, @FK_SaleAdmin, @CreateDate, @CreateUser, @ApprovedDate, @ApprovedUser, @ApprovedNote, @BeginProcessDate, @BeginProcessUser, @ProcessNote, @EndProcessDate, @SendDate, @SendUser, @DeliveryDate, @FeedbackNote, @FeedbackDate, @FeedbackUser, @FK_FeedbackStatus, @FK_SampleStatus)";
				// Arguments alternate between a parameter name and its value. The seven date
				// fields are converted through ConvertDateString, while the other values,
				// including the FK_ fields, are passed as the object holds them.
				_dataContext.ExecuteNonQuery(queryString,					
					"@SampleRequestId", _CRSampleRequet.SampleRequestId,
					"@SampleCode", _CRSampleRequet.SampleCode,
					"@FK_CustomerDataId", _CRSampleRequet.FK_CustomerDataId,
					"@ProductInfo", _CRSampleRequet.ProductInfo,
					"@FK_Sale", _CRSampleRequet.FK_Sale,
					"@FK_SaleAdmin", _CRSampleRequet.FK_SaleAdmin,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequet.CreateDate),
					"@CreateUser", _CRSampleRequet.CreateUser,
					"@ApprovedDate", _dataContext.ConvertDateString(_CRSampleRequet.ApprovedDate),
					"@ApprovedUser", _CRSampleRequet.ApprovedUser,
					"@ApprovedNote", _CRSampleRequet.ApprovedNote,
					"@BeginProcessDate", _dataContext.ConvertDateString(_CRSampleRequet.BeginProcessDate),
					"@BeginProcessUser", _CRSampleRequet.BeginProcessUser,
					"@ProcessNote", _CRSampleRequet.ProcessNote,
					"@EndProcessDate", _dataContext.ConvertDateString(_CRSampleRequet.EndProcessDate),
					"@SendDate", _dataContext.ConvertDateString(_CRSampleRequet.SendDate),
					"@SendUser", _CRSampleRequet.SendUser,
					"@DeliveryDate", _dataContext.ConvertDateString(_CRSampleRequet.DeliveryDate),
					"@FeedbackNote", _CRSampleRequet.FeedbackNote,
					"@FeedbackDate", _dataContext.ConvertDateString(_CRSampleRequet.FeedbackDate),
					"@FeedbackUser", _CRSampleRequet.FeedbackUser,
					"@FK_FeedbackStatus", _CRSampleRequet.FK_FeedbackStatus,
					"@FK_SampleStatus", _CRSampleRequet.FK_SampleStatus
				);
				return true;
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// One INSERT per item in list order, with no transaction opened here; an exception ends
		/// the loop with the earlier items already sent.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CRSampleRequet> _CRSampleRequets)
		{
			foreach(ElleDor.CRSampleRequet _CRSampleRequet in _CRSampleRequets)
			{
				InsertOnSubmit(schema, _CRSampleRequet);
			}
		}
	
		/// <summary>
		/// Updates the row whose SampleRequestId matches the object and returns the count that
		/// ExecuteNonQuery reports.
		/// </summary>
		public int Update(string schema, ElleDor.CRSampleRequet _CRSampleRequet)
		{
			try
			{
				// The SET list has the other 22 columns; the key appears only in the WHERE clause,
				// so this overload never changes it.
				var queryString = "UPDATE " + schema + ".[CRSampleRequet] SET SampleCode=@SampleCode, FK_CustomerDataId=@FK_CustomerDataId, ProductInfo=@ProductInfo, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin, CreateDate=@CreateDate, CreateUser=@CreateUser, ApprovedDate=@ApprovedDate, ApprovedUser=@ApprovedUser, ApprovedNote=@ApprovedNote, BeginProcessDate=@BeginProcessDate, BeginProcessUser=@BeginProcessUser, ProcessNote=@ProcessNote, EndProcessDate=@EndProcessDate, SendDate=@SendDate, SendUser=@SendUser, DeliveryDate=@DeliveryDate, FeedbackNote=@FeedbackNote, FeedbackDate=@FeedbackDate, FeedbackUser=@FeedbackUser, FK_FeedbackStatus=@FK_FeedbackStatus, FK_SampleStatus=@FK_SampleStatus WHERE SampleRequestId=@SampleRequestId";
				// @SampleRequestId is bound last, after the 22 SET values; dates go through
				// ConvertDateString exactly as in InsertOnSubmit.
				return _dataContext.ExecuteNonQuery(queryString,
					"@SampleCode", _CRSampleRequet.SampleCode,
					"@FK_CustomerDataId", _CRSampleRequet.FK_CustomerDataId,
					"@ProductInfo", _CRSampleRequet.ProductInfo,
					"@FK_Sale", _CRSampleRequet.FK_Sale,
					"@FK_SaleAdmin", _CRSampleRequet.FK_SaleAdmin,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequet.CreateDate),
					"@CreateUser", _CRSampleRequet.CreateUser,
					"@ApprovedDate", _dataContext.ConvertDateString(_CRSampleRequet.ApprovedDate),
					"@ApprovedUser", _CRSampleRequet.ApprovedUser,
					"@ApprovedNote", _CRSampleRequet.ApprovedNote,
					"@BeginProcessDate", _dataContext.ConvertDateString(_CRSampleRequet.BeginProcessDate),
					"@BeginProcessUser", _CRSampleRequet.BeginProcessUser,
					"@ProcessNote", _CRSampleRequet.ProcessNote,
					"@EndProcessDate", _dataContext.ConvertDateString(_CRSampleRequet.EndProcessDate),
					"@SendDate", _dataContext.ConvertDateString(_CRSampleRequet.SendDate),
					"@SendUser", _CRSampleRequet.SendUser,
					"@DeliveryDate", _dataContext.ConvertDateString(_CRSampleRequet.DeliveryDate),
					"@FeedbackNote", _CRSampleRequet.FeedbackNote,
					"@FeedbackDate", _dataContext.ConvertDateString(_CRSampleRequet.FeedbackDate),
					"@FeedbackUser", _CRSampleRequet.FeedbackUser,
					"@FK_FeedbackStatus", _CRSampleRequet.FK_FeedbackStatus,
					"@FK_SampleStatus", _CRSampleRequet.FK_SampleStatus,
					"@SampleRequestId", _CRSampleRequet.SampleRequestId
				);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// Calls Update once per item by key; the individual counts are discarded.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.CRSampleRequet> _CRSampleRequets)
		{
			foreach(ElleDor.CRSampleRequet _CRSampleRequet in _CRSampleRequets)
			{
				Update(schema, _CRSampleRequet);
			}
		}
	
		/// <summary>
		/// Writes all 23 columns, key included, into every row that the caller's condition matches,
		/// so several matched rows receive the same SampleRequestId. An empty condition updates all
		/// rows in the table.
		/// </summary>
		public int Update(string schema, ElleDor.CRSampleRequet _CRSampleRequet, string condition)
		{
			try
			{
				var queryString = "UPDATE " + schema + ".[CRSampleRequet] SET SampleRequestId=@SampleRequestId, SampleCode=@SampleCode, FK_CustomerDataId=@FK_CustomerDataId, ProductInfo=@ProductInfo, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin, CreateDate=@CreateDate, CreateUser=@CreateUser, ApprovedDate=@ApprovedDate, ApprovedUser=@ApprovedUser, ApprovedNote=@ApprovedNote, BeginProcessDate=@BeginProcessDate, BeginProcessUser=@BeginProcessUser, ProcessNote=@ProcessNote, EndProcessDate=@EndProcessDate, SendDate=@SendDate, SendUser=@SendUser, DeliveryDate=@DeliveryDate, FeedbackNote=@FeedbackNote, FeedbackDate=@FeedbackDate, FeedbackUser=@FeedbackUser, FK_FeedbackStatus=@FK_FeedbackStatus, FK_SampleStatus=@FK_SampleStatus " + condition;
				return _dataContext.ExecuteNonQuery(queryString, 
					"@SampleRequestId", _CRSampleRequet.SampleRequestId,
					"@SampleCode", _CRSampleRequet.SampleCode,
					"@FK_CustomerDataId", _CRSampleRequet.FK_CustomerDataId,
					"@ProductInfo", _CRSampleRequet.ProductInfo,
					"@FK_Sale", _CRSampleRequet.FK_Sale,
					"@FK_SaleAdmin", _CRSampleRequet.FK_SaleAdmin,
					"@CreateDate", _dataContext.ConvertDateString(_CRSampleRequet.CreateDate),
					"@CreateUser", _CRSampleRequet.CreateUser,
					"@ApprovedDate", _dataContext.ConvertDateString(_CRSampleRequet.ApprovedDate),
					"@ApprovedUser", _CRSampleRequet.ApprovedUser,
					"@ApprovedNote", _CRSampleRequet.ApprovedNote,
					"@BeginProcessDate", _dataContext.ConvertDateString(_CRSampleRequet.BeginProcessDate),
					"@BeginProcessUser", _CRSampleRequet.BeginProcessUser,
					"@ProcessNote", _CRSampleRequet.ProcessNote,
					"@EndProcessDate", _dataContext.ConvertDateString(_CRSampleRequet.EndProcessDate),
					"@SendDate", _dataContext.ConvertDateString(_CRSampleRequet.SendDate),
					"@SendUser", _CRSampleRequet.SendUser,
					"@DeliveryDate", _dataContext.ConvertDateString(_CRSampleRequet.DeliveryDate),
					"@FeedbackNote", _CRSampleRequet.FeedbackNote,
					"@FeedbackDate", _dataContext.ConvertDateString(_CRSampleRequet.FeedbackDate),
					"@FeedbackUser", _CRSampleRequet.FeedbackUser,
					"@FK_FeedbackStatus", _CRSampleRequet.FK_FeedbackStatus,
					"@FK_SampleStatus", _CRSampleRequet.FK_SampleStatus
				);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// Deletes by key alone; the result is the count reported by ExecuteNonQuery.
		/// </summary>
		public int DeleteOnSubmit(string schema, Guid SampleRequestId)
		{
		   try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequet] WHERE SampleRequestId=@SampleRequestId", 
					"@SampleRequestId", SampleRequestId
				);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// Only SampleRequestId is read from the object; its other fields do not affect which row
		/// is removed.
		/// </summary>
		public int DeleteOnSubmit(string schema, ElleDor.CRSampleRequet _CRSampleRequet)
		{
		   try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequet] WHERE SampleRequestId=@SampleRequestId", 
					"@SampleRequestId", _CRSampleRequet.SampleRequestId
				);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// The condition follows the table name with no alias, and an empty condition deletes all
		/// rows in the table.
		/// </summary>
		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
		   try
			{
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequet] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// Issues one keyed DELETE per item in list order and discards each count.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CRSampleRequet> _CRSampleRequets)
		{
			foreach(ElleDor.CRSampleRequet _CRSampleRequet in _CRSampleRequets)
			{
				DeleteOnSubmit(schema, _CRSampleRequet);
			}
		}
    }
}
