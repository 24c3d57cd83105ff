/*
 * Serves queries on view_RCStatusHistory for any schema the caller passes. The SQL is always
 * SELECT, then either all columns or a caller-supplied column list, then the view and any
 * condition text, executed by the injected IDataContext. Raw tables come from GetData/GetDataRows;
 * typed records come from Query/QuerySingle or from converting the table with ToList/ToObject. The
 * class holds no state other than the context. Errors propagate untouched through bare rethrows.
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
    // ViewLogic for view_RCStatusHistory
    public class MVIewrcstatushistory : IVIewrcstatushistory
    {
        /// <summary>
        /// The context every statement runs on; it is not replaced after construction.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewrcstatushistory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // Reads the entire view with no filter and no parameters.
                string sql = "SELECT * FROM " + schema + ".[view_RCStatusHistory]";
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
                // The condition follows the bracketed view name with no alias, so it can't use the
                // A prefix that other overloads offer.
                string sql = "SELECT * FROM " + schema + ".[view_RCStatusHistory] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<view_RCStatusHistory> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_RCStatusHistory] A";
                // Each row is mapped to view_RCStatusHistory and the sequence is materialized into
                // a list.
                return _dataContext.Query<view_RCStatusHistory>(sql, null).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<view_RCStatusHistory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_RCStatusHistory] A " + condition;
                // Parameters are converted by SqlParamBuilder.Build so that Query can bind them.
                return _dataContext.Query<view_RCStatusHistory>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<view_RCStatusHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // When take is zero or negative the full result is read and skip has no effect:
                // take 0, skip 10 returns all rows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RCStatusHistory] A " + condition, parameters);
                }
                else
                {
                    // Positive take: GetDataRows is given skip then take, for example 40 and 20
                    // for rows 41 to 60.
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_RCStatusHistory] A " + condition, skip, take, parameters);
                }
                return tbl.ToList<view_RCStatusHistory>();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public view_RCStatusHistory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_RCStatusHistory] A " + condition;
                // The handling of no match or several matches is left to the data context's
                // QuerySingle.
                return _dataContext.QuerySingle<view_RCStatusHistory>(sql, SqlParamBuilder.Build(parameters));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public view_RCStatusHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns string becomes the select list, letting a caller fetch a narrow
                // subset before mapping.
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RCStatusHistory] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<view_RCStatusHistory>();
                }
                // Reached only when the table is empty; callers get null for "no such row".
                return null;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
