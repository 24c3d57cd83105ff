/*
 * Reads the [view_IVPeriodStatus] object in a given schema through an injected IDataContext, and
 * returns the rows as a DataTable, as a list of view_IVPeriodStatus objects or as a single object.
 * Each method concatenates schema, bracketed view name and an optional condition into a SQL string
 * and lets the data context execute it. Apart from that context there is no state, so the methods
 * are independent of call order. Data context exceptions propagate unchanged to the caller.
 */
using ElleDor;
using TalneTor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVIewivperiodstatus : IVIewivperiodstatus
    {
        /// <summary>
        /// Given to the constructor and used by all query methods; the class holds nothing else.
        /// </summary>
        private IDataContext _dataContext;


        public MVIewivperiodstatus(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {

                // The schema is inserted unchanged; with "dbo" the statement reads SELECT * FROM
                // dbo.[view_IVPeriodStatus].
                var sql = "SELECT * FROM " + schema + ".[view_IVPeriodStatus]";
                DataTable dt = _dataContext.GetData(sql);
                return dt;
            }
            catch
            {
                // The bare throw passes the original exception up with its stack trace preserved.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {

                // Without an alias in this query, condition must refer to unprefixed columns; it
                // follows one space and has to include its own keyword such as WHERE.
                var sql = "SELECT * FROM " + schema + ".[view_IVPeriodStatus] " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        public List<view_IVPeriodStatus> GetListObject(string schema)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVPeriodStatus] A";
                return _dataContext.Query<view_IVPeriodStatus>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_IVPeriodStatus> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVPeriodStatus] A " + condition;
                // SqlParamBuilder.Build converts the parameters for Query; the DataTable and Limit
                // methods pass the raw array to GetData or GetDataRows.
                return _dataContext.Query<view_IVPeriodStatus>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }

        }
        public List<view_IVPeriodStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dtResult;
            try
            {
                // When take is zero or negative, the full result is read and skip is not used;
                // take 0, skip 12 gives every matching row.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is spliced in as given and may use alias A, e.g. "A.Period,
                    // A.Status"; only these columns reach ToList.
                    dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVPeriodStatus] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows takes skip before take; take 12, skip 24 from the caller is
                    // passed as 24, 12.
                    dtResult = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVPeriodStatus] A " + condition, skip, take, parameters);

                }


                return dtResult.ToList<view_IVPeriodStatus>();
            }
            catch
            {
                throw;
            }
        }


        public view_IVPeriodStatus GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVPeriodStatus] A " + condition;
                // condition should pick out one row; the result for zero or multiple rows is up to
                // QuerySingle.
                return _dataContext.QuerySingle<view_IVPeriodStatus>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }

        }
        public view_IVPeriodStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVPeriodStatus] A " + condition, parameters);
                // When no rows match, null is returned and ToObject is skipped, so callers must
                // handle null.
                if (dtResult.Rows.Count > 0)
                    return dtResult.ToObject<view_IVPeriodStatus>();
                else
                    return null;
            }
            catch
            {
                throw;
            }

        }

    }

}
