/*
 * Stores and reads CRSendMail rows in a schema chosen on each call, mapping them to
 * ElleDor.CRSendMail. Each row holds a recipient address, a send date, a subject and a body, keyed
 * by a Guid Id. SQL is built by prefixing the schema to the bracketed table name and adding any
 * caller condition, then run through the injected IDataContext, the class's only state. SendDate
 * passes through ConvertDateString in each write. Batch methods call the single-row method for
 * each item.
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
	public class MCRsendmail : ICRsendmail
    {
        /// <summary>
        /// Supplied by the constructor and kept for the life of the object; all reads, writes and
        /// date conversion go through it.
        /// </summary>
        private IDataContext _dataContext;
        public MCRsendmail(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        public DataTable GetDataTable(string schema)
        {
			try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSendMail]");
            }
            catch
            {
                throw;
            }
        }

		/// <summary>
		/// No alias is declared here, so the condition must use unqualified column names such as
		/// SendToEmail; parameters reach GetData as given.
		/// </summary>
		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			try
			{ 
				return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSendMail] " + condition, parameters);
			}
			catch
            {
                throw;
            }
		}
	
		public List<ElleDor.CRSendMail> GetListObject(string schema)
		{
			try
			{
				var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSendMail] A";
				return _dataContext.Query<ElleDor.CRSendMail>(sqlQuery).ToList<ElleDor.CRSendMail>();			
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// Alias A lets the condition use names like A.SendToEmail. parameters are converted by
		/// SqlParamBuilder.Build before Query.
		/// </summary>
		public List<ElleDor.CRSendMail> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSendMail] A " + condition;
				return _dataContext.Query<ElleDor.CRSendMail>(sqlQuery, SqlParamBuilder.Build(parameters)).ToList<ElleDor.CRSendMail>();			
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// columns is used as the SELECT list, and the DataTable result is mapped to
		/// ElleDor.CRSendMail by ToList.
		/// </summary>
		public List<ElleDor.CRSendMail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable dt;
				// take of zero or less reads the full result and ignores skip; a positive take
				// pages instead.
				if (take <= 0 || (take == 0 && skip == 0))
				{
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSendMail] A " + condition , parameters);
				}
				else
				{
					// Argument order is skip, then take, so take 25 with skip 50 is passed as
					// (sql, 50, 25, parameters).
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSendMail] A " + condition, skip, take, parameters);
				}
			   
				return dt.ToList<ElleDor.CRSendMail>();
			}
			catch
            {
                throw;
            }
		}
	
		public ElleDor.CRSendMail GetObject(string schema, Guid Id)
		{
			try
            {
                var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSendMail] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<ElleDor.CRSendMail>(sqlQuery, new { Id = Id });
            }
            catch
            {
                throw;
            }
		}
		
		public ElleDor.CRSendMail GetObject(string schema, string condition, params object[] parameters)
		{
			try
            {
                var sqlQuery = "SELECT A.* " 
								+ " FROM " + schema + ".[CRSendMail] A " + condition;
				return _dataContext.QuerySingle<ElleDor.CRSendMail>(sqlQuery, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
		}
		
		public ElleDor.CRSendMail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{				
				var dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSendMail] A " + condition ,parameters);

				// No rows gives null; otherwise ToObject builds the result from the table.
				if (dt.Rows.Count > 0 )
				{
					return dt.ToObject<ElleDor.CRSendMail>();
				}

				return null;
			}
			catch
            {
                throw;
            }
		}
	
		/// <summary>
		/// Id is written as the caller set it, with no key generated here. The method returns true
		/// once the statement runs, and a failure comes back as an exception instead.
		/// </summary>
		public bool InsertOnSubmit(string schema, ElleDor.CRSendMail _CRSendMail)
		{
			try
			{
				var queryString = "INSERT INTO " + schema + ".[CRSendMail](Id, SendToEmail, SendDate, Subject, BodyMail) VALUES(@Id, @SendToEmail, @SendDate, @Subject, @BodyMail)";
				// Only SendDate is converted through ConvertDateString; the address, subject and
				// body strings are bound as they are.
				_dataContext.ExecuteNonQuery(queryString,					
					"@Id", _CRSendMail.Id,
					"@SendToEmail", _CRSendMail.SendToEmail,
					"@SendDate", _dataContext.ConvertDateString(_CRSendMail.SendDate),
					"@Subject", _CRSendMail.Subject,
					"@BodyMail", _CRSendMail.BodyMail
				);
				return true;
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// Inserts each item in list order in a separate call; a failure stops the loop without
		/// undoing earlier rows here.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CRSendMail> _CRSendMails)
		{
			foreach(ElleDor.CRSendMail _CRSendMail in _CRSendMails)
			{
				InsertOnSubmit(schema, _CRSendMail);
			}
		}
	
		public int Update(string schema, ElleDor.CRSendMail _CRSendMail)
		{
			try
			{
				// Id is matched in the WHERE clause and is not among the SET columns, so it stays
				// unchanged.
				var queryString = "UPDATE " + schema + ".[CRSendMail] SET SendToEmail=@SendToEmail, SendDate=@SendDate, Subject=@Subject, BodyMail=@BodyMail WHERE Id=@Id";
				return _dataContext.ExecuteNonQuery(queryString, 
					"@SendToEmail", _CRSendMail.SendToEmail,
					"@SendDate", _dataContext.ConvertDateString(_CRSendMail.SendDate),
					"@Subject", _CRSendMail.Subject,
					"@BodyMail", _CRSendMail.BodyMail,
					"@Id", _CRSendMail.Id
				);
			}
			catch
			{
				throw;
			}
		}
	
		public void UpdateAllSubmit(string schema, List<ElleDor.CRSendMail> _CRSendMails)
		{
			foreach(ElleDor.CRSendMail _CRSendMail in _CRSendMails)
			{
				Update(schema, _CRSendMail);
			}
		}
	
		public int Update(string schema, ElleDor.CRSendMail _CRSendMail, string condition)
		{
			try
			{
				// Sets Id along with the other fields in every row the condition matches; an empty
				// condition applies the values to all rows.
				var queryString = "UPDATE " + schema + ".[CRSendMail] SET Id=@Id, SendToEmail=@SendToEmail, SendDate=@SendDate, Subject=@Subject, BodyMail=@BodyMail " + condition;
				return _dataContext.ExecuteNonQuery(queryString, 
					"@Id", _CRSendMail.Id,
					"@SendToEmail", _CRSendMail.SendToEmail,
					"@SendDate", _dataContext.ConvertDateString(_CRSendMail.SendDate),
					"@Subject", _CRSendMail.Subject,
					"@BodyMail", _CRSendMail.BodyMail
				);
			}
			catch
			{
				throw;
			}
		}
	
		public int DeleteOnSubmit(string schema, Guid Id)
		{
		   try
			{
				// Removes the row with this Guid key and returns the count reported by
				// ExecuteNonQuery.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSendMail] WHERE Id=@Id", 
					"@Id", Id
				);
			}
			catch
			{
				throw;
			}
		}
	
		public int DeleteOnSubmit(string schema, ElleDor.CRSendMail _CRSendMail)
		{
		   try
			{
				// Only the object's Id decides which row is removed.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSendMail] WHERE Id=@Id", 
					"@Id", _CRSendMail.Id
				);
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
				// An empty condition deletes all rows in the table.
				return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSendMail] " + condition, parameters);
			}
			catch
			{
				throw;
			}
		}
	
		/// <summary>
		/// One keyed DELETE per item; the returned counts are not kept.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CRSendMail> _CRSendMails)
		{
			foreach(ElleDor.CRSendMail _CRSendMail in _CRSendMails)
			{
				DeleteOnSubmit(schema, _CRSendMail);
			}
		}
    }
}
