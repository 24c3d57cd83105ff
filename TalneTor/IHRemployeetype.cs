/*
 * Defines the HREmployeeType data contract. Every operation starts with a schema string, reads
 * come back as a DataTable, a list or a single object, and writes accept one record or a list. The
 * Guid EmployeeTypeID is the key for direct reads and deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRemployeetype
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HREmployeeType> GetListObject(string schema);
        List<HREmployeeType> GetListObject(string schema, string condition, params object[] parameters);
        List<HREmployeeType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HREmployeeType GetObject(string schema, Guid EmployeeTypeID);
        HREmployeeType GetObject(string schema, string condition, params object[] parameters);
        HREmployeeType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HREmployeeType _HREmployeeType);
        /// <summary>
        /// InsertAllSubmit takes the full List&lt;HREmployeeType&gt; and returns void, unlike the
        /// bool returned by InsertOnSubmit.
        /// </summary>
        void InsertAllSubmit(string schema, List<HREmployeeType> _HREmployeeTypes);
        #endregion
        #region Update
        int Update(string schema, HREmployeeType _HREmployeeType);
        void UpdateAllSubmit(string schema, List<HREmployeeType> _HREmployeeTypes);
        /// <summary>
        /// The condition here is a bare string with no params array, so this update cannot pass
        /// values separately from the text.
        /// </summary>
        int Update(string schema, HREmployeeType _HREmployeeType, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid EmployeeTypeID);
        int DeleteOnSubmit(string schema, HREmployeeType _HREmployeeType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HREmployeeType> _HREmployeeTypes);
        #endregion
    }
}
