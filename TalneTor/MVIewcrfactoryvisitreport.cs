/*
 * Reads the database view view_CRFactoryVisitReport in a schema the caller names, returning raw
 * DataTables or view_CRFactoryVisitReport objects. Each method pastes the schema, and where given
 * the columns and condition, into a fixed SELECT and makes one call on the data context. The table
 * and column-limited reads use GetData or GetDataRows and map rows through MapperExtensionClass,
 * while the full-row object reads use Query or QuerySingle. No state but the context from
 * construction is shared, so the calls can come in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MVIewcrfactoryvisitreport : IVIewcrfactoryvisitreport
    {
        /// <summary>
        /// Stored once in the constructor without a null check; all queries run through it.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewcrfactoryvisitreport(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// The schema goes in as text: "dbo" yields SELECT * FROM dbo.[view_CRFactoryVisitReport],
        /// with every row returned.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRFactoryVisitReport]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition comes straight after the view name with no alias, so it must be a whole
        /// clause such as WHERE or ORDER BY and cannot use A. columns as in the other methods.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRFactoryVisitReport] {condition}";
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRFactoryVisitReport> GetListObject(string schema)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRFactoryVisitReport] A";
                // Null is passed because there is nothing to bind in this text.
                return _dataContext.Query<view_CRFactoryVisitReport>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRFactoryVisitReport> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRFactoryVisitReport] A {condition}";
                // SqlParamBuilder.Build converts the parameter array first, and Query gets the
                // built object.
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<view_CRFactoryVisitReport>(sql, dapperParameters).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the named columns are read, so unmatched properties keep their defaults after
        /// ToList maps the rows.
        /// </summary>
        public List<view_CRFactoryVisitReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;

                // Any take at zero or below reads all rows and ignores skip: take 0 with skip 50
                // returns every matching row.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRFactoryVisitReport] A {condition}";
                    data = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql =
                       $"SELECT {columns}" +
                       $" FROM {schema}.[view_CRFactoryVisitReport] A {condition}";
                    // The call takes skip before take: take 5, skip 15 becomes GetDataRows(sql,
                    // 15, 5, parameters).
                    data = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                
                // Each row maps to one object; an empty result gives an empty list.
                return data.ToList<view_CRFactoryVisitReport>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same text as the filtered GetListObject, but a single object is requested, so the
        /// condition should select one row.
        /// </summary>
        public view_CRFactoryVisitReport GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRFactoryVisitReport] A {condition}";
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<view_CRFactoryVisitReport>(sql, dapperParameters);
            }
            catch
            {
                throw;
            }
        }

        public view_CRFactoryVisitReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRFactoryVisitReport] A {condition}";
                // The parameter array is passed to GetData raw rather than through
                // SqlParamBuilder.Build.
                DataTable data = _dataContext.GetData(sql, parameters);
                // Returns null on no rows; with several rows only the first is mapped by ToObject.
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRFactoryVisitReport>();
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
