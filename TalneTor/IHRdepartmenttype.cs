/*
 * Defines reads and writes of HRDepartmentType records under a schema string, in the same shape as
 * the other HR interfaces except that the key is a string Id. That string key has the same
 * position and type as the condition argument, which changes how two-argument calls bind.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRdepartmenttype
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRDepartmentType> GetListObject(string schema);
        List<HRDepartmentType> GetListObject(string schema, string condition, params object[] parameters);
        List<HRDepartmentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(schema, "abc") binds here, not to the condition overload, because C# prefers a
        /// member that applies without params expansion. To reach the condition form with no
        /// values, pass an explicit empty object array.
        /// </summary>
        HRDepartmentType GetObject(string schema, string Id);
        HRDepartmentType GetObject(string schema, string condition, params object[] parameters);
        HRDepartmentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRDepartmentType _HRDepartmentType);
        void InsertAllSubmit(string schema, List<HRDepartmentType> _HRDepartmentTypes);
        #endregion
        #region Update
        int Update(string schema, HRDepartmentType _HRDepartmentType);
        void UpdateAllSubmit(string schema, List<HRDepartmentType> _HRDepartmentTypes);
        int Update(string schema, HRDepartmentType _HRDepartmentType, string condition);
        #endregion
        #region Delete
        /// <summary>
        /// DeleteOnSubmit has the same string pairing, so DeleteOnSubmit(schema, text) also
        /// resolves to this key overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, HRDepartmentType _HRDepartmentType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRDepartmentType> _HRDepartmentTypes);
        #endregion
    }
}
