/*
 * Declares schema-scoped reads and writes for HREmployee records, grouped into retrieve, insert,
 * update and delete. A record is reached either by its Guid EmployeeID or by condition text plus a
 * params array. Writes can take one HREmployee or a List<HREmployee>.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRemployee
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This overload takes no filter argument at all, unlike the next one, which pairs
        /// condition text with values.
        /// </summary>
        List<HREmployee> GetListObject(string schema);
        List<HREmployee> GetListObject(string schema, string condition, params object[] parameters);
        List<HREmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HREmployee GetObject(string schema, Guid EmployeeID);
        HREmployee GetObject(string schema, string condition, params object[] parameters);
        HREmployee GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HREmployee _HREmployee);
        void InsertAllSubmit(string schema, List<HREmployee> _HREmployees);
        #endregion
        #region Update
        int Update(string schema, HREmployee _HREmployee);
        void UpdateAllSubmit(string schema, List<HREmployee> _HREmployees);
        int Update(string schema, HREmployee _HREmployee, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid EmployeeID);
        /// <summary>
        /// Deletion accepts the key, the whole HREmployee or a condition. Only the list form
        /// returns void instead of an int.
        /// </summary>
        int DeleteOnSubmit(string schema, HREmployee _HREmployee);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HREmployee> _HREmployees);
        #endregion
    }
}
