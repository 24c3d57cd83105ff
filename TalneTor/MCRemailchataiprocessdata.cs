/*
 * Reads and writes rows of the CREmailChatAiProcessData table in a schema the caller names on
 * every call. Results come back either as raw DataTables or as CREmailChatAiProcessData objects.
 * Each statement is built by concatenating the schema, the table name and any caller-supplied
 * column list or condition, then run through the IDataContext passed to the constructor. Values go
 * in as parameters: flat name/value arrays for GetData, GetDataRows and ExecuteNonQuery, and
 * SqlParamBuilder.Build output or Dapper DynamicParameters for Query and QuerySingle. Inserts
 * leave Id out of the column list, and InsertReturnAutonumber reads the new value back.
 */
using Dapper;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor
{
    public class MCRemailchataiprocessdata : ICRemailchataiprocessdata
    {
        /// <summary>
        /// Set once by the constructor and used by every method. No method opens its own
        /// connection, so connection and command handling are whatever this context does.
        /// </summary>
        private IDataContext _dataContext;

        public MCRemailchataiprocessdata(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns every column and row untyped, and the table is referenced without an alias.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string queryString = @"SELECT * FROM " + schema + @".[CREmailChatAiProcessData]";
                return _dataContext.GetData(queryString);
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
                string queryString = @"SELECT * FROM " + schema + @".[CREmailChatAiProcessData] " + condition;
                return _dataContext.GetData(queryString, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Maps every row to CREmailChatAiProcessData through the context's Query. ToList
        /// materialises the rows before returning.
        /// </summary>
        public List<CREmailChatAiProcessData> GetListObject(string schema)
        {
            try
            {
                string queryString = @"SELECT A.* FROM " + schema + @".[CREmailChatAiProcessData] A";
                return _dataContext.Query<CREmailChatAiProcessData>(queryString).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<CREmailChatAiProcessData> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                // With the alias A, the condition may use A.-qualified columns. The flat array is
                // converted by SqlParamBuilder.Build before Query, whereas the DataTable overloads
                // pass it on as it is.
                string queryString = @"SELECT A.* FROM " + schema + @".[CREmailChatAiProcessData] A " + condition;
                return _dataContext.Query<CREmailChatAiProcessData>(queryString, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Columns are spliced in verbatim as the select list, for example "A.Id, A.AIStatus". The
        /// DataTable result is turned into objects by ToList rather than by Query.
        /// </summary>
        public List<CREmailChatAiProcessData> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt = null;
                // A take of zero or less reads the whole result and ignores skip. For example,
                // take 0 with skip 20 returns every matching row, while take 10 with skip 20 goes
                // to GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + @".[CREmailChatAiProcessData] A  " + condition;
                    dt = _dataContext.GetData(queryString, parameters);
                }
                else
                {
                    string queryString = "SELECT " + columns + " FROM " + schema + @".[CREmailChatAiProcessData] A  " + condition;
                    // GetDataRows takes skip before take, the reverse of this method's own
                    // parameter order.
                    dt = _dataContext.GetDataRows(queryString, skip, take, parameters);
                }
                return dt.ToList<CREmailChatAiProcessData>();
            }
            catch
            {
                throw;
            }
        }
        public CREmailChatAiProcessData GetObject(string schema, Int64 Id)
        {
            try
            {
                string queryString = "SELECT A.* FROM " + schema + @".[CREmailChatAiProcessData] A  WHERE Id=@Id ";
                var pr = new DynamicParameters();
                pr.Add("Id", Id);
                return _dataContext.QuerySingle<CREmailChatAiProcessData>(queryString, pr);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Same single-row lookup but with a caller-built condition over alias A. How zero or
        /// several matches are handled is left to QuerySingle.
        /// </summary>
        public CREmailChatAiProcessData GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT A.* FROM " + schema + @".[CREmailChatAiProcessData] A " + condition;
                return _dataContext.QuerySingle<CREmailChatAiProcessData>(queryString, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public CREmailChatAiProcessData GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string queryString = "SELECT " + columns + " FROM " + schema + @".[CREmailChatAiProcessData] A  " + condition;
                DataTable dt = _dataContext.GetData(queryString, parameters);
                // An empty result returns null without calling ToObject, so callers must check for
                // null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<CREmailChatAiProcessData>();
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
        /// <summary>
        /// Id is absent from the column list, so the Id on the passed object is not written. The
        /// method returns true on success, and any failure surfaces as the rethrown exception,
        /// never as false.
        /// </summary>
        public bool InsertOnSubmit(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[CREmailChatAiProcessData](FromCustomer, SubjectEmail, BodyContent, RefId, CreateDate, IsProcess, ProcessDate, AIStatus, AIEvaluate, AIReply, FK_CustomerId, FK_Sale, ToSale) 
							    VALUES(@FromCustomer, @SubjectEmail, @BodyContent, @RefId, @CreateDate, @IsProcess, @ProcessDate, @AIStatus, @AIEvaluate, @AIReply, @FK_CustomerId, @FK_Sale, @ToSale)";
                // Each parameter name is followed by its value and must match a placeholder above.
                // CreateDate and ProcessDate go through ConvertDateString instead of being bound
                // directly.
                _dataContext.ExecuteNonQuery(sql, new object[] {"@FromCustomer", _CREmailChatAiProcessData.FromCustomer, "@SubjectEmail", _CREmailChatAiProcessData.SubjectEmail,
                        "@BodyContent", _CREmailChatAiProcessData.BodyContent, "@RefId", _CREmailChatAiProcessData.RefId,
                        "@CreateDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.CreateDate), "@IsProcess", _CREmailChatAiProcessData.IsProcess,
                        "@ProcessDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.ProcessDate), "@AIStatus", _CREmailChatAiProcessData.AIStatus,
                        "@AIEvaluate", _CREmailChatAiProcessData.AIEvaluate, "@AIReply", _CREmailChatAiProcessData.AIReply,
                        "@FK_CustomerId", _CREmailChatAiProcessData.FK_CustomerId, "@FK_Sale", _CREmailChatAiProcessData.FK_Sale, "@ToSale", _CREmailChatAiProcessData.ToSale});
                return true;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Runs one InsertOnSubmit per item in list order, and no transaction is opened here. The
        /// first exception stops the loop after earlier items were already sent, and a null list
        /// throws before any insert.
        /// </summary>
        public void InsertAllSubmit(string schema, List<CREmailChatAiProcessData> _CREmailChatAiProcessDatas)
        {

            foreach (var _CREmailChatAiProcessData in _CREmailChatAiProcessDatas)
            {
                InsertOnSubmit(schema, _CREmailChatAiProcessData);
            }
        }
        /// <summary>
        /// Sends the same insert plus SELECT CAST(SCOPE_IDENTITY() AS INT) as one batch through
        /// GetData, so the new identity is the first cell of the result. That cell is parsed from
        /// its text; for example, a new row with Id 57 gives "57" and then 57.
        /// </summary>
        public int InsertReturnAutonumber(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData)
        {
            try
            {
                string sql = @"INSERT INTO " + schema + @".[CREmailChatAiProcessData](FromCustomer, SubjectEmail, BodyContent, RefId, CreateDate, IsProcess, ProcessDate, AIStatus, AIEvaluate, AIReply, FK_CustomerId, FK_Sale, ToSale) 
							    VALUES(@FromCustomer, @SubjectEmail, @BodyContent, @RefId, @CreateDate, @IsProcess, @ProcessDate, @AIStatus, @AIEvaluate, @AIReply, @FK_CustomerId, @FK_Sale, @ToSale); SELECT CAST(SCOPE_IDENTITY() AS INT)";
                return int.Parse(_dataContext.GetData(sql, new object[] {"@FromCustomer", _CREmailChatAiProcessData.FromCustomer, "@SubjectEmail", _CREmailChatAiProcessData.SubjectEmail,
                        "@BodyContent", _CREmailChatAiProcessData.BodyContent, "@RefId", _CREmailChatAiProcessData.RefId,
                        "@CreateDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.CreateDate), "@IsProcess", _CREmailChatAiProcessData.IsProcess,
                        "@ProcessDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.ProcessDate), "@AIStatus", _CREmailChatAiProcessData.AIStatus,
                        "@AIEvaluate", _CREmailChatAiProcessData.AIEvaluate, "@AIReply", _CREmailChatAiProcessData.AIReply,
                        "@FK_CustomerId", _CREmailChatAiProcessData.FK_CustomerId, "@FK_Sale", _CREmailChatAiProcessData.FK_Sale, "@ToSale", _CREmailChatAiProcessData.ToSale}).Rows[0][0].ToString());
            }
            catch
            {
                // Any failure, whether a database error, an empty result or a parse error, is
                // swallowed and returned as -1. Callers must therefore test for -1 rather than
                // catch exceptions.
                return -1;
            }
        }
        /// <summary>
        /// Overwrites all thirteen data columns of the row whose Id equals the object's Id,
        /// including any property left unset on the object. Id itself is not changed, and the
        /// method returns ExecuteNonQuery's count.
        /// </summary>
        public int Update(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[CREmailChatAiProcessData] SET FromCustomer=@FromCustomer, SubjectEmail=@SubjectEmail, BodyContent=@BodyContent, RefId=@RefId, CreateDate=@CreateDate, IsProcess=@IsProcess, ProcessDate=@ProcessDate, AIStatus=@AIStatus, AIEvaluate=@AIEvaluate, AIReply=@AIReply, FK_CustomerId=@FK_CustomerId, FK_Sale=@FK_Sale, ToSale=@ToSale 
								WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@FromCustomer", _CREmailChatAiProcessData.FromCustomer, "@SubjectEmail", _CREmailChatAiProcessData.SubjectEmail,
                        "@BodyContent", _CREmailChatAiProcessData.BodyContent, "@RefId", _CREmailChatAiProcessData.RefId,
                        "@CreateDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.CreateDate), "@IsProcess", _CREmailChatAiProcessData.IsProcess,
                        "@ProcessDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.ProcessDate), "@AIStatus", _CREmailChatAiProcessData.AIStatus,
                        "@AIEvaluate", _CREmailChatAiProcessData.AIEvaluate, "@AIReply", _CREmailChatAiProcessData.AIReply,
                        "@FK_CustomerId", _CREmailChatAiProcessData.FK_CustomerId, "@FK_Sale", _CREmailChatAiProcessData.FK_Sale, "@ToSale", _CREmailChatAiProcessData.ToSale,
                        "@Id", _CREmailChatAiProcessData.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Each Update result is discarded, so an item whose Id matches no row passes silently. The
        /// first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<CREmailChatAiProcessData> _CREmailChatAiProcessDatas)
        {

            foreach (var _CREmailChatAiProcessData in _CREmailChatAiProcessDatas)
            {
                Update(schema, _CREmailChatAiProcessData);
            }
        }
        public int Update(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData, string condition)
        {
            try
            {
                string sql = @"UPDATE " + schema + @".[CREmailChatAiProcessData] SET FromCustomer=@FromCustomer, SubjectEmail=@SubjectEmail, BodyContent=@BodyContent, RefId=@RefId, CreateDate=@CreateDate, IsProcess=@IsProcess, ProcessDate=@ProcessDate, AIStatus=@AIStatus, AIEvaluate=@AIEvaluate, AIReply=@AIReply, FK_CustomerId=@FK_CustomerId, FK_Sale=@FK_Sale, ToSale=@ToSale 
								" + condition;
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@FromCustomer", _CREmailChatAiProcessData.FromCustomer, "@SubjectEmail", _CREmailChatAiProcessData.SubjectEmail,
                        "@BodyContent", _CREmailChatAiProcessData.BodyContent, "@RefId", _CREmailChatAiProcessData.RefId,
                        "@CreateDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.CreateDate), "@IsProcess", _CREmailChatAiProcessData.IsProcess,
                        "@ProcessDate", _dataContext.ConvertDateString(_CREmailChatAiProcessData.ProcessDate), "@AIStatus", _CREmailChatAiProcessData.AIStatus,
                        "@AIEvaluate", _CREmailChatAiProcessData.AIEvaluate, "@AIReply", _CREmailChatAiProcessData.AIReply,
                        "@FK_CustomerId", _CREmailChatAiProcessData.FK_CustomerId, "@FK_Sale", _CREmailChatAiProcessData.FK_Sale, "@ToSale", _CREmailChatAiProcessData.ToSale});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes the row with this key and returns ExecuteNonQuery's count.
        /// </summary>
        public int DeleteOnSubmit(string schema, Int64 Id)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CREmailChatAiProcessData] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the object's Id is read; every other property is ignored.
        /// </summary>
        public int DeleteOnSubmit(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CREmailChatAiProcessData] WHERE Id=@Id";
                return _dataContext.ExecuteNonQuery(sql, new object[] {"@Id", _CREmailChatAiProcessData.Id});
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the unaliased table name and receives the flat parameters
        /// unchanged. An empty condition deletes every row in the table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = @"DELETE FROM " + schema + @".[CREmailChatAiProcessData]   " + condition;
                return _dataContext.ExecuteNonQuery(sql, parameters);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes item by item through the object overload, with no transaction here, so an
        /// exception leaves earlier deletes already sent.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<CREmailChatAiProcessData> _CREmailChatAiProcessDatas)
        {

            foreach (var _CREmailChatAiProcessData in _CREmailChatAiProcessDatas)
            {
                DeleteOnSubmit(schema, _CREmailChatAiProcessData);
            }
        }
    }
}
