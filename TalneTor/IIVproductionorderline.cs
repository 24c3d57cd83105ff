/*
 * Defines the read and write operations for IVProductionOrderLine records, scoped per call by a
 * schema argument and keyed by a Guid named Id. Whole-table, filtered, paged and single-object
 * reads sit beside single and list forms of insert, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVproductionorderline
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVProductionOrderLine> GetListObject(string schema);
        List<IVProductionOrderLine> GetListObject(string schema, string condition, params object[] parameters);
        List<IVProductionOrderLine> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A string second argument cannot reach this Guid overload. Such a call goes to the
        /// condition form instead, even with no params values.
        /// </summary>
        IVProductionOrderLine GetObject(string schema, Guid  Id);
        IVProductionOrderLine GetObject(string schema, string condition, params object[] parameters);
        IVProductionOrderLine GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVProductionOrderLine _IVProductionOrderLine);
        void InsertAllSubmit(string schema, List<IVProductionOrderLine> _IVProductionOrderLines);
        int Update(string schema, IVProductionOrderLine _IVProductionOrderLine);
        void UpdateAllSubmit(string schema, List<IVProductionOrderLine> _IVProductionOrderLines);
        int Update(string schema, IVProductionOrderLine _IVProductionOrderLine, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, IVProductionOrderLine _IVProductionOrderLine);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Like the other list writes it returns void, so no per-line outcome comes back to the
        /// caller.
        /// </summary>
        void DeleteAllSubmit(string schema, List<IVProductionOrderLine> _IVProductionOrderLines);
    }
}
