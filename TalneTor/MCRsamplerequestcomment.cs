/*
 * Reads and writes rows of the CRSampleRequestComment table in a schema the caller chooses,
 * through the injected IDataContext. SQL text is built from the schema, the bracketed table name
 * and any condition or column list the caller writes, while values go as named parameters. Each
 * row is keyed by CommentId and also has FK_SampleRequestDetail and Inactive columns, which are
 * bound from the entity on insert and on both updates. CommentDate and CreateDate pass through
 * ConvertDateString before binding. The bulk methods loop over the single-row calls and share no
 * state beyond the data context.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using ElleDor;
namespace TalneTor {
/// <summary>
/// Implements ICRsamplerequestcomment. The schema arrives on every call, so the instance keeps only
/// the data context.
/// </summary>
public class MCRsamplerequestcomment : ICRsamplerequestcomment {
/// <summary>
/// Assigned once by the constructor and used by every method to run its SQL.
/// </summary>
private IDataContext _dataContext;
        public MCRsamplerequestcomment (IDataContext dataContext) {
            _dataContext = dataContext;
        }
 
        /// <summary>
        /// Unfiltered read of every row. For example, schema "dbo" produces SELECT * FROM
        /// dbo.[CRSampleRequestComment].
        /// </summary>
        public   DataTable GetDataTable(string schema) {
            try {
                return _dataContext.GetData("SELECT * FROM "+ schema + ".[CRSampleRequestComment]");
            } catch {
                throw;
            }
        }

        /// <summary>
        /// There is no alias here, so a condition such as one filtering on FK_SampleRequestDetail
        /// must use bare column names. The parameters reach GetData unchanged.
        /// </summary>
        public   DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[CRSampleRequestComment] " + condition, parameters);
            }
            catch {
                throw;
            }
        }
 
        public   List<CRSampleRequestComment> GetListObject(string schema)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequestComment] A";
                // Null is passed as the parameter object because this SQL has no placeholders.
                return _dataContext.Query<ElleDor.CRSampleRequestComment>(strSQL, null).ToList();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// The condition may use the A alias, and the parameter array is run through
        /// SqlParamBuilder.Build before Query receives it.
        /// </summary>
        public List<CRSampleRequestComment> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequestComment] A " + condition;
                return _dataContext.Query<ElleDor.CRSampleRequestComment>(strSQL, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// columns is spliced verbatim into the SELECT list. A take of zero or less ignores skip
        /// and reads every matching row. For example, take=25, skip=50 calls GetDataRows with 50
        /// and then 25.
        /// </summary>
        public List<CRSampleRequestComment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestComment] A " + condition, parameters);
                }
                else
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestComment] A " + condition, skip, take, parameters);
                }
                return dt.ToList<CRSampleRequestComment>();
            }
            catch {
                throw;
            }
        }
 
        public   CRSampleRequestComment GetObject(string schema, System.Guid CommentId)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequestComment] A WHERE CommentId=@CommentId ";
                return _dataContext.QuerySingle<ElleDor.CRSampleRequestComment>(strSQL, new { CommentId = CommentId });
            }
            catch {
                throw;
            }
        }

        public CRSampleRequestComment GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string strSQL = "SELECT A.* FROM " + schema + ".[CRSampleRequestComment] A " + condition;
                // How QuerySingle treats zero or several matches is left to the data context.
                return _dataContext.QuerySingle<ElleDor.CRSampleRequestComment>(strSQL, SqlParamBuilder.Build(parameters));
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Returns null when the result is empty; otherwise it maps the DataTable with ToObject.
        /// </summary>
        public CRSampleRequestComment GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[CRSampleRequestComment] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CRSampleRequestComment>();
                }
                return null;
            }
            catch {
                throw;
            }
        }
 
        /// <summary>
        /// Binds nine columns as name/value pairs, converting CommentDate and CreateDate with
        /// ConvertDateString. CommentId must already be set on the entity. The method either
        /// returns true or throws.
        /// </summary>
        public   bool InsertOnSubmit(string schema, CRSampleRequestComment _CRSampleRequestComment)
        { 
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[CRSampleRequestComment](CommentId, CommentContent, CommentDate, FK_CommentUser, IPAddress, MachineName, CreateDate, Inactive, FK_SampleRequestDetail) VALUES(@CommentId, @CommentContent, @CommentDate, @FK_CommentUser, @IPAddress, @MachineName, @CreateDate, @Inactive, @FK_SampleRequestDetail)",
                    "@CommentId", _CRSampleRequestComment.CommentId, "@CommentContent", _CRSampleRequestComment.CommentContent, "@CommentDate", _dataContext.ConvertDateString(_CRSampleRequestComment.CommentDate), "@FK_CommentUser", _CRSampleRequestComment.FK_CommentUser, "@IPAddress", _CRSampleRequestComment.IPAddress, "@MachineName", _CRSampleRequestComment.MachineName, "@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestComment.CreateDate), "@Inactive", _CRSampleRequestComment.Inactive, "@FK_SampleRequestDetail", _CRSampleRequestComment.FK_SampleRequestDetail);
                return true;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Inserts one item per call. The first failure ends the loop with earlier rows already
        /// sent.
        /// </summary>
        public   void InsertAllSubmit(string schema, List<CRSampleRequestComment> _CRSampleRequestComments)
        {
            foreach (CRSampleRequestComment p in _CRSampleRequestComments)
            {
                InsertOnSubmit(schema, p);
            }
        }
 
        /// <summary>
        /// Updates every column except CommentId for the row matching the entity's key. Inactive
        /// and FK_SampleRequestDetail are overwritten with whatever the entity holds, so the entity
        /// needs current values for all of them.
        /// </summary>
        public   int Update(string schema, CRSampleRequestComment _CRSampleRequestComment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestComment] SET CommentContent=@CommentContent, CommentDate=@CommentDate, FK_CommentUser=@FK_CommentUser, IPAddress=@IPAddress, MachineName=@MachineName, CreateDate=@CreateDate, Inactive=@Inactive, FK_SampleRequestDetail=@FK_SampleRequestDetail WHERE CommentId=@CommentId",
                    "@CommentContent", _CRSampleRequestComment.CommentContent, "@CommentDate", _dataContext.ConvertDateString(_CRSampleRequestComment.CommentDate), "@FK_CommentUser", _CRSampleRequestComment.FK_CommentUser, "@IPAddress", _CRSampleRequestComment.IPAddress, "@MachineName", _CRSampleRequestComment.MachineName, "@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestComment.CreateDate), "@Inactive", _CRSampleRequestComment.Inactive, "@FK_SampleRequestDetail", _CRSampleRequestComment.FK_SampleRequestDetail, "@CommentId", _CRSampleRequestComment.CommentId);
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Return values from each Update are discarded, so rows that matched nothing go
        /// unreported.
        /// </summary>
        public   void UpdateAllSubmit(string schema, List<CRSampleRequestComment> _CRSampleRequestComments)
        {
            foreach (CRSampleRequestComment p in _CRSampleRequestComments)
            {
                Update(schema, p);
            }
        }
        /// <summary>
        /// SET includes CommentId, and the caller's condition is the only filter. An empty
        /// condition updates every row and gives them all the same CommentId.
        /// </summary>
        public   int Update(string schema, CRSampleRequestComment _CRSampleRequestComment, string condition)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[CRSampleRequestComment] SET CommentId=@CommentId, CommentContent=@CommentContent, CommentDate=@CommentDate, FK_CommentUser=@FK_CommentUser, IPAddress=@IPAddress, MachineName=@MachineName, CreateDate=@CreateDate, Inactive=@Inactive, FK_SampleRequestDetail=@FK_SampleRequestDetail " + condition,
                    "@CommentId", _CRSampleRequestComment.CommentId, "@CommentContent", _CRSampleRequestComment.CommentContent, "@CommentDate", _dataContext.ConvertDateString(_CRSampleRequestComment.CommentDate), "@FK_CommentUser", _CRSampleRequestComment.FK_CommentUser, "@IPAddress", _CRSampleRequestComment.IPAddress, "@MachineName", _CRSampleRequestComment.MachineName, "@CreateDate", _dataContext.ConvertDateString(_CRSampleRequestComment.CreateDate), "@Inactive", _CRSampleRequestComment.Inactive, "@FK_SampleRequestDetail", _CRSampleRequestComment.FK_SampleRequestDetail);
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row whose CommentId matches and returns the int from ExecuteNonQuery.
        /// </summary>
        public   int DeleteOnSubmit(string schema, System.Guid CommentId)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestComment] WHERE CommentId=@CommentId",
                    "@CommentId", CommentId);
            }
            catch {
                throw;
            }
        }
 
        /// <summary>
        /// Reads only CommentId from the entity.
        /// </summary>
        public   int DeleteOnSubmit(string schema, CRSampleRequestComment _CRSampleRequestComment)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestComment] WHERE CommentId=@CommentId",
                    "@CommentId", _CRSampleRequestComment.CommentId);
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// The condition and parameters go straight to ExecuteNonQuery. An empty condition removes
        /// every row of the table in that schema.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[CRSampleRequestComment] " + condition, parameters);
            }
            catch {
                throw;
            }
        }
        /// <summary>
        /// Deletes through the entity overload one item at a time. It returns nothing, so the
        /// per-row counts are lost.
        /// </summary>
        public   void DeleteAllSubmit(string schema, List<CRSampleRequestComment> _CRSampleRequestComments)
        {
            foreach (CRSampleRequestComment p in _CRSampleRequestComments)
            {
                DeleteOnSubmit(schema, p);
            }
        }
    }
}
