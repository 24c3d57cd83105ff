/*
 * Covers HRWorkShiftMaster records, keyed by a Guid named Id. Its members match the HRWorkShift
 * contract one for one, differing only in the entity type they read and write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRworkshiftmaster
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRWorkShiftMaster> GetListObject(string schema);

        List<HRWorkShiftMaster> GetListObject(string schema, string condition, params object[] parameters);

        List<HRWorkShiftMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Takes only the Guid; there is no composite key here, unlike the timekeeping machine
        /// employee and relation contracts.
        /// </summary>
        HRWorkShiftMaster GetObject(string schema, Guid Id);

        HRWorkShiftMaster GetObject(string schema, string condition, params object[] parameters);

        HRWorkShiftMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, HRWorkShiftMaster _HRWorkShiftMaster);

        void InsertAllSubmit(string schema, List<HRWorkShiftMaster> _HRWorkShiftMasters);

        int Update(string schema, HRWorkShiftMaster _HRWorkShiftMaster);

        void UpdateAllSubmit(string schema, List<HRWorkShiftMaster> _HRWorkShiftMasters);

        /// <summary>
        /// The condition string is the third argument and, unlike the condition reads, comes with
        /// no params array for values.
        /// </summary>
        int Update(string schema, HRWorkShiftMaster _HRWorkShiftMaster, string condition);

        int DeleteOnSubmit(string schema, Guid Id);

        int DeleteOnSubmit(string schema, HRWorkShiftMaster _HRWorkShiftMaster);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<HRWorkShiftMaster> _HRWorkShiftMasters);
    }
}
