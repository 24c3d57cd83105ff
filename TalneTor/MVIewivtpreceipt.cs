/*
 * Fetches rows of the database view view_IVTPReceipt from a schema named by the caller and returns
 * them as a DataTable or as ElleDor view_IVTPReceipt objects. Each method splices the schema, and
 * where given the column list and condition, into one SELECT, and sends it with any parameters to
 * the injected data context. Nothing is written, the context is the only shared state, and the
 * methods can be called in any order.
 */
namespace TalneTor
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using ElleDor;
    
    public class MVIewivtpreceipt: IVIewivtpreceipt
    {
        /// <summary>
        /// Injected once through the constructor, which does not check it, and used by every query
        /// in the class.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivtpreceipt(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        public DataTable GetDataTable (string schema) 
        {
            try
            {   
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_IVTPReceipt]");
            }
            catch
            {
                throw;
            }
        } 
        /// <summary>
        /// Because no alias follows the view name, the condition here cannot name columns as
        /// A.Column, as the other filtered methods can.
        /// </summary>
        public DataTable GetDataTable (string schema, string condition, params object[] parameters) 
        {
            try
            {   
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_IVTPReceipt] {condition}" , parameters) ;
            }
            catch
            {
                throw;
            }
        }
        
        public List<ElleDor.view_IVTPReceipt> GetListObject(string schema)
         {
            try
            {      
                string selectstring=$"SELECT A.* FROM {schema}.[view_IVTPReceipt] A";
                // Null parameters are passed since no condition is appended.
                return this._dataContext.Query<ElleDor.view_IVTPReceipt>(selectstring, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_IVTPReceipt> GetListObject(string schema, string condition, params object[] parameters)
         {
            try
            {      
                string selectstring=$"SELECT A.* FROM {schema}.[view_IVTPReceipt] A {condition}";
                // SqlParamBuilder.Build converts the parameters before Query runs; the GetData
                // calls pass the array unconverted.
                return this._dataContext.Query<ElleDor.view_IVTPReceipt>(selectstring, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_IVTPReceipt> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {      
                DataTable rData;
                // No paging happens when take is zero or negative, whatever skip holds: take 0,
                // skip 10 returns every matching row, while take 5, skip 10 is paged.
                if (take <=0 || (take==0 && skip==0))
                {
                    rData= _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_IVTPReceipt] A {condition}", parameters);
                }
                else
                {
                    // GetDataRows expects skip before take, the opposite of this method's
                    // signature.
                    rData= _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_IVTPReceipt] A {condition}",skip,take,parameters);
                }
                 return rData.ToList<ElleDor.view_IVTPReceipt>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_IVTPReceipt GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {      
                string selectstring=$"SELECT A.* FROM {schema}.[view_IVTPReceipt] A {condition}";
                // With no row-count check, the empty-result case depends on QuerySingle.
                return this._dataContext.QuerySingle<ElleDor.view_IVTPReceipt>(selectstring, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_IVTPReceipt GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
            try
            {      
                DataTable rData= _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_IVTPReceipt] A {condition}", parameters);
                // An empty table returns null rather than reaching ToObject.
                if (rData.Rows.Count>0)
                {
                    return rData.ToObject<ElleDor.view_IVTPReceipt>();
                }
                else
                    return null;
            }
            catch
            {
                // The bare throw rethrows the original exception with its stack trace.
                throw;
            }
        }
    }
}
