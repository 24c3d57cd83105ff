/*
 * Specifies schema-scoped operations for HREquipmentAssignment, keyed by a Guid AssignmentID, in
 * the same retrieve, insert, update and delete layout as the sibling interfaces. Here the members
 * that take a condition carry a Con suffix instead of overloading, and Update gains a form that
 * takes the key separately from the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRequipmentassignment
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HREquipmentAssignment> GetListObject(string schema);
        List<HREquipmentAssignment> GetListObject(string schema, string condition, params object[] parameters);
        List<HREquipmentAssignment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HREquipmentAssignment GetObject(string schema, Guid AssignmentID);
        HREquipmentAssignment GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Named GetObjectLimitCon rather than GetObjectLimit, so callers written against the other
        /// interfaces must use this name here.
        /// </summary>
        HREquipmentAssignment GetObjectLimitCon(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HREquipmentAssignment _HREquipmentAssignment);
        void InsertAllSubmit(string schema, List<HREquipmentAssignment> _HREquipmentAssignments);
        #endregion
        #region Update
        /// <summary>
        /// Takes the record plus a separate Guid AssignmentID. The implementation decides which of
        /// the two selects the row.
        /// </summary>
        int Update(string schema, HREquipmentAssignment _HREquipmentAssignment, Guid AssignmentID);
        int Update(string schema, HREquipmentAssignment _HREquipmentAssignment);
        void UpdateAllSubmit(string schema, List<HREquipmentAssignment> _HREquipmentAssignments);
        int UpdateCon(string schema, HREquipmentAssignment _HREquipmentAssignment, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid AssignmentID);
        int DeleteOnSubmit(string schema, HREquipmentAssignment _HREquipmentAssignment);
        /// <summary>
        /// DeleteOnSubmitCon keeps the condition and params array of the other interfaces'
        /// DeleteOnSubmit, under its own name.
        /// </summary>
        int DeleteOnSubmitCon(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HREquipmentAssignment> _HREquipmentAssignments);
        #endregion
    }
}
