/*
 * Reads the database view view_CRCustomerDataMarLastInquiryDate in a schema the caller names,
 * returning either raw DataTables or typed view_CRCustomerDataMarLastInquiryDate objects. Each
 * method builds a SELECT by pasting the schema, and where given the column list and condition,
 * into fixed text, then passes it to one call on the data context. Table reads and the
 * column-limited reads use GetData or GetDataRows and map rows with the MapperExtensionClass
 * helpers, while the full-row object reads use Query or QuerySingle. Calls share no state beyond
 * the context stored at construction, so they can be made in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MVIewcrcustomerdatamarlastinquirydate : IVIewcrcustomerdatamarlastinquirydate
    {
        /// <summary>
        /// Set once by the constructor and used by every query; it is stored as given, with no null
        /// check.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewcrcustomerdatamarlastinquirydate(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The schema goes in as plain text, so "dbo" gives SELECT * FROM
        /// dbo.[view_CRCustomerDataMarLastInquiryDate], with no filter.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name after one space and no alias is declared here, so it
        /// must be a whole clause such as WHERE or ORDER BY and cannot use the A. prefix that the
        /// other methods allow; the parameters go to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate] {condition}";
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRCustomerDataMarLastInquiryDate> GetListObject(string schema)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate] A";
                // Null is passed for the parameters because this text has no placeholders.
                return _dataContext.Query<view_CRCustomerDataMarLastInquiryDate>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRCustomerDataMarLastInquiryDate> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate] A {condition}";
                // Unlike GetDataTable, the raw parameter array is first turned into another object
                // by SqlParamBuilder.Build, and Query receives that object.
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<view_CRCustomerDataMarLastInquiryDate>(sql, dapperParameters).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the requested columns are selected, so any property of the result type that matches
        /// no selected column keeps its default after mapping.
        /// </summary>
        public List<view_CRCustomerDataMarLastInquiryDate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;

                // A take of zero or below reads the whole result and ignores skip: take 0 with
                // skip 20 returns every matching row.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate] A {condition}";
                    data = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql =
                       $"SELECT {columns}" +
                       $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate] A {condition}";
                    // Skip comes before take here, the reverse of this method's own parameters:
                    // take 10, skip 20 becomes GetDataRows(sql, 20, 10, parameters).
                    data = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                
                // Each row becomes one object through ToList, and an empty table gives an empty
                // list.
                return data.ToList<view_CRCustomerDataMarLastInquiryDate>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same text as the filtered GetListObject but asks the context for one object,
        /// so the condition should narrow the view to the row wanted.
        /// </summary>
        public view_CRCustomerDataMarLastInquiryDate GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate] A {condition}";
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<view_CRCustomerDataMarLastInquiryDate>(sql, dapperParameters);
            }
            catch
            {
                throw;
            }
        }

        public view_CRCustomerDataMarLastInquiryDate GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRCustomerDataMarLastInquiryDate] A {condition}";
                // The raw parameter array goes to GetData here, not through SqlParamBuilder.Build
                // as in GetObject.
                DataTable data = _dataContext.GetData(sql, parameters);
                // No rows gives null without mapping; when several rows match, ToObject maps only
                // the first.
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRCustomerDataMarLastInquiryDate>();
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
