/*
 * Declares the schema-scoped contract for ElleDor.IVNVLIssuePO records keyed by a Guid POLinkId.
 * Reads return a DataTable, a List or one object, filtered by key, by condition with params
 * values, or by a column list. Only the list form takes take and skip counts. Inserts, updates and
 * deletes accept a single record or a List.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVnvlissuepo
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVNVLIssuePO> GetListObject(string schema);

        List<ElleDor.IVNVLIssuePO> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVNVLIssuePO> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up one record by POLinkId. String filters go to the condition overload.
        /// </summary>
        ElleDor.IVNVLIssuePO GetObject(string schema, Guid POLinkId);

        ElleDor.IVNVLIssuePO GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVNVLIssuePO GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVNVLIssuePO _IVNVLIssuePO);

        void InsertAllSubmit(string schema, List<ElleDor.IVNVLIssuePO> _IVNVLIssuePOs);

        int Update(string schema, ElleDor.IVNVLIssuePO _IVNVLIssuePO);

        void UpdateAllSubmit(string schema, List<ElleDor.IVNVLIssuePO> _IVNVLIssuePOs);

        /// <summary>
        /// The update variant that takes an extra condition string and no parameter values.
        /// </summary>
        int Update(string schema, ElleDor.IVNVLIssuePO _IVNVLIssuePO, string condition);

        int DeleteOnSubmit(string schema, Guid POLinkId);

        int DeleteOnSubmit(string schema, ElleDor.IVNVLIssuePO _IVNVLIssuePO);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVNVLIssuePO> _IVNVLIssuePOs);
    }
}
