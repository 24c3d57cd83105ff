/*
 * Defines schema-scoped reads and writes for ElleDor.IVDGIssuePO records keyed by a Guid POLinkId.
 * Reads can return every row as a DataTable or List, only rows matching a condition with params
 * values, or a column-limited slice bounded by take and skip. Single-record writes return bool or
 * int, and List writes return void.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVdgissuepo
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVDGIssuePO> GetListObject(string schema);

        List<ElleDor.IVDGIssuePO> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVDGIssuePO> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up by POLinkId. The string-condition overload covers any other filter.
        /// </summary>
        ElleDor.IVDGIssuePO GetObject(string schema, Guid POLinkId);

        ElleDor.IVDGIssuePO GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVDGIssuePO GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVDGIssuePO _IVDGIssuePO);

        void InsertAllSubmit(string schema, List<ElleDor.IVDGIssuePO> _IVDGIssuePOs);

        int Update(string schema, ElleDor.IVDGIssuePO _IVDGIssuePO);

        void UpdateAllSubmit(string schema, List<ElleDor.IVDGIssuePO> _IVDGIssuePOs);

        int Update(string schema, ElleDor.IVDGIssuePO _IVDGIssuePO, string condition);

        int DeleteOnSubmit(string schema, Guid POLinkId);

        int DeleteOnSubmit(string schema, ElleDor.IVDGIssuePO _IVDGIssuePO);

        /// <summary>
        /// Deletes by condition. The params array can be left empty when the condition carries no
        /// placeholders.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVDGIssuePO> _IVDGIssuePOs);
    }
}
