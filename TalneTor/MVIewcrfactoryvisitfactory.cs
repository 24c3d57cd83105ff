/*
 * Reads the database view view_CRFactoryVisitFactory from a caller-named schema, as raw DataTables
 * or typed view_CRFactoryVisitFactory objects. Every method pastes the schema, and where given the
 * column list and condition, into a fixed SELECT and makes one call on the data context. GetData
 * and GetDataRows handle the table and column-limited reads, whose rows MapperExtensionClass maps,
 * and Query and QuerySingle handle the full-row object reads. The constructor's context is the
 * only shared state, so the methods have no required call order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MVIewcrfactoryvisitfactory : IVIewcrfactoryvisitfactory
    {
        /// <summary>
        /// Assigned once by the constructor without a null check and used by every query.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewcrfactoryvisitfactory(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// Schema "dbo" gives SELECT * FROM dbo.[view_CRFactoryVisitFactory], with no filter.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRFactoryVisitFactory]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No alias is declared, so the condition must be a whole clause such as WHERE or ORDER BY
        /// that does not use the A. prefix the other methods accept; the parameters go to GetData
        /// unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRFactoryVisitFactory] {condition}";
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRFactoryVisitFactory> GetListObject(string schema)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRFactoryVisitFactory] A";
                // Null stands in for the parameters because the text has no placeholders.
                return _dataContext.Query<view_CRFactoryVisitFactory>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRFactoryVisitFactory> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRFactoryVisitFactory] A {condition}";
                // The raw parameter array is converted with SqlParamBuilder.Build, and Query gets
                // the result.
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<view_CRFactoryVisitFactory>(sql, dapperParameters).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Selects only the requested columns; properties that match none of them keep their
        /// defaults after ToList.
        /// </summary>
        public List<view_CRFactoryVisitFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;

                // A take of zero or less ignores skip and returns the whole result: take 0 with
                // skip 25 returns every matching row.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRFactoryVisitFactory] A {condition}";
                    data = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql =
                       $"SELECT {columns}" +
                       $" FROM {schema}.[view_CRFactoryVisitFactory] A {condition}";
                    // Skip is given before take: take 40, skip 80 becomes GetDataRows(sql, 80, 40,
                    // parameters).
                    data = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                
                // One object per row; an empty table yields an empty list.
                return data.ToList<view_CRFactoryVisitFactory>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same text as the filtered GetListObject, but asks the context for one object, so the
        /// condition should narrow the view to that row.
        /// </summary>
        public view_CRFactoryVisitFactory GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRFactoryVisitFactory] A {condition}";
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<view_CRFactoryVisitFactory>(sql, dapperParameters);
            }
            catch
            {
                throw;
            }
        }

        public view_CRFactoryVisitFactory GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRFactoryVisitFactory] A {condition}";
                // GetData receives the parameter array raw, with no SqlParamBuilder.Build step.
                DataTable data = _dataContext.GetData(sql, parameters);
                // No rows gives null; if several rows match, only the first is mapped.
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRFactoryVisitFactory>();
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
