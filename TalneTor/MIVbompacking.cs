/*
 * Maps rows of the IVBOMPacking table in a caller-named schema to IVBOMPacking objects and back,
 * with every statement sent through the injected IDataContext. Reads combine the schema, an
 * optional column list and a raw condition suffix into a SELECT and return a DataTable, a list or
 * one object. Writes bind seventeen named parameters keyed on BOMId, and the four date fields pass
 * through ConvertDateString before binding. The class holds only the data context, so call order
 * does not matter, and the *AllSubmit methods loop over the single-row calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MIVbompacking : IIVbompacking
    {
        /// <summary>
        /// Assigned once in the constructor and never checked for null; every method depends on it.
        /// </summary>
        private IDataContext _dataContext;
        
        public MIVbompacking(IDataContext dataContext) { this._dataContext = dataContext; }
        
        public DataTable GetDataTable(string schema)
        {
            // The schema text becomes the prefix of the bracketed table name, for example "dbo"
            // gives dbo.[IVBOMPacking].
            try { string strQuery = "SELECT * FROM " + schema + ".[IVBOMPacking]"; return _dataContext.GetData(strQuery);} catch { throw; }
        }
        
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            // No alias is declared in this query, so columns in the condition cannot use the A.
            // prefix; parameters reach GetData as given.
            try { string strQuery = "SELECT * FROM " + schema + ".[IVBOMPacking] " + condition; return _dataContext.GetData(strQuery, parameters);} catch { throw; }
        }
        
        public List<IVBOMPacking> GetListObject(string schema)
        {
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPacking] A"; return _dataContext.Query<IVBOMPacking>(strQuery).ToList();} catch { throw; }
        }
        
        public List<IVBOMPacking> GetListObject(string schema, string condition, params object[] parameters)
        {
            // The condition comes after alias A, and the parameters go through
            // SqlParamBuilder.Build before Query sees them, while the GetData and ExecuteNonQuery
            // paths take the raw array.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPacking] A " + condition; return _dataContext.Query<IVBOMPacking>(strQuery, SqlParamBuilder.Build(parameters)).ToList();} catch { throw; }
        }
        
        public List<IVBOMPacking> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            // When take is zero or negative, skip is ignored and the full GetData result is
            // converted, so take 0 and skip 50 still return all rows; take 25 with skip 50 goes to
            // GetDataRows with both values.
            try { string strQuery = ""; if (take <= 0 || (take == 0 && skip == 0)) { strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMPacking] A " + condition; return _dataContext.GetData(strQuery, parameters).ToList<IVBOMPacking>(); } else { strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMPacking] A " + condition; return _dataContext.GetDataRows(strQuery, skip, take, parameters).ToList<IVBOMPacking>(); }} catch { throw; }
        }
        
        public IVBOMPacking GetObject(string schema, Guid BOMId)
        {
            // The anonymous object supplies @BOMId by property name; no-match and multi-match
            // behaviour is left to QuerySingle.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPacking] A WHERE BOMId=@BOMId "; return _dataContext.QuerySingle<IVBOMPacking>(strQuery, new { BOMId = BOMId });} catch { throw; }
        }
        
        public IVBOMPacking GetObject(string schema, string condition, params object[] parameters)
        {
            // The condition should select one row, because QuerySingle alone decides what happens
            // otherwise.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMPacking] A " + condition; return _dataContext.QuerySingle<IVBOMPacking>(strQuery, SqlParamBuilder.Build(parameters));} catch { throw; }
        }
        
        public IVBOMPacking GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            // Only the requested columns are read; a table with no rows returns null before
            // ToObject is called.
            try { string strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMPacking] A " + condition; DataTable dtb = _dataContext.GetData(strQuery, parameters); if (dtb.Rows.Count > 0) return dtb.ToObject<IVBOMPacking>(); else return null; } catch { throw; }
        }
        
        public bool InsertOnSubmit(string schema, IVBOMPacking _IVBOMPacking)
        {
            // The parameter pairs follow the column list in order. EffectiveDate, ExpiredDate,
            // CreateDate and ModifyDate each pass through ConvertDateString, while the other
            // fields are bound as they are. The method returns true or throws, never false.
            try { _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVBOMPacking](BOMId, BOMCode, BOMName, FK_MasterPacking, BaseQuantity, UnitName, " + "Version, EffectiveDate, ExpiredDate, IsDefault, Note, Inactive, CreateUser, CreateDate, " + "ModifyUser, ModifyDate, BOMType) " + "VALUES(@BOMId, @BOMCode, @BOMName, @FK_MasterPacking, @BaseQuantity, @UnitName, @Version, @EffectiveDate, @ExpiredDate, @IsDefault, @Note, @Inactive, @CreateUser, @CreateDate, @ModifyUser, @ModifyDate, @BOMType)", "@BOMId", _IVBOMPacking.BOMId, "@BOMCode", _IVBOMPacking.BOMCode, "@BOMName", _IVBOMPacking.BOMName, "@FK_MasterPacking", _IVBOMPacking.FK_MasterPacking, "@BaseQuantity", _IVBOMPacking.BaseQuantity, "@UnitName", _IVBOMPacking.UnitName, "@Version", _IVBOMPacking.Version, "@EffectiveDate", _dataContext.ConvertDateString(_IVBOMPacking.EffectiveDate), "@ExpiredDate", _dataContext.ConvertDateString(_IVBOMPacking.ExpiredDate), "@IsDefault", _IVBOMPacking.IsDefault, "@Note", _IVBOMPacking.Note, "@Inactive", _IVBOMPacking.Inactive, "@CreateUser", _IVBOMPacking.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOMPacking.CreateDate), "@ModifyUser", _IVBOMPacking.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBOMPacking.ModifyDate), "@BOMType", _IVBOMPacking.BOMType); return true; } catch { throw; }
        }
        
        public void InsertAllSubmit(string schema, List<IVBOMPacking> _IVBOMPackings)
        {
            // Inserts run one per element in list order; an exception ends the loop, and rows
            // already inserted are kept by this method.
            foreach (var _IVBOMPacking in _IVBOMPackings) { InsertOnSubmit(schema, _IVBOMPacking); }
        }
        
        public int Update(string schema, IVBOMPacking _IVBOMPacking)
        {
            // Every column except BOMId is overwritten, including CreateUser and CreateDate, so
            // the caller must supply their current values to keep them. BOMId appears last, only
            // in the WHERE clause.
            try { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVBOMPacking] SET " + "BOMCode=@BOMCode, BOMName=@BOMName, FK_MasterPacking=@FK_MasterPacking, " + "BaseQuantity=@BaseQuantity, UnitName=@UnitName, Version=@Version, EffectiveDate=@EffectiveDate, " + "ExpiredDate=@ExpiredDate, IsDefault=@IsDefault, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, " + "CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, BOMType=@BOMType " + "WHERE BOMId=@BOMId", "@BOMCode", _IVBOMPacking.BOMCode, "@BOMName", _IVBOMPacking.BOMName, "@FK_MasterPacking", _IVBOMPacking.FK_MasterPacking, "@BaseQuantity", _IVBOMPacking.BaseQuantity, "@UnitName", _IVBOMPacking.UnitName, "@Version", _IVBOMPacking.Version, "@EffectiveDate", _dataContext.ConvertDateString(_IVBOMPacking.EffectiveDate), "@ExpiredDate", _dataContext.ConvertDateString(_IVBOMPacking.ExpiredDate), "@IsDefault", _IVBOMPacking.IsDefault, "@Note", _IVBOMPacking.Note, "@Inactive", _IVBOMPacking.Inactive, "@CreateUser", _IVBOMPacking.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOMPacking.CreateDate), "@ModifyUser", _IVBOMPacking.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBOMPacking.ModifyDate), "@BOMType", _IVBOMPacking.BOMType, "@BOMId", _IVBOMPacking.BOMId);} catch { throw; }
        }
        
        public void UpdateAllSubmit(string schema, List<IVBOMPacking> _IVBOMPackings)
        {
            // Each element is updated by its own BOMId; elements whose key matches no row simply
            // change nothing.
            foreach (var _IVBOMPacking in _IVBOMPackings) { Update(schema, _IVBOMPacking); }
        }
        
        public int Update(string schema, IVBOMPacking _IVBOMPacking, string condition)
        {
            // BOMId is part of SET here, so the key itself can be changed. The condition is
            // appended after the SET list and needs its own WHERE; an empty condition writes these
            // values into every row. Only the seventeen parameters listed are bound, so the
            // condition can reference only those names, for example WHERE BOMCode=@BOMCode.
            try { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVBOMPacking] SET " + "BOMId=@BOMId, BOMCode=@BOMCode, BOMName=@BOMName, FK_MasterPacking=@FK_MasterPacking, " + "BaseQuantity=@BaseQuantity, UnitName=@UnitName, Version=@Version, EffectiveDate=@EffectiveDate, " + "ExpiredDate=@ExpiredDate, IsDefault=@IsDefault, Note=@Note, Inactive=@Inactive, CreateUser=@CreateUser, " + "CreateDate=@CreateDate, ModifyUser=@ModifyUser, ModifyDate=@ModifyDate, BOMType=@BOMType " + condition, "@BOMId", _IVBOMPacking.BOMId, "@BOMCode", _IVBOMPacking.BOMCode, "@BOMName", _IVBOMPacking.BOMName, "@FK_MasterPacking", _IVBOMPacking.FK_MasterPacking, "@BaseQuantity", _IVBOMPacking.BaseQuantity, "@UnitName", _IVBOMPacking.UnitName, "@Version", _IVBOMPacking.Version, "@EffectiveDate", _dataContext.ConvertDateString(_IVBOMPacking.EffectiveDate), "@ExpiredDate", _dataContext.ConvertDateString(_IVBOMPacking.ExpiredDate), "@IsDefault", _IVBOMPacking.IsDefault, "@Note", _IVBOMPacking.Note, "@Inactive", _IVBOMPacking.Inactive, "@CreateUser", _IVBOMPacking.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOMPacking.CreateDate), "@ModifyUser", _IVBOMPacking.ModifyUser, "@ModifyDate", _dataContext.ConvertDateString(_IVBOMPacking.ModifyDate), "@BOMType", _IVBOMPacking.BOMType);} catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, Guid BOMId)
        {
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMPacking] WHERE BOMId=@BOMId", "@BOMId", BOMId); } catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, IVBOMPacking _IVBOMPacking)
        {
            // Only the object's BOMId is used to find the row.
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMPacking] WHERE BOMId=@BOMId", "@BOMId", _IVBOMPacking.BOMId); } catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            // The condition may match many rows or none; an empty condition removes all rows from
            // the table.
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMPacking] " + condition, parameters); } catch { throw; }
        }
        
        public void DeleteAllSubmit(string schema, List<IVBOMPacking> _IVBOMPackings)
        {
            // Deletes run one by one by key; a failure stops the loop, and the earlier deletes
            // remain.
            foreach (var _IVBOMPacking in _IVBOMPackings) { DeleteOnSubmit(schema, _IVBOMPacking); }
        }
    }
}
