/*
 * Reads and writes rows of the RCCandidateFile table, which hold a file path, a file name with
 * extension, creation details and an FK_Candidate value, in a caller-named schema. SQL text is
 * built per call and run through the injected IDataContext: DataTable reads use GetData or
 * GetDataRows, object reads use Query or QuerySingle, and writes use ExecuteNonQuery with
 * alternating name and value arguments. CreateDate is the only field passed through
 * ConvertDateString. The list variants loop over the single-item methods, one statement per item,
 * and every exception is rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace TalneTor
{
    public class MRCcandidatefile : IRCcandidatefile
    {
        /// <summary>
        /// The only state, supplied once and shared by every call.
        /// </summary>
        private IDataContext _dataContext;
        public MRCcandidatefile(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Data
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // No filter and no alias, so the whole table in that schema is returned.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RCCandidateFile]");
            }
            catch
            {
                throw;
            }
        }// end GetDataTable

        /// <summary>
        /// The condition goes straight after [RCCandidateFile] without alias A and must include its
        /// own WHERE; the parameters are forwarded to GetData as given.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RCCandidateFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }// end GetDataTable

        public List<ElleDor.RCCandidateFile> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateFile] A";
                // ToList forces the query to finish before the list is returned.
                var list = _dataContext.Query<ElleDor.RCCandidateFile>(query).ToList();
                return list;

            }
            catch
            {
                throw;
            }
        }// end GetListObject

        /// <summary>
        /// The condition follows alias A, so "ORDER BY A.CreateDate" is valid here; the parameters
        /// are converted by SqlParamBuilder.Build before Query sees them.
        /// </summary>
        public List<ElleDor.RCCandidateFile> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateFile] A " + condition;
                var list = _dataContext.Query<ElleDor.RCCandidateFile>(query, SqlParamBuilder.Build(parameters)).ToList();
                return list;
            }
            catch
            {
                throw;
            }
        }// end GetListObject


        public List<ElleDor.RCCandidateFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // For example, take 5 with skip 0 pages through GetDataRows, while take -1 with
                // skip 10 ignores skip and reads every matching row through GetData.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RCCandidateFile] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take, the reverse of this method's parameter
                    // order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RCCandidateFile] A " + condition, skip, take, parameters);
                }
                return MapperExtensionClass.ToList<ElleDor.RCCandidateFile>(dt);
            }
            catch
            {
                throw;
            }
        }// end GetListObjectLimit

        public ElleDor.RCCandidateFile GetObject(string schema, Guid CandidateFileId)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateFile] A WHERE CandidateFileId=@CandidateFileId ";
                // The key is a Guid, bound to @CandidateFileId through the anonymous object's
                // property of the same name.
                var result = _dataContext.QuerySingle<ElleDor.RCCandidateFile>(query, new  { CandidateFileId });
                return result;
            }
            catch
            {
                throw;
            }
        }//end GetObject

        public ElleDor.RCCandidateFile GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateFile] A " + condition;
                // How zero or several matching rows are handled is left to the context's
                // QuerySingle.
                var result = _dataContext.QuerySingle<ElleDor.RCCandidateFile>(query, SqlParamBuilder.Build(parameters));
                return result;

            }
            catch
            {
                throw;
            }
        }// end GetObject

        public ElleDor.RCCandidateFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RCCandidateFile] A " + condition, parameters);
                // An empty result gives null instead of reaching the mapper.
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<ElleDor.RCCandidateFile>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }// end GetObjectLimit


        /// <summary>
        /// Inserts six columns, CandidateFileId included, so the caller supplies the key.
        /// FK_Candidate is stored as given, and the method returns true whenever no exception is
        /// raised.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.RCCandidateFile _RCCandidateFile)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RCCandidateFile](CandidateFileId, FilePath, FileNameWithExt, CreateDate, CreateUser, FK_Candidate) VALUES(@CandidateFileId, @FilePath, @FileNameWithExt, @CreateDate, @CreateUser, @FK_Candidate)", "@CandidateFileId", _RCCandidateFile.CandidateFileId, "@FilePath", _RCCandidateFile.FilePath, "@FileNameWithExt", _RCCandidateFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_RCCandidateFile.CreateDate), "@CreateUser", _RCCandidateFile.CreateUser, "@FK_Candidate", _RCCandidateFile.FK_Candidate);
                return true;
            }
            catch
            {
                throw;
            }
        }// end InsertOnSubmit

        /// <summary>
        /// One insert per item; the first failure stops the loop, so earlier rows are kept and
        /// later ones are not sent.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.RCCandidateFile> _RCCandidateFiles)
        {
            foreach(var _RCCandidateFile in _RCCandidateFiles)
            {
                this.InsertOnSubmit(schema, _RCCandidateFile);
            }
        }// end InsertAllSubmit

        /// <summary>
        /// Matches by CandidateFileId and overwrites the five other columns, so FK_Candidate,
        /// CreateDate and CreateUser all take the object's current values.
        /// </summary>
        public int Update(string schema, ElleDor.RCCandidateFile _RCCandidateFile)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCCandidateFile] SET FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_Candidate=@FK_Candidate WHERE CandidateFileId=@CandidateFileId", "@FilePath", _RCCandidateFile.FilePath, "@FileNameWithExt", _RCCandidateFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_RCCandidateFile.CreateDate), "@CreateUser", _RCCandidateFile.CreateUser, "@FK_Candidate", _RCCandidateFile.FK_Candidate, "@CandidateFileId", _RCCandidateFile.CandidateFileId);
            }catch
            {
                throw;
            }
        }// end Update

        /// <summary>
        /// Each item's result is discarded, so there is no total of changed rows.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.RCCandidateFile> _RCCandidateFiles)
        {
            foreach(var _RCCandidateFile in _RCCandidateFiles)
            {
                this.Update(schema, _RCCandidateFile);
            }
        }

        /// <summary>
        /// Sets CandidateFileId as well, on every row the condition selects. An empty condition
        /// leaves no WHERE clause and applies to the whole table.
        /// </summary>
        public int Update(string schema, ElleDor.RCCandidateFile _RCCandidateFile, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCCandidateFile] SET CandidateFileId=@CandidateFileId, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, CreateDate=@CreateDate, CreateUser=@CreateUser, FK_Candidate=@FK_Candidate " + condition, "@CandidateFileId", _RCCandidateFile.CandidateFileId, "@FilePath", _RCCandidateFile.FilePath, "@FileNameWithExt", _RCCandidateFile.FileNameWithExt, "@CreateDate", _dataContext.ConvertDateString(_RCCandidateFile.CreateDate), "@CreateUser", _RCCandidateFile.CreateUser, "@FK_Candidate", _RCCandidateFile.FK_Candidate);
            }
            catch
            {
                throw;
            }
        }// end Update

        public int DeleteOnSubmit(string schema, Guid CandidateFileId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidateFile] WHERE CandidateFileId=@CandidateFileId", "@CandidateFileId", CandidateFileId);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        public int DeleteOnSubmit(string schema, ElleDor.RCCandidateFile _RCCandidateFile)
        {
            try
            {
                // Only CandidateFileId from the object decides which row is removed.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidateFile] WHERE CandidateFileId=@CandidateFileId", "@CandidateFileId", _RCCandidateFile.CandidateFileId);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // No alias is added, and an empty condition deletes every row in the table.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidateFile] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        /// <summary>
        /// Items are deleted one by one in list order; an exception ends the loop with earlier rows
        /// already removed.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.RCCandidateFile> _RCCandidateFiles)
        {
            foreach (var _RCCandidateFile in _RCCandidateFiles)
            {
                this.DeleteOnSubmit(schema, _RCCandidateFile);
            }
        }
        #endregion
    }
}
