/*
 * Queries the view view_IVDGIssueDetail in whatever schema the caller passes and returns the rows
 * untyped as a DataTable or mapped to view_IVDGIssueDetail objects. Every method assembles a
 * single SELECT by concatenating the schema, the bracketed view name and optional caller text, and
 * runs it on the injected IDataContext. DataTable-based readers, including the paged and
 * column-limited ones, hand the parameter array straight to the context, while Query and
 * QuerySingle receive it built by SqlParamBuilder.Build.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using System.Linq;

namespace TalneTor
{
    public class MVIewivdgissuedetail : IVIewivdgissuedetail
    {
        /// <summary>
        /// Injected through the constructor with no null check, so a null context shows up as an
        /// exception on first use.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivdgissuedetail(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        
        public DataTable GetDataTable(string schema)
        {
            try
            {   
                // For schema dbo this returns every row of dbo.[view_IVDGIssueDetail] as a
                // DataTable.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVDGIssueDetail" + "]");
            }
            catch
            {
                // Bare throw: the exception leaves unchanged, with its original stack trace.
                throw;
            }                   
        } 

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {   
                // No alias is declared in this statement, so the condition refers to columns by
                // bare name or by the full view name.
                return _dataContext.GetData(@"SELECT * FROM " + schema + ".[" + "view_IVDGIssueDetail" + "] " + condition, parameters);
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssueDetail> GetListObject(string schema)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssueDetail" + "] A";
                   return _dataContext.Query<view_IVDGIssueDetail>(sql).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssueDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssueDetail" + "] A " + condition;
                   // SqlParamBuilder.Build converts the parameters for Query; the other overload
                   // of GetListObject sends no parameters at all.
                   return _dataContext.Query<view_IVDGIssueDetail>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }                   
        }

        public List<view_IVDGIssueDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {   
                   DataTable tbl;

                   // With take at or below zero, no paging happens and skip is ignored, so take 0
                   // and skip 100 still return every matching row.
                   if (take <= 0 || (take == 0 && skip == 0))
                   {
                       tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssueDetail" + "] A " + condition, parameters);
                   }
                   else
                   {
                       // A positive take switches to GetDataRows, which receives skip before take.
                       tbl = _dataContext.GetDataRows(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssueDetail" + "] A " + condition, skip, take, parameters);
                   }

                   // Rows become view_IVDGIssueDetail objects through the DataTable ToList
                   // extension, whichever branch filled the table.
                   return tbl.ToList<view_IVDGIssueDetail>();
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVDGIssueDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {   
                   string sql = "SELECT A.* FROM " + schema + ".[" + "view_IVDGIssueDetail" + "] A " + condition;
                   // No TOP clause is added, so the condition alone selects the row handed to
                   // QuerySingle.
                   return _dataContext.QuerySingle<view_IVDGIssueDetail>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }                   
        }

        public view_IVDGIssueDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {   
                   DataTable tbl = _dataContext.GetData(@"SELECT " + columns + " FROM " + schema + ".[" + "view_IVDGIssueDetail" + "] A " + condition, parameters);

                   if (tbl.Rows.Count > 0)
                       return tbl.ToObject<view_IVDGIssueDetail>();

                   // No rows means null, not an exception; callers must test the result.
                   return null;
            }
            catch
            {
                throw;
            }                   
        }
    }
}
