/*
 * Moves data between the RCInterview table of a caller-chosen schema and RCInterview objects,
 * sending every statement through the IDataContext supplied to the constructor. Reads give a
 * DataTable or typed objects, looked up by InterviewId, by caller-written condition text, or as a
 * page bounded by take and skip. Writes insert, update and delete one interview at a time keyed by
 * InterviewId, and the list methods loop over those calls in list order. The schema string is
 * glued in front of the bracketed table name, so it has to be a ready SQL qualifier.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    /// <summary>
    /// Keeps nothing but the data context; because every method takes the schema as an argument,
    /// one instance can work against any schema.
    /// </summary>
    public class MRCinterview:IRCinterview
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method; a null value is not caught
        /// here and surfaces at the first call.
        /// </summary>
        private IDataContext   _dataContext;
        public MRCinterview(IDataContext dataContext)
        {
             _dataContext = dataContext;
        }
        /// <summary>
        /// Dữ liệu RCInterview to datatable
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTable(string schema)
        {
            // The empty catch with throw passes the original exception on unchanged, with its
            // stack; every method in this class is wrapped the same way.
            try
            {
                string commandText = "SELECT * FROM "+ schema +".[RCInterview]";
                return _dataContext.GetData(commandText);
            }
            catch { throw; }
        }
        public DataTable GetDataTable(string schema, String condition, params object[] parameters)
        {
            try
            {
                // Here the table carries no alias, so the condition must not refer to A; it is
                // appended verbatim and must supply its own WHERE or ORDER BY.
                string commandText = "SELECT * FROM " + schema + ".[RCInterview] " + condition;
                // GetData receives the parameters as given, whereas the object reads wrap them
                // with SqlParamBuilder.Build.
                return _dataContext.GetData(commandText, parameters);
            }
            catch { throw; }
        }
        public List<RCInterview> GetListObject(string schema)
        {
            try
            {
                string commandText = "SELECT A.* FROM "+ schema +".[RCInterview] A";
                return _dataContext.Query<RCInterview>(commandText).ToList();  
            }
            catch { throw; }
        }

        public List<RCInterview> GetListObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                // Because the table is aliased A, the condition can read "WHERE A.FK_Candidate =
                // ..."; an empty condition returns every interview.
                string commandText = "SELECT A.* FROM " + schema + ".[RCInterview] A " + condition;
                return _dataContext.Query<RCInterview>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch { throw; }
        }
        public List<RCInterview> GetListObjectLimit(string schema, String columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dtb = new DataTable();
                // Every take of zero or below chooses this branch, and skip then has no effect:
                // take 0 with skip 10 returns all matching rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string commandText = "SELECT "+ columns +" FROM " + schema + ".[RCInterview] A " + condition;
                    dtb = _dataContext.GetData(commandText, parameters);
                }
                else
                {
                    string commandText = "SELECT " + columns + " FROM " + schema + ".[RCInterview] A " + condition;
                    // Skip is passed before take: take 5 with skip 15 becomes GetDataRows(text,
                    // 15, 5, parameters).
                    dtb = _dataContext.GetDataRows(commandText,skip,take, parameters);
                }
                // The same DataTable-to-list conversion runs after either branch, so both branches
                // return the same type.
                return dtb.ToList<RCInterview>();
            }
            catch { throw; }
        }

        public RCInterview GetObject(string schema, Guid InterviewId)
        {
            try
            {
                string commandText = "SELECT A.* FROM "+ schema +".[RCInterview] A WHERE InterviewId=@InterviewId ";
                // The anonymous object's InterviewId property fills the @InterviewId placeholder.
                return _dataContext.QuerySingle<RCInterview>(commandText, new { InterviewId = InterviewId });
            }
            catch { throw; }
        }

        public RCInterview GetObject(string schema, String condition, params object[] parameters)
        {
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[RCInterview] A " + condition;
                return _dataContext.QuerySingle<RCInterview>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch { throw; }
        }

        public RCInterview GetObjectLimit(string schema, String columns, string condition, params object[] parameters)
        {
            try
            {
                string commandText = "SELECT "+ columns +" FROM "+ schema +".[RCInterview] A " + condition;
                DataTable dtbSource = _dataContext.GetData(commandText, parameters);
                // No matching row means the caller gets null.
                if (dtbSource.Rows.Count > 0)
                {
                    return dtbSource.ToObject<RCInterview>();
                }
                return null;
            }
            catch { throw; }
        }

        public bool InsertOnSubmit(string schema, RCInterview _RCInterview)
        {
            try
            {
               // The parameters alternate name and value, so thirteen columns make twenty-six
               // entries, and each name must match a placeholder. InterviewDate, CreateDate and
               // ModifyDate are each converted with ConvertDateString before binding.
               _dataContext.ExecuteNonQuery(@"INSERT INTO " + schema + ".[RCInterview](InterviewId, FK_Candidate, Round, InterviewUser, InterviewDate, Location, FK_ResultStatus, Notes, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@InterviewId, @FK_Candidate, @Round, @InterviewUser, @InterviewDate, @Location, @FK_ResultStatus, @Notes, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)",
                                                           new object[]{
                                                                            "@InterviewId", _RCInterview.InterviewId, "@FK_Candidate", _RCInterview.FK_Candidate, "@Round", _RCInterview.Round, "@InterviewUser", _RCInterview.InterviewUser, "@InterviewDate", _dataContext.ConvertDateString(_RCInterview.InterviewDate), "@Location", _RCInterview.Location, "@FK_ResultStatus", _RCInterview.FK_ResultStatus, "@Notes", _RCInterview.Notes, "@CreateUser", _RCInterview.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCInterview.CreateDate), "@ModifyUser", _RCInterview.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCInterview.ModifyDate), "@Inactive", _RCInterview.Inactive
                                                                         });
               // Returns true whenever ExecuteNonQuery comes back; failure is reported only by
               // exception, and the affected-row count is lost.
               return true;
            }
            catch { throw; }
        }

        public void InsertAllSubmit(string schema, List<RCInterview> _RCInterviews)
        {
            // Interviews are inserted in list order; an exception ends the loop, so later items
            // are never attempted while earlier inserts were already issued.
            foreach (RCInterview _RCInterview in _RCInterviews)
                InsertOnSubmit(schema, _RCInterview);
        }

        public int Update(string schema, RCInterview _RCInterview)
        {
            try
            {
               // InterviewId is the selector, so it is absent from SET and bound last among the
               // pairs; the result is the affected-row count, 0 if no interview has that id.
               return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[RCInterview] SET FK_Candidate=@FK_Candidate, Round=@Round, InterviewUser=@InterviewUser, InterviewDate=@InterviewDate, Location=@Location, FK_ResultStatus=@FK_ResultStatus, Notes=@Notes, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE InterviewId=@InterviewId",
                                                           new object[]{
                                                                           "@FK_Candidate", _RCInterview.FK_Candidate, "@Round", _RCInterview.Round, "@InterviewUser", _RCInterview.InterviewUser, "@InterviewDate", _dataContext.ConvertDateString(_RCInterview.InterviewDate), "@Location", _RCInterview.Location, "@FK_ResultStatus", _RCInterview.FK_ResultStatus, "@Notes", _RCInterview.Notes, "@CreateUser", _RCInterview.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCInterview.CreateDate), "@ModifyUser", _RCInterview.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCInterview.ModifyDate), "@Inactive", _RCInterview.Inactive, "@InterviewId", _RCInterview.InterviewId
                                                                      });
            }
            catch { throw; }
        }

        public void UpdateAllSubmit(string schema, List<RCInterview> _RCInterviews)
        {
            // Update counts are discarded, so an interview whose id matches no row is silently
            // skipped.
            foreach (RCInterview _RCInterview in _RCInterviews)
                Update(schema, _RCInterview);
        }

        public int Update(string schema, RCInterview _RCInterview, String condition)
        {
            try
            {
                // This variant also sets InterviewId and chooses rows only through the condition;
                // with an empty condition every interview row receives these same values.
                return _dataContext.ExecuteNonQuery(@"UPDATE " + schema + ".[RCInterview] SET InterviewId=@InterviewId, FK_Candidate=@FK_Candidate, Round=@Round, InterviewUser=@InterviewUser, InterviewDate=@InterviewDate, Location=@Location, FK_ResultStatus=@FK_ResultStatus, Notes=@Notes, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition,
                                                            new object[]{
                                                                            "@InterviewId", _RCInterview.InterviewId, "@FK_Candidate", _RCInterview.FK_Candidate, "@Round", _RCInterview.Round, "@InterviewUser", _RCInterview.InterviewUser, "@InterviewDate", _dataContext.ConvertDateString(_RCInterview.InterviewDate), "@Location", _RCInterview.Location, "@FK_ResultStatus", _RCInterview.FK_ResultStatus, "@Notes", _RCInterview.Notes, "@CreateUser", _RCInterview.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCInterview.CreateDate), "@ModifyUser", _RCInterview.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCInterview.ModifyDate), "@Inactive", _RCInterview.Inactive
                                                                         });
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, Guid InterviewId)
        {
            try 
            {
                // Returns how many rows were deleted, 0 when no row has that InterviewId.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCInterview] WHERE InterviewId=@InterviewId",
                                                          new object[]{
                                                                           "@InterviewId", InterviewId
                                                                      });
            }
            catch { throw; }
        }

        public int DeleteOnSubmit(string schema, RCInterview _RCInterview)
        {
            try
            {
                // Only InterviewId is taken from the object; its other fields do not affect which
                // row is deleted.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCInterview] WHERE InterviewId=@InterviewId",
                                                            new object[]{
                                                                            "@InterviewId", _RCInterview.InterviewId
                                                                         });
            }
            catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, String condition, params object[] parameters)
        {
            try
            {
                // The condition is appended as written and the parameters go straight to
                // ExecuteNonQuery; an empty condition deletes every interview.
                return _dataContext.ExecuteNonQuery(@"DELETE FROM " + schema + ".[RCInterview] " + condition, parameters);
            }
            catch { throw; }
        }

        public void DeleteAllSubmit(string schema, List<RCInterview> _RCInterviews)
        {
            // Each interview is deleted through the object overload; an exception halts the loop
            // with the earlier deletes already issued.
            foreach (RCInterview _RCInterview in _RCInterviews)
                DeleteOnSubmit(schema, _RCInterview);
        }

    }
}
