/*
 * Offers schema-scoped reads and single or batch writes for HRWorkShift records, keyed by a Guid
 * named Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRworkshift
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRWorkShift> GetListObject(string schema);

        List<HRWorkShift> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Paged read taking a columns string plus take and skip, with the condition's values in
        /// parameters.
        /// </summary>
        List<HRWorkShift> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The key parameter is named Id here rather than after the entity, as it is in the
        /// HRWorkShiftMaster contract too.
        /// </summary>
        HRWorkShift GetObject(string schema, Guid Id);

        HRWorkShift GetObject(string schema, string condition, params object[] parameters);

        HRWorkShift GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRWorkShift _HRWorkShift);

        void InsertAllSubmit(string schema, List<HRWorkShift> _HRWorkShifts);

        int Update(string schema, HRWorkShift _HRWorkShift);

        void UpdateAllSubmit(string schema, List<HRWorkShift> _HRWorkShifts);

        int Update(string schema, HRWorkShift _HRWorkShift, string condition);

        int DeleteOnSubmit(string schema, Guid Id);

        /// <summary>
        /// Deletes using an object already in hand instead of its key.
        /// </summary>
        int DeleteOnSubmit(string schema, HRWorkShift _HRWorkShift);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRWorkShift> _HRWorkShifts);
    }
}
