/*
 * Provides table access for IVBOMDetail rows through an injected IDataContext, with the schema
 * prefix supplied by the caller on each method. Queries either return DataTables straight from
 * GetData, or typed objects from Query/QuerySingle. They can also return objects built by
 * ToList/ToObject from a narrowed column list, optionally paged by GetDataRows. Inserts, updates
 * and deletes bind seven fields as a flat name/value array. BOMDetailId is the key for the
 * single-row update and delete. Batch methods loop over the single-row versions without their own
 * error handling.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor; 

namespace TalneTor
{
    public class MIVbomdetail : IIVbomdetail
    {
        /// <summary>
        /// The context supplied at construction, used by every method for all database work.
        /// </summary>
        IDataContext _dataContext;
 
	    /// <summary>
	    /// Accepts the context as given; a null value is not detected until a method dereferences
	    /// it.
	    /// </summary>
	    public MIVbomdetail(IDataContext dataContext){
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBOMDetail]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// No table alias is declared here. A condition like "WHERE FK_BOMId = ..." works, but one
        /// using A.FK_BOMId does not.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBOMDetail] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<IVBOMDetail> GetListObject(string schema)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOMDetail] A";
		        
            
                return _dataContext.Query<IVBOMDetail>(sqlCText).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<IVBOMDetail> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOMDetail] A " + condition;
                // The raw parameter array is wrapped by SqlParamBuilder.Build for Query.
                // Conditions here can use the alias A declared just above.
                return _dataContext.Query<IVBOMDetail>(sqlCText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<IVBOMDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging happens only for a positive take. For example, take 50 with skip 100
                // calls GetDataRows with skip 100 then take 50. Take 0 falls back to GetData, and
                // skip is then unused.
                if (take > 0 && (take != 0 || skip != 0))
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVBOMDetail] A " + condition, skip, take, parameters);
                }
                else
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBOMDetail] A " + condition, parameters);
                }
                
                return dt.ToList<IVBOMDetail>();
            }
            catch
            {
                throw;
            }
        }
        
        public IVBOMDetail GetObject(string schema, Guid BOMDetailId)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOMDetail] A WHERE BOMDetailId=@BOMDetailId ";
		        
            
                // The anonymous object's BOMDetailId property binds the @BOMDetailId placeholder.
                return _dataContext.QuerySingle<IVBOMDetail>(sqlCText, new{ BOMDetailId = BOMDetailId});
		    }
            catch
            {
                throw;
            }
        }

        public IVBOMDetail GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOMDetail] A " + condition;
                return _dataContext.QuerySingle<IVBOMDetail>(sqlCText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public IVBOMDetail GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBOMDetail] A " + condition, parameters);
            
                // An empty result returns null; ToObject runs only when at least one row came
                // back.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVBOMDetail>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, IVBOMDetail _IVBOMDetail)
        {
            try
            {
                // BOMDetailId is inserted from the entity, so it must already be set; the seven
                // columns and placeholders share one order.
                string sqlCText = "INSERT INTO " + schema + ".[IVBOMDetail](BOMDetailId, FK_BOMId, FK_InventoryItemDetailId, Quantity, UnitName, LineNumber, Note) VALUES(@BOMDetailId, @FK_BOMId, @FK_InventoryItemDetailId, @Quantity, @UnitName, @LineNumber, @Note)";
                _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@BOMDetailId", _IVBOMDetail.BOMDetailId, "@FK_BOMId", _IVBOMDetail.FK_BOMId, "@FK_InventoryItemDetailId", _IVBOMDetail.FK_InventoryItemDetailId, "@Quantity", _IVBOMDetail.Quantity, "@UnitName", _IVBOMDetail.UnitName, "@LineNumber", _IVBOMDetail.LineNumber, "@Note", _IVBOMDetail.Note});
                // Reports true unconditionally once ExecuteNonQuery returns; failures arrive only
                // as exceptions.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<IVBOMDetail> _IVBOMDetails)
        {
            // One INSERT per element in order. An exception halts the loop, so later elements are
            // not inserted. An empty list inserts nothing.
            foreach (IVBOMDetail item in _IVBOMDetails)
            {
                this.InsertOnSubmit(schema, item);
            }
        }

        public int Update(string schema, IVBOMDetail _IVBOMDetail)
        {
           try
            {
                // BOMDetailId appears only in the WHERE clause, so this update can never move a
                // row to a new key; the method returns 0 when that key is absent.
                string sqlCText = "UPDATE " + schema + ".[IVBOMDetail] SET FK_BOMId=@FK_BOMId, FK_InventoryItemDetailId=@FK_InventoryItemDetailId, Quantity=@Quantity, UnitName=@UnitName, LineNumber=@LineNumber, Note=@Note WHERE BOMDetailId=@BOMDetailId";
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@FK_BOMId", _IVBOMDetail.FK_BOMId, "@FK_InventoryItemDetailId", _IVBOMDetail.FK_InventoryItemDetailId, "@Quantity", _IVBOMDetail.Quantity, "@UnitName", _IVBOMDetail.UnitName, "@LineNumber", _IVBOMDetail.LineNumber, "@Note", _IVBOMDetail.Note, "@BOMDetailId", _IVBOMDetail.BOMDetailId});
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<IVBOMDetail> _IVBOMDetails)
        {
            foreach (IVBOMDetail item in _IVBOMDetails)
            {
                this.Update(schema, item);
            }
        }

        public int Update(string schema, IVBOMDetail _IVBOMDetail, string condition)
        {
            try
            {
                // Rewrites BOMDetailId along with the rest. An empty condition applies the same
                // seven values to every row in the table. The condition can use only the
                // entity-bound @ names or literals.
                string sqlCText = "UPDATE " + schema + ".[IVBOMDetail] SET BOMDetailId=@BOMDetailId, FK_BOMId=@FK_BOMId, FK_InventoryItemDetailId=@FK_InventoryItemDetailId, Quantity=@Quantity, UnitName=@UnitName, LineNumber=@LineNumber, Note=@Note " + condition;
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@BOMDetailId", _IVBOMDetail.BOMDetailId, "@FK_BOMId", _IVBOMDetail.FK_BOMId, "@FK_InventoryItemDetailId", _IVBOMDetail.FK_InventoryItemDetailId, "@Quantity", _IVBOMDetail.Quantity, "@UnitName", _IVBOMDetail.UnitName, "@LineNumber", _IVBOMDetail.LineNumber, "@Note", _IVBOMDetail.Note});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid BOMDetailId)
        {
            try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVBOMDetail] WHERE BOMDetailId=@BOMDetailId";
                // Returns how many rows matched BOMDetailId and were removed.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[]{"@BOMDetailId", BOMDetailId});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, IVBOMDetail _IVBOMDetail)
        {
           try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVBOMDetail] WHERE BOMDetailId=@BOMDetailId";
                // Takes only BOMDetailId from the entity.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[]{"@BOMDetailId", _IVBOMDetail.BOMDetailId});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVBOMDetail] " + condition;
                // The parameters go to ExecuteNonQuery as passed. An empty condition deletes all
                // IVBOMDetail rows in the schema.
                return _dataContext.ExecuteNonQuery(sqlCText, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<IVBOMDetail> _IVBOMDetails)
        {
            foreach (IVBOMDetail item in _IVBOMDetails)
            {
                // Calls the entity delete for each element; individual row counts are not kept.
                this.DeleteOnSubmit(schema, item);
            }
        }
    }
}
