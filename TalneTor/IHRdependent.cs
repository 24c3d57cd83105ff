/*
 * Gathers the HRDependent data operations, each taking a schema string before its other arguments:
 * table, list and single reads, plus single and list-based insert, update and delete. A single
 * record is found either by its Guid DependentID or by condition text with positional parameter
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRdependent
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRDependent> GetListObject(string schema);
        List<HRDependent> GetListObject(string schema, string condition, params object[] parameters);
        List<HRDependent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRDependent GetObject(string schema, Guid DependentID);
        HRDependent GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetObject, this single read takes a columns string as well as the condition and
        /// values.
        /// </summary>
        HRDependent GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRDependent _HRDependent);
        void InsertAllSubmit(string schema, List<HRDependent> _HRDependents);
        #endregion
        #region Update
        int Update(string schema, HRDependent _HRDependent);
        void UpdateAllSubmit(string schema, List<HRDependent> _HRDependents);
        /// <summary>
        /// Takes a condition string without a params array, so it cannot carry separate values the
        /// way the read and delete conditions do.
        /// </summary>
        int Update(string schema, HRDependent _HRDependent, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid DependentID);
        int DeleteOnSubmit(string schema, HRDependent _HRDependent);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRDependent> _HRDependents);
        #endregion
    }
}
