/*
 * Reads the view_CRCustomerDataCare view in a caller-named schema through an injected
 * IDataContext, giving back a DataTable, a list of view_CRCustomerDataCare objects or one object.
 * Each method builds SELECT text by joining the schema, the bracketed view name and
 * caller-supplied text, then calls the context. GetData receives the parameters as passed, while
 * Query and QuerySingle receive SqlParamBuilder.Build of them. Each catch block rethrows the
 * original exception.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcrcustomerdatacare : IVIewcrcustomerdatacare
	{
		/// <summary>
		/// Only the constructor assigns this field, so every query on one instance shares the
		/// context.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcrcustomerdatacare(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// Given schema dbo, the text is SELECT * FROM dbo.[view_CRCustomerDataCare], which reads
		/// every row and column.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataCare]";
                return _dataContext.GetData(commandText);
            }
            catch
            {
                throw;
            }
		}

		public DataTable GetDataTable(string schema, string condition, params object[] parameters)
		{
            try
            {
                // The view is not aliased here, so the condition cannot refer to A. Because it is
                // added after one space, it must start with a keyword such as WHERE.
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataCare] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CRCustomerDataCare> GetListObject(string schema)
		{
			List<view_CRCustomerDataCare> list = new List<view_CRCustomerDataCare>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataCare] A";
                list = _dataContext.Query<view_CRCustomerDataCare>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataCare> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CRCustomerDataCare> list = new List<view_CRCustomerDataCare>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataCare] A " + condition;
                // The view is aliased A in this overload, and the parameters go through
                // SqlParamBuilder.Build before Query sees them.
                list = _dataContext.Query<view_CRCustomerDataCare>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataCare> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // Any take of zero or less reads every matching row in one GetData call, and skip
                // has no effect.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataCare] A " + condition, parameters);
                }
                else
                {
                    // With take 25 and skip 75 this branch runs. GetDataRows receives 75 first,
                    // then 25.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataCare] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CRCustomerDataCare>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CRCustomerDataCare GetObject(string schema, string condition, params object[] parameters)
		{
			view_CRCustomerDataCare view_crcustomerdatacare = null;
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataCare] A " + condition;
                view_crcustomerdatacare = _dataContext.QuerySingle<view_CRCustomerDataCare>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_crcustomerdatacare;
		}

        public view_CRCustomerDataCare GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                // The columns text is the select list word for word and can name columns through
                // A.
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataCare] A " + condition, parameters);

                // When there are no rows the method returns null rather than throwing.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerDataCare>(); // Convert to object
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
