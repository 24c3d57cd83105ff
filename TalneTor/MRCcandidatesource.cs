/*
 * Reads and writes rows of the RCCandidateSource table, which pairs an integer SourceId with a
 * SourceName plus audit columns, in a schema named on each call. Every method builds SQL text and
 * passes it to the injected IDataContext: GetData and GetDataRows return DataTables, Query and
 * QuerySingle return mapped objects, and ExecuteNonQuery runs writes from alternating name and
 * value arguments. CreateDate and ModifyDate go through ConvertDateString before being sent. The
 * list variants of insert, update and delete loop over the single-item methods, one statement per
 * item.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace TalneTor
{
    public class MRCcandidatesource : IRCcandidatesource
    {
        /// <summary>
        /// Assigned in the constructor and never replaced, so every call on an instance uses the
        /// same context.
        /// </summary>
        private IDataContext _dataContext;
        public MRCcandidatesource(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        #region Data
        public System.Data.DataTable GetDataTable(string schema)
        {
            try
            {
                // Returns all columns and rows; for schema "dbo" the text is SELECT * FROM
                // dbo.[RCCandidateSource].
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RCCandidateSource]");
            }
            catch
            {
                throw;
            }
        }// end GetDataTable

        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The caller's condition is appended with no alias, so columns are named bare, as
                // in "WHERE Inactive = 0", and the parameters reach GetData unchanged.
                return _dataContext.GetData("SELECT * FROM " + schema + ".[RCCandidateSource] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }// end GetDataTable

        public List<ElleDor.RCCandidateSource> GetListObject(string schema)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateSource] A";
                // Every row is materialised by ToList before returning, through Query rather than
                // the DataTable mapper.
                var list = _dataContext.Query<ElleDor.RCCandidateSource>(query).ToList();
                return list;

            }
            catch
            {
                throw;
            }
        }// end GetListObject

        public List<ElleDor.RCCandidateSource> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateSource] A " + condition;
                // With alias A in place, a condition such as "WHERE A.Inactive = 0 ORDER BY
                // A.SourceName" fits; the parameters pass through SqlParamBuilder.Build.
                var list = _dataContext.Query<ElleDor.RCCandidateSource>(query, SqlParamBuilder.Build(parameters)).ToList();
                return list;
            }
            catch
            {
                throw;
            }
        }// end GetListObject


        public List<ElleDor.RCCandidateSource> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                System.Data.DataTable dt;
                // Any take of zero or less returns the full result and ignores skip. A positive
                // take, for example take 20 with skip 40, is paged by GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RCCandidateSource] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[RCCandidateSource] A " + condition, skip, take, parameters);
                }
                // Only the columns named in the columns argument are read from the table before
                // mapping.
                return MapperExtensionClass.ToList<ElleDor.RCCandidateSource>(dt);
            }
            catch
            {
                throw;
            }
        }// end GetListObjectLimit

        public ElleDor.RCCandidateSource GetObject(string schema, int SourceId)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateSource] A WHERE SourceId=@SourceId ";
                // Unlike the other tables' keys, SourceId is an int; it binds to @SourceId through
                // the anonymous object's matching property name.
                var result = _dataContext.QuerySingle<ElleDor.RCCandidateSource>(query, new  { SourceId });
                return result;
            }
            catch
            {
                throw;
            }
        }//end GetObject

        public ElleDor.RCCandidateSource GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string query = "SELECT A.* FROM " + schema + ".[RCCandidateSource] A " + condition;
                var result = _dataContext.QuerySingle<ElleDor.RCCandidateSource>(query, SqlParamBuilder.Build(parameters));
                return result;

            }
            catch
            {
                throw;
            }
        }// end GetObject

        public ElleDor.RCCandidateSource GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // Reads through GetData with the caller's columns and returns null for an empty
                // result.
                System.Data.DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[RCCandidateSource] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return MapperExtensionClass.ToObject<ElleDor.RCCandidateSource>(dt);
                }
                return null;
            }
            catch
            {
                throw;
            }
        }// end GetObjectLimit


        /// <summary>
        /// SourceId is written explicitly with the other six columns, so the caller chooses the
        /// integer key. The method returns true unless ExecuteNonQuery throws.
        /// </summary>
        public bool InsertOnSubmit(string schema, ElleDor.RCCandidateSource _RCCandidateSource)
        {
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[RCCandidateSource](SourceId, SourceName, CreateUser, CreateDate, ModifyUser, ModifyDate, Inactive) VALUES(@SourceId, @SourceName, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @Inactive)", "@SourceId", _RCCandidateSource.SourceId, "@SourceName", _RCCandidateSource.SourceName, "@CreateUser", _RCCandidateSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCCandidateSource.CreateDate), "@ModifyUser", _RCCandidateSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCCandidateSource.ModifyDate), "@Inactive", _RCCandidateSource.Inactive);
                return true;
            }
            catch
            {
                throw;
            }
        }// end InsertOnSubmit

        /// <summary>
        /// Stops at the first failing insert, leaving earlier rows as the context left them.
        /// </summary>
        public void InsertAllSubmit(string schema, List<ElleDor.RCCandidateSource> _RCCandidateSources)
        {
            foreach(var _RCCandidateSource in _RCCandidateSources)
            {
                this.InsertOnSubmit(schema, _RCCandidateSource);
            }
        }// end InsertAllSubmit

        /// <summary>
        /// Matches by SourceId and rewrites SourceName, the audit columns and Inactive, so the
        /// object must carry the stored CreateUser and CreateDate to keep them.
        /// </summary>
        public int Update(string schema, ElleDor.RCCandidateSource _RCCandidateSource)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCCandidateSource] SET SourceName=@SourceName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive WHERE SourceId=@SourceId", "@SourceName", _RCCandidateSource.SourceName, "@CreateUser", _RCCandidateSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCCandidateSource.CreateDate), "@ModifyUser", _RCCandidateSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCCandidateSource.ModifyDate), "@Inactive", _RCCandidateSource.Inactive, "@SourceId", _RCCandidateSource.SourceId);
            }catch
            {
                throw;
            }
        }// end Update

        /// <summary>
        /// Runs Update per item and discards each count.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<ElleDor.RCCandidateSource> _RCCandidateSources)
        {
            foreach(var _RCCandidateSource in _RCCandidateSources)
            {
                this.Update(schema, _RCCandidateSource);
            }
        }

        /// <summary>
        /// Also assigns SourceId, to every row the condition matches; with an empty condition that
        /// means every row in the table.
        /// </summary>
        public int Update(string schema, ElleDor.RCCandidateSource _RCCandidateSource, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[RCCandidateSource] SET SourceId=@SourceId, SourceName=@SourceName, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, Inactive=@Inactive " + condition, "@SourceId", _RCCandidateSource.SourceId, "@SourceName", _RCCandidateSource.SourceName, "@CreateUser", _RCCandidateSource.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_RCCandidateSource.CreateDate), "@ModifyUser", _RCCandidateSource.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_RCCandidateSource.ModifyDate), "@Inactive", _RCCandidateSource.Inactive);
            }
            catch
            {
                throw;
            }
        }// end Update

        public int DeleteOnSubmit(string schema, int SourceId)
        {
            try
            {
                // Only the integer key is used, and no matching row is not treated as an error
                // here.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidateSource] WHERE SourceId=@SourceId", "@SourceId", SourceId);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        public int DeleteOnSubmit(string schema, ElleDor.RCCandidateSource _RCCandidateSource)
        {
            try
            {
                // Reads only SourceId from the object.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidateSource] WHERE SourceId=@SourceId", "@SourceId", _RCCandidateSource.SourceId);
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
                // No alias is added, and the parameters are forwarded as given; an empty condition
                // removes all rows.
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[RCCandidateSource] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }// end DeleteOnSubmit

        /// <summary>
        /// Deletes one item per call in list order; an empty list does nothing and a null list
        /// throws at the foreach.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<ElleDor.RCCandidateSource> _RCCandidateSources)
        {
            foreach (var _RCCandidateSource in _RCCandidateSources)
            {
                this.DeleteOnSubmit(schema, _RCCandidateSource);
            }
        }
        #endregion
    }
}
