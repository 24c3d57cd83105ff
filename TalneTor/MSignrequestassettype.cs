/*
 * Reads and writes rows of the SignRequestAssetType table, whose key is an int and whose other
 * columns are TypeName and TypeColor, in a schema the caller names. Every statement goes through
 * the injected IDataContext, with the schema and any caller columns or condition joined into the
 * SQL text. Mapped reads send their name/value pairs through SqlParamBuilder.Build, while
 * DataTable reads and writes pass the raw array. The list methods call the single-row methods once
 * per item.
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
    public class MSIgnrequestassettype : ISIgnrequestassettype
    {
        /// <summary>
        /// The one dependency every method uses; no other state is kept.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// Kept as given without a null check.
        /// </summary>
        public MSIgnrequestassettype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Whole table, all columns, for the named schema.
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            var result = new DataTable();
            try
            {
                result = _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestAssetType]");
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

                result = _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequestAssetType] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Maps all rows to SignRequestAssetType with no parameters.
        /// </summary>
        public List<SignRequestAssetType> GetListObject(string schema)
        {

            var sr = new List<SignRequestAssetType>();
            try
            {
                var strQuery = "SELECT A.* FROM " + schema + ".[SignRequestAssetType] A";
                sr = _dataContext.Query<SignRequestAssetType>(strQuery, null).ToList();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Pairs are converted with SqlParamBuilder.Build before Query; the condition may refer to
        /// the alias A.
        /// </summary>
        public List<SignRequestAssetType> GetListObject(string schema, string condition, params object[] parameters)
        {

            var sr = new List<SignRequestAssetType>();
            try
            {
                var strQuery = "SELECT A.* FROM " + schema + ".[SignRequestAssetType] A " + condition;
                sr = _dataContext.Query<SignRequestAssetType>(strQuery, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Selects the caller's SQL column list, e.g. "A.Id, A.TypeName", then maps the DataTable
        /// with ToList.
        /// </summary>
        public List<SignRequestAssetType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {

            var sr = new List<SignRequestAssetType>();
            var dt = new DataTable();
            try
            {
                // With take at zero or below, every matching row is returned regardless of skip.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestAssetType] A " + condition, parameters);
                }
                else
                {
                    // skip precedes take in this call, the reverse of the signature: take=5,
                    // skip=15 becomes GetDataRows(sql, 15, 5, ...).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SignRequestAssetType] A " + condition, skip, take, parameters);
                }
                sr = dt.ToList<SignRequestAssetType>();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// The key here is an int, unlike the Guid keys of the other tables, and is bound through
        /// an anonymous object; how no match or several matches are reported is left to
        /// QuerySingle.
        /// </summary>
        public SignRequestAssetType GetObject(string schema, int Id)
        {
            var sr = new SignRequestAssetType();
            try
            {
                sr = _dataContext.QuerySingle<SignRequestAssetType>("SELECT A.* FROM " + schema + ".[SignRequestAssetType] A WHERE Id=@Id ", new { Id = Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Like the int lookup, but the caller supplies the condition and its name/value pairs.
        /// </summary>
        public SignRequestAssetType GetObject(string schema, string condition, params object[] parameters)
        {
            var sr = new SignRequestAssetType();
            try
            {

                sr = _dataContext.QuerySingle<SignRequestAssetType>("SELECT A.* FROM " + schema + ".[SignRequestAssetType] A " + condition, SqlParamBuilder.Build(parameters));
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Reads with raw pairs through GetData and returns null for an empty result rather than an
        /// empty object.
        /// </summary>
        public SignRequestAssetType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            var sr = new SignRequestAssetType();
            var dt = new DataTable();
            try
            {
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequestAssetType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    sr = dt.ToObject<SignRequestAssetType>();
                }
                else
                {
                    // Callers must handle this null when no row matched.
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
        /// Inserts Id, TypeName and TypeColor; the int key is taken from the object, so it must be
        /// set and not already used.
        /// </summary>
        public bool InsertOnSubmit(string schema, SignRequestAssetType _SignRequestAssetType)
        {
            var result = false;
            // These three columns, the three parameters and the pairs in _params must match one
            // for one.
            var strCols = "Id, TypeName, TypeColor";
            var strParams = "@Id, @TypeName, @TypeColor";
            // Six elements, alternating name and value: "@Id", Id, "@TypeName", TypeName,
            // "@TypeColor", TypeColor.
            var _params = new object[]
            {
                "@Id", _SignRequestAssetType.Id,
                "@TypeName", _SignRequestAssetType.TypeName,
                "@TypeColor", _SignRequestAssetType.TypeColor
            };
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SignRequestAssetType](" + strCols + ") VALUES(" + strParams + ")", _params);
                // True only after the insert returns; any failure is rethrown, so false never
                // comes back.
                result = true;
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Inserts items one after another with no transaction here; an exception stops the loop
        /// and later items are skipped.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SignRequestAssetType> _SignRequestAssetTypes)
        {
            try
            {
                foreach (var _SignRequestAssetType in _SignRequestAssetTypes)
                {
                    InsertOnSubmit(schema, _SignRequestAssetType);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public int Update(string schema, SignRequestAssetType _SignRequestAssetType)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestAssetType] SET TypeName=@TypeName, TypeColor=@TypeColor WHERE Id=@Id", new object[] { "@TypeName", _SignRequestAssetType.TypeName, "@TypeColor", _SignRequestAssetType.TypeColor, "@Id", _SignRequestAssetType.Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// One Update per item with counts ignored, so an item matching no row passes silently; the
        /// first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SignRequestAssetType> _SignRequestAssetTypes)
        {
            try
            {
                foreach (var _SignRequestAssetType in _SignRequestAssetTypes)
                {
                    Update(schema, _SignRequestAssetType);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Sets Id, TypeName and TypeColor on every row the condition matches, so two matched rows
        /// would both get this object's Id; an empty condition reaches the whole table.
        /// </summary>
        public int Update(string schema, SignRequestAssetType _SignRequestAssetType, string condition)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequestAssetType] SET Id=@Id, TypeName=@TypeName, TypeColor=@TypeColor " + condition, new object[] { "@Id", _SignRequestAssetType.Id, "@TypeName", _SignRequestAssetType.TypeName, "@TypeColor", _SignRequestAssetType.TypeColor });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Deletes by int key and returns the count the context reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, int Id)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestAssetType] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Reads only the object's Id to choose the row.
        /// </summary>
        public int DeleteOnSubmit(string schema, SignRequestAssetType _SignRequestAssetType)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestAssetType] WHERE Id=@Id", new object[] { "@Id", _SignRequestAssetType.Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Sends the raw pairs to ExecuteNonQuery; with an empty condition the DELETE removes every
        /// row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequestAssetType] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Deletes each item via the object overload, ignoring counts; an exception on one item
        /// leaves the rest untouched.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SignRequestAssetType> _SignRequestAssetTypes)
        {
            try
            {
                foreach (var _SignRequestAssetType in _SignRequestAssetTypes)
                {
                    DeleteOnSubmit(schema, _SignRequestAssetType);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
