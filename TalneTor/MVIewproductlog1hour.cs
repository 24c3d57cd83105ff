/*
 * Reads the view_ProductLog1Hour view from a schema chosen by the caller and returns it as
 * DataTables or as ElleDor.view_ProductLog1Hour objects holding DeviceId, TotalIn, TotalOut,
 * Reject and QualityRate. Each method builds a SELECT from the schema, the bracketed view name and
 * an optional condition tail, then runs it through the injected IDataContext. The full-column
 * methods copy the five columns by hand and skip DBNull. The Limit methods fetch the chosen
 * columns, optionally paged, and map them through MapperExtensionClass. The class keeps no state
 * besides the context and rethrows every exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MVIewproductlog1hour : IVIewproductlog1hour
    {
        /// <summary>
        /// Set once in the constructor and not checked for null, so a missing context fails on the
        /// first query rather than here.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewproductlog1hour(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
  
  
  
        public DataTable GetDataTable(string schema)
        { 
            try
            {
                DataTable a = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_ProductLog1Hour]"));
                
                return a;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition follows the bracketed view name after a space, with no alias, so it must
        /// use bare names such as DeviceId. Its values travel separately in parameters.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        { 
            try
            {
                DataTable a = _dataContext.GetData("SELECT * FROM " + schema + ".[view_ProductLog1Hour] " + condition, parameters);
                
                return a;
            }
            catch
            {
                throw;
            }
        }
         
         
         
        /// <summary>
        /// Every one of the five columns must be present, since the DataRow indexer throws
        /// ArgumentException for an unknown name. An empty view gives an empty list.
        /// </summary>
        public List<ElleDor.view_ProductLog1Hour> GetListObject(string schema)
        { 
            try
            {
                DataTable dt = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_ProductLog1Hour]"));
                List<ElleDor.view_ProductLog1Hour> lst = new List<ElleDor.view_ProductLog1Hour>();
                ElleDor.view_ProductLog1Hour obj;
                foreach(DataRow dr in dt.Rows)
                {	
                    obj = new ElleDor.view_ProductLog1Hour();
                    if (dr["DeviceId"] != null && dr["DeviceId"] != DBNull.Value)
                    {
                        // The four count columns are narrowed with Convert.ToInt32, which rounds
                        // fractional values to even (4.5 becomes 4). It throws OverflowException
                        // beyond the Int32 range, so a single oversized total fails the whole
                        // call.
                        obj.DeviceId = Convert.ToInt32(dr["DeviceId"]);
                    }
                    if (dr["TotalIn"] != null && dr["TotalIn"] != DBNull.Value)
                    {
                        obj.TotalIn = Convert.ToInt32(dr["TotalIn"]);
                    }
                    if (dr["TotalOut"] != null && dr["TotalOut"] != DBNull.Value)
                    {
                        obj.TotalOut = Convert.ToInt32(dr["TotalOut"]);
                    }
                    if (dr["Reject"] != null && dr["Reject"] != DBNull.Value)
                    {
                        obj.Reject = Convert.ToInt32(dr["Reject"]);
                    }
                    if (dr["QualityRate"] != null && dr["QualityRate"] != DBNull.Value)
                    {
                        // QualityRate is the only column that keeps its fraction, through
                        // Convert.ToDecimal. A null leaves the property at its initial value.
                        obj.QualityRate = Convert.ToDecimal(dr["QualityRate"]);
                    }
                    lst.Add(obj);
                }
                
                return lst;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Uses the same mapping, but the view is aliased A, so the condition may use A.DeviceId
        /// and similar qualified names.
        /// </summary>
        public List<ElleDor.view_ProductLog1Hour> GetListObject(string schema,string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ProductLog1Hour] A " + condition,parameters );
                List<ElleDor.view_ProductLog1Hour> lst = new List<ElleDor.view_ProductLog1Hour>();
                ElleDor.view_ProductLog1Hour obj;
                foreach(DataRow dr in dt.Rows)
                {	
                    obj = new ElleDor.view_ProductLog1Hour();
                    if (dr["DeviceId"] != null && dr["DeviceId"] != DBNull.Value)
                    {
                        obj.DeviceId = Convert.ToInt32(dr["DeviceId"]);
                    }
                    if (dr["TotalIn"] != null && dr["TotalIn"] != DBNull.Value)
                    {
                        obj.TotalIn = Convert.ToInt32(dr["TotalIn"]);
                    }
                    if (dr["TotalOut"] != null && dr["TotalOut"] != DBNull.Value)
                    {
                        obj.TotalOut = Convert.ToInt32(dr["TotalOut"]);
                    }
                    if (dr["Reject"] != null && dr["Reject"] != DBNull.Value)
                    {
                        obj.Reject = Convert.ToInt32(dr["Reject"]);
                    }
                    if (dr["QualityRate"] != null && dr["QualityRate"] != DBNull.Value)
                    {
                        obj.QualityRate = Convert.ToDecimal(dr["QualityRate"]);
                    }
                    lst.Add(obj);
                }
                
                return lst;
            }
            catch
            {
                throw;
            }
        }
         
         
        public List<ElleDor.view_ProductLog1Hour> GetListObjectLimit(string schema,string columns, string condition,int take, int skip, params object[] parameters)
        { 
            try
            {
                DataTable dt;
                
                // Any take of zero or less loads the whole result and ignores skip. For example,
                // take 0 with skip 100 still returns all rows, while take 24 with skip 0 goes
                // through GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ProductLog1Hour] A " + condition,parameters );
                }
                else
                {
                    // skip precedes take in this call, the reverse of this method's parameter
                    // order.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_ProductLog1Hour] A " + condition,skip,take,parameters);
                }
                List<ElleDor.view_ProductLog1Hour> lst = new List<ElleDor.view_ProductLog1Hour>();
                
                lst = MapperExtensionClass.ToList<ElleDor.view_ProductLog1Hour>(dt);
                return lst;
            }
            catch
            {
                throw;
            }
        }
         
        
        /// <summary>
        /// Returns null when nothing matches. Otherwise it builds one object from the first row
        /// only, so the condition should narrow the result to one device or add an order.
        /// </summary>
        public ElleDor.view_ProductLog1Hour GetObject(string schema,string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_ProductLog1Hour] A " + condition,parameters );
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_ProductLog1Hour obj = new ElleDor.view_ProductLog1Hour();
                    foreach(DataRow dr in dt.Rows)
                    {	
                        if (dr["DeviceId"] != null && dr["DeviceId"] != DBNull.Value)
                        {
                            obj.DeviceId = Convert.ToInt32(dr["DeviceId"]);
                        }
                        if (dr["TotalIn"] != null && dr["TotalIn"] != DBNull.Value)
                        {
                            obj.TotalIn = Convert.ToInt32(dr["TotalIn"]);
                        }
                        if (dr["TotalOut"] != null && dr["TotalOut"] != DBNull.Value)
                        {
                            obj.TotalOut = Convert.ToInt32(dr["TotalOut"]);
                        }
                        if (dr["Reject"] != null && dr["Reject"] != DBNull.Value)
                        {
                            obj.Reject = Convert.ToInt32(dr["Reject"]);
                        }
                        if (dr["QualityRate"] != null && dr["QualityRate"] != DBNull.Value)
                        {
                            obj.QualityRate = Convert.ToDecimal(dr["QualityRate"]);
                        }
                        // Exits after the first row, so later rows cannot overwrite or partly
                        // overwrite the copied values.
                        break;
                    }
                    
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
         
        /// <summary>
        /// Fetches only the requested columns and gives null on an empty result. Otherwise
        /// MapperExtensionClass.ToObject receives the whole table and decides how it fills the
        /// returned object.
        /// </summary>
        public ElleDor.view_ProductLog1Hour GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_ProductLog1Hour] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_ProductLog1Hour obj;
                    obj = MapperExtensionClass.ToObject<ElleDor.view_ProductLog1Hour>(dt);
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                throw;
            }
        }
         
    }
}
