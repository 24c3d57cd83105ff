/*
 * Maps rows of the IVBOMGroup table in a caller-named schema to IVBOMGroup objects and back, and
 * runs every statement through the injected IDataContext. Read methods build a SELECT from the
 * schema, an optional column list and a raw condition suffix, then return a DataTable, a list or
 * one object. Write methods build INSERT, UPDATE and DELETE statements with named parameters keyed
 * on BOMGroupId. The data context is the only state, so methods can be called in any order, and
 * each *AllSubmit method repeats the matching single-row call once per list element.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    public class MIVbomgroup : IIVbomgroup
    {
        /// <summary>
        /// Set only by the constructor and used by every method; the constructor does not check it,
        /// so a null context shows up only when a method first runs a query.
        /// </summary>
        private IDataContext _dataContext;
        
        public MIVbomgroup(IDataContext dataContext) { this._dataContext = dataContext; }
        
        public DataTable GetDataTable(string schema)
        {
            // The schema is placed straight in front of the bracketed table name, so a schema of
            // "dbo" gives SELECT * FROM dbo.[IVBOMGroup].
            try { string strQuery = "SELECT * FROM " + schema + ".[IVBOMGroup]"; return _dataContext.GetData(strQuery);} catch { throw; }
        }
        
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            // This query has no table alias, so the condition must name columns without an A.
            // prefix; the parameter array goes to GetData unchanged.
            try { string strQuery = "SELECT * FROM " + schema + ".[IVBOMGroup] " + condition; return _dataContext.GetData(strQuery, parameters);} catch { throw; }
        }
        
        public List<IVBOMGroup> GetListObject(string schema)
        {
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMGroup] A"; return _dataContext.Query<IVBOMGroup>(strQuery).ToList();} catch { throw; }
        }
        
        public List<IVBOMGroup> GetListObject(string schema, string condition, params object[] parameters)
        {
            // The condition follows the alias A, so it may use A.GroupCode and similar names; here
            // the parameters are first wrapped by SqlParamBuilder.Build, unlike the GetData paths,
            // which take the raw array.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMGroup] A " + condition; return _dataContext.Query<IVBOMGroup>(strQuery, SqlParamBuilder.Build(parameters)).ToList();} catch { throw; }
        }
        
        public List<IVBOMGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            // A take of zero or less ignores skip and converts the whole GetData result, so take 0
            // with skip 20 still returns every matching row; take 10 with skip 20 hands both
            // values to GetDataRows. Both branches build the same query text.
            try { string strQuery = ""; if (take <= 0 || (take == 0 && skip == 0)) { strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMGroup] A " + condition; return _dataContext.GetData(strQuery, parameters).ToList<IVBOMGroup>(); } else { strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMGroup] A " + condition; return _dataContext.GetDataRows(strQuery, skip, take, parameters).ToList<IVBOMGroup>(); }} catch { throw; }
        }
        
        public IVBOMGroup GetObject(string schema, Guid BOMGroupId)
        {
            // The key is bound through an anonymous object whose property name matches
            // @BOMGroupId; what comes back when no row or several rows match is decided by
            // QuerySingle.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMGroup] A WHERE BOMGroupId=@BOMGroupId "; return _dataContext.QuerySingle<IVBOMGroup>(strQuery, new { BOMGroupId = BOMGroupId });} catch { throw; }
        }
        
        public IVBOMGroup GetObject(string schema, string condition, params object[] parameters)
        {
            // The condition should narrow the result to a single row, because the outcome is left
            // to QuerySingle.
            try { string strQuery = "SELECT A.* FROM " + schema + ".[IVBOMGroup] A " + condition; return _dataContext.QuerySingle<IVBOMGroup>(strQuery, SqlParamBuilder.Build(parameters));} catch { throw; }
        }
        
        public IVBOMGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            // Only the listed columns are read, for example "A.BOMGroupId, A.GroupCode"; an empty
            // result gives null instead of reaching ToObject.
            try { string strQuery = "SELECT " + columns + " FROM " + schema + ".[IVBOMGroup] A " + condition; DataTable dtb = _dataContext.GetData(strQuery, parameters); if (dtb.Rows.Count > 0) return dtb.ToObject<IVBOMGroup>(); else return null; } catch { throw; }
        }
        
        public bool InsertOnSubmit(string schema, IVBOMGroup _IVBOMGroup)
        {
            // Values are passed as alternating name and value pairs in column order, and
            // CreateDate goes through ConvertDateString first. The method returns true or throws,
            // so it never returns false.
            try { _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[IVBOMGroup](BOMGroupId, GroupCode, GroupName, Description, Inactive, " + "CreateUser, CreateDate, FK_ProductCategory) " + "VALUES(@BOMGroupId, @GroupCode, @GroupName, @Description, @Inactive, @CreateUser, @CreateDate, @FK_ProductCategory)", "@BOMGroupId", _IVBOMGroup.BOMGroupId, "@GroupCode", _IVBOMGroup.GroupCode, "@GroupName", _IVBOMGroup.GroupName, "@Description", _IVBOMGroup.Description, "@Inactive", _IVBOMGroup.Inactive, "@CreateUser", _IVBOMGroup.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOMGroup.CreateDate), "@FK_ProductCategory", _IVBOMGroup.FK_ProductCategory); return true; } catch { throw; }
        }
        
        public void InsertAllSubmit(string schema, List<IVBOMGroup> _IVBOMGroups)
        {
            // Rows are inserted one at a time; if one insert throws, the loop stops and this
            // method does not undo the rows already written. An empty list does nothing.
            foreach (var _IVBOMGroup in _IVBOMGroups) { InsertOnSubmit(schema, _IVBOMGroup); }
        }
        
        public int Update(string schema, IVBOMGroup _IVBOMGroup)
        {
            // BOMGroupId is left out of SET and used only in WHERE, so this overload cannot change
            // a key; the count returned is whatever ExecuteNonQuery reports.
            try { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVBOMGroup] SET " + "GroupCode=@GroupCode, GroupName=@GroupName, Description=@Description, " + "Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, FK_ProductCategory=@FK_ProductCategory " + "WHERE BOMGroupId=@BOMGroupId", "@GroupCode", _IVBOMGroup.GroupCode, "@GroupName", _IVBOMGroup.GroupName, "@Description", _IVBOMGroup.Description, "@Inactive", _IVBOMGroup.Inactive, "@CreateUser", _IVBOMGroup.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOMGroup.CreateDate), "@FK_ProductCategory", _IVBOMGroup.FK_ProductCategory, "@BOMGroupId", _IVBOMGroup.BOMGroupId);} catch { throw; }
        }
        
        public void UpdateAllSubmit(string schema, List<IVBOMGroup> _IVBOMGroups)
        {
            foreach (var _IVBOMGroup in _IVBOMGroups) { Update(schema, _IVBOMGroup); }
        }
        
        public int Update(string schema, IVBOMGroup _IVBOMGroup, string condition)
        {
            // Here BOMGroupId is in SET, so the key can be rewritten. The condition is appended
            // right after the SET list and must hold its own WHERE; an empty condition applies
            // these values to every row. Only the eight parameters shown are bound, so the
            // condition can refer only to them, for example WHERE GroupCode=@GroupCode.
            try { return _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[IVBOMGroup] SET " + "BOMGroupId=@BOMGroupId, GroupCode=@GroupCode, GroupName=@GroupName, Description=@Description, " + "Inactive=@Inactive, CreateUser=@CreateUser, CreateDate=@CreateDate, FK_ProductCategory=@FK_ProductCategory " + condition, "@BOMGroupId", _IVBOMGroup.BOMGroupId, "@GroupCode", _IVBOMGroup.GroupCode, "@GroupName", _IVBOMGroup.GroupName, "@Description", _IVBOMGroup.Description, "@Inactive", _IVBOMGroup.Inactive, "@CreateUser", _IVBOMGroup.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_IVBOMGroup.CreateDate), "@FK_ProductCategory", _IVBOMGroup.FK_ProductCategory);} catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, Guid BOMGroupId)
        {
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMGroup] WHERE BOMGroupId=@BOMGroupId", "@BOMGroupId", BOMGroupId); } catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, IVBOMGroup _IVBOMGroup)
        {
            // Only BOMGroupId is read from the object; all other fields are ignored.
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMGroup] WHERE BOMGroupId=@BOMGroupId", "@BOMGroupId", _IVBOMGroup.BOMGroupId); } catch { throw; }
        }
        
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            // Unlike the key overloads, any number of rows can match; an empty condition deletes
            // the whole table.
            try { return _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[IVBOMGroup] " + condition, parameters); } catch { throw; }
        }
        
        public void DeleteAllSubmit(string schema, List<IVBOMGroup> _IVBOMGroups)
        {
            // Each element is deleted by its key in list order; a failing delete stops the loop,
            // and the earlier deletes stay done.
            foreach (var _IVBOMGroup in _IVBOMGroups) { DeleteOnSubmit(schema, _IVBOMGroup); }
        }
    }
}
