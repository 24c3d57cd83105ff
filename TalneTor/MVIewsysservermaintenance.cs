/*
 * Reads the view_SysServerMaintenance view from a schema the caller names, through the injected
 * IDataContext, and returns the rows either as raw DataTables or as view_SysServerMaintenance
 * objects. Each method builds its SELECT text from the schema, the fixed bracketed view name and,
 * where given, a caller-supplied trailing condition, then passes any parameters on to the data
 * context unchanged. GetListObject and GetObject copy the fourteen view columns by hand, while the
 * Limit variants select caller-chosen columns and leave the mapping to the ToList and ToObject
 * extensions. No method changes the class's state, so calls need no particular order.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace TalneTor
{
	public class MVIewsysservermaintenance: IVIewsysservermaintenance
    {
		#region "Variable"
		/// <summary>
		/// Set once in the constructor and used by every query method; nothing here reassigns it.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		#region "Constructor"

		/// <summary>
		/// A null context is not checked here; the first query method called would then throw a
		/// NullReferenceException.
		/// </summary>
		public MVIewsysservermaintenance(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#endregion

		#region "Custom Methods"

        /// <summary>
        /// With schema dbo the text sent is SELECT * FROM dbo.[view_SysServerMaintenance]; the
        /// schema is not bracketed, so it must already be valid as written.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerMaintenance" + "]");
            }
            catch { throw; }
        }

        /// <summary>
        /// The condition follows the view name with no alias, so unlike the other condition
        /// overloads it must name columns bare, as in WHERE Reason IS NOT NULL, not A.Reason.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerMaintenance" + "] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// An empty view gives an empty list, never null; objects come in the row order of the
        /// returned table.
        /// </summary>
        public List< view_SysServerMaintenance> GetListObject(string schema)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerMaintenance" + "]");
                List<view_SysServerMaintenance> lstItem = new List<view_SysServerMaintenance>();
                view_SysServerMaintenance item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerMaintenance();
                    // Each column is copied only when it is neither null nor DBNull, so a NULL
                    // leaves that property at the value a new object starts with. The DataRow
                    // indexer throws ArgumentException when a column name is absent, so the view
                    // must expose all fourteen names.
                    if (row["MaintenanceId"] != null && row["MaintenanceId"] != DBNull.Value) { item.MaintenanceId= (Guid)row["MaintenanceId"];}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate= Convert.ToDateTime(row["CreateDate"]);}
					if (row["CreateBy"] != null && row["CreateBy"] != DBNull.Value) { item.CreateBy= Convert.ToString(row["CreateBy"]);}
					if (row["Content"] != null && row["Content"] != DBNull.Value) { item.Content= Convert.ToString(row["Content"]);}
					if (row["Reason"] != null && row["Reason"] != DBNull.Value) { item.Reason= Convert.ToString(row["Reason"]);}
					// Guid columns are unboxed by a direct cast, not converted, so the value must
					// already be a Guid; a string holding a GUID throws InvalidCastException.
					if (row["FK_SeverId"] != null && row["FK_SeverId"] != DBNull.Value) { item.FK_SeverId= (Guid)row["FK_SeverId"];}
					// Convert.ToInt32 accepts other numeric types, so a long 7 maps to 7, but a
					// value outside the Int32 range throws OverflowException.
					if (row["FK_MaintenenceType"] != null && row["FK_MaintenenceType"] != DBNull.Value) { item.FK_MaintenenceType= Convert.ToInt32(row["FK_MaintenenceType"]);}
					if (row["FullNameCreate"] != null && row["FullNameCreate"] != DBNull.Value) { item.FullNameCreate= Convert.ToString(row["FullNameCreate"]);}
					if (row["ServerName"] != null && row["ServerName"] != DBNull.Value) { item.ServerName= Convert.ToString(row["ServerName"]);}
					if (row["UserName"] != null && row["UserName"] != DBNull.Value) { item.UserName= Convert.ToString(row["UserName"]);}
					if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value) { item.IpAddress= Convert.ToString(row["IpAddress"]);}
					if (row["Location"] != null && row["Location"] != DBNull.Value) { item.Location= Convert.ToString(row["Location"]);}
					if (row["PasswordLogin"] != null && row["PasswordLogin"] != DBNull.Value) { item.PasswordLogin= Convert.ToString(row["PasswordLogin"]);}
					if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { item.TypeName= Convert.ToString(row["TypeName"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }

        /// <summary>
        /// Here the view is aliased A and the condition comes after the alias, so it may use
        /// A.column names, for example WHERE A.FK_MaintenenceType = 2 ORDER BY A.CreateDate.
        /// </summary>
        public List<view_SysServerMaintenance> GetListObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerMaintenance" + "] A " + condition, parameters);
                List<view_SysServerMaintenance> lstItem = new List<view_SysServerMaintenance>();
                view_SysServerMaintenance item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerMaintenance();
                    if (row["MaintenanceId"] != null && row["MaintenanceId"] != DBNull.Value) { item.MaintenanceId= (Guid)row["MaintenanceId"];}
					if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate= Convert.ToDateTime(row["CreateDate"]);}
					if (row["CreateBy"] != null && row["CreateBy"] != DBNull.Value) { item.CreateBy= Convert.ToString(row["CreateBy"]);}
					if (row["Content"] != null && row["Content"] != DBNull.Value) { item.Content= Convert.ToString(row["Content"]);}
					if (row["Reason"] != null && row["Reason"] != DBNull.Value) { item.Reason= Convert.ToString(row["Reason"]);}
					if (row["FK_SeverId"] != null && row["FK_SeverId"] != DBNull.Value) { item.FK_SeverId= (Guid)row["FK_SeverId"];}
					if (row["FK_MaintenenceType"] != null && row["FK_MaintenenceType"] != DBNull.Value) { item.FK_MaintenenceType= Convert.ToInt32(row["FK_MaintenenceType"]);}
					if (row["FullNameCreate"] != null && row["FullNameCreate"] != DBNull.Value) { item.FullNameCreate= Convert.ToString(row["FullNameCreate"]);}
					if (row["ServerName"] != null && row["ServerName"] != DBNull.Value) { item.ServerName= Convert.ToString(row["ServerName"]);}
					if (row["UserName"] != null && row["UserName"] != DBNull.Value) { item.UserName= Convert.ToString(row["UserName"]);}
					if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value) { item.IpAddress= Convert.ToString(row["IpAddress"]);}
					if (row["Location"] != null && row["Location"] != DBNull.Value) { item.Location= Convert.ToString(row["Location"]);}
					if (row["PasswordLogin"] != null && row["PasswordLogin"] != DBNull.Value) { item.PasswordLogin= Convert.ToString(row["PasswordLogin"]);}
					if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { item.TypeName= Convert.ToString(row["TypeName"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }
        
        /// <summary>
        /// Only the listed columns are selected, and they may use the A alias; the rows are mapped
        /// by the ToList extension instead of the hand-written copies.
        /// </summary>
        public List<view_SysServerMaintenance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // A take of zero or less means no paging: GetData returns every matching row and
                // skip is ignored, so take 0 with skip 5 still returns all rows. A positive take
                // goes to GetDataRows with skip before take, so take 10 and skip 20 passes 20,
                // then 10.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerMaintenance" + "] A " + condition, parameters);
                }
                else
                {
                   dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerMaintenance" + "] A " + condition, skip, take, parameters);
                }

                return dt.ToList< view_SysServerMaintenance>();
            }
            catch { throw ; }
        }

        /// <summary>
        /// Returns null when no row matches; otherwise only the first row is mapped, so with
        /// several matches the rest are dropped and the result follows the row order the condition
        /// gives.
        /// </summary>
        public view_SysServerMaintenance GetObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt  = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerMaintenance" + "] A " + condition, parameters);
                if( dt .Rows .Count > 0)
                {
                    
                    view_SysServerMaintenance  item = new view_SysServerMaintenance  ();
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["MaintenanceId"] != null && row["MaintenanceId"] != DBNull.Value) { item.MaintenanceId= (Guid)row["MaintenanceId"];}
					    if (row["CreateDate"] != null && row["CreateDate"] != DBNull.Value) { item.CreateDate= Convert.ToDateTime(row["CreateDate"]);}
					    if (row["CreateBy"] != null && row["CreateBy"] != DBNull.Value) { item.CreateBy= Convert.ToString(row["CreateBy"]);}
					    if (row["Content"] != null && row["Content"] != DBNull.Value) { item.Content= Convert.ToString(row["Content"]);}
					    if (row["Reason"] != null && row["Reason"] != DBNull.Value) { item.Reason= Convert.ToString(row["Reason"]);}
					    if (row["FK_SeverId"] != null && row["FK_SeverId"] != DBNull.Value) { item.FK_SeverId= (Guid)row["FK_SeverId"];}
					    if (row["FK_MaintenenceType"] != null && row["FK_MaintenenceType"] != DBNull.Value) { item.FK_MaintenenceType= Convert.ToInt32(row["FK_MaintenenceType"]);}
					    if (row["FullNameCreate"] != null && row["FullNameCreate"] != DBNull.Value) { item.FullNameCreate= Convert.ToString(row["FullNameCreate"]);}
					    if (row["ServerName"] != null && row["ServerName"] != DBNull.Value) { item.ServerName= Convert.ToString(row["ServerName"]);}
					    if (row["UserName"] != null && row["UserName"] != DBNull.Value) { item.UserName= Convert.ToString(row["UserName"]);}
					    if (row["IpAddress"] != null && row["IpAddress"] != DBNull.Value) { item.IpAddress= Convert.ToString(row["IpAddress"]);}
					    if (row["Location"] != null && row["Location"] != DBNull.Value) { item.Location= Convert.ToString(row["Location"]);}
					    if (row["PasswordLogin"] != null && row["PasswordLogin"] != DBNull.Value) { item.PasswordLogin= Convert.ToString(row["PasswordLogin"]);}
					    if (row["TypeName"] != null && row["TypeName"] != DBNull.Value) { item.TypeName= Convert.ToString(row["TypeName"]);}

                        // The loop exists only to reach the first row and stops after it.
                        break;
                    }
                    return item;
                }

                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Like GetObject it returns null on an empty result, but the table holds only the selected
        /// columns and ToObject does the mapping.
        /// </summary>
        public view_SysServerMaintenance GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerMaintenance" + "] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    
                    return dt.ToObject<view_SysServerMaintenance>();
                }

                return null;
            }
            catch { throw ; }
        }

		#endregion
    }
}
