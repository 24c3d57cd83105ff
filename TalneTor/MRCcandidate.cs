/*
 * Reads and writes rows of the RCCandidate table in a schema the caller names on every call. Each
 * method builds SQL as text and runs it through the injected IDataContext. Table reads go to
 * GetData or GetDataRows, and the Limit methods map those tables with MapperExtensionClass. Object
 * reads go to Query or QuerySingle. Writes go to ExecuteNonQuery as alternating name and value
 * arguments, with each date first passed through ConvertDateString. The list variants of insert,
 * update and delete call the single-row methods once per item, and the only state is the context
 * given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace TalneTor
{
    public class MRCcandidate : IRCcandidate
    {
        /// <summary>
        /// Set once in the constructor and used by every method; this class holds no connection of
        /// its own, so the context decides how each statement runs.
        /// </summary>
        private IDataContext _dataContext;
        public MRCcandidate(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Data
        /// <summary>
        /// The schema is pasted into the text as given, so "dbo" yields SELECT * FROM
        /// dbo.[RCCandidate] and returns every row and column.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            // The bare throw rethrows the same exception with its stack trace, so callers see the
            // data context's error unchanged; every method here uses the same pattern.
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RCCandidate]");
            }
            catch
            {
                throw;
            }
        }// end GetDataTable

        /// <summary>
        /// The condition follows the table name with no alias, so it must carry its own WHERE or
        /// ORDER BY and must not use the A. prefix; the parameters reach GetData unchanged.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RCCandidate] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }// end GetDataTable

        /// <summary>
        /// Rows are mapped through the context's Query method, not the DataTable mapper, and ToList
        /// runs the whole query before the method returns.
        /// </summary>
        public List<ElleDor.RCCandidate> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidate] A";
                var list = _dataContext.Query<ElleDor.RCCandidate>(query).ToList();
                return list;

            }
            catch
            {
                throw;
            }
        }// end GetListObject

        /// <summary>
        /// Here the table is aliased A, so "WHERE A.Inactive = 0" becomes SELECT A.* FROM
        /// dbo.[RCCandidate] A WHERE A.Inactive = 0; unlike the DataTable reads, the parameters go
        /// through SqlParamBuilder.Build first.
        /// </summary>
        public List<ElleDor.RCCandidate> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidate] A " + condition;
                var list = _dataContext.Query<ElleDor.RCCandidate>(query, SqlParamBuilder.Build(parameters)).ToList();
                return list;
            }
            catch
            {
                throw;
            }
        }// end GetListObject


        /// <summary>
        /// Selects only the listed columns, such as "A.CandidateId, A.FullName", and maps the
        /// resulting DataTable to objects.
        /// </summary>
        public List<ElleDor.RCCandidate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // A take of zero or below reads the whole result and ignores skip. For example,
                // take 0 with skip 5 goes to GetData and returns all rows, while take 10 with skip
                // 20 goes to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RCCandidate] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RCCandidate] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<ElleDor.RCCandidate>(dt);
            }
            catch
            {
                throw;
            }
        }// end GetListObjectLimit

        public ElleDor.RCCandidate GetObject(string schema, Guid CandidateId)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidate] A WHERE CandidateId=@CandidateId ";
                var result = _dataContext.QuerySingle<ElleDor.RCCandidate>(query, new  { CandidateId });
                return result;
            }
            catch
            {
                throw;
            }
        }//end GetObject

        public ElleDor.RCCandidate GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidate] A " + condition;
                var result = _dataContext.QuerySingle<ElleDor.RCCandidate>(query, SqlParamBuilder.Build(parameters));
                return result;

            }
            catch
            {
                throw;
            }
        }// end GetObject

        /// <summary>
        /// Unlike GetObject, this method counts the rows itself and returns null when nothing
        /// matches.
        /// </summary>
        public ElleDor.RCCandidate GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RCCandidate] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<ElleDor.RCCandidate>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }// end GetObjectLimit


        /// <summary>
        /// Writes all eighteen columns, CandidateId included, so the caller must set the key first.
        /// The method returns true whenever ExecuteNonQuery does not throw and drops that call's
        /// result.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.RCCandidate _RCCandidate)
        {
            try
            {
                // Only DateOfBirth, CreateDate and ModifyDate go through ConvertDateString; every
                // other value is sent as the object holds it.
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RCCandidate](CandidateId, FK_Request, FullName, Phone, Email, DateOfBirth, Gender, Education, Experience, FK_Source, ExpectedSalary, ReviewNote, FK_ReviewStatus, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@CandidateId, @FK_Request, @FullName, @Phone, @Email, @DateOfBirth, @Gender, @Education, @Experience, @FK_Source, @ExpectedSalary, @ReviewNote, @FK_ReviewStatus, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", "@CandidateId", _RCCandidate.CandidateId, "@FK_Request", _RCCandidate.FK_Request, "@FullName", _RCCandidate.FullName, "@Phone", _RCCandidate.Phone, "@Email", _RCCandidate.Email, "@DateOfBirth", _dataContext.ConvertDateString(_RCCandidate.DateOfBirth), "@Gender", _RCCandidate.Gender, "@Education", _RCCandidate.Education, "@Experience", _RCCandidate.Experience, "@FK_Source", _RCCandidate.FK_Source, "@ExpectedSalary", _RCCandidate.ExpectedSalary, "@ReviewNote", _RCCandidate.ReviewNote, "@FK_ReviewStatus", _RCCandidate.FK_ReviewStatus, "@CreateUser", _RCCandidate.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCCandidate.CreateDate), "@ModifyUser", _RCCandidate.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCCandidate.ModifyDate), "@Inactive", _RCCandidate.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }// end InsertOnSubmit

        /// <summary>
        /// Runs one insert per item in list order. An exception stops the loop, so rows already
        /// sent stay as the context left them and later rows are never sent. An empty list does
        /// nothing, and a null list throws at the foreach.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.RCCandidate> _RCCandidates)
        {
            foreach(var _RCCandidate in _RCCandidates)
            {
                this.InsertOnSubmit(schema, _RCCandidate);
            }
        }// end InsertAllSubmit

        /// <summary>
        /// Matches the row by CandidateId and sets every other column, so the key cannot change
        /// here. CreateUser and CreateDate are rewritten too, so the object must still hold their
        /// stored values to keep them.
        /// </summary>
        public int Update(string schema, ElleDor.RCCandidate _RCCandidate)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCCandidate] SET FK_Request=@FK_Request, FullName=@FullName, Phone=@Phone, Email=@Email, DateOfBirth=@DateOfBirth, Gender=@Gender, Education=@Education, Experience=@Experience, FK_Source=@FK_Source, ExpectedSalary=@ExpectedSalary, ReviewNote=@ReviewNote, FK_ReviewStatus=@FK_ReviewStatus, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE CandidateId=@CandidateId", "@FK_Request", _RCCandidate.FK_Request, "@FullName", _RCCandidate.FullName, "@Phone", _RCCandidate.Phone, "@Email", _RCCandidate.Email, "@DateOfBirth", _dataContext.ConvertDateString(_RCCandidate.DateOfBirth), "@Gender", _RCCandidate.Gender, "@Education", _RCCandidate.Education, "@Experience", _RCCandidate.Experience, "@FK_Source", _RCCandidate.FK_Source, "@ExpectedSalary", _RCCandidate.ExpectedSalary, "@ReviewNote", _RCCandidate.ReviewNote, "@FK_ReviewStatus", _RCCandidate.FK_ReviewStatus, "@CreateUser", _RCCandidate.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCCandidate.CreateDate), "@ModifyUser", _RCCandidate.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCCandidate.ModifyDate), "@Inactive", _RCCandidate.Inactive, "@CandidateId", _RCCandidate.CandidateId);
            }catch
            {
                throw;
            }
        }// end Update

        /// <summary>
        /// The count from each Update is discarded, and a failure part way through stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.RCCandidate> _RCCandidates)
        {
            foreach(var _RCCandidate in _RCCandidates)
            {
                this.Update(schema, _RCCandidate);
            }
        }

        /// <summary>
        /// Also sets CandidateId and applies to whatever rows the condition selects. The condition
        /// must carry its own WHERE; an empty one leaves no WHERE clause, so every row gets the
        /// same values.
        /// </summary>
        public int Update(string schema, ElleDor.RCCandidate _RCCandidate, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCCandidate] SET CandidateId=@CandidateId, FK_Request=@FK_Request, FullName=@FullName, Phone=@Phone, Email=@Email, DateOfBirth=@DateOfBirth, Gender=@Gender, Education=@Education, Experience=@Experience, FK_Source=@FK_Source, ExpectedSalary=@ExpectedSalary, ReviewNote=@ReviewNote, FK_ReviewStatus=@FK_ReviewStatus, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition, "@CandidateId", _RCCandidate.CandidateId, "@FK_Request", _RCCandidate.FK_Request, "@FullName", _RCCandidate.FullName, "@Phone", _RCCandidate.Phone, "@Email", _RCCandidate.Email, "@DateOfBirth", _dataContext.ConvertDateString(_RCCandidate.DateOfBirth), "@Gender", _RCCandidate.Gender, "@Education", _RCCandidate.Education, "@Experience", _RCCandidate.Experience, "@FK_Source", _RCCandidate.FK_Source, "@ExpectedSalary", _RCCandidate.ExpectedSalary, "@ReviewNote", _RCCandidate.ReviewNote, "@FK_ReviewStatus", _RCCandidate.FK_ReviewStatus, "@CreateUser", _RCCandidate.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCCandidate.CreateDate), "@ModifyUser", _RCCandidate.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCCandidate.ModifyDate), "@Inactive", _RCCandidate.Inactive);
            }
            catch
            {
                throw;
            }
        }// end Update

        public int DeleteOnSubmit(string schema, Guid CandidateId)
        {
            try
            {
                // No matching row is not treated as an error here; the result is whatever
                // ExecuteNonQuery returns.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidate] WHERE CandidateId=@CandidateId", "@CandidateId", CandidateId);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        /// <summary>
        /// Only the object's CandidateId is read; the other fields play no part in which row is
        /// removed.
        /// </summary>
        public int DeleteOnSubmit(string schema, ElleDor.RCCandidate _RCCandidate)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidate] WHERE CandidateId=@CandidateId", "@CandidateId", _RCCandidate.CandidateId);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        /// <summary>
        /// The condition follows the table name with no alias. If it is empty, the statement has no
        /// WHERE clause and removes every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidate] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        /// <summary>
        /// Each item needs only its CandidateId set, since deletion goes through the object
        /// overload above.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.RCCandidate> _RCCandidates)
        {
            foreach (var _RCCandidate in _RCCandidates)
            {
                this.DeleteOnSubmit(schema, _RCCandidate);
            }
        }
        #endregion
    }
}
