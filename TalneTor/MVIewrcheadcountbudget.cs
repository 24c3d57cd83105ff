/*
 * Gives read access to view_RCHeadcountBudget in a schema the caller names, in four shapes: the
 * whole view, a filtered view, a paged column subset and a single record. Each method joins a
 * SELECT statement together and sends it through the IDataContext received in the constructor, the
 * one piece of state in the class. Raw tables come from GetData or GetDataRows. Typed results come
 * from Query, QuerySingle, or the ToList/ToObject conversions of a DataTable. Exceptions pass
 * through unchanged via bare rethrows.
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
    // ViewLogic for view_RCHeadcountBudget
    public class MVIewrcheadcountbudget : IVIewrcheadcountbudget
    {
        /// <summary>
        /// Shared by all query methods. It is never reassigned after construction.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewrcheadcountbudget(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                // This unfiltered overload takes no parameters because the statement has no
                // placeholders.
                string sql = "SELECT * FROM " + schema + ".[view_RCHeadcountBudget]";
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
                // The condition is appended after one space, so it must carry its own keyword,
                // such as a WHERE or ORDER BY clause.
                string sql = "SELECT * FROM " + schema + ".[view_RCHeadcountBudget] " + condition;
                return _dataContext.GetData(sql, parameters);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public List<view_RCHeadcountBudget> GetListObject(string schema)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_RCHeadcountBudget] A";
                // A null parameter object is passed because the fixed statement has nothing to
                // bind.
                return _dataContext.Query<view_RCHeadcountBudget>(sql, null).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<view_RCHeadcountBudget> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_RCHeadcountBudget] A " + condition;
                // The alias A lets the condition refer to columns as A.name.
                return _dataContext.Query<view_RCHeadcountBudget>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<view_RCHeadcountBudget> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable tbl;
                // Paging applies only when take is positive. Zero or negative take sends the
                // statement through GetData and skip has no effect.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RCHeadcountBudget] A " + condition, parameters);
                }
                else
                {
                    tbl = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_RCHeadcountBudget] A " + condition, skip, take, parameters);
                }
                // Both branches end in the same ToList conversion, so the list has the same shape
                // whether the rows were paged or not.
                return tbl.ToList<view_RCHeadcountBudget>();
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public view_RCHeadcountBudget GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql = "SELECT A.* FROM " + schema + ".[view_RCHeadcountBudget] A " + condition;
                // What happens with zero or several matching rows is decided by the data context's
                // QuerySingle, not by this method.
                return _dataContext.QuerySingle<view_RCHeadcountBudget>(sql, SqlParamBuilder.Build(parameters));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public view_RCHeadcountBudget GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text is inserted verbatim as the select list. Any column it leaves
                // out is simply not filled by ToObject.
                DataTable tbl = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_RCHeadcountBudget] A " + condition, parameters);
                if (tbl.Rows.Count > 0)
                {
                    return tbl.ToObject<view_RCHeadcountBudget>();
                }
                // Reached when no row matched, so null means "not found" instead of an exception.
                return null;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
