/*
 * Manages rows of the IVBOM table in a caller-chosen schema, using an injected IDataContext for
 * every statement. Readers return DataTables, typed IVBOM lists or single IVBOM objects. The
 * column-limited readers can page through GetDataRows. Writers bind 19 fields as alternating
 * name/value pairs. The four date fields pass through the context's ConvertDateString before
 * binding on every insert and update, while reads return them as the context maps them. The list
 * methods repeat the single-row insert, update or delete for each element in order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor; 

namespace TalneTor
{
    public class MIVbom : IIVbom
    {
        /// <summary>
        /// Set once by the constructor and shared by every query and write in the class.
        /// </summary>
        IDataContext _dataContext;
 
	    /// <summary>
	    /// No null check: a null context surfaces only as a NullReferenceException on the first
	    /// call.
	    /// </summary>
	    public MIVbom(IDataContext dataContext){
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBOM]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition follows the table name directly, with no alias A. It must therefore start
        /// with its own keyword and name columns without the A. prefix that the other condition
        /// overloads allow.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVBOM] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<IVBOM> GetListObject(string schema)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOM] A";
		        
            
                return _dataContext.Query<IVBOM>(sqlCText).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<IVBOM> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // Here the table carries alias A, so a condition such as "WHERE A.FK_BOMGroupId =
                // ..." or "ORDER BY A.BOMCode" fits after it.
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOM] A " + condition;
                // SqlParamBuilder.Build converts the parameter array for Query; the GetData and
                // ExecuteNonQuery paths take the array as is.
                return _dataContext.Query<IVBOM>(sqlCText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<IVBOM> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable dt;
                // Only a positive take selects paging; the second test then always holds. With
                // take 5 and skip 0, GetDataRows is called with skip 0 and take 5, so skip comes
                // first in that call. With take 0 or below, skip is ignored and GetData returns
                // all matching rows.
                if (take > 0 && (take != 0 || skip != 0))
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVBOM] A " + condition, skip, take, parameters);
                }
                else
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBOM] A " + condition, parameters);
                }
                
                // The DataTable holds only the selected columns, and ToList builds the IVBOM list
                // from it.
                return dt.ToList<IVBOM>();
            }
            catch
            {
                throw;
            }
        }
        
        public IVBOM GetObject(string schema, Guid BOMId)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOM] A WHERE BOMId=@BOMId ";
		        
            
                // The anonymous object's BOMId property supplies the @BOMId placeholder in the
                // WHERE clause above.
                return _dataContext.QuerySingle<IVBOM>(sqlCText, new{ BOMId = BOMId});
		    }
            catch
            {
                throw;
            }
        }

        public IVBOM GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVBOM] A " + condition;
                return _dataContext.QuerySingle<IVBOM>(sqlCText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public IVBOM GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVBOM] A " + condition, parameters);
            
                // Returns null when the query yields no rows; otherwise ToObject builds an IVBOM
                // from the table.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVBOM>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, IVBOM _IVBOM)
        {
            try
            {
                // Nineteen columns in the same order as the VALUES placeholders. BOMId comes from
                // the entity, so the caller must set it before inserting.
                string sqlCText = "INSERT INTO " + schema + ".[IVBOM](BOMId, BOMCode, BOMName, FK_BOMGroupId, FK_InventoryItem, BaseQuantity, UnitName, Version, EffectiveDate, ExpiredDate, IsDefault, Note, Inactive, CreateUser, CreateDate, ModifyUser, ModifyDate, BOMType, FK_GLProductionOrder) VALUES(@BOMId, @BOMCode, @BOMName, @FK_BOMGroupId, @FK_InventoryItem, @BaseQuantity, @UnitName, @Version, @EffectiveDate, @ExpiredDate, @IsDefault, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @BOMType, @FK_GLProductionOrder)";
                // EffectiveDate, ExpiredDate, CreateDate and ModifyDate go through
                // ConvertDateString, and the binding uses its result. Every other field is bound
                // from the entity as it stands.
                _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@BOMId", _IVBOM.BOMId, "@BOMCode", _IVBOM.BOMCode, "@BOMName", _IVBOM.BOMName, "@FK_BOMGroupId", _IVBOM.FK_BOMGroupId, "@FK_InventoryItem", _IVBOM.FK_InventoryItem, "@BaseQuantity", _IVBOM.BaseQuantity, "@UnitName", _IVBOM.UnitName, "@Version", _IVBOM.Version, "@EffectiveDate", _dataContext.ConvertDateString(_IVBOM.EffectiveDate), "@ExpiredDate", _dataContext.ConvertDateString(_IVBOM.ExpiredDate), "@IsDefault", _IVBOM.IsDefault, "@Note", _IVBOM.Note, "@Inactive", _IVBOM.Inactive, "@CreateUser", _IVBOM.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOM.CreateDate), "@ModifyUser", _IVBOM.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBOM.ModifyDate), "@BOMType", _IVBOM.BOMType, "@FK_GLProductionOrder", _IVBOM.FK_GLProductionOrder});
                // Always true when no exception is thrown; the affected count is not returned.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<IVBOM> _IVBOMs)
        {
            // Inserts in list order. The first exception ends the loop, leaving later items
            // untried. An empty list does nothing.
            foreach (IVBOM item in _IVBOMs)
            {
                this.InsertOnSubmit(schema, item);
            }
        }

        public int Update(string schema, IVBOM _IVBOM)
        {
           try
            {
                // Every column but BOMId is overwritten, including CreateUser and CreateDate. A
                // caller holding a partly filled entity therefore replaces the stored creation
                // data with whatever it holds.
                string sqlCText = "UPDATE " + schema + ".[IVBOM] SET BOMCode=@BOMCode, BOMName=@BOMName, FK_BOMGroupId=@FK_BOMGroupId, FK_InventoryItem=@FK_InventoryItem, BaseQuantity=@BaseQuantity, UnitName=@UnitName, Version=@Version, EffectiveDate=@EffectiveDate, ExpiredDate=@ExpiredDate, IsDefault=@IsDefault, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, BOMType=@BOMType, FK_GLProductionOrder=@FK_GLProductionOrder WHERE BOMId=@BOMId";
                // The pair array ends with @BOMId to match the WHERE clause. The result is the
                // affected count, 0 if no row has that BOMId.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@BOMCode", _IVBOM.BOMCode, "@BOMName", _IVBOM.BOMName, "@FK_BOMGroupId", _IVBOM.FK_BOMGroupId, "@FK_InventoryItem", _IVBOM.FK_InventoryItem, "@BaseQuantity", _IVBOM.BaseQuantity, "@UnitName", _IVBOM.UnitName, "@Version", _IVBOM.Version, "@EffectiveDate", _dataContext.ConvertDateString(_IVBOM.EffectiveDate), "@ExpiredDate", _dataContext.ConvertDateString(_IVBOM.ExpiredDate), "@IsDefault", _IVBOM.IsDefault, "@Note", _IVBOM.Note, "@Inactive", _IVBOM.Inactive, "@CreateUser", _IVBOM.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOM.CreateDate), "@ModifyUser", _IVBOM.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBOM.ModifyDate), "@BOMType", _IVBOM.BOMType, "@FK_GLProductionOrder", _IVBOM.FK_GLProductionOrder, "@BOMId", _IVBOM.BOMId});
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<IVBOM> _IVBOMs)
        {
            foreach (IVBOM item in _IVBOMs)
            {
                // Each update's row count is discarded, so a list entry whose BOMId matches
                // nothing passes silently.
                this.Update(schema, item);
            }
        }

        public int Update(string schema, IVBOM _IVBOM, string condition)
        {
            try
            {
                // Unlike the key-based overload, this one sets BOMId too and relies on the
                // condition for its WHERE clause. An empty condition updates every row in the
                // table to these values.
                string sqlCText = "UPDATE " + schema + ".[IVBOM] SET BOMId=@BOMId, BOMCode=@BOMCode, BOMName=@BOMName, FK_BOMGroupId=@FK_BOMGroupId, FK_InventoryItem=@FK_InventoryItem, BaseQuantity=@BaseQuantity, UnitName=@UnitName, Version=@Version, EffectiveDate=@EffectiveDate, ExpiredDate=@ExpiredDate, IsDefault=@IsDefault, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, BOMType=@BOMType, FK_GLProductionOrder=@FK_GLProductionOrder " + condition;
                // The condition gets no extra parameters. It can refer only to the entity-bound
                // names, for example "WHERE BOMId=@BOMId", or to literals.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@BOMId", _IVBOM.BOMId, "@BOMCode", _IVBOM.BOMCode, "@BOMName", _IVBOM.BOMName, "@FK_BOMGroupId", _IVBOM.FK_BOMGroupId, "@FK_InventoryItem", _IVBOM.FK_InventoryItem, "@BaseQuantity", _IVBOM.BaseQuantity, "@UnitName", _IVBOM.UnitName, "@Version", _IVBOM.Version, "@EffectiveDate", _dataContext.ConvertDateString(_IVBOM.EffectiveDate), "@ExpiredDate", _dataContext.ConvertDateString(_IVBOM.ExpiredDate), "@IsDefault", _IVBOM.IsDefault, "@Note", _IVBOM.Note, "@Inactive", _IVBOM.Inactive, "@CreateUser", _IVBOM.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOM.CreateDate), "@ModifyUser", _IVBOM.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBOM.ModifyDate), "@BOMType", _IVBOM.BOMType, "@FK_GLProductionOrder", _IVBOM.FK_GLProductionOrder});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid BOMId)
        {
            try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVBOM] WHERE BOMId=@BOMId";
                // Returns the number of rows removed: 0 or 1 when BOMId is unique.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[]{"@BOMId", BOMId});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, IVBOM _IVBOM)
        {
           try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVBOM] WHERE BOMId=@BOMId";
                // Reads only BOMId from the entity; the rest of the object is ignored.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[]{"@BOMId", _IVBOM.BOMId});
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
                string sqlCText = "DELETE FROM " + schema + ".[IVBOM] " + condition;
                // The parameter array is handed to ExecuteNonQuery unchanged. With an empty
                // condition the statement removes every IVBOM row in the schema.
                return _dataContext.ExecuteNonQuery(sqlCText, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<IVBOM> _IVBOMs)
        {
            foreach (IVBOM item in _IVBOMs)
            {
                // Deletes each entity through its BOMId; an exception partway leaves the remaining
                // entries in place.
                this.DeleteOnSubmit(schema, item);
            }
        }
    }
}
