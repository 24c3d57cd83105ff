/*
 * Reads rows from the [view_IVSupplierDebitLedger] object in a caller-given schema through an
 * injected IDataContext, and returns them as a DataTable, as a list of view_IVSupplierDebitLedger
 * objects or as one object. Every method joins the schema, the bracketed view name and an optional
 * condition into SQL, and lets the data context execute it with the caller's parameters. The
 * context is the only state, so call order does not matter. Any exception from the data context
 * reaches the caller as thrown.
 */
using ElleDor;
using TalneTor;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TalneTor
{
    public class MVIewivsupplierdebitledger : IVIewivsupplierdebitledger
    {
        /// <summary>
        /// Set once in the constructor and used by every query method below.
        /// </summary>
        private IDataContext _dataContext;


        public MVIewivsupplierdebitledger(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        public DataTable GetDataTable(string schema)
        {
            try
            {

                // The schema is not validated or bracketed; with "dbo" the query is SELECT * FROM
                // dbo.[view_IVSupplierDebitLedger].
                var sql = "SELECT * FROM " + schema + ".[view_IVSupplierDebitLedger]";
                DataTable dt = _dataContext.GetData(sql);
                return dt;
            }
            catch
            {
                // A bare throw rethrows the same exception with its stack trace intact.
                throw;
            }
        }

        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {

                // No alias is declared in this query, so condition must refer to columns without
                // A.; it is appended after one space and must begin with its own keyword, such as
                // WHERE or ORDER BY.
                var sql = "SELECT * FROM " + schema + ".[view_IVSupplierDebitLedger] " + condition;
                DataTable dt = _dataContext.GetData(sql, parameters);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        public List<view_IVSupplierDebitLedger> GetListObject(string schema)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVSupplierDebitLedger] A";
                return _dataContext.Query<view_IVSupplierDebitLedger>(sql).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<view_IVSupplierDebitLedger> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVSupplierDebitLedger] A " + condition;
                // Query receives parameters built by SqlParamBuilder.Build, while GetData and
                // GetDataRows in this class get the raw array.
                return _dataContext.Query<view_IVSupplierDebitLedger>(sql, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }

        }
        public List<view_IVSupplierDebitLedger> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            DataTable dtResult;
            try
            {
                // When take is zero or negative every matching row is read and skip is ignored;
                // take 0, skip 200 still returns the full ledger result.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    // columns is inserted verbatim and may use alias A, e.g. "A.DocNo, A.Balance";
                    // only these columns are selected before ToList maps them.
                    dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVSupplierDebitLedger] A " + condition, parameters);
                }
                else
                {
                    // Note the order: skip goes before take in this call; a caller's take 40, skip
                    // 80 is passed as 80, 40.
                    dtResult = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_IVSupplierDebitLedger] A " + condition, skip, take, parameters);

                }


                return dtResult.ToList<view_IVSupplierDebitLedger>();
            }
            catch
            {
                throw;
            }
        }


        public view_IVSupplierDebitLedger GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql = "SELECT A.* FROM " + schema + ".[view_IVSupplierDebitLedger] A " + condition;
                // condition should identify one row; how zero or several rows are handled depends
                // on QuerySingle.
                return _dataContext.QuerySingle<view_IVSupplierDebitLedger>(sql, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }

        }
        public view_IVSupplierDebitLedger GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dtResult = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_IVSupplierDebitLedger] A " + condition, parameters);
                // An empty table yields null and ToObject is not called, so callers must check the
                // result for null.
                if (dtResult.Rows.Count > 0)
                    return dtResult.ToObject<view_IVSupplierDebitLedger>();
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
