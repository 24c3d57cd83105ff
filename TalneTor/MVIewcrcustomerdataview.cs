/*
 * Reads the database view view_CRCustomerDataView from a caller-named schema, as raw DataTables or
 * as view_CRCustomerDataView objects. Every method fills a fixed SELECT with the schema, and where
 * given the columns and condition, and makes one call on the data context. The table and
 * column-limited reads use GetData or GetDataRows with MapperExtensionClass mapping the rows,
 * while the full-row object reads use Query or QuerySingle. The context stored at construction is
 * the only shared state, so the methods can run in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MVIewcrcustomerdataview : IVIewcrcustomerdataview
    {
        /// <summary>
        /// Assigned once in the constructor, without a null check, and used by each method.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewcrcustomerdataview(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The schema text is inserted directly: "dbo" gives SELECT * FROM
        /// dbo.[view_CRCustomerDataView], with no filter.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRCustomerDataView]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias is declared here, so the condition must be a whole clause such as WHERE or
        /// ORDER BY that does not use the A. prefix the other methods permit.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRCustomerDataView] {condition}";
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRCustomerDataView> GetListObject(string schema)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerDataView] A";
                // Null is given for the parameters because the text contains nothing to bind.
                return _dataContext.Query<view_CRCustomerDataView>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRCustomerDataView> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerDataView] A {condition}";
                // The raw array passes through SqlParamBuilder.Build first, and Query receives the
                // built object.
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<view_CRCustomerDataView>(sql, dapperParameters).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the requested columns; properties with no matching column keep their
        /// defaults after ToList.
        /// </summary>
        public List<view_CRCustomerDataView> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;

                // A take of zero or below drops paging and skip entirely: take 0 with skip 10
                // returns all matching rows.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRCustomerDataView] A {condition}";
                    data = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql =
                       $"SELECT {columns}" +
                       $" FROM {schema}.[view_CRCustomerDataView] A {condition}";
                    // Skip precedes take in this call: take 50, skip 100 becomes GetDataRows(sql,
                    // 100, 50, parameters).
                    data = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                
                // One object per row via ToList; an empty result gives an empty list.
                return data.ToList<view_CRCustomerDataView>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same text as the filtered GetListObject, but one object is requested, so the condition
        /// should narrow the view to that row.
        /// </summary>
        public view_CRCustomerDataView GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerDataView] A {condition}";
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<view_CRCustomerDataView>(sql, dapperParameters);
            }
            catch
            {
                throw;
            }
        }

        public view_CRCustomerDataView GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRCustomerDataView] A {condition}";
                // GetData gets the parameter array raw, without SqlParamBuilder.Build.
                DataTable data = _dataContext.GetData(sql, parameters);
                // Null when nothing matches; otherwise ToObject maps just the first row.
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRCustomerDataView>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
