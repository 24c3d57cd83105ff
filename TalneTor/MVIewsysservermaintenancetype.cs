/*
 * Reads the view_SysServerMaintenanceType view from a caller-named schema through the injected
 * IDataContext, returning raw DataTables or view_SysServerMaintenanceType objects. Queries are
 * built as text from the schema, the bracketed view name and an optional trailing condition, with
 * parameters passed on unchanged. The list and single-object readers copy the six view columns by
 * hand; the Limit variants select caller-chosen columns and map through the ToList and ToObject
 * extensions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace TalneTor
{
	public class MVIewsysservermaintenancetype: IVIewsysservermaintenancetype
    {
		#region "Variable"
		/// <summary>
		/// Set once in the constructor and shared by every query; no method reassigns it.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		#region "Constructor"

		/// <summary>
		/// No null check; a null context only fails when a query method calls it.
		/// </summary>
		public MVIewsysservermaintenancetype(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#endregion

		#region "Custom Methods"

        /// <summary>
        /// For schema dbo the text is SELECT * FROM dbo.[view_SysServerMaintenanceType].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "]");
            }
            catch { throw; }
        }

        /// <summary>
        /// No alias is declared here, so the condition must use bare column names such as WHERE
        /// Inactive = 0, not A.Inactive.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns an empty list, not null, when the view has no rows.
        /// </summary>
        public List< view_SysServerMaintenanceType> GetListObject(string schema)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "]");
                List<view_SysServerMaintenanceType> lstItem = new List<view_SysServerMaintenanceType>();
                view_SysServerMaintenanceType item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerMaintenanceType();
                    // A column that is null or DBNull is skipped and leaves the property at its
                    // initial value; a column missing from the result makes the DataRow indexer
                    // throw ArgumentException.
                    if (row["MaintenenanceType"] != null && row["MaintenenanceType"] != DBNull.Value) { item.MaintenenanceType= Convert.ToInt32(row["MaintenenanceType"]);}
					if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { item.TypeName= Convert.ToString(row["TypeName"]);}
					// Convert.ToBoolean maps a numeric 1 to true and 0 to false and parses the
					// strings True and False, but a string such as yes throws FormatException.
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive= Convert.ToBoolean(row["Inactive"]);}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser= Convert.ToString(row["CreateUser"]);}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate= Convert.ToDateTime(row["CreateDate"]);}
					if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { item.CreateFullName= Convert.ToString(row["CreateFullName"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }

        /// <summary>
        /// The view is aliased A, so the appended condition may use A.column names, for example
        /// WHERE A.Inactive = 0 ORDER BY A.TypeName.
        /// </summary>
        public List<view_SysServerMaintenanceType> GetListObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "] A " + condition, parameters);
                List<view_SysServerMaintenanceType> lstItem = new List<view_SysServerMaintenanceType>();
                view_SysServerMaintenanceType item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerMaintenanceType();
                    if (row["MaintenenanceType"] != null && row["MaintenenanceType"] != DBNull.Value) { item.MaintenenanceType= Convert.ToInt32(row["MaintenenanceType"]);}
					if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { item.TypeName= Convert.ToString(row["TypeName"]);}
					if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive= Convert.ToBoolean(row["Inactive"]);}
					if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser= Convert.ToString(row["CreateUser"]);}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate= Convert.ToDateTime(row["CreateDate"]);}
					if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { item.CreateFullName= Convert.ToString(row["CreateFullName"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }
        
        /// <summary>
        /// Selects the caller's column list and maps through ToList rather than the hand-written
        /// copies.
        /// </summary>
        public List<view_SysServerMaintenanceType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // Paging applies only for a positive take: take 0 or less reads everything through
                // GetData and ignores skip, while take 5 with skip 10 calls GetDataRows with 10,
                // then 5.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "] A " + condition, parameters);
                }
                else
                {
                   dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "] A " + condition, skip, take, parameters);
                }

                return dt.ToList< view_SysServerMaintenanceType>();
            }
            catch { throw ; }
        }

        /// <summary>
        /// Null when nothing matches; otherwise only the first row is mapped and later rows are
        /// dropped, so the caller's condition and ordering decide which row is returned.
        /// </summary>
        public view_SysServerMaintenanceType GetObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt  = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "] A " + condition, parameters);
                if( dt .Rows .Count > 0)
                {
                    
                    view_SysServerMaintenanceType  item = new view_SysServerMaintenanceType  ();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["MaintenenanceType"] != null && row["MaintenenanceType"] != DBNull.Value) { item.MaintenenanceType= Convert.ToInt32(row["MaintenenanceType"]);}
					    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { item.TypeName= Convert.ToString(row["TypeName"]);}
					    if (row["Inactive"] != null && row["Inactive"] != DBNull.Value) { item.Inactive= Convert.ToBoolean(row["Inactive"]);}
					    if (row["CreateUser"] != null && row["CreateUser"] != DBNull.Value) { item.CreateUser= Convert.ToString(row["CreateUser"]);}
					    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate= Convert.ToDateTime(row["CreateDate"]);}
					    if (row["CreateFullName"] != null && row["CreateFullName"] != DBNull.Value) { item.CreateFullName= Convert.ToString(row["CreateFullName"]);}

                        break;
                    }
                    return item;
                }

                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Returns null for an empty result; otherwise ToObject converts the table, which holds
        /// only the selected columns.
        /// </summary>
        public view_SysServerMaintenanceType GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerMaintenanceType" + "] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    
                    return dt.ToObject<view_SysServerMaintenanceType>();
                }

                return null;
            }
            catch { throw ; }
        }

		#endregion
    }
}
