/*
 * Reads and writes GLOrderRevision rows, keyed by a Guid Id, in a schema named by the caller,
 * through the IDataContext passed to the constructor. Reads build SELECT text from the schema, an
 * optional column list and the caller's condition, then go to GetData, GetDataRows, Query or
 * QuerySingle. Inserts and updates send all twenty-five columns through ExecuteNonQuery as
 * alternating name and value entries, with the five date fields first passed through
 * ConvertDateString. Batch methods call the single-row methods in a loop. Every method rethrows
 * database errors except InsertReturnAutonumber, which turns them into a return value.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor
{
	public class MGLorderrevision:IGLorderrevision
	{		
		/// <summary>
		/// Set once by the constructor and used by every query below, including the
		/// ConvertDateString calls.
		/// </summary>
		private IDataContext _dataContext;
		public MGLorderrevision(IDataContext dataContext)
        {
			_dataContext = dataContext;
        }
		public DataTable GetDataTable(string schema)
		{
			
			try
			{
				// An empty object array is passed because the statement has no placeholders.
				// Passing schema dbo yields SELECT * FROM dbo.[GLOrderRevision].
				string sql = "SELECT * FROM " + schema + ".[GLOrderRevision]";
				return _dataContext.GetData(sql, new object[] {}); ;
			}
			catch 
			{
				throw;
			}
		}
				
		public DataTable GetDataTable(string schema,string condition,params object[] parameters)
		{			
			try
			{
				// The condition follows the table name verbatim and must supply its own WHERE or
				// ORDER BY. The parameters go to GetData without SqlParamBuilder.
				string sql = "SELECT * FROM " + schema + ".[GLOrderRevision] "+condition;
				return _dataContext.GetData(sql, parameters); ;
			}
			catch 
			{
				throw;
			}
		}
		
		public List<GLOrderRevision> GetListObject(string schema)
		{
			
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderRevision] A";
				// Null stands for no parameters here, unlike GetDataTable, which passes an empty
				// array.
				return _dataContext.Query<GLOrderRevision>(sql,null).ToList();
			}
			catch 
			{
				throw;
			}
		}
		
		public List<GLOrderRevision> GetListObject(string schema, string condition, params object[] parameters)
		{
			
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderRevision] A "+condition;
				// Only the Query and QuerySingle paths run parameters through
				// SqlParamBuilder.Build. The condition can refer to columns through the alias A,
				// as in "WHERE A.FK_GLOrder=@FK_GLOrder".
				var parameters1= SqlParamBuilder.Build(parameters);
				return _dataContext.Query<GLOrderRevision>(sql,parameters1).ToList();
			}
			catch 
			{
				throw;
			}
		}
		
		public List<GLOrderRevision> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			
			try
			{
				DataTable dt;
				// A take of zero or below reads every row the condition matches, whatever skip is.
				// For take=25, skip=50, the skip and take values are forwarded to GetDataRows,
				// with skip ahead of take in the argument list.
				if ((take<=0) || ((take==0) && (skip==0)))
				{
					// The columns string is used as the select list unchanged, so "A.Id, A.Status"
					// reads only those two fields before mapping.
					dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevision] A "+condition, parameters);
				}
				else
				{
					dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[GLOrderRevision] A "+condition, skip,take, parameters);
				}
				// Both branches end in the same DataTable-to-object mapping, so paging changes
				// only which rows are read.
				return dt.ToList<GLOrderRevision>();
			}
			catch 
			{
				throw;
			}
		}
		
		public GLOrderRevision GetObject(string schema, Guid Id)
		{
			
			try
			{
				// The anonymous object's Id property binds to @Id, so the argument name and the
				// placeholder must stay identical.
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderRevision] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<GLOrderRevision>(sql, new { Id }); ;
			}
			catch 
			{
				throw;
			}
		}
		
		public GLOrderRevision GetObject(string schema, string condition, params object[] parameters)
		{
			
			try
			{
				string sql = "SELECT A.* FROM " + schema + ".[GLOrderRevision] A "+condition;
				var parameters1= SqlParamBuilder.Build(parameters);
				// Unlike the Id overload, this builds its parameter object from the caller's array
				// through SqlParamBuilder.Build.
				return _dataContext.QuerySingle<GLOrderRevision>(sql,parameters1); ;
			}
			catch 
			{
				throw;
			}
		}
		
		public GLOrderRevision GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			
			try
			{
				DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[GLOrderRevision] A "+condition, parameters);
				// No matching row yields null; otherwise the result is whatever ToObject builds
				// from the filled table.
				if (dt.Rows.Count>0)
				{
					return dt.ToObject<GLOrderRevision>();
				}
				return null;
			}
			catch 
			{
				throw;
			}
		}		
		
		public bool InsertOnSubmit(string schema, GLOrderRevision _GLOrderRevision)
		{			
			try
			{
				// Id comes from the object, and nothing here generates one, so the caller fills it
				// before inserting. CreatedDate, SubmittedDate, ManagerDate, DirectorDate and
				// AppliedDate go through ConvertDateString; the remaining fields are sent as they
				// are.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderRevision](Id, FK_GLOrder, RevisionNumber, RevisionType, Status, Reason, FK_ParentRevision, CreatedBy, CreatedDate, SubmittedDate, ManagerUser, ManagerDate, ManagerStatus, ManagerNote, DirectorUser, DirectorDate, DirectorStatus, DirectorNote, AppliedDate, IsApplied, SnapshotBeforeJson, SummaryChange, SummaryChangeNoPrice, SignedPdfPath, OriginalProcessStatus) VALUES(@Id, @FK_GLOrder, @RevisionNumber, @RevisionType, @Status, @Reason, @FK_ParentRevision, @CreatedBy, @CreatedDate, @SubmittedDate, @ManagerUser, @ManagerDate, @ManagerStatus, @ManagerNote, @DirectorUser, @DirectorDate, @DirectorStatus, @DirectorNote, @AppliedDate, @IsApplied, @SnapshotBeforeJson, @SummaryChange, @SummaryChangeNoPrice, @SignedPdfPath, @OriginalProcessStatus)", new object[]{"@Id", _GLOrderRevision.Id, "@FK_GLOrder", _GLOrderRevision.FK_GLOrder, "@RevisionNumber", _GLOrderRevision.RevisionNumber, "@RevisionType", _GLOrderRevision.RevisionType, "@Status", _GLOrderRevision.Status, "@Reason", _GLOrderRevision.Reason, "@FK_ParentRevision", _GLOrderRevision.FK_ParentRevision, "@CreatedBy", _GLOrderRevision.CreatedBy, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevision.CreatedDate), "@SubmittedDate", _dataContext.ConvertDateString(_GLOrderRevision.SubmittedDate), "@ManagerUser", _GLOrderRevision.ManagerUser, "@ManagerDate", _dataContext.ConvertDateString(_GLOrderRevision.ManagerDate), "@ManagerStatus", _GLOrderRevision.ManagerStatus, "@ManagerNote", _GLOrderRevision.ManagerNote, "@DirectorUser", _GLOrderRevision.DirectorUser, "@DirectorDate", _dataContext.ConvertDateString(_GLOrderRevision.DirectorDate), "@DirectorStatus", _GLOrderRevision.DirectorStatus, "@DirectorNote", _GLOrderRevision.DirectorNote, "@AppliedDate", _dataContext.ConvertDateString(_GLOrderRevision.AppliedDate), "@IsApplied", _GLOrderRevision.IsApplied, "@SnapshotBeforeJson", _GLOrderRevision.SnapshotBeforeJson, "@SummaryChange", _GLOrderRevision.SummaryChange, "@SummaryChangeNoPrice", _GLOrderRevision.SummaryChangeNoPrice, "@SignedPdfPath", _GLOrderRevision.SignedPdfPath, "@OriginalProcessStatus", _GLOrderRevision.OriginalProcessStatus});;
				// Reaching this line means ExecuteNonQuery did not throw. The affected count is
				// not checked, so true says only that the statement ran.
				return true;
			}
			catch
			{
				throw;
			}
		}
		
		public void InsertAllSubmit(string schema, List<GLOrderRevision> _GLOrderRevisions)
		{
			// Items are inserted one at a time in list order. The first exception ends the loop,
			// and later items are not attempted.
			foreach (GLOrderRevision item in _GLOrderRevisions)
			{
				InsertOnSubmit(schema,item);
			}
		}
		
		/// <summary>
		/// Runs the same INSERT with the same values as InsertOnSubmit; only the result and error
		/// handling differ.
		/// </summary>
		public int InsertReturnAutonumber(string schema, GLOrderRevision _GLOrderRevision)
		{			
			try
			{
				// The table's key is a Guid, so the affected row count is returned.
				int i = _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[GLOrderRevision](Id, FK_GLOrder, RevisionNumber, RevisionType, Status, Reason, FK_ParentRevision, CreatedBy, CreatedDate, SubmittedDate, ManagerUser, ManagerDate, ManagerStatus, ManagerNote, DirectorUser, DirectorDate, DirectorStatus, DirectorNote, AppliedDate, IsApplied, SnapshotBeforeJson, SummaryChange, SummaryChangeNoPrice, SignedPdfPath, OriginalProcessStatus) VALUES(@Id, @FK_GLOrder, @RevisionNumber, @RevisionType, @Status, @Reason, @FK_ParentRevision, @CreatedBy, @CreatedDate, @SubmittedDate, @ManagerUser, @ManagerDate, @ManagerStatus, @ManagerNote, @DirectorUser, @DirectorDate, @DirectorStatus, @DirectorNote, @AppliedDate, @IsApplied, @SnapshotBeforeJson, @SummaryChange, @SummaryChangeNoPrice, @SignedPdfPath, @OriginalProcessStatus)", new object[]{"@Id", _GLOrderRevision.Id, "@FK_GLOrder", _GLOrderRevision.FK_GLOrder, "@RevisionNumber", _GLOrderRevision.RevisionNumber, "@RevisionType", _GLOrderRevision.RevisionType, "@Status", _GLOrderRevision.Status, "@Reason", _GLOrderRevision.Reason, "@FK_ParentRevision", _GLOrderRevision.FK_ParentRevision, "@CreatedBy", _GLOrderRevision.CreatedBy, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevision.CreatedDate), "@SubmittedDate", _dataContext.ConvertDateString(_GLOrderRevision.SubmittedDate), "@ManagerUser", _GLOrderRevision.ManagerUser, "@ManagerDate", _dataContext.ConvertDateString(_GLOrderRevision.ManagerDate), "@ManagerStatus", _GLOrderRevision.ManagerStatus, "@ManagerNote", _GLOrderRevision.ManagerNote, "@DirectorUser", _GLOrderRevision.DirectorUser, "@DirectorDate", _dataContext.ConvertDateString(_GLOrderRevision.DirectorDate), "@DirectorStatus", _GLOrderRevision.DirectorStatus, "@DirectorNote", _GLOrderRevision.DirectorNote, "@AppliedDate", _dataContext.ConvertDateString(_GLOrderRevision.AppliedDate), "@IsApplied", _GLOrderRevision.IsApplied, "@SnapshotBeforeJson", _GLOrderRevision.SnapshotBeforeJson, "@SummaryChange", _GLOrderRevision.SummaryChange, "@SummaryChangeNoPrice", _GLOrderRevision.SummaryChangeNoPrice, "@SignedPdfPath", _GLOrderRevision.SignedPdfPath, "@OriginalProcessStatus", _GLOrderRevision.OriginalProcessStatus});
				return i;
			}
			catch
			{
				// Every failure of the statement comes back as -1 instead of an exception. Callers
				// must test for -1, unlike the other methods, which rethrow.
				return -1;
			}
		}

		public int Update(string schema, GLOrderRevision _GLOrderRevision)
		{			
			try
			{
				// Id is bound only in WHERE, so the key is never rewritten, and all twenty-four
				// other columns are overwritten from the object, nulls included. The result is
				// what ExecuteNonQuery returns.
				int i = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderRevision] SET FK_GLOrder=@FK_GLOrder, RevisionNumber=@RevisionNumber, RevisionType=@RevisionType, Status=@Status, Reason=@Reason, FK_ParentRevision=@FK_ParentRevision, CreatedBy=@CreatedBy, CreatedDate=@CreatedDate, SubmittedDate=@SubmittedDate, ManagerUser=@ManagerUser, ManagerDate=@ManagerDate, ManagerStatus=@ManagerStatus, ManagerNote=@ManagerNote, DirectorUser=@DirectorUser, DirectorDate=@DirectorDate, DirectorStatus=@DirectorStatus, DirectorNote=@DirectorNote, AppliedDate=@AppliedDate, IsApplied=@IsApplied, SnapshotBeforeJson=@SnapshotBeforeJson, SummaryChange=@SummaryChange, SummaryChangeNoPrice=@SummaryChangeNoPrice, SignedPdfPath=@SignedPdfPath, OriginalProcessStatus=@OriginalProcessStatus WHERE Id=@Id", new object[]{"@FK_GLOrder", _GLOrderRevision.FK_GLOrder, "@RevisionNumber", _GLOrderRevision.RevisionNumber, "@RevisionType", _GLOrderRevision.RevisionType, "@Status", _GLOrderRevision.Status, "@Reason", _GLOrderRevision.Reason, "@FK_ParentRevision", _GLOrderRevision.FK_ParentRevision, "@CreatedBy", _GLOrderRevision.CreatedBy, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevision.CreatedDate), "@SubmittedDate", _dataContext.ConvertDateString(_GLOrderRevision.SubmittedDate), "@ManagerUser", _GLOrderRevision.ManagerUser, "@ManagerDate", _dataContext.ConvertDateString(_GLOrderRevision.ManagerDate), "@ManagerStatus", _GLOrderRevision.ManagerStatus, "@ManagerNote", _GLOrderRevision.ManagerNote, "@DirectorUser", _GLOrderRevision.DirectorUser, "@DirectorDate", _dataContext.ConvertDateString(_GLOrderRevision.DirectorDate), "@DirectorStatus", _GLOrderRevision.DirectorStatus, "@DirectorNote", _GLOrderRevision.DirectorNote, "@AppliedDate", _dataContext.ConvertDateString(_GLOrderRevision.AppliedDate), "@IsApplied", _GLOrderRevision.IsApplied, "@SnapshotBeforeJson", _GLOrderRevision.SnapshotBeforeJson, "@SummaryChange", _GLOrderRevision.SummaryChange, "@SummaryChangeNoPrice", _GLOrderRevision.SummaryChangeNoPrice, "@SignedPdfPath", _GLOrderRevision.SignedPdfPath, "@OriginalProcessStatus", _GLOrderRevision.OriginalProcessStatus, "@Id", _GLOrderRevision.Id});
				return i;
			}
			catch 
			{
				throw;
			}
		}

        /// <summary>
        /// Each item is updated by its own Id, and the returned counts are dropped.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<GLOrderRevision> _GLOrderRevisions)
        {
            foreach (GLOrderRevision item in _GLOrderRevisions)
            {
                Update(schema,item);
            }
        }

        public int Update(string schema, GLOrderRevision _GLOrderRevision, string condition)
		{			
			try
			{

				// This overload also writes Id, so if the condition matches several rows, they
				// would all receive the same Id and identical values. An empty condition targets
				// the whole table.
				int i = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[GLOrderRevision] SET Id=@Id, FK_GLOrder=@FK_GLOrder, RevisionNumber=@RevisionNumber, RevisionType=@RevisionType, Status=@Status, Reason=@Reason, FK_ParentRevision=@FK_ParentRevision, CreatedBy=@CreatedBy, CreatedDate=@CreatedDate, SubmittedDate=@SubmittedDate, ManagerUser=@ManagerUser, ManagerDate=@ManagerDate, ManagerStatus=@ManagerStatus, ManagerNote=@ManagerNote, DirectorUser=@DirectorUser, DirectorDate=@DirectorDate, DirectorStatus=@DirectorStatus, DirectorNote=@DirectorNote, AppliedDate=@AppliedDate, IsApplied=@IsApplied, SnapshotBeforeJson=@SnapshotBeforeJson, SummaryChange=@SummaryChange, SummaryChangeNoPrice=@SummaryChangeNoPrice, SignedPdfPath=@SignedPdfPath, OriginalProcessStatus=@OriginalProcessStatus "+condition, new object[]{"@Id", _GLOrderRevision.Id, "@FK_GLOrder", _GLOrderRevision.FK_GLOrder, "@RevisionNumber", _GLOrderRevision.RevisionNumber, "@RevisionType", _GLOrderRevision.RevisionType, "@Status", _GLOrderRevision.Status, "@Reason", _GLOrderRevision.Reason, "@FK_ParentRevision", _GLOrderRevision.FK_ParentRevision, "@CreatedBy", _GLOrderRevision.CreatedBy, "@CreatedDate", _dataContext.ConvertDateString(_GLOrderRevision.CreatedDate), "@SubmittedDate", _dataContext.ConvertDateString(_GLOrderRevision.SubmittedDate), "@ManagerUser", _GLOrderRevision.ManagerUser, "@ManagerDate", _dataContext.ConvertDateString(_GLOrderRevision.ManagerDate), "@ManagerStatus", _GLOrderRevision.ManagerStatus, "@ManagerNote", _GLOrderRevision.ManagerNote, "@DirectorUser", _GLOrderRevision.DirectorUser, "@DirectorDate", _dataContext.ConvertDateString(_GLOrderRevision.DirectorDate), "@DirectorStatus", _GLOrderRevision.DirectorStatus, "@DirectorNote", _GLOrderRevision.DirectorNote, "@AppliedDate", _dataContext.ConvertDateString(_GLOrderRevision.AppliedDate), "@IsApplied", _GLOrderRevision.IsApplied, "@SnapshotBeforeJson", _GLOrderRevision.SnapshotBeforeJson, "@SummaryChange", _GLOrderRevision.SummaryChange, "@SummaryChangeNoPrice", _GLOrderRevision.SummaryChangeNoPrice, "@SignedPdfPath", _GLOrderRevision.SignedPdfPath, "@OriginalProcessStatus", _GLOrderRevision.OriginalProcessStatus});
				return i;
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
				// Deletes by key alone; the result is what ExecuteNonQuery returns.
				int i = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevision] WHERE Id=@Id", new object[]{"@Id", Id});
				return i;
			}
			catch 
			{
				throw;
			}
		}
		
		public int DeleteOnSubmit(string schema, GLOrderRevision _GLOrderRevision)
		{			
			try 
			{
				// Only Id is read from the object, so a revision holding just its key is enough to
				// delete its row.
				int i = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevision] WHERE Id=@Id", new object[]{"@Id", _GLOrderRevision.Id});
				return i;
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
				// The condition is appended verbatim. An empty string produces DELETE FROM
				// schema.[GLOrderRevision], which clears the table.
				int i = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[GLOrderRevision] "+condition, parameters);
				return i;
			}
			catch 
			{
				throw;
			}
		}
		
		public void DeleteAllSubmit(string schema, List<GLOrderRevision> _GLOrderRevisions)
		{						
			// Uses the object overload, so each item is removed by its Id. An exception ends the
			// loop before the remaining items are attempted.
			foreach (GLOrderRevision item in _GLOrderRevisions)
			{
				DeleteOnSubmit(schema,item);
			}
		}
	}
	
}
