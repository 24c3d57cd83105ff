/*
 * Provides create, read, update and delete for the CPComplaintNote table in a caller-named schema,
 * moving data between its rows and ElleDor.CPComplaintNote objects. SQL strings are built on each
 * call and run through the injected IDataContext. Object reads map rows through Query and
 * QuerySingle or the DataTable ToList and ToObject extensions. Writes bind values as name/value
 * argument pairs, with FeedbackDate passed through the context's ConvertDateString on insert and
 * on both updates. Id is the key for keyed lookups, updates and deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace TalneTor
{
	public class MCPcomplaintnote : ICPcomplaintnote
	{
		/// <summary>
		/// This context is injected once in the constructor and used by every method.
		/// </summary>
		private IDataContext _dataContext;
		public MCPcomplaintnote(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#region ICPcomplaintnote Members

		public DataTable GetDataTable(string schema)
		{
			try{return _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintNote]");}
			catch{throw;}
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
			// condition follows the table name directly, and the table is not aliased here, so
			// unlike the queries below, columns in condition cannot be prefixed with A.
			try{return _dataContext.GetData("SELECT * FROM " + schema + ".[CPComplaintNote] " + condition, parameters);}
			catch{throw;}
		}

		public List<ElleDor.CPComplaintNote> GetListObject(string schema)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[CPComplaintNote] A";
				return _dataContext.Query<ElleDor.CPComplaintNote>(state_StrSql, null).ToList();
			}
			catch{throw;}
		}

		public List<ElleDor.CPComplaintNote> GetListObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				// The alias A lets condition refer to A.Id, A.FK_ComplaintId and so on.
				var state_StrSql = "SELECT A.* FROM " + schema + ".[CPComplaintNote] A " + condition;
				return _dataContext.Query<ElleDor.CPComplaintNote>(state_StrSql, SqlParamBuilder.Build(parameters)).ToList();
			}
			catch{throw;}
		}

		public List<ElleDor.CPComplaintNote> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
			try
			{
				DataTable state_Dt;
				// A take of zero or below loads everything with GetData. A positive take, such as
				// take 5 with skip 15, sends skip 15 and take 5 to GetDataRows.
				if(take <= 0 || (take == 0 && skip == 0)) state_Dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintNote] A " + condition, parameters);
				else state_Dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CPComplaintNote] A " + condition, skip, take, parameters);
				// columns decides which fields the DataTable holds before ToList maps it into
				// notes.
				return state_Dt.ToList<ElleDor.CPComplaintNote>();
			}
			catch{throw;}
		}

		public ElleDor.CPComplaintNote GetObject(string schema, Guid Id)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[CPComplaintNote] A WHERE Id=@Id ";
				return _dataContext.QuerySingle<ElleDor.CPComplaintNote>(state_StrSql, new
				{
					Id = Id
				});
			}
			catch{throw;}
		}

		public ElleDor.CPComplaintNote GetObject(string schema, string condition, params object[] parameters)
		{
			try
			{
				var state_StrSql = "SELECT A.* FROM " + schema + ".[CPComplaintNote] A " + condition;
				return _dataContext.QuerySingle<ElleDor.CPComplaintNote>(state_StrSql, SqlParamBuilder.Build(parameters));
			}
			catch{throw;}
		}

		public ElleDor.CPComplaintNote GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
		{
			try
			{
				DataTable state_Dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CPComplaintNote] A " + condition, parameters);
				// No rows gives null. Otherwise the table is mapped by ToObject.
				if (state_Dt.Rows.Count > 0) return state_Dt.ToObject<ElleDor.CPComplaintNote>();
				return null;
			}
			catch{throw;}
		}

		public bool InsertOnSubmit(string schema, ElleDor.CPComplaintNote _CPComplaintNote)
		{
			try
			{
				// Only FeedbackDate goes through ConvertDateString. Id, FK_ComplaintId,
				// FK_RelatedDepartment, Feedback and FeedbackUser are bound as given, and Id is
				// supplied by the caller.
				_dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CPComplaintNote](Id, FK_ComplaintId, FK_RelatedDepartment, Feedback, FeedbackUser, FeedbackDate) VALUES(@Id, @FK_ComplaintId, @FK_RelatedDepartment, @Feedback, @FeedbackUser, @FeedbackDate)", "@Id", _CPComplaintNote.Id, "@FK_ComplaintId", _CPComplaintNote.FK_ComplaintId, "@FK_RelatedDepartment", _CPComplaintNote.FK_RelatedDepartment, "@Feedback", _CPComplaintNote.Feedback, "@FeedbackUser", _CPComplaintNote.FeedbackUser, "@FeedbackDate", _dataContext.ConvertDateString(_CPComplaintNote.FeedbackDate));
				// This line is reached only when the insert did not throw, so the result is always
				// true.
				return true;
			}
			catch{throw;}
		}

		/// <summary>
		/// Notes are inserted one per statement, in list order. An exception ends the loop, and
		/// notes already inserted are not removed by this method.
		/// </summary>
		public void InsertAllSubmit(string schema, List<ElleDor.CPComplaintNote> _CPComplaintNotes)
		{
			foreach(var item in _CPComplaintNotes)
			{
				InsertOnSubmit(schema, item);
			}
		}

		public int Update(string schema, ElleDor.CPComplaintNote _CPComplaintNote)
		{
			try
			{
				// The row is matched on Id, which is bound last, and its five other columns are
				// overwritten. The result is the count ExecuteNonQuery returns.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintNote] SET FK_ComplaintId=@FK_ComplaintId, FK_RelatedDepartment=@FK_RelatedDepartment, Feedback=@Feedback, FeedbackUser=@FeedbackUser, FeedbackDate=@FeedbackDate WHERE Id=@Id", "@FK_ComplaintId", _CPComplaintNote.FK_ComplaintId, "@FK_RelatedDepartment", _CPComplaintNote.FK_RelatedDepartment, "@Feedback", _CPComplaintNote.Feedback, "@FeedbackUser", _CPComplaintNote.FeedbackUser, "@FeedbackDate", _dataContext.ConvertDateString(_CPComplaintNote.FeedbackDate), "@Id", _CPComplaintNote.Id);
			}
			catch{throw;}
		}

		/// <summary>
		/// Each note is updated by its own Id, and an empty list sends nothing.
		/// </summary>
		public void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintNote> _CPComplaintNotes)
		{
			foreach(var item in _CPComplaintNotes)
			{
				Update(schema, item);
			}
		}

		public int Update(string schema, ElleDor.CPComplaintNote _CPComplaintNote, string condition)
		{
			try
			{
				// Every row picked by condition receives this note's values, Id included. If
				// condition is empty, every row in the table is overwritten.
				return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CPComplaintNote] SET Id=@Id, FK_ComplaintId=@FK_ComplaintId, FK_RelatedDepartment=@FK_RelatedDepartment, Feedback=@Feedback, FeedbackUser=@FeedbackUser, FeedbackDate=@FeedbackDate " + condition, "@Id", _CPComplaintNote.Id, "@FK_ComplaintId", _CPComplaintNote.FK_ComplaintId, "@FK_RelatedDepartment", _CPComplaintNote.FK_RelatedDepartment, "@Feedback", _CPComplaintNote.Feedback, "@FeedbackUser", _CPComplaintNote.FeedbackUser, "@FeedbackDate", _dataContext.ConvertDateString(_CPComplaintNote.FeedbackDate));
			}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, Guid Id)
		{
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintNote] WHERE Id=@Id", "@Id", Id);}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, ElleDor.CPComplaintNote _CPComplaintNote)
		{
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintNote] WHERE Id=@Id", "@Id", _CPComplaintNote.Id);}
			catch{throw;}
		}

		public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
		{
			// parameters are forwarded unchanged as the same name/value argument list the other
			// writes build, so they follow the same pairing.
			try{return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CPComplaintNote] " + condition, parameters);}
			catch{throw;}
		}
		/// <summary>
		/// Each note is deleted by Id alone, in its own statement.
		/// </summary>
		public void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintNote> _CPComplaintNotes)
		{
			foreach(var item in _CPComplaintNotes)
			{
				DeleteOnSubmit(schema, item);
			}
		}
		#endregion
	}
}
