/*
 * Reads the view_SysServerType view through the injected IDataContext and returns raw DataTables
 * or view_SysServerType objects holding ServerTypeId, ServerTypeName and Inactive. Query text is
 * built from the caller's schema, the bracketed view name and an optional trailing condition, with
 * parameters passed on unchanged. GetListObject and GetObject copy the three columns by hand; the
 * Limit variants select caller-chosen columns and map through ToList and ToObject.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace TalneTor
{
	public class MVIewsysservertype: IVIewsysservertype
    {
		#region "Variable"
		/// <summary>
		/// Set once by the constructor; every query runs through it.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		#region "Constructor"

		public MVIewsysservertype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#endregion

		#region "Custom Methods"

        /// <summary>
        /// With schema dbo the text sent is SELECT * FROM dbo.[view_SysServerType].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerType" + "]");
            }
            catch { throw; }
        }

        /// <summary>
        /// The view has no alias in this overload, so conditions use bare names such as WHERE
        /// Inactive = 0.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerType" + "] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// No rows give an empty list, not null.
        /// </summary>
        public List< view_SysServerType> GetListObject(string schema)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerType" + "]");
                List<view_SysServerType> lstItem = new List<view_SysServerType>();
                view_SysServerType item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerType();
                    // ServerTypeId is unboxed with a direct Guid cast, so the column must already
                    // hold a Guid; a GUID string throws InvalidCastException, while null or DBNull
                    // leaves the property at its initial value.
                    if (row["ServerTypeId"] != null && row["ServerTypeId"] != DBNull.Value) { item.ServerTypeId= (Guid)row["ServerTypeId"];}
					if (row["ServerTypeName"] != null && row["ServerTypeName"] != DBNull.Value) { item.ServerTypeName= Convert.ToString(row["ServerTypeName"]);}
					// Convert.ToBoolean turns numeric 1 into true and 0 into false and parses True
					// or False text; other text throws FormatException.
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive= Convert.ToBoolean(row["Inactive"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }

        /// <summary>
        /// With the A alias the condition may write A.ServerTypeName and similar names, for example
        /// WHERE A.Inactive = 0 ORDER BY A.ServerTypeName.
        /// </summary>
        public List<view_SysServerType> GetListObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerType" + "] A " + condition, parameters);
                List<view_SysServerType> lstItem = new List<view_SysServerType>();
                view_SysServerType item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerType();
                    if (row["ServerTypeId"] != null && row["ServerTypeId"] != DBNull.Value) { item.ServerTypeId= (Guid)row["ServerTypeId"];}
					if (row["ServerTypeName"] != null && row["ServerTypeName"] != DBNull.Value) { item.ServerTypeName= Convert.ToString(row["ServerTypeName"]);}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive= Convert.ToBoolean(row["Inactive"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }
        
        public List<view_SysServerType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // Only a positive take pages: take 0 or less reads every matching row through
                // GetData and ignores skip, while take 20 with skip 40 hands GetDataRows 40, then
                // 20.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerType" + "] A " + condition, parameters);
                }
                else
                {
                   dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerType" + "] A " + condition, skip, take, parameters);
                }

                return dt.ToList< view_SysServerType>();
            }
            catch { throw ; }
        }

        /// <summary>
        /// Returns null on no match; otherwise only the first row is mapped and any later rows are
        /// ignored.
        /// </summary>
        public view_SysServerType GetObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt  = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerType" + "] A " + condition, parameters);
                if( dt .Rows .Count > 0)
                {
                    
                    view_SysServerType  item = new view_SysServerType  ();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["ServerTypeId"] != null && row["ServerTypeId"] != DBNull.Value) { item.ServerTypeId= (Guid)row["ServerTypeId"];}
					    if (row["ServerTypeName"] != null && row["ServerTypeName"] != DBNull.Value) { item.ServerTypeName= Convert.ToString(row["ServerTypeName"]);}
					    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive= Convert.ToBoolean(row["Inactive"]);}

                        break;
                    }
                    return item;
                }

                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Null for an empty result; otherwise ToObject converts the table, which holds only the
        /// selected columns.
        /// </summary>
        public view_SysServerType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerType" + "] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    
                    return dt.ToObject<view_SysServerType>();
                }

                return null;
            }
            catch { throw ; }
        }

		#endregion
    }
}
