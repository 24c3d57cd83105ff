/*
 * Reads the view_OFSecureType view in a schema chosen by the caller and returns it as DataTables
 * or as ElleDor.view_OFSecureType objects carrying Id, TypeName, Extension and EncryptType. Each
 * method joins the schema, the bracketed view name and an optional condition tail into a SELECT
 * and runs it through the injected IDataContext with any parameters. The result is then either
 * mapped column by column or, for the Limit methods, passed to MapperExtensionClass. Exceptions
 * are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElleDor;
using System.Data.SqlClient;

namespace TalneTor
{
    public class MVIewofsecuretype : IVIewofsecuretype
    {
        /// <summary>
        /// The only state the class holds. It is assigned once in the constructor and shared by all
        /// queries.
        /// </summary>
        private IDataContext _dataContext;
        public MVIewofsecuretype(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
  
  
  
        public DataTable GetDataTable(string schema)
        { 
            try
            {
                DataTable a = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_OFSecureType]"));
                
                return a;
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// The condition is appended after a space, with no table alias, so it must use bare column
        /// names such as TypeName.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        { 
            try
            {
                DataTable a = _dataContext.GetData("SELECT * FROM " + schema + ".[view_OFSecureType] " + condition, parameters);
                
                return a;
            }
            catch
            {
                throw;
            }
        }
         
         
         
        /// <summary>
        /// All four columns must exist in the result, since the DataRow indexer throws
        /// ArgumentException for an unknown name. Null values only leave the matching property
        /// unset, and an empty result gives an empty list.
        /// </summary>
        public List<ElleDor.view_OFSecureType> GetListObject(string schema)
        { 
            try
            {
                DataTable dt = _dataContext.GetData(string.Concat("SELECT * FROM ", schema, ".[view_OFSecureType]"));
                List<ElleDor.view_OFSecureType> lst = new List<ElleDor.view_OFSecureType>();
                ElleDor.view_OFSecureType obj;
                foreach(DataRow dr in dt.Rows)
                {	
                    obj = new ElleDor.view_OFSecureType();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        // Id is read through Convert.ToString, so a numeric or uniqueidentifier Id
                        // column comes back as its text form.
                        obj.Id = Convert.ToString(dr["Id"]);
                    }
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                    {
                        obj.TypeName = Convert.ToString(dr["TypeName"]);
                    }
                    if (dr["Extension"] != null && dr["Extension"] != DBNull.Value)
                    {
                        obj.Extension = Convert.ToString(dr["Extension"]);
                    }
                    if (dr["EncryptType"] != null && dr["EncryptType"] != DBNull.Value)
                    {
                        // EncryptType is narrowed with Convert.ToInt32, so a decimal 1.5 rounds to
                        // 2 and a value beyond the Int32 range throws OverflowException.
                        obj.EncryptType = Convert.ToInt32(dr["EncryptType"]);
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
        /// Uses the same four-column mapping, but the view is aliased A, so the condition can say
        /// WHERE A.Extension = a parameter, and the selected columns come only from A.
        /// </summary>
        public List<ElleDor.view_OFSecureType> GetListObject(string schema,string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_OFSecureType] A " + condition,parameters );
                List<ElleDor.view_OFSecureType> lst = new List<ElleDor.view_OFSecureType>();
                ElleDor.view_OFSecureType obj;
                foreach(DataRow dr in dt.Rows)
                {	
                    obj = new ElleDor.view_OFSecureType();
                    if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                    {
                        obj.Id = Convert.ToString(dr["Id"]);
                    }
                    if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                    {
                        obj.TypeName = Convert.ToString(dr["TypeName"]);
                    }
                    if (dr["Extension"] != null && dr["Extension"] != DBNull.Value)
                    {
                        obj.Extension = Convert.ToString(dr["Extension"]);
                    }
                    if (dr["EncryptType"] != null && dr["EncryptType"] != DBNull.Value)
                    {
                        obj.EncryptType = Convert.ToInt32(dr["EncryptType"]);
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
         
         
        public List<ElleDor.view_OFSecureType> GetListObjectLimit(string schema,string columns, string condition,int take, int skip, params object[] parameters)
        { 
            try
            {
                DataTable dt;
                
                // A take of zero or below returns every row and does not use skip. Only a positive
                // take, such as take 25 with skip 50, goes through GetDataRows.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_OFSecureType] A " + condition,parameters );
                }
                else
                {
                    // GetDataRows receives skip before take, the opposite of this method's
                    // signature.
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[view_OFSecureType] A " + condition,skip,take,parameters);
                }
                List<ElleDor.view_OFSecureType> lst = new List<ElleDor.view_OFSecureType>();
                
                lst = MapperExtensionClass.ToList<ElleDor.view_OFSecureType>(dt);
                return lst;
            }
            catch
            {
                throw;
            }
        }
         
        
        /// <summary>
        /// Returns null when the query finds nothing. Otherwise it maps only the first returned
        /// row, because of the break below, so the condition should narrow the result to one row or
        /// order it.
        /// </summary>
        public ElleDor.view_OFSecureType GetObject(string schema,string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT A.* FROM " + schema + ".[view_OFSecureType] A " + condition,parameters );
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_OFSecureType obj = new ElleDor.view_OFSecureType();
                    foreach(DataRow dr in dt.Rows)
                    {	
                        if (dr["Id"] != null && dr["Id"] != DBNull.Value)
                        {
                            obj.Id = Convert.ToString(dr["Id"]);
                        }
                        if (dr["TypeName"] != null && dr["TypeName"] != DBNull.Value)
                        {
                            obj.TypeName = Convert.ToString(dr["TypeName"]);
                        }
                        if (dr["Extension"] != null && dr["Extension"] != DBNull.Value)
                        {
                            obj.Extension = Convert.ToString(dr["Extension"]);
                        }
                        if (dr["EncryptType"] != null && dr["EncryptType"] != DBNull.Value)
                        {
                            obj.EncryptType = Convert.ToInt32(dr["EncryptType"]);
                        }
                        // Stops after the first row, so later rows never overwrite the fields
                        // already copied.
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
        /// The columns list decides what the table holds before MapperExtensionClass.ToObject maps
        /// it. No rows gives null.
        /// </summary>
        public ElleDor.view_OFSecureType GetObjectLimit(string schema,string columns, string condition, params object[] parameters)
        { 
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[view_OFSecureType] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    ElleDor.view_OFSecureType obj;
                    obj = MapperExtensionClass.ToObject<ElleDor.view_OFSecureType>(dt);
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
