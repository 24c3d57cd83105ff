/*
 * Reads the view_SysServerOperation view through the injected IDataContext, returning raw
 * DataTables or view_SysServerOperation objects that carry an OperationId and an OperationName.
 * Each query is text built from the caller's schema, the bracketed view name and an optional
 * trailing condition, with parameters handed to the data context unchanged. Hand-written mapping
 * serves GetListObject and GetObject, while the Limit variants select chosen columns and rely on
 * the ToList and ToObject extensions.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;


namespace TalneTor
{
	public class MVIewsysserveroperation: IVIewsysserveroperation
    {
		#region "Variable"
		/// <summary>
		/// The only field; set by the constructor and used by every query.
		/// </summary>
		private IDataContext _dataContext;
		#endregion

		#region "Constructor"

		public MVIewsysserveroperation(IDataContext dataContext)
		{
			_dataContext = dataContext;
		}
		#endregion

		#region "Custom Methods"

        /// <summary>
        /// For schema dbo the text is SELECT * FROM dbo.[view_SysServerOperation].
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerOperation" + "]");
            }
            catch { throw; }
        }

        /// <summary>
        /// No alias here, so the condition names columns bare, as in WHERE OperationId &gt; 0.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerOperation" + "] " + condition, parameters);
            }
            catch { throw; }
        }

        /// <summary>
        /// An empty view gives an empty list, not null.
        /// </summary>
        public List< view_SysServerOperation> GetListObject(string schema)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT * FROM " + schema + ".[" + "view_SysServerOperation" + "]");
                List<view_SysServerOperation> lstItem = new List<view_SysServerOperation>();
                view_SysServerOperation item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerOperation();
                    // Null or DBNull leaves OperationId at its initial value; Convert.ToInt32
                    // takes other numeric types but throws OverflowException past the Int32 range,
                    // and a missing column makes the indexer throw ArgumentException.
                    if (row["OperationId"] != null && row["OperationId"] != DBNull.Value) { item.OperationId= Convert.ToInt32(row["OperationId"]);}
					if (row["OperationName"] != null && row["OperationName"] != DBNull.Value) { item.OperationName= Convert.ToString(row["OperationName"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }

        /// <summary>
        /// The A alias lets the condition use A.OperationId and similar names.
        /// </summary>
        public List<view_SysServerOperation> GetListObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerOperation" + "] A " + condition, parameters);
                List<view_SysServerOperation> lstItem = new List<view_SysServerOperation>();
                view_SysServerOperation item;
                foreach (DataRow row in dt.Rows)
                {
                    item = new view_SysServerOperation();
                    if (row["OperationId"] != null && row["OperationId"] != DBNull.Value) { item.OperationId= Convert.ToInt32(row["OperationId"]);}
					if (row["OperationName"] != null && row["OperationName"] != DBNull.Value) { item.OperationName= Convert.ToString(row["OperationName"]);}

                    lstItem.Add(item);
                }

                return lstItem;
            }
            catch { throw; }
        }
        
        public List<view_SysServerOperation> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {

                DataTable dt;
                // Take 0 or less reads all matching rows with GetData and ignores skip; a positive
                // take pages through GetDataRows, skip first, so take 3 with skip 6 passes 6, then
                // 3.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerOperation" + "] A " + condition, parameters);
                }
                else
                {
                   dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerOperation" + "] A " + condition, skip, take, parameters);
                }

                return dt.ToList< view_SysServerOperation>();
            }
            catch { throw ; }
        }

        /// <summary>
        /// Returns null on no match and otherwise maps only the first row, dropping any others.
        /// </summary>
        public view_SysServerOperation GetObject(string schema, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt  = _dataContext.GetData("SELECT A.* FROM " + schema + ".[" + "view_SysServerOperation" + "] A " + condition, parameters);
                if( dt .Rows .Count > 0)
                {
                    
                    view_SysServerOperation  item = new view_SysServerOperation  ();
                    // The break after mapping means only row zero is read.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["OperationId"] != null && row["OperationId"] != DBNull.Value) { item.OperationId= Convert.ToInt32(row["OperationId"]);}
					    if (row["OperationName"] != null && row["OperationName"] != DBNull.Value) { item.OperationName= Convert.ToString(row["OperationName"]);}

                        break;
                    }
                    return item;
                }

                return null;
            }
            catch { throw; }
        }

        /// <summary>
        /// Null for an empty result; otherwise ToObject converts the table of selected columns.
        /// </summary>
        public view_SysServerOperation GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            try
            {

                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[" + "view_SysServerOperation" + "] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    
                    return dt.ToObject<view_SysServerOperation>();
                }

                return null;
            }
            catch { throw ; }
        }

		#endregion
    }
}
