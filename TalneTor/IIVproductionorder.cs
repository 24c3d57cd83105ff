/*
 * Describes schema-scoped persistence for IVProductionOrder records, whose single-row key is a
 * long ProductionOrderId. Callers can read whole tables, filtered or paged lists and single
 * objects. They can insert, update or delete either one order or a list of them.
 */
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVproductionorder
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVProductionOrder> GetListObject(string schema);
        List<IVProductionOrder> GetListObject(string schema, string condition, params object[] parameters);
        List<IVProductionOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument widens to the long key, and because an int never converts to string,
        /// such a call cannot bind to the condition overload that follows.
        /// </summary>
        IVProductionOrder GetObject(string schema,long ProductionOrderId);
        IVProductionOrder GetObject(string schema, string condition, params object[] parameters);
        IVProductionOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVProductionOrder _IVProductionOrder);
        void InsertAllSubmit(string schema, List<IVProductionOrder> _IVProductionOrders);
        int Update(string schema, IVProductionOrder _IVProductionOrder);
        /// <summary>
        /// Returns void, so a batch update gives back no int result the way the single-record
        /// Update does.
        /// </summary>
        void UpdateAllSubmit(string schema, List<IVProductionOrder> _IVProductionOrders);
        int Update(string schema, IVProductionOrder _IVProductionOrder, string condition);
        int DeleteOnSubmit(string schema, long ProductionOrderId);
        int DeleteOnSubmit(string schema, IVProductionOrder _IVProductionOrder);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVProductionOrder> _IVProductionOrders);
    }
}
