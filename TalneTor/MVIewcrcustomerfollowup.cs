/*
 * Reads the database view view_CRCustomerFollowUp from a schema the caller supplies, as raw
 * DataTables or typed view_CRCustomerFollowUp objects. Each method pastes the schema, and where
 * given the columns and condition, into a fixed SELECT and makes one data-context call. GetData
 * and GetDataRows serve the table and column-limited reads, whose rows MapperExtensionClass maps,
 * and Query and QuerySingle serve the full-row object reads. Nothing but the constructor's context
 * is shared, so calls need no particular order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
namespace TalneTor
{
    public class MVIewcrcustomerfollowup : IVIewcrcustomerfollowup
    {
        /// <summary>
        /// Stored by the constructor as given, with no null check, and used by every query.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewcrcustomerfollowup(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }

        /// <summary>
        /// With schema "dbo" the text is SELECT * FROM dbo.[view_CRCustomerFollowUp], returning
        /// every row.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRCustomerFollowUp]";
                return _dataContext.GetData(sql);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the view name with no alias in between, so it must be a full
        /// clause such as WHERE or ORDER BY and cannot reference A. columns as the other methods
        /// may.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                    "SELECT *" +
                    $" FROM {schema}.[view_CRCustomerFollowUp] {condition}";
                return _dataContext.GetData(sql, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRCustomerFollowUp> GetListObject(string schema)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerFollowUp] A";
                // No parameters are needed for this text, so null is passed.
                return _dataContext.Query<view_CRCustomerFollowUp>(sql, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<view_CRCustomerFollowUp> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerFollowUp] A {condition}";
                // SqlParamBuilder.Build converts the parameter array before Query, unlike the
                // GetData calls, which take it raw.
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.Query<view_CRCustomerFollowUp>(sql, dapperParameters).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Only the named columns are selected, so any property not among them stays at its default
        /// when rows are mapped.
        /// </summary>
        public List<view_CRCustomerFollowUp> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable data;

                // Take at zero or below reads everything and ignores skip: take 0 with skip 15
                // returns all matching rows.
                if(take <= 0 || (take == 0 && skip == 0))
                {
                    string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRCustomerFollowUp] A {condition}";
                    data = _dataContext.GetData(sql, parameters);
                }
                else
                {
                    string sql =
                       $"SELECT {columns}" +
                       $" FROM {schema}.[view_CRCustomerFollowUp] A {condition}";
                    // Skip is passed first and take second: take 30, skip 60 becomes
                    // GetDataRows(sql, 60, 30, parameters).
                    data = _dataContext.GetDataRows(sql, skip, take, parameters);
                }

                
                // Maps each row to one object; an empty table gives an empty list.
                return data.ToList<view_CRCustomerFollowUp>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Built like the filtered GetListObject but asks for a single object, so the condition
        /// should narrow the view to the row wanted.
        /// </summary>
        public view_CRCustomerFollowUp GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {

                string sql =
                   "SELECT A.*" +
                   $" FROM {schema}.[view_CRCustomerFollowUp] A {condition}";
                var dapperParameters = SqlParamBuilder.Build(parameters);
                return _dataContext.QuerySingle<view_CRCustomerFollowUp>(sql, dapperParameters);
            }
            catch
            {
                throw;
            }
        }

        public view_CRCustomerFollowUp GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string sql =
                   $"SELECT {columns}" +
                   $" FROM {schema}.[view_CRCustomerFollowUp] A {condition}";
                // The raw parameter array goes to GetData here, not through SqlParamBuilder.Build.
                DataTable data = _dataContext.GetData(sql, parameters);
                // Returns null for an empty result; with several rows only the first becomes the
                // object.
                if(data.Rows.Count > 0)
                {
                    return data.ToObject<view_CRCustomerFollowUp>();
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
