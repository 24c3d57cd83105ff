/*
 * Maps rows of the IVBOMPackingDetail table in a caller-named schema to IVBOMPackingDetail objects
 * and back through the injected IDataContext. Each line carries FK_BOMId and
 * FK_InventoryItemDetailId values, a Quantity, a UnitName and a LineNumber, and BOMDetailId is the
 * key used by the keyed update, fetch and delete. Reads splice the schema, a column list and a raw
 * condition into a SELECT; writes bind named parameters as name and value pairs. Only the data
 * context is held, and the *AllSubmit methods repeat the single-row calls per element.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MIVbompackingdetail : IIVbompackingdetail
    {
        /// <summary>
        /// Set by the constructor alone and shared by all methods; a null value is not caught until
        /// a query runs.
        /// </summary>
        private IDataContext _dataContext;
        
        public MIVbompackingdetail(IDataContext dataContext) { this._dataContext = dataContext; }
        
        public DataTable GetDataTable(string schema)
        {
            // The schema is written straight before the bracketed table name, for example "dbo"
            // gives dbo.[IVBOMPackingDetail].
            try { string strQuery = "SELECT * FROM " + schema + ".[IVBOMPackingDetail]"; return _dataContext.GetData(strQuery);} catch { throw; }
        }
        
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            // Without an alias, the condition must name columns directly, such as WHERE
            // FK_BOMId=@FK_BOMId rather than A.FK_BOMId.
            try { string strQuery = "SELECT * FROM " + schema + ".[IVBOMPackingDetail] " + condition; return _dataContext.GetData(strQuery, parameters);} catch { throw; }
        }
        
        public List<IVBOMPackingDetail> GetListObject(string schema)
        {
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPackingDetail] A"; return _dataContext.Query<IVBOMPackingDetail>(strQuery).ToList();} catch { throw; }
        }
        
        public List<IVBOMPackingDetail> GetListObject(string schema, string condition, params object[] parameters)
        {
            // The condition follows alias A; the parameter array is converted by
            // SqlParamBuilder.Build for Query, unlike the raw array passed to GetData.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPackingDetail] A " + condition; return _dataContext.Query<IVBOMPackingDetail>(strQuery, SqlParamBuilder.Build(parameters)).ToList();} catch { throw; }
        }
        
        public List<IVBOMPackingDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            // A take of zero or less means no paging: skip is ignored and all matching rows come
            // from GetData. A positive take, for example 100 with skip 200, sends both to
            // GetDataRows.
            try { string strQuery = ""; if (take <= 0 || (take == 0 && skip == 0)) { strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMPackingDetail] A " + condition; return _dataContext.GetData(strQuery, parameters).ToList<IVBOMPackingDetail>(); } else { strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMPackingDetail] A " + condition; return _dataContext.GetDataRows(strQuery, skip, take, parameters).ToList<IVBOMPackingDetail>(); }} catch { throw; }
        }
        
        public IVBOMPackingDetail GetObject(string schema, Guid BOMDetailId)
        {
            // @BOMDetailId is bound from the anonymous object's property of the same name; an
            // empty or multi-row result is handled by QuerySingle.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPackingDetail] A WHERE BOMDetailId=@BOMDetailId "; return _dataContext.QuerySingle<IVBOMPackingDetail>(strQuery, new { BOMDetailId = BOMDetailId });} catch { throw; }
        }
        
        public IVBOMPackingDetail GetObject(string schema, string condition, params object[] parameters)
        {
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPackingDetail] A " + condition; return _dataContext.QuerySingle<IVBOMPackingDetail>(strQuery, SqlParamBuilder.Build(parameters));} catch { throw; }
        }
        
        public IVBOMPackingDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            // Only the named columns are read; when no row matches, null is returned without
            // calling ToObject.
            try { string strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMPackingDetail] A " + condition; DataTable dtb = _dataContext.GetData(strQuery, parameters); if (dtb.Rows.Count > 0) return dtb.ToObject<IVBOMPackingDetail>(); else return null; } catch { throw; }
        }
        
        public bool InsertOnSubmit(string schema, IVBOMPackingDetail _IVBOMPackingDetail)
        {
            // No date fields exist here, so every value is bound without conversion. The method
            // returns true or throws, never false.
            try { _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVBOMPackingDetail](BOMDetailId, FK_BOMId, FK_InventoryItemDetailId, Quantity, UnitName, " + "LineNumber, Note) " + "VALUES(@BOMDetailId, @FK_BOMId, @FK_InventoryItemDetailId, @Quantity, @UnitName, @LineNumber, @Note)", "@BOMDetailId", _IVBOMPackingDetail.BOMDetailId, "@FK_BOMId", _IVBOMPackingDetail.FK_BOMId, "@FK_InventoryItemDetailId", _IVBOMPackingDetail.FK_InventoryItemDetailId, "@Quantity", _IVBOMPackingDetail.Quantity, "@UnitName", _IVBOMPackingDetail.UnitName, "@LineNumber", _IVBOMPackingDetail.LineNumber, "@Note", _IVBOMPackingDetail.Note); return true; } catch { throw; }
        }
        
        public void InsertAllSubmit(string schema, List<IVBOMPackingDetail> _IVBOMPackingDetails)
        {
            // Inserts run in list order, so LineNumber values are stored as given, not renumbered;
            // an exception stops the loop after the rows already inserted.
            foreach (var _IVBOMPackingDetail in _IVBOMPackingDetails) { InsertOnSubmit(schema, _IVBOMPackingDetail); }
        }
        
        public int Update(string schema, IVBOMPackingDetail _IVBOMPackingDetail)
        {
            // Every column except the key is rewritten, so a partly filled object blanks or resets
            // the fields it leaves unset; BOMDetailId is bound last for the WHERE clause.
            try { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVBOMPackingDetail] SET " + "FK_BOMId=@FK_BOMId, FK_InventoryItemDetailId=@FK_InventoryItemDetailId, Quantity=@Quantity, UnitName=@UnitName, " + "LineNumber=@LineNumber, Note=@Note " + "WHERE BOMDetailId=@BOMDetailId", "@FK_BOMId", _IVBOMPackingDetail.FK_BOMId, "@FK_InventoryItemDetailId", _IVBOMPackingDetail.FK_InventoryItemDetailId, "@Quantity", _IVBOMPackingDetail.Quantity, "@UnitName", _IVBOMPackingDetail.UnitName, "@LineNumber", _IVBOMPackingDetail.LineNumber, "@Note", _IVBOMPackingDetail.Note, "@BOMDetailId", _IVBOMPackingDetail.BOMDetailId);} catch { throw; }
        }
        
        public void UpdateAllSubmit(string schema, List<IVBOMPackingDetail> _IVBOMPackingDetails)
        {
            foreach (var _IVBOMPackingDetail in _IVBOMPackingDetails) { Update(schema, _IVBOMPackingDetail); }
        }
        
        public int Update(string schema, IVBOMPackingDetail _IVBOMPackingDetail, string condition)
        {
            // BOMDetailId is included in SET, so the key can change. The condition must supply the
            // WHERE; empty, it updates every row. Only these seven parameters are bound, so the
            // condition can reference only them, for example WHERE FK_BOMId=@FK_BOMId.
            try { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVBOMPackingDetail] SET " + "BOMDetailId=@BOMDetailId, FK_BOMId=@FK_BOMId, FK_InventoryItemDetailId=@FK_InventoryItemDetailId, " + "Quantity=@Quantity, UnitName=@UnitName, LineNumber=@LineNumber, Note=@Note " + condition, "@BOMDetailId", _IVBOMPackingDetail.BOMDetailId, "@FK_BOMId", _IVBOMPackingDetail.FK_BOMId, "@FK_InventoryItemDetailId", _IVBOMPackingDetail.FK_InventoryItemDetailId, "@Quantity", _IVBOMPackingDetail.Quantity, "@UnitName", _IVBOMPackingDetail.UnitName, "@LineNumber", _IVBOMPackingDetail.LineNumber, "@Note", _IVBOMPackingDetail.Note);} catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, Guid BOMDetailId)
        {
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMPackingDetail] WHERE BOMDetailId=@BOMDetailId", "@BOMDetailId", BOMDetailId); } catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, IVBOMPackingDetail _IVBOMPackingDetail)
        {
            // Only BOMDetailId is read from the passed object.
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMPackingDetail] WHERE BOMDetailId=@BOMDetailId", "@BOMDetailId", _IVBOMPackingDetail.BOMDetailId); } catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            // The raw condition can remove many lines at once, such as every line sharing one
            // FK_BOMId; left empty, it clears the table.
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMPackingDetail] " + condition, parameters); } catch { throw; }
        }
        
        public void DeleteAllSubmit(string schema, List<IVBOMPackingDetail> _IVBOMPackingDetails)
        {
            // Each element is deleted by key in turn; a failure stops the loop and leaves the
            // earlier deletions in place.
            foreach (var _IVBOMPackingDetail in _IVBOMPackingDetails) { DeleteOnSubmit(schema, _IVBOMPackingDetail); }
        }
    }
}
