/*
 * Reads view_SignRequestAsset in a caller-supplied schema and returns the rows as a DataTable, a
 * list of view_SignRequestAsset, or a single instance. Each method concatenates a SELECT, which
 * may include the caller's column list and condition, and passes it with the positional parameters
 * to the IDataContext injected at construction. Methods with a columns argument read through a
 * DataTable so that only the chosen columns are mapped. Apart from the context there is no shared
 * state, and all errors are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ElleDor;

namespace TalneTor
{
    // ViewLogic for view_SignRequestAsset
    public class MVIewsignrequestasset : IVIewsignrequestasset
    {
        /// <summary>
        /// Kept from the constructor and used by all eight query methods.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewsignrequestasset(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // No filter and no parameters: the whole view as a DataTable.
                string sql = "SELECT * FROM " + schema + ".[view_SignRequestAsset]";
                return _dataContext.GetData(sql);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT * FROM " + schema + ".[view_SignRequestAsset] " + condition;
                // The raw parameters array is handed to GetData for binding.
                return _dataContext.GetData(sql, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<view_SignRequestAsset> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_SignRequestAsset] A";
                // Uses the alias A even though no condition follows, matching the statement shape
                // of the filtered overload.
                return _dataContext.Query<view_SignRequestAsset>(sql, null).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<view_SignRequestAsset> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_SignRequestAsset] A " + condition;
                // The condition comes after the alias and its values are bound from
                // SqlParamBuilder.Build(parameters).
                return _dataContext.Query<view_SignRequestAsset>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<view_SignRequestAsset> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // If take is not positive the whole filtered set is loaded; for example take -5
                // with skip 3 returns all matches.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SignRequestAsset] A " + condition, parameters);
                }
                else
                {
                    // Paged read: skip rows are passed over and at most take rows are kept, with
                    // skip given first.
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_SignRequestAsset] A " + condition, skip, take, parameters);
                }
                // The same ToList conversion handles both paths.
                return tbl.ToList<view_SignRequestAsset>();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public view_SignRequestAsset GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_SignRequestAsset] A " + condition;
                // One record is expected; the outcome for zero or many rows depends on the
                // context's QuerySingle.
                return _dataContext.QuerySingle<view_SignRequestAsset>(sql, SqlParamBuilder.Build(parameters));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public view_SignRequestAsset GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_SignRequestAsset] A " + condition, parameters);
                // ToObject is reached only for a non-empty table; an empty one yields null below.
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<view_SignRequestAsset>();
                }
                return null;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
