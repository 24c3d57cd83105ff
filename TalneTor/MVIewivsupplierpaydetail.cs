/*
 * Reads the database view view_IVSupplierPayDetail under a caller-supplied schema, returning
 * either a DataTable or objects of the ElleDor view_IVSupplierPayDetail type. Every method
 * composes one SELECT from the view name plus the schema text, and where present the column list
 * and condition text, and passes it to the injected data context along with any parameters. The
 * methods share only that context, keep no other state, and can be called in any order.
 */
namespace TalneTor
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using ElleDor;
    
    public class MVIewivsupplierpaydetail: IVIewivsupplierpaydetail
    {
        /// <summary>
        /// The one dependency, injected through the constructor and never replaced; all the query
        /// methods go through it.
        /// </summary>
        private IDataContext _dataContext;

        public MVIewivsupplierpaydetail(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }

        public DataTable GetDataTable (string schema) 
        {
            try
            {   
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_IVSupplierPayDetail]");
            }
            catch
            {
                throw;
            }
        } 
        /// <summary>
        /// Here the condition is appended straight after the view name, with no alias A, so column
        /// references in it must be unqualified or use the view's own name.
        /// </summary>
        public DataTable GetDataTable (string schema, string condition, params object[] parameters) 
        {
            try
            {   
                return _dataContext.GetData($"SELECT * FROM {schema}.[view_IVSupplierPayDetail] {condition}" , parameters) ;
            }
            catch
            {
                throw;
            }
        }
        
        public List<ElleDor.view_IVSupplierPayDetail> GetListObject(string schema)
         {
            try
            {      
                string selectstring=$"SELECT A.* FROM {schema}.[view_IVSupplierPayDetail] A";
                // No condition is appended, so null is passed where the parameters would be.
                return this._dataContext.Query<ElleDor.view_IVSupplierPayDetail>(selectstring, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_IVSupplierPayDetail> GetListObject(string schema, string condition, params object[] parameters)
         {
            try
            {      
                string selectstring=$"SELECT A.* FROM {schema}.[view_IVSupplierPayDetail] A {condition}";
                // The parameters array is converted by SqlParamBuilder.Build before the query,
                // while the GetData calls receive it unconverted.
                return this._dataContext.Query<ElleDor.view_IVSupplierPayDetail>(selectstring, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<ElleDor.view_IVSupplierPayDetail> GetListObjectLimit(string schema, string columns,string condition, int take, int skip, params object[] parameters)
        {
            try
            {      
                DataTable rData;
                // Any non-positive take means no paging: take -1 with skip 50 still returns all
                // rows matching the condition, and skip is not used.
                if (take <=0 || (take==0 && skip==0))
                {
                    rData= _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_IVSupplierPayDetail] A {condition}", parameters);
                }
                else
                {
                    // Paged path: GetDataRows takes skip first and take second.
                    rData= _dataContext.GetDataRows($"SELECT {columns} FROM {schema}.[view_IVSupplierPayDetail] A {condition}",skip,take,parameters);
                }
                 // The rows are mapped after the read, from whatever columns the caller's column
                 // list selected.
                 return rData.ToList<ElleDor.view_IVSupplierPayDetail>();
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_IVSupplierPayDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {      
                string selectstring=$"SELECT A.* FROM {schema}.[view_IVSupplierPayDetail] A {condition}";
                // No row-count check is made here, so the empty case is whatever QuerySingle does.
                return this._dataContext.QuerySingle<ElleDor.view_IVSupplierPayDetail>(selectstring, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public ElleDor.view_IVSupplierPayDetail GetObjectLimit(string schema,string columns,string condition,params object[] parameters)
        {
            try
            {      
                DataTable rData= _dataContext.GetData($"SELECT {columns} FROM {schema}.[view_IVSupplierPayDetail] A {condition}", parameters);
                // With no rows this returns null rather than mapping an empty table.
                if (rData.Rows.Count>0)
                {
                    return rData.ToObject<ElleDor.view_IVSupplierPayDetail>();
                }
                else
                    return null;
            }
            catch
            {
                throw;
            }
        }
    }
}
