/*
 * Reads the view_CRCustomerDataMarketingCare view in a caller-named schema through an injected
 * IDataContext, returning a DataTable, a list of view_CRCustomerDataMarketingCare objects or one
 * object. Each method joins the schema, the bracketed view name and the caller's condition or
 * column list into SELECT text and sends it to the context. GetData gets the raw parameter array,
 * while Query and QuerySingle get SqlParamBuilder.Build of it. Each catch block rethrows the
 * original exception unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
	public class MVIewcrcustomerdatamarketingcare : IVIewcrcustomerdatamarketingcare
	{
		/// <summary>
		/// Only the constructor assigns this field, so every method on an instance uses the same
		/// context.
		/// </summary>
		private IDataContext  _dataContext;
		public MVIewcrcustomerdatamarketingcare(IDataContext dataContext)
        {
			_dataContext = dataContext;
		}

		/// <summary>
		/// For schema dbo this runs SELECT * FROM dbo.[view_CRCustomerDataMarketingCare] with no
		/// filter, so the whole view is returned.
		/// </summary>
		public DataTable GetDataTable(string schema)
		{
            try
            {
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketingCare]";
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
                // The condition is appended after a single space to an unaliased view. It must
                // therefore supply its own keyword, such as WHERE, and must not refer to A.
                string commandText = "SELECT * FROM " + schema + ".[view_CRCustomerDataMarketingCare] " + condition;
                return _dataContext.GetData(commandText, parameters);
            }
            catch
            {
                throw;
            }
		}

		public List<view_CRCustomerDataMarketingCare> GetListObject(string schema)
		{
			List<view_CRCustomerDataMarketingCare> list = new List<view_CRCustomerDataMarketingCare>();
            try
            {
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingCare] A";
                list = _dataContext.Query<view_CRCustomerDataMarketingCare>(commandText).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketingCare> GetListObject(string schema, string condition, params object[] parameters)
		{
			List<view_CRCustomerDataMarketingCare> list = new List<view_CRCustomerDataMarketingCare>();
            try
            {
                // Here the view is aliased A, so a condition using A-qualified columns works,
                // unlike in the DataTable overload.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingCare] A " + condition;
                list = _dataContext.Query<view_CRCustomerDataMarketingCare>(commandText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
			return list;
		}

		public List<view_CRCustomerDataMarketingCare> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
		{
            try
            {
                DataTable dt = null;
                // Any take of zero or less, whatever skip holds, returns all matching rows from a
                // single GetData call.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingCare] A " + condition, parameters);
                }
                else
                {
                    // With take 12 and skip 24 this branch runs. GetDataRows takes skip first, so
                    // it receives 24 and then 12.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingCare] A " + condition, skip, take, parameters);
                }

                return dt.ToList<view_CRCustomerDataMarketingCare>(); // Convert to List
            }
            catch
            {
                throw;
            }
		}

		public view_CRCustomerDataMarketingCare GetObject(string schema, string condition, params object[] parameters)
		{
			view_CRCustomerDataMarketingCare view_crcustomerdatamarketingcare = null;
            try
            {
                // This is the same text as the filtered list method, but QuerySingle yields one
                // view_CRCustomerDataMarketingCare, which is returned as is.
                string commandText = "SELECT A.* FROM " + schema + ".[view_CRCustomerDataMarketingCare] A " + condition;
                view_crcustomerdatamarketingcare = _dataContext.QuerySingle<view_CRCustomerDataMarketingCare>(commandText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
			return view_crcustomerdatamarketingcare;
		}

        public view_CRCustomerDataMarketingCare GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_CRCustomerDataMarketingCare] A " + condition, parameters);

                // Zero rows give null instead of an exception, so callers need a null check.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<view_CRCustomerDataMarketingCare>(); // Convert to object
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
