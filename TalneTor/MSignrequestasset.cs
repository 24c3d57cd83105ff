/*
 * Reads and writes rows of the SignRequestAsset table in a caller-named schema through the
 * injected IDataContext, building each statement by joining the schema and any caller-given
 * columns or condition into the SQL text. Reads come back as a DataTable, as mapped
 * SignRequestAsset objects, or as null when the column-limited single read finds nothing. Writes
 * pass flat name/value arrays to ExecuteNonQuery, while the mapped reads send their pairs through
 * SqlParamBuilder.Build first. The list methods repeat the single-row calls, one statement per
 * item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ElleDor;
using Newtonsoft.Json;

namespace TalneTor
{
    public class MSIgnrequestasset : ISIgnrequestasset
    {
        /// <summary>
        /// Shared by every method; the class keeps no other state.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Stores the context unchecked; a null one fails only when a method first uses it.
        /// </summary>
        public MSIgnrequestasset(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Every column and row of SignRequestAsset in the given schema, unfiltered.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            var result = new DataTable();
            try
            {
                result = _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestAsset]");
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            var result = new DataTable();
            try
            {

                result = _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestAsset] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Maps the whole table to objects with a null parameter object.
        /// </summary>
        public List<SignRequestAsset> GetListObject(string schema)
        {

            var sr = new List<SignRequestAsset>();
            try
            {
                var strQuery = "SELECT A.* FROM " + schema + ".[SignRequestAsset] A";
                sr = _dataContext.Query<SignRequestAsset>(strQuery, null).ToList();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        public List<SignRequestAsset> GetListObject(string schema, string condition, params object[] parameters)
        {

            var sr = new List<SignRequestAsset>();
            try
            {
                var strQuery = "SELECT A.* FROM " + schema + ".[SignRequestAsset] A " + condition;
                sr = _dataContext.Query<SignRequestAsset>(strQuery, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// The columns argument is raw SQL, e.g. "A.Id, A.FilePath", and the DataTable it yields is
        /// mapped with ToList.
        /// </summary>
        public List<SignRequestAsset> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {

            var sr = new List<SignRequestAsset>();
            var dt = new DataTable();
            try
            {
                // A take of zero or less means no paging: every matching row is read and skip
                // plays no part.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestAsset] A " + condition, parameters);
                }
                else
                {
                    // skip is passed before take, opposite to the method's own parameter order;
                    // take=10, skip=30 becomes GetDataRows(sql, 30, 10, ...).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SignRequestAsset] A " + condition, skip, take, parameters);
                }
                // Both branches end here, so the paged and unpaged paths map the same way.
                sr = dt.ToList<SignRequestAsset>();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Binds the Guid through an anonymous object; what happens with no match or several is up
        /// to the context's QuerySingle.
        /// </summary>
        public SignRequestAsset GetObject(string schema, Guid Id)
        {
            var sr = new SignRequestAsset();
            try
            {
                sr = _dataContext.QuerySingle<SignRequestAsset>("SELECT A.* FROM " + schema + ".[SignRequestAsset] A WHERE Id=@Id ", new { Id = Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Same as the Guid lookup but with a caller condition and name/value pairs converted by
        /// SqlParamBuilder.Build.
        /// </summary>
        public SignRequestAsset GetObject(string schema, string condition, params object[] parameters)
        {
            var sr = new SignRequestAsset();
            try
            {

                sr = _dataContext.QuerySingle<SignRequestAsset>("SELECT A.* FROM " + schema + ".[SignRequestAsset] A " + condition, SqlParamBuilder.Build(parameters));
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Reads through GetData with the raw pairs and, unlike GetObject, returns null when no row
        /// matches.
        /// </summary>
        public SignRequestAsset GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            var sr = new SignRequestAsset();
            var dt = new DataTable();
            try
            {
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestAsset] A " + condition, parameters);
                // The row-count check decides between mapping and null, so ToObject only ever sees
                // a non-empty table.
                if (dt.Rows.Count > 0)
                {
                    sr = dt.ToObject<SignRequestAsset>();
                }
                else
                {
                    // Callers of GetObjectLimit must expect this null.
                    sr = null;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Inserts one row with ten columns, Id included, so the caller must assign the key
        /// beforehand.
        /// </summary>
        public bool InsertOnSubmit(string schema, SignRequestAsset _SignRequestAsset)
        {
            var result = false;
            // The column list, the parameter list and the pairs below must stay in the same set; a
            // column added to one must be added to all three.
            var strCols = "Id, FK_SignRequest, FilePath, FileNameWithExt, Note, CreateUser, CreateDate, Active, SignedNameWithExt, FinalDesign";
            var strParams = "@Id, @FK_SignRequest, @FilePath, @FileNameWithExt, @Note, @CreateUser, @CreateDate, @Active, @SignedNameWithExt, @FinalDesign";
            // Twenty elements as ten name/value pairs, starting "@Id", Id; CreateDate is first run
            // through the context's ConvertDateString.
            var _params = new object[]
            {
                "@Id", _SignRequestAsset.Id,
                "@FK_SignRequest", _SignRequestAsset.FK_SignRequest,
                "@FilePath", _SignRequestAsset.FilePath,
                "@FileNameWithExt", _SignRequestAsset.FileNameWithExt,
                "@Note", _SignRequestAsset.Note,
                "@CreateUser", _SignRequestAsset.CreateUser,
                "@CreateDate", _dataContext.ConvertDateString(_SignRequestAsset.CreateDate),
                "@Active", _SignRequestAsset.Active,
                "@SignedNameWithExt", _SignRequestAsset.SignedNameWithExt,
                "@FinalDesign", _SignRequestAsset.FinalDesign
            };
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SignRequestAsset](" + strCols + ") VALUES(" + strParams + ")", _params);
                // Only reached when the insert raised nothing; failures propagate, so the method
                // returns true or throws.
                result = true;
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// One InsertOnSubmit per item, no transaction here; an exception ends the loop with later
        /// items untried.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SignRequestAsset> _SignRequestAssets)
        {
            try
            {
                foreach (var _SignRequestAsset in _SignRequestAssets)
                {
                    InsertOnSubmit(schema, _SignRequestAsset);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public int Update(string schema, SignRequestAsset _SignRequestAsset)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestAsset] SET FK_SignRequest=@FK_SignRequest, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, Active=@Active, SignedNameWithExt=@SignedNameWithExt, FinalDesign=@FinalDesign WHERE Id=@Id", new object[] { "@FK_SignRequest", _SignRequestAsset.FK_SignRequest, "@FilePath", _SignRequestAsset.FilePath, "@FileNameWithExt", _SignRequestAsset.FileNameWithExt, "@Note", _SignRequestAsset.Note, "@CreateUser", _SignRequestAsset.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SignRequestAsset.CreateDate), "@Active", _SignRequestAsset.Active, "@SignedNameWithExt", _SignRequestAsset.SignedNameWithExt, "@FinalDesign", _SignRequestAsset.FinalDesign, "@Id", _SignRequestAsset.Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Calls Update for each item and discards the counts, so an item with no matching row is
        /// not reported; an exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SignRequestAsset> _SignRequestAssets)
        {
            try
            {
                foreach (var _SignRequestAsset in _SignRequestAssets)
                {
                    Update(schema, _SignRequestAsset);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all ten columns, Id among them, onto every row the caller's condition matches, so
        /// several matches all receive the same Id and values; without a WHERE in the condition the
        /// whole table is rewritten.
        /// </summary>
        public int Update(string schema, SignRequestAsset _SignRequestAsset, string condition)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestAsset] SET Id=@Id, FK_SignRequest=@FK_SignRequest, FilePath=@FilePath, FileNameWithExt=@FileNameWithExt, Note=@Note, CreateUser=@CreateUser, CreateDate=@CreateDate, Active=@Active, SignedNameWithExt=@SignedNameWithExt, FinalDesign=@FinalDesign " + condition, new object[] { "@Id", _SignRequestAsset.Id, "@FK_SignRequest", _SignRequestAsset.FK_SignRequest, "@FilePath", _SignRequestAsset.FilePath, "@FileNameWithExt", _SignRequestAsset.FileNameWithExt, "@Note", _SignRequestAsset.Note, "@CreateUser", _SignRequestAsset.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SignRequestAsset.CreateDate), "@Active", _SignRequestAsset.Active, "@SignedNameWithExt", _SignRequestAsset.SignedNameWithExt, "@FinalDesign", _SignRequestAsset.FinalDesign });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Deletes the row with this key and returns the count the context reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestAsset] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Only the Id of the object is read.
        /// </summary>
        public int DeleteOnSubmit(string schema, SignRequestAsset _SignRequestAsset)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestAsset] WHERE Id=@Id", new object[] { "@Id", _SignRequestAsset.Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Passes the raw pairs to ExecuteNonQuery; an empty condition deletes every row in the
        /// table.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestAsset] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Deletes each item through the object overload and ignores the counts; the first
        /// exception stops the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SignRequestAsset> _SignRequestAssets)
        {
            try
            {
                foreach (var _SignRequestAsset in _SignRequestAssets)
                {
                    DeleteOnSubmit(schema, _SignRequestAsset);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
