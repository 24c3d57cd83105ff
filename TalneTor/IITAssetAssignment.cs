/*
 * Gives schema-scoped reads for ITAssetAssignment records, keyed by the Guid AssignmentId, as a
 * DataTable, a list, a paged list or a single object, along with single or list writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IITassetassignment
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ITAssetAssignment> GetListObject(string schema);

        List<ITAssetAssignment> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// take and skip are both int, so the compiler will not catch them being passed in the
        /// wrong order.
        /// </summary>
        List<ITAssetAssignment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        ITAssetAssignment GetObject(string schema, Guid AssignmentId);

        ITAssetAssignment GetObject(string schema, string condition, params object[] parameters);

        ITAssetAssignment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// Single insert that reports a Boolean result.
        /// </summary>
        Boolean InsertOnSubmit(string schema, ITAssetAssignment _ITAssetAssignment);

        void InsertAllSubmit(string schema, List<ITAssetAssignment> _ITAssetAssignments);

        int Update(string schema, ITAssetAssignment _ITAssetAssignment);

        void UpdateAllSubmit(string schema, List<ITAssetAssignment> _ITAssetAssignments);

        int Update(string schema, ITAssetAssignment _ITAssetAssignment, string condition);

        /// <summary>
        /// Deleting by AssignmentId needs only the key, while the object overload needs a whole
        /// ITAssetAssignment.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid AssignmentId);

        int DeleteOnSubmit(string schema, ITAssetAssignment _ITAssetAssignment);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ITAssetAssignment> _ITAssetAssignments);
    }
}
