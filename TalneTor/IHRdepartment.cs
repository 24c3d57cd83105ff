/*
 * Provides the contract for HRDepartment storage, split into retrieve, insert, update and delete
 * regions, with each member taking a schema string first. The key overloads address departments by
 * a Guid DepartmentID, and the other overloads use condition text with a params object array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRdepartment
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRDepartment> GetListObject(string schema);
        List<HRDepartment> GetListObject(string schema, string condition, params object[] parameters);
        List<HRDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// DepartmentID here and in DeleteOnSubmit share the Guid type, so one key value serves
        /// both lookup and delete.
        /// </summary>
        HRDepartment GetObject(string schema, Guid DepartmentID);
        HRDepartment GetObject(string schema, string condition, params object[] parameters);
        HRDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRDepartment _HRDepartment);
        void InsertAllSubmit(string schema, List<HRDepartment> _HRDepartments);
        #endregion
        #region Update
        int Update(string schema, HRDepartment _HRDepartment);
        void UpdateAllSubmit(string schema, List<HRDepartment> _HRDepartments);
        int Update(string schema, HRDepartment _HRDepartment, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid DepartmentID);
        /// <summary>
        /// Besides the key and condition forms, delete also accepts a whole HRDepartment. The
        /// interface leaves it to the implementation which of the record's values picks the row.
        /// </summary>
        int DeleteOnSubmit(string schema, HRDepartment _HRDepartment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRDepartment> _HRDepartments);
        #endregion
    }
}
