/*
 * Declares the IGLproductionorder operations over GLProductionOrder records. Every method takes a
 * schema string first, and single records are keyed by a long OrderId.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IGLproductionorder
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrder> GetListObject(string schema);
        List<GLProductionOrder> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrder> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int literal widens to long, so GetObject(schema, 42) binds here; a string second
        /// argument binds to the condition overload.
        /// </summary>
        GLProductionOrder GetObject(string schema, long OrderId);
        GLProductionOrder GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrder GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrder _GLProductionOrder);
        void InsertAllSubmit(string schema, List<GLProductionOrder> _GLProductionOrders);
        int Update(string schema, GLProductionOrder _GLProductionOrder);
        /// <summary>
        /// UpdateAllSubmit returns void, unlike the int returned by each single-record Update.
        /// </summary>
        void UpdateAllSubmit(string schema, List<GLProductionOrder> _GLProductionOrders);
        int Update(string schema, GLProductionOrder _GLProductionOrder, string condition);
        /// <summary>
        /// As with GetObject, int arguments widen to the long OrderId, while DeleteOnSubmit(schema,
        /// "text", 42) goes to the condition form.
        /// </summary>
        int DeleteOnSubmit(string schema, long OrderId);
        int DeleteOnSubmit(string schema, GLProductionOrder _GLProductionOrder);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrder> _GLProductionOrders);
    }
}
